/*
 * Holds a patient's record: identity, address, contact, clinical notes, an optional photo as raw
 * bytes and a HistoriaBasica. NombreApellido derives a display name from two of the name fields.
 */
using System;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Expediente de un paciente.
    /// </summary>
    public class Paciente
    {
        public Paciente()
        {
            // Creating the history here keeps HistoriaBasica non-null for a new object, unless a
            // caller later sets it to null.
            HistoriaBasica = new HistoriaBasica();
        }

        public int Id { get; set; }
        public string ExpedienteNo { get; set; }
        public string Nombre { get; set; }
        public string SegundoNombre { get; set; }
        public string Apellido { get; set; }
        public string SegundoApellido { get; set; }
        public int MedicoId { get; set; }
        public string Direccion { get; set; }
        public string Colonia { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string CodigoPostal { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date stays null.
        /// </summary>
        public DateTime? FechaDeNacimiento { get; set; }
        public string EstadoCivil { get; set; }
        public string TipoDeSangre { get; set; }
        public string Observaciones { get; set; }
        public string Alergias { get; set; }
        public string Antecedentes { get; set; }
        public byte[] Foto { get; set; }
        public DateTime FechaDeCreacion { get; set; }

        /// <summary>
        /// Nombre y apellido para mostrar.
        /// </summary>
        public string NombreApellido
        {
            // Only Nombre and Apellido are used. Trim removes the space left by an empty or null
            // part: Nombre "A" with a null Apellido gives "A " before Trim and "A" after.
            get { return string.Format("{0} {1}", Nombre, Apellido).Trim(); }
        }

        /// <summary>
        /// Estilo de vida del paciente; nunca es null.
        /// </summary>
        public HistoriaBasica HistoriaBasica { get; set; }
    }
}

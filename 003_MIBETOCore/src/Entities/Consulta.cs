/*
 * Holds one consultation of a patient, linked by PacienteId. Peso is nullable, so a visit without
 * a recorded weight keeps null rather than zero.
 */
using System;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Consulta de un paciente.
    /// </summary>
    public class Consulta
    {
        public int Id { get; set; }
        public int PacienteId { get; set; }
        public DateTime FechaDeConsulta { get; set; }
        public decimal? Peso { get; set; }
        public string Sintomas { get; set; }
        public string Diagnostico { get; set; }
        public string Medicamentos { get; set; }
        public string EstudiosDeLaboratorio { get; set; }
    }
}

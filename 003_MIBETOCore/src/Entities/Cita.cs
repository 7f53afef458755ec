using System;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Cita de la agenda de un usuario; el paciente es opcional.
    /// </summary>
    public class Cita
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public int? PacienteId { get; set; }
        public string Subject { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Description { get; set; }
    }
}

/*
 * Holds one drug a patient uses or used, tied to the patient by PacienteId. HistoriaBasica gathers
 * these in its Drugs list.
 */
using System;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Droga que el paciente usa o usó.
    /// </summary>
    public class Drug
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public string Toxiticy { get; set; }
        public string Dependence { get; set; }
        public string OtherNames { get; set; }
        /// <summary>
        /// Both dates are nullable, so an unknown start or end stays null.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int Id { get; set; }
        public int PacienteId { get; set; }
        public DateTime FechaDeCreacion { get; set; }
        public bool IsDeleted { get; set; }
    }
}

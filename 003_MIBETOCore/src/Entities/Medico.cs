namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Médico: un usuario con su registro de médico.
    /// </summary>
    public class Medico : Usuario
    {
        public int MedicoId { get; set; }
        public int ConsultorioId { get; set; }
    }
}

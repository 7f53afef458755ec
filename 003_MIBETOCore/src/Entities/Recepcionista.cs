namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Recepcionista: un usuario con su registro de recepcionista.
    /// </summary>
    public class Recepcionista : Usuario
    {
        public int RecepcionistaId { get; set; }
    }
}

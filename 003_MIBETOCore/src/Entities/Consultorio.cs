namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Consultorio médico; Medico.ConsultorioId enlaza a cada médico con el suyo.
    /// </summary>
    public class Consultorio
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
    }
}

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Medicamento del vademécum (referencia de medicamentos del consultorio).
    /// </summary>
    public class Vademecum
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
    }
}

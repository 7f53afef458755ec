using MIBETO.Core.Enums;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Una entrada de un listado.
    /// </summary>
    public class ListadoContenido
    {
        public int Id { get; set; }
        public Listado Listado { get; set; }
        public string Descripcion { get; set; }
    }
}

using MIBETO.Core.Enums;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Un valor de la configuración personal de un usuario.
    /// </summary>
    public class ConfigurationUsuario
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public ConfigUsuarioCategoria Categoria { get; set; }
        public string Valor { get; set; }
    }
}

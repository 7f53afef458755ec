namespace MIBETO.Core.Enums
{
    /// <summary>
    /// Categorías de la configuración personal de un usuario.
    /// </summary>
    public enum ConfigUsuarioCategoria
    {
        RecepcionistaAgendaSoloUsuarioActual = 1
    }
}

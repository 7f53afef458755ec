namespace MIBETO.Core.Enums
{
    /// <summary>
    /// Tipos de usuario del sistema.
    /// </summary>
    public enum UsuarioTipo
    {
        Administrador = 0,
        Medico = 1,
        Recepcionista = 2
    }
}

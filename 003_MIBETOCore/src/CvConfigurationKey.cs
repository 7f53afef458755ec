namespace MIBETO.Core
{
    /// <summary>
    /// Llaves de la configuración de Consultorio Virtual, guardadas en el archivo de configuración
    /// de la carpeta de la aplicación.
    /// </summary>
    public enum CvConfigurationKey
    {
        // General
        Cv5Culture,
        LoadWithSplash,

        // Soporte para red
        WorkMode,
        ServerName,
        ClienteInstallationPath,

        // Base de datos
        LocalServerHost,
        DatabaseName,
        DatabaseUser,
        DatabasePassword,
        DatabasePort,

        // Administrador para el modo seguro
        AdministradorUsuario,
        AdministradorPassword,

        // Licencia
        LicenseKey,
        DeactivationLocation,

        // Actualizaciones
        PreventUpdate,
        UpdateLocation,
        Version4DataPath,

        // Agenda (horario de trabajo)
        AgendaHoraInicio,
        AgendaHoraFin,
        AgendaDuracionCita,

        // Respaldos
        RespaldosPath
    }
}

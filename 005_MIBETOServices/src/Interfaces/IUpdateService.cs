namespace MIBETO.Services.Interfaces
{
    public interface IUpdateService
    {
        /// <summary>
        /// Regresa a la carpeta Updates de appPath los archivos de actualización ya procesados.
        /// </summary>
        void ResetUpdateFiles(string appPath);
    }
}

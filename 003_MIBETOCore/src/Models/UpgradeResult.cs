namespace MIBETO.Core.Models
{
    /// <summary>
    /// Resultado de una actualización mayor: si todos los archivos se transfirieron y, si no, el
    /// error de cada archivo que falló.
    /// </summary>
    public class UpgradeResult
    {
        public bool SuccessfullyTransferAllFiles { get; set; }
        public string ErrorLog { get; set; }
    }
}

using InteractiveStudios.QlmLicenseLib;

namespace MIBETO.Core.Models
{
    /// <summary>
    /// Resultado de una activación o desactivación de la licencia.
    /// </summary>
    public class Activacion
    {
        public string Message { get; set; }
        public ELicenseStatus Status { get; set; }
    }
}

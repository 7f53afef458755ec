using MIBETO.Data;

namespace MIBETO.Services
{
    /// <summary>
    /// La configuración de Consultorio Virtual para el programa principal (ver CvConfigurationManager).
    /// </summary>
    public class CvConfigurationManagerService : CvConfigurationManager
    {
    }
}

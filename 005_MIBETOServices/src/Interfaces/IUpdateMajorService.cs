using MIBETO.Core.Models;

namespace MIBETO.Services.Interfaces
{
    public interface IUpdateMajorService
    {
        /// <summary>
        /// Transfiere los datos de la versión fromVersion a la versión toVersion.
        /// </summary>
        UpgradeResult UpgradeVersion(int fromVersion, int toVersion);
    }
}

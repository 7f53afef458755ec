/*
 * Passes work mode and server name calls through to one CvSecurity instance. The machine name
 * comes straight from Environment.
 */
using System;
using MIBETO.Data;

namespace MIBETO.Services
{
    /// <summary>
    /// Modo de trabajo y servidor para el programa principal (ver CvSecurity).
    /// </summary>
    public class SecurityService
    {
        /// <summary>
        /// A single instance is shared by the work mode getter and setter and by SetServerName.
        /// GetServerName calls CvSecurity statically instead.
        /// </summary>
        private readonly CvSecurity _cvSecurity = new CvSecurity();

        /// <summary>
        /// Environment.MachineName is this computer's local name.
        /// </summary>
        public string GetComputerName() { return Environment.MachineName; }
        public CvSecurity.WorkMode GetWorkMode() { return _cvSecurity.GetWorkMode(); }
        public void SetWorkMode(CvSecurity.WorkMode workMode) { _cvSecurity.SetWorkMode(workMode); }
        public string GetServerName() { return CvSecurity.GetServerName(); }
        public void SetServerName(string serverName) { _cvSecurity.SetServerName(serverName); }
    }
}

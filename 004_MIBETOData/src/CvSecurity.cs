using System;
using System.Collections.Generic;
using System.Data;
using MIBETO.Core;
using MIBETO.Data.SQLServer;

namespace MIBETO.Data
{
    /// <summary>
    /// Modo de trabajo, nombre del servidor y directorio de instalación, guardados en la
    /// configuración. (Local,"LOCAL") es independiente, (Local,"LOCALHOST") servidor y
    /// (Network, computadora) cliente.
    /// </summary>
    public class CvSecurity
    {
        /// <summary>
        /// Modos de trabajo. SingleUser es la base de datos local usada al actualizar.
        /// </summary>
        public enum WorkMode
        {
            Local,
            Network,
            SingleUser,
            Interface
        }

        private readonly CvConfigurationManager _configurationManager = new CvConfigurationManager();

        /// <summary>
        /// Prueba la conexión a la base de datos de la configuración actual.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                using (SqlServerHelper.OpenConnection())
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public WorkMode GetWorkMode()
        {
            WorkMode workMode;
            return Enum.TryParse(_configurationManager.Get(CvConfigurationKey.WorkMode), out workMode) ? workMode : WorkMode.Local;
        }

        public void SetWorkMode(WorkMode workMode)
        {
            _configurationManager.Set(CvConfigurationKey.WorkMode, workMode.ToString());
        }

        /// <summary>
        /// Nombre del servidor; "LOCAL" cuando no hay uno guardado.
        /// </summary>
        public static string GetServerName()
        {
            string serverName = new CvConfigurationManager().Get(CvConfigurationKey.ServerName);
            return string.IsNullOrEmpty(serverName) ? "LOCAL" : serverName;
        }

        public void SetServerName(string serverName)
        {
            _configurationManager.Set(CvConfigurationKey.ServerName, serverName);
        }

        /// <summary>
        /// Directorio de instalación del servidor; se guarda en la misma llave que lee la
        /// pestaña de Soporte para Red.
        /// </summary>
        public string GetInstallPath()
        {
            string installPath = _configurationManager.Get(CvConfigurationKey.ClienteInstallationPath);
            return string.IsNullOrEmpty(installPath) ? GetApplicationPath(WorkMode.Local) : installPath;
        }

        public void SetInstallPath(string installPath)
        {
            _configurationManager.Set(CvConfigurationKey.ClienteInstallationPath, installPath);
        }

        /// <summary>
        /// Carpeta de la aplicación; los dos programas se instalan en la misma carpeta.
        /// </summary>
        public static string GetApplicationPath(WorkMode workMode)
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Tabla "Table" con una fila por nombre: ID (posición de la fila) y COMPUTERNAME.
        /// </summary>
        public DataSet GetNetworkComputers(List<string> computerNames)
        {
            var table = new DataTable("Table");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("COMPUTERNAME", typeof(string));
            for (int i = 0; i < computerNames.Count; i++)
            {
                table.Rows.Add(i, computerNames[i]);
            }
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }
    }
}

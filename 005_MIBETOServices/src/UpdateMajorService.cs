using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MIBETO.Core;
using MIBETO.Core.Models;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Interfaces;

namespace MIBETO.Services
{
    /// <summary>
    /// Actualización mayor de la versión 4 a la 5: importa los expedientes de la versión 4
    /// (archivos CSV con el formato de importación en la carpeta Version4DataPath) al primer médico
    /// registrado, como la importación del Administrador. Un archivo con filas que no se pueden leer
    /// no se importa y queda en la carpeta; uno leído se importa y pasa a Procesados (las filas que
    /// no se guardaron quedan en ErrorLog).
    /// </summary>
    public class UpdateMajorService : IUpdateMajorService
    {
        private static string DataPath
        {
            get { return new CvConfigurationManager().Get(CvConfigurationKey.Version4DataPath); }
        }

        /// <summary>
        /// True mientras hay archivos CSV de la versión 4 por importar.
        /// </summary>
        public bool IsUpgradePending()
        {
            return DataPath.Length > 0 && Directory.Exists(DataPath) && Directory.GetFiles(DataPath, "*.csv").Length > 0;
        }

        public UpgradeResult UpgradeVersion(int fromVersion, int toVersion)
        {
            if (fromVersion != 4 || toVersion != 5) throw new NotSupportedException("Sólo se actualiza de la versión 4 a la 5.");
            var medicoId = SqlServerHelper.ExecuteScalar("SELECT MIN(id) FROM medico");
            if (medicoId is DBNull) throw new InvalidOperationException("Registre un médico antes de importar los expedientes.");

            var result = new UpgradeResult { SuccessfullyTransferAllFiles = true, ErrorLog = string.Empty };
            var processedPath = Directory.CreateDirectory(Path.Combine(DataPath, "Procesados")).FullName;
            var importService = new ImportPacientesService();
            foreach (var file in Directory.GetFiles(DataPath, "*.csv").OrderBy(f => f))
            {
                var errores = new List<string>();
                var filas = importService.Read(file, errores);
                if (errores.Count == 0)
                {
                    importService.Import(filas, (int) medicoId, errores);
                    File.Move(file, Path.Combine(processedPath, Path.GetFileName(file)));
                }
                if (errores.Count > 0)
                {
                    result.SuccessfullyTransferAllFiles = false;
                    result.ErrorLog += string.Format("{0}: {1}\r\n", Path.GetFileName(file), string.Join("; ", errores));
                }
            }
            return result;
        }
    }
}

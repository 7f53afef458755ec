using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MIBETO.Core;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using Npgsql;

namespace MIBETO.Services
{
    /// <summary>
    /// Respaldos de la base de datos con pg_dump y su restauración con psql, en la carpeta de
    /// respaldos (RespaldosPath, o "Respaldos" en la carpeta de la aplicación).
    /// </summary>
    public class RespaldoService
    {
        public string GetRespaldosPath()
        {
            string path = new CvConfigurationManager().Get(CvConfigurationKey.RespaldosPath);
            if (string.IsNullOrEmpty(path)) path = Path.Combine(CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local), "Respaldos");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Los respaldos de la carpeta, el más reciente primero.
        /// </summary>
        public FileInfo[] Get()
        {
            return new DirectoryInfo(GetRespaldosPath()).GetFiles("*.sql").OrderByDescending(f => f.LastWriteTime).ToArray();
        }

        /// <summary>
        /// Escribe un respaldo nuevo y devuelve su ruta.
        /// </summary>
        public string Respaldar()
        {
            string fileName = Path.Combine(GetRespaldosPath(), "Respaldo_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".sql");
            Run("pg_dump", "--clean --if-exists -f \"" + fileName + "\"");
            return fileName;
        }

        /// <summary>
        /// Carga el respaldo en la base de datos; reemplaza los datos actuales.
        /// </summary>
        public void Restaurar(string fileName)
        {
            Run("psql", "-q -v ON_ERROR_STOP=1 -f \"" + fileName + "\"");
        }

        /// <summary>
        /// Corre la herramienta contra la base de datos de la configuración (la contraseña va en
        /// PGPASSWORD); un error lanza una excepción con lo que la herramienta escribió.
        /// </summary>
        private static void Run(string program, string arguments)
        {
            var connection = new NpgsqlConnectionStringBuilder(SqlServerHelper.GetConnectionString());
            var startInfo = new ProcessStartInfo(program, string.Format("-h \"{0}\" -p {1} -U \"{2}\" -d \"{3}\" {4}",
                connection.Host, connection.Port, connection.Username, connection.Database, arguments))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            startInfo.EnvironmentVariables["PGPASSWORD"] = connection.Password;
            using (var process = Process.Start(startInfo))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException(error);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MIBETO.Core;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Interfaces;

namespace MIBETO.Services
{
    /// <summary>
    /// Actualizaciones de la base de datos: scripts SQL en la carpeta Updates de la aplicación,
    /// nombrados por su versión (501.sql). Se encriptan a .cvu antes de aplicarse. Un script puede
    /// crear el procedimiento sp_update_&lt;versión&gt;, que se ejecuta después del script.
    /// </summary>
    public class UpdateService : IUpdateService
    {
        private const string PlainExtension = ".sql";
        private const string EncryptedExtension = ".cvu";
        private const string ProcessedFolder = "Procesados";
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("ConsultorioVirtual5Actualizacion");

        private static string UpdatesPath
        {
            get { return Path.Combine(CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Interface), "Updates"); }
        }

        #region Versiones

        public int GetDatabaseVersion()
        {
            return Convert.ToInt32(SqlServerHelper.ExecuteScalar("SELECT numero FROM version"));
        }

        public void SetDatabaseVersion(string version)
        {
            SqlServerHelper.ExecuteNonQuery("UPDATE version SET numero = $1", Convert.ToInt32(version));
        }

        /// <summary>
        /// La versión es el nombre del archivo sin extensión.
        /// </summary>
        public int FileVersion(string fileName)
        {
            return Convert.ToInt32(Path.GetFileNameWithoutExtension(fileName));
        }

        public string GetTextSoftwareVersion()
        {
            return typeof(UpdateService).Assembly.GetName().Version.ToString();
        }

        public string GetTextDatabaseVersion()
        {
            return GetDatabaseVersion().ToString();
        }

        /// <summary>
        /// True cuando un archivo de actualización (encriptado o no) es de una versión mayor a la
        /// de la base de datos.
        /// </summary>
        public bool HasPendingUpdates()
        {
            var databaseVersion = GetDatabaseVersion();
            return Directory.CreateDirectory(UpdatesPath).GetFiles()
                .Any(f => (f.Extension == PlainExtension || f.Extension == EncryptedExtension) && FileVersion(f.Name) > databaseVersion);
        }

        #endregion

        #region Archivos

        /// <summary>
        /// Encripta (AES; el vector va al inicio del archivo) cada script .sql en un .cvu y borra
        /// el script.
        /// </summary>
        public void EncryptUpdateFiles()
        {
            foreach (var file in Directory.CreateDirectory(UpdatesPath).GetFiles("*" + PlainExtension))
            {
                using (var aes = Aes.Create())
                using (var output = File.Create(Path.ChangeExtension(file.FullName, EncryptedExtension)))
                {
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(Key, aes.IV), CryptoStreamMode.Write))
                    {
                        var script = File.ReadAllBytes(file.FullName);
                        crypto.Write(script, 0, script.Length);
                    }
                }
                file.Delete();
            }
        }

        /// <summary>
        /// Archivos encriptados por orden de versión.
        /// </summary>
        public FileInfo[] GetFiles()
        {
            return Directory.CreateDirectory(UpdatesPath).GetFiles("*" + EncryptedExtension).OrderBy(f => FileVersion(f.Name)).ToArray();
        }

        public void MoveProcessedFile(FileInfo updateFile)
        {
            updateFile.MoveTo(Path.Combine(Directory.CreateDirectory(Path.Combine(UpdatesPath, ProcessedFolder)).FullName, updateFile.Name));
        }

        public void ResetUpdateFiles(string appPath)
        {
            var processed = new DirectoryInfo(Path.Combine(appPath, "Updates", ProcessedFolder));
            if (!processed.Exists) return;
            foreach (var file in processed.GetFiles())
            {
                file.MoveTo(Path.Combine(appPath, "Updates", file.Name));
            }
        }

        private static string Decrypt(FileInfo updateFile)
        {
            using (var aes = Aes.Create())
            using (var input = updateFile.OpenRead())
            {
                var iv = new byte[aes.IV.Length];
                input.Read(iv, 0, iv.Length);
                using (var reader = new StreamReader(new CryptoStream(input, aes.CreateDecryptor(Key, iv), CryptoStreamMode.Read)))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        #endregion

        #region Aplicar actualizaciones

        /// <summary>
        /// Desencripta el archivo y ejecuta su script en una transacción; false si falló (la base
        /// de datos queda como estaba).
        /// </summary>
        public bool PerformUpdate(FileInfo updateFile)
        {
            try
            {
                using (var connection = SqlServerHelper.OpenConnection())
                using (var transaction = connection.BeginTransaction())
                {
                    SqlServerHelper.CreateCommand(connection, Decrypt(updateFile)).ExecuteNonQuery();
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// PostgreSQL guarda los nombres sin comillas en minúsculas.
        /// </summary>
        public bool ProcedureExist(string procedureName)
        {
            return (bool) SqlServerHelper.ExecuteScalar("SELECT EXISTS (SELECT 1 FROM pg_proc WHERE proname = lower($1))", procedureName);
        }

        /// <summary>
        /// Borra el sp_update_&lt;versión&gt; de una ejecución anterior para que el script lo cree de nuevo.
        /// </summary>
        public void ProcedureCreateRequirements(int version)
        {
            SqlServerHelper.ExecuteNonQuery("DROP ROUTINE IF EXISTS sp_update_" + version);
        }

        /// <summary>
        /// Ejecuta el sp_update_&lt;versión&gt; que creó el script, si lo creó; false si falló.
        /// </summary>
        public bool ProcedureCreatePostRequirements(int version)
        {
            if (!ProcedureExist("sp_update_" + version)) return true;
            try
            {
                SqlServerHelper.ExecuteNonQuery("CALL sp_update_" + version + "()");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Buscar actualizaciones

        /// <summary>
        /// True cuando la última versión publicada en UpdateLocation (archivo version.txt; una ruta
        /// relativa parte de la carpeta de la aplicación) es mayor a la de la base de datos.
        /// </summary>
        public bool IsNewVersionAvailable()
        {
            var location = Path.Combine(CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Interface),
                new CvConfigurationManager().Get(CvConfigurationKey.UpdateLocation), "version.txt");
            return Convert.ToInt32(File.ReadAllText(location).Trim()) > GetDatabaseVersion();
        }

        public void CheckForUpdate()
        {
            if (IsNewVersionAvailable())
                MessageBox.Show("Existe una nueva actualización de Consultorio Virtual. Por favor contacte a uno de nuestros representantes para obtenerla.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Consultorio Virtual está actualizado. No hay actualizaciones disponibles.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}

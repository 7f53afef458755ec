using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MIBETO.Core;

namespace MIBETO.Data
{
    /// <summary>
    /// Lee y escribe la configuración de Consultorio Virtual en un archivo "llave=valor" de la
    /// carpeta de la aplicación. Cada lectura va al archivo, así que una escritura se ve de
    /// inmediato en cualquier instancia.
    /// </summary>
    public class CvConfigurationManager
    {
        public const string SettingsFilename = "MIBETO.settings";

        private static readonly object _fileLock = new object();

        public static string SettingsPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SettingsFilename); }
        }

        /// <summary>
        /// Devuelve el valor de la llave, o una cadena vacía si no existe.
        /// </summary>
        public string Get(CvConfigurationKey key)
        {
            string value;
            return ReadAll().TryGetValue(key.ToString(), out value) ? value : string.Empty;
        }

        /// <summary>
        /// Guarda el valor de la llave en el archivo de configuración.
        /// </summary>
        public void Set(CvConfigurationKey key, string value)
        {
            lock (_fileLock)
            {
                var lines = File.Exists(SettingsPath) ? File.ReadAllLines(SettingsPath).ToList() : new List<string>();
                string entry = key + "=" + (value ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
                int index = lines.FindIndex(l => l.StartsWith(key + "="));
                if (index >= 0) lines[index] = entry;
                else lines.Add(entry);
                File.WriteAllLines(SettingsPath, lines);
            }
        }

        private static Dictionary<string, string> ReadAll()
        {
            var values = new Dictionary<string, string>();
            lock (_fileLock)
            {
                if (!File.Exists(SettingsPath)) return values;
                foreach (string line in File.ReadAllLines(SettingsPath))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0) values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
            return values;
        }
    }
}

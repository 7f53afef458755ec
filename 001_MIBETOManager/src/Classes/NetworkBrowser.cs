using System;
using System.Collections;
using System.Diagnostics;

namespace MIBETO.Manager.Classes
{
    /// <summary>
    /// Busca las computadoras de la red local con el comando "net view" de Windows.
    /// </summary>
    public class NetworkBrowser
    {
        /// <summary>
        /// Nombres de las computadoras que lista "net view". Nunca es null: vacía si el comando
        /// falla. No toca la interfaz, corre en un hilo de fondo.
        /// </summary>
        public ArrayList GetNetworkComputers()
        {
            ArrayList computers = new ArrayList();
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo("net", "view")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(startInfo))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0) { return computers; }

                    // Cada computadora viene en una línea "\\NOMBRE   Comentario".
                    foreach (string line in output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (line.StartsWith(@"\\"))
                        {
                            computers.Add(line.Substring(2).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                        }
                    }
                }
            }
            catch (Exception)
            {
                computers.Clear();
            }
            return computers;
        }
    }
}

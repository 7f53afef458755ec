/*
 * Shares a local directory on the network by running the Windows net share command with a name the
 * user types. It then shows the command's text, appends a line to a log file and reports success
 * or failure. The directory comes from the constructor and is shown read-only, and the share name
 * defaults to EasyShareConstants.ToolName. Each click checks the name, runs net without a window
 * and counts exit code 0 as success.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Data;
using MIBETO.Manager.Classes;

namespace MIBETO.Manager.PopUps
{
    /// <summary>
    /// Comparte un directorio en la red local con el comando "net share" de Windows.
    /// </summary>
    public partial class FrmEasyShare : XtraForm
    {
        #region Constructors

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="directoryPath">El directorio a compartir.</param>
        public FrmEasyShare(string directoryPath)
        {
            InitializeComponent();
            txt_Directorio.Text = directoryPath;
            txt_ShareName.Text = EasyShareConstants.ToolName;
        }

        #endregion Constructors

        #region EventsHandling

        /// <summary>
        /// Comparte el directorio, informa el resultado y lo agrega a la bitácora.
        /// </summary>
        private void BtnCompartirClick(object sender, EventArgs e)
        {
            dxErrorProvider.ClearErrors();
            string shareName = txt_ShareName.Text.Trim();
            if (String.IsNullOrEmpty(shareName))
            {
                dxErrorProvider.SetError(txt_ShareName, "Escriba el nombre con el que se compartirá el directorio.");
                return;
            }

            bool shared = false;
            string output;
            try
            {
                // With share name Docs and directory C:\Datos the arguments become share
                // "Docs=C:\Datos"; the quotes keep names and paths with spaces as one argument.
                ProcessStartInfo startInfo = new ProcessStartInfo("net", string.Format("share \"{0}={1}\"", shareName, txt_Directorio.Text))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(startInfo))
                {
                    // Output and error text are joined, so whatever net writes to either stream
                    // reaches the result box, the log and the failure message.
                    output = (process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd()).Trim();
                    process.WaitForExit();
                    shared = process.ExitCode == 0;
                }
            }
            catch (Exception exception)
            {
                // If the process cannot start, shared stays false and the exception text is used
                // as the output, so the log line and the error box are still written.
                output = exception.Message;
            }

            memoEdit_Resultado.Text = output;
            // One line per attempt is appended with timestamp, share name, directory and output,
            // and newlines in the output become spaces so each attempt stays on a single line.
            File.AppendAllText(Path.Combine(CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local), EasyShareConstants.LogFilename),
                string.Format("{0:yyyy-MM-dd HH:mm:ss} \"{1}\" = \"{2}\": {3}{4}", DateTime.Now, shareName, txt_Directorio.Text,
                    output.Replace(Environment.NewLine, " "), Environment.NewLine));

            MessageBox.Show(shared
                    ? string.Format("El directorio fue compartido como \"{0}\".", shareName)
                    : "No se pudo compartir el directorio.\n\n" + output,
                "Mensaje del Sistema", MessageBoxButtons.OK, shared ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }

        #endregion EventsHandling
    }
}

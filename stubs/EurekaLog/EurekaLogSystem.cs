// Stand-in for EurekaLog's exception handler: Activate() hooks the unhandled-exception events,
// writes each exception to a log file in the application folder and shows it.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EurekaLog
{
    /// <summary>
    /// Punto de entrada del manejador de excepciones.
    /// </summary>
    public static class EurekaLogSystem
    {
        public static readonly ExceptionHandlerSystem ExceptionHandler = new ExceptionHandlerSystem();
    }

    /// <summary>
    /// Registra y muestra las excepciones no controladas.
    /// </summary>
    public class ExceptionHandlerSystem
    {
        public const string LogFilename = "EurekaLog.txt";

        public void Activate()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => Handle(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => Handle(e.ExceptionObject as Exception);
        }

        private static void Handle(Exception exception)
        {
            if (exception == null) return;
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LogFilename),
                                   string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}{2}{2}", DateTime.Now, exception, Environment.NewLine));
            }
            catch (IOException) { }
            MessageBox.Show(exception.ToString(), "Error no controlado", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

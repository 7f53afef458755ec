using System;
using System.Diagnostics;
using System.Windows.Forms;
using MIBETO.Manager.PopUps;

namespace MIBETO.Manager.Classes
{
    /// <summary>
    /// Muestra la pantalla de bienvenida mientras el programa inicia. La pantalla no queda encima
    /// de las demás ventanas, así que los mensajes del sistema se ven sobre ella; después de
    /// cerrarla, Status y Close no hacen nada.
    /// </summary>
    public static class Splasher
    {
        private static Form _splashForm;

        /// <summary>
        /// Crea y muestra la pantalla del tipo dado.
        /// </summary>
        public static void Show(Type splashFormType)
        {
            if (_splashForm != null) return;
            _splashForm = (Form)Activator.CreateInstance(splashFormType);
            _splashForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Texto de estado de la pantalla.
        /// </summary>
        public static string Status
        {
            set
            {
                var splashScreen = _splashForm as FrmSplashScreen;
                if (splashScreen == null) return;
                splashScreen.Status = value;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Espera los milisegundos dados sin dejar de pintar la pantalla.
        /// </summary>
        public static void Pause(int milliseconds)
        {
            var stopwatch = Stopwatch.StartNew();
            while (_splashForm != null && stopwatch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static void Close()
        {
            if (_splashForm == null) return;
            _splashForm.Close();
            _splashForm.Dispose();
            _splashForm = null;
        }
    }
}

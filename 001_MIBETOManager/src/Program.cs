/*
 * Starts the configuration tool: it activates exception handling, sets the skin and the configured
 * culture, then checks the license and the database connection, with or without a splash screen,
 * before showing a login. Main must run before LoadProgram, because only the lazy property creates
 * the configuration manager that LoadProgram reads through its field. A failed license check or a
 * declined switch to the local database exits with code 1. A failed local connection runs safe
 * mode from inside the connection check. Only a logged-in administrator reaches the configuration
 * form.
 */
using System;
using System.Windows.Forms;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Data;
using MIBETO.Data.DataProvider;
using MIBETO.Manager.Classes;
using MIBETO.Manager.PopUps;
using DevExpress.LookAndFeel;
using EurekaLog;
using Microsoft.Win32;
using System.Threading;

namespace MIBETO.Manager {
    internal static class Program {
        /// <summary>
        /// Created on the first read of the property below and then kept for the life of the
        /// process.
        /// </summary>
        private static CvConfigurationManager _cvConfigurationManager = null;

        internal static CvConfigurationManager CvConfigurationManager { get {    return _cvConfigurationManager ?? (_cvConfigurationManager = new CvConfigurationManager());  } }
        [STAThread]
        private static void Main() {
            EurekaLogSystem.ExceptionHandler.Activate();            
            
            #region
            UserLookAndFeel.Default.UseWindowsXPTheme = false;
            UserLookAndFeel.Default.SkinName = "Black";
            UserLookAndFeel.Default.SkinName = "Black";
            #endregion

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Applied to both thread cultures before any form exists; an unrecognized culture name
            // makes the CultureInfo constructor throw.
            string culture = CvConfigurationManager.Get(CvConfigurationKey.Cv5Culture);
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LoadProgram();
        }

        private static void LoadProgram()
        {
            bool withSplash;

            // A missing or unparsable setting falls back to the splash path: "False" skips the
            // splash, while "no" still shows it.
            if (!bool.TryParse(_cvConfigurationManager.Get(CvConfigurationKey.LoadWithSplash), out withSplash))
            {
                withSplash = true;
            }

            if (withSplash)
            {
                LoadWithSplash();
            }
            else
            {
                LoadWithOutSplash();
            }

        }

        private static void LoadWithSplash()
        {
            // With a working connection, this path pauses five times for 1500 ms, about 7.5
            // seconds in all, and validates the license before checking the connection.
            Splasher.Show(typeof(FrmSplashScreen));

            Splasher.Status = "Cargando...";
            Splasher.Pause(1500);

            Splasher.Status = "Configurando Tema...";
            Splasher.Pause(1500);

            Splasher.Status = "Verificando licencia...";
            Splasher.Pause(1500);
            ValidateLicense();

            Splasher.Status = "Verificando conectividad...";
            Splasher.Pause(1500);

            // On false, safe mode has already run or the process has exited, so nothing more is
            // started here.
            var dbAvailableConnection = IsDbConnectionAvailable(true);
            if (dbAvailableConnection)
            {
                Splasher.Status = "Inicializando sistema...";
                Splasher.Pause(1500);
                Splasher.Close();
                StartProgram(false);
            }
        }
        private static void LoadWithOutSplash()
        {
            ValidateLicense();
            var dbAvailableConnection = IsDbConnectionAvailable(false);
            if(dbAvailableConnection)
            {
                StartProgram(false);
            }

        }

        /// <summary>
        /// A cancelled login or a user Id of zero or less returns without opening anything, and so
        /// does a user who is not an administrator.
        /// </summary>
        private static void StartProgram(bool startInSafeMode) {
            //The first form to show will be the login
            var login = new FrmLogin(startInSafeMode);
            var DrLogin = login.ShowDialog();
            if (DrLogin != DialogResult.OK)
                return;
            
            Usuario usuario = login.LoginUsuario;
            if (usuario.Id <= 0)
                return;

            if(usuario.UsuarioTipo == Core.Enums.UsuarioTipo.Administrador)
                Application.Run(new FrmConfiguracion(startInSafeMode));
        }

        /// <summary>
        /// Returns true only when the connection test passes, either at once or on a retry after
        /// switching to local mode.
        /// </summary>
        private static bool IsDbConnectionAvailable(bool loadWithSplash)
        {
            CvSecurity security = new CvSecurity();
            bool isWorking = security.TestConnection(); 

            if (isWorking)
            {
                return true;
            }

            CvSecurity.WorkMode currentMode = security.GetWorkMode();

            switch (currentMode)
            {
                case CvSecurity.WorkMode.Network:
                {

                    DialogResult dr =  MessageBox.Show(
                        string.Format("Consultorio Virtual no ha podido conectarse a la base de datos localizada en: \"{0}\".\r\n¿Desea conectarse a su base de datos local?", CvSecurity.GetServerName()),
                        "Error",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);


                    if (dr == DialogResult.Yes)
                    {
                        security.SetWorkMode(CvSecurity.WorkMode.Local);
                        security.SetServerName("LOCAL");
                        // The retry's result is returned: when the local connection also fails,
                        // that retry has already run safe mode and returns false.
                        return IsDbConnectionAvailable(loadWithSplash);
                    }
                        // Declining the local switch ends the process with exit code 1, so the
                        // break below is never reached.
                        Environment.Exit(1);
                    break;
                }
                case CvSecurity.WorkMode.Local:
                {
                    
                    MessageBox.Show(
                        "Consultorio Virtual no ha podido conectarse a su base de datos local. \r\n\r\nEl programa empezará en Modo Seguro.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // The splash must be closed before safe mode opens the login dialog, and only
                    // if it was shown.
                    if (loadWithSplash)
                    {
                        Splasher.Close();
                    }

                    StartProgram(true);                  
                    // False tells the loader not to start the program again, since safe mode has
                    // just run and finished.
                    return false;
                }
                default:
                {
                    Environment.Exit(1);
                    break;
                }

            }

            return false;
        }

        private static void ValidateLicense()
        {
            ActivacionDataProvider activacionDataProvider = new ActivacionDataProvider();
            activacionDataProvider.GetCurrentLicense();

            int expedienteCount;
            
            // The out parameter carries the expediente count shown in the message; when activation
            // is needed, the process exits with code 1 before any connection check.
            bool needsActivation = activacionDataProvider.NeedsActivation(out expedienteCount);
            if (needsActivation)
            {
                string msg = String.Format("La versión Básica de Consultorio Virtual le permite ingresar hasta 50 expedientes al sistema.\r\n\r\nHemos detectado {0} expedientes en el sistema.\r\n\r\nPara poder utilizar la herramienta de configuración, debera adquirir una licencia de uso ó reducir el número de expedientes en el sistema.\r\n\r\nEl programa se cerrará a continuación.",expedienteCount.ToString());
                MessageBox.Show(msg);
                Environment.Exit(1);

            }

        }
    }
}

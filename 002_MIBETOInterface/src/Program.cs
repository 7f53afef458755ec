/*
 * Starts the program: it installs the exception handler, the skin and the culture from
 * configuration. It then shows a wait form while it checks the database connection and any pending
 * upgrade or update. After that it runs the upgrade wizard and the update dialog when they are
 * needed, asks for a login, and only then opens the main window. A failed check shows an error
 * form and ends Main. The wait form lives in a static field so ShowStep can update it.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MIBETO.Core;
using MIBETO.Data;
using MIBETO.Data.Classes;
using MIBETO.Interface.PopUps;
using MIBETO.Interface.Wizards;
using MIBETO.Manager.PopUps;
using MIBETO.Services;
using DevExpress.LookAndFeel;
using EurekaLog;

namespace MIBETO.Interface
{
    internal static class Program
    {
        private static FrmWaitForm _waitForm;

        [STAThread]
        private static void Main()
        {
            // Activated before anything else runs, so later failures reach this handler.
            EurekaLogSystem.ExceptionHandler.Activate();

            UserLookAndFeel.Default.UseWindowsXPTheme = false;
            UserLookAndFeel.Default.SkinName = "Black";

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The culture must be set before any form is created.
            var cvConfigurationManager = new CvConfigurationManager();
            string culture = cvConfigurationManager.Get(CvConfigurationKey.Cv5Culture);
            // An unknown culture name makes the CultureInfo constructor throw here, before the try
            // block below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);

            // Both flags are assigned inside the try block. The catch block returns, so they are
            // set on every path that continues.
            bool upgradePending, updatePending;
            try
            {
                _waitForm = new FrmWaitForm(0);
                _waitForm.Show();

                // The steps add 30, 30 and 40 to a bar that starts at 0, for 100 in total.
                ShowStep("Verificando conectividad...", 30);
                if (!Utility.IsDatabaseAvailable())
                {
                    throw new Exception("Consultorio Virtual no ha podido conectarse a la base de datos.\r\nVerifique la configuración con la Herramienta de Configuración.");
                }

                ShowStep("Verificando actualizaciones...", 30);
                // The text comparison is exact, so only the value "True" blocks the upgrade;
                // "true" does not.
                upgradePending = new UpdateMajorService().IsUpgradePending() && cvConfigurationManager.Get(CvConfigurationKey.PreventUpdate) != "True";
                updatePending = new UpdateService().HasPendingUpdates();

                ShowStep("Inicializando sistema...", 40);
                _waitForm.CanClose = true;
                _waitForm.Close();
            }
            catch (Exception ex)
            {
                // FrmErrorMessage ends the process when it closes.
                _waitForm.CanClose = true;
                _waitForm.Close();
                new FrmErrorMessage(ex.Message).ShowDialog();
                return;
            }

            // The wizard goes on to the login whether it upgraded, was declined ("Si", which stores
            // PreventUpdate) or was cancelled; the upgrade may reset the update files checked next.
            if (upgradePending)
            {
                new FrmUpgradeFrom4To5(FrmUpgradeFrom4To5.ActionWhenFinishEnum.GoToLogin).ShowDialog();
                // Checked again because the upgrade may have changed the update files.
                updatePending = new UpdateService().HasPendingUpdates();
            }

            // Only "Finalizar" after a complete update gives OK; a failed update has closed the program.
            if (updatePending && new FrmUpdateSql().ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var login = new FrmLogin(false);
            // The login must close with OK and return a user with a positive Id; anything else
            // ends the program.
            if (login.ShowDialog() != DialogResult.OK || login.LoginUsuario == null || login.LoginUsuario.Id <= 0)
            {
                return;
            }

            // The message loop starts only here, with the logged-in user.
            Application.Run(new MainForm(login.LoginUsuario));
        }

        private static void ShowStep(string message, int progress)
        {
            _waitForm.SetMessage(message);
            _waitForm.IncrementProgressBar(progress);
            // The checks run on the UI thread before Application.Run, so the wait form needs
            // DoEvents to repaint.
            Application.DoEvents();
        }
    }
}

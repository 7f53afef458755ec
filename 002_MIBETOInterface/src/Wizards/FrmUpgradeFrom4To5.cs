/*
 * Runs a four-page wizard that upgrades data from version 4 to 5. The upgrade button starts a
 * background worker that calls ProcessUpgrade off the UI thread. On success, the worker's
 * completion handler sets UpgradedSuccessfully and jumps to the completion page, where page
 * navigation then keeps the user with back and cancel disabled. Errors appear in the read-only
 * warning memo, and closing or finishing gives DialogResult OK only after a successful upgrade.
 */
using System;
using System.Windows.Forms;
using MIBETO.Core;
using MIBETO.Core.Models;
using MIBETO.Services;
using MIBETO.Services.Interfaces;

namespace MIBETO.Interface.Wizards
{
    public partial class FrmUpgradeFrom4To5 : DevExpress.XtraEditors.XtraForm
    {
        public enum ActionWhenFinishEnum { GoToLogin, Restart }

        /// <summary>
        /// Set only by FinishWizard after the worker reports success.
        /// </summary>
        public bool UpgradedSuccessfully { get; set; }
        public ActionWhenFinishEnum ActionWhenFinish { get; set; }

        public FrmUpgradeFrom4To5(ActionWhenFinishEnum action)
        {
            ActionWhenFinish = action;
            InitializeComponent();
        }

        /// <summary>
        /// Clears any earlier error before each move; once the upgrade has succeeded, every
        /// navigation is redirected to the completion page.
        /// </summary>
        private void WcActivacionSelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            ClearAllErrorMessages();

            if (UpgradedSuccessfully)
            {
                e.Page.AllowBack = false;
                e.Page.AllowCancel = false;
                e.Page = wp_Completition;
            }
            else
            {
                if (e.Page == wp_Completition)
                {
                    e.Page.AllowBack = false;
                    e.Page.AllowCancel = false;
                } 
                
                // Only the forward step from the question page to the upgrade page is checked.
                // With no choice made, the move is cancelled. The option whose value is true
                // cancels the move, stores PreventUpdate as True and closes the form. The false
                // option lets the wizard continue.
                if(e.Direction == DevExpress.XtraWizard.Direction.Forward && e.Page == wp_Upgrade && e.PrevPage == wp_Importante) 
                {
                    // Validamos si la respuesta fue la correcta.
                    if (radioGroup_Important.EditValue == null)
                        e.Cancel = true;
                    else if (Convert.ToBoolean(radioGroup_Important.EditValue))
                    {
                        // El usuario ha cancelado la actualización.
                        e.Cancel = true;
                        var cvConfig = new Data.CvConfigurationManager();
                        cvConfig.Set(CvConfigurationKey.PreventUpdate, "True");
                        Close();
                    }

                }
            }
        }

        /// <summary>
        /// The wizard's own cancel is suppressed and the form is closed directly, so
        /// FrmActivacionFormClosing still runs.
        /// </summary>
        private void WcActivacionCancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Close();
        }

        private void WcActivacionFinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseSuccessfulUpdate();
        }

        /// <summary>
        /// The button stays disabled while the worker runs, so RunWorkerAsync is not called on a
        /// busy worker; the completion handler re-enables it.
        /// </summary>
        private void BtnProcessUpgrade(object sender, EventArgs e)
        {
            ClearAllErrorMessages();
            dxErrorProviderUpgrade.ClearErrors();
            try
            {
                btnStartUpgrade.Enabled = false;
                mProgressBar.Visible = true;
                bgWorkerUpgrade.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                DisplayErrorMessage("memoEdit_Warning",
                    "ERROR: Un error se ha producido al activar Renrefen Virtual.\n\r" + ex.Message);
            }
        }

        private void FrmActivacionFormClosing(object sender, FormClosingEventArgs e)
        {
            CloseSuccessfulUpdate();
        }

        /// <summary>
        /// Runs on the worker thread. Update files are reset whether or not the transfer succeeded;
        /// only a full transfer returns true, otherwise the error text is shown and false returned.
        /// </summary>
        private bool ProcessUpgrade()
        {
            try
            {
                IUpdateMajorService majorUpdateService = new UpdateMajorService();
                var result = majorUpdateService.UpgradeVersion(4, 5);
                IUpdateService updateService = new UpdateService();
                var appPath = Data.CvSecurity.GetApplicationPath(Data.CvSecurity.WorkMode.Interface);
                updateService.ResetUpdateFiles(appPath);

                if (result.SuccessfullyTransferAllFiles)
                    return true;


                DisplayErrorMessage("memoEdit_Warning", "ERROR: La transferencia no puedo ser completada.\r\n" + result.ErrorLog);
                return false;
            }
            catch (Exception ex)
            {
                DisplayErrorMessage("memoEdit_Warning", "ERROR: La transferencia no puedo ser completada.\r\n" + ex.Message);
                return false;
            }
        }

        private void FinishWizard()
        {
            UpgradedSuccessfully = true;
        }

        /// <summary>
        /// Without a successful upgrade DialogResult is left unchanged, so a cancelled or failed
        /// run does not end with OK.
        /// </summary>
        private void CloseSuccessfulUpdate()
        {
            if (UpgradedSuccessfully) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Safe to call from the worker thread because the update is posted to the UI thread when
        /// needed; any key other than memoEdit_Warning shows nothing.
        /// </summary>
        private void DisplayErrorMessage(string wizardPage, string msg)
        {
            MethodInvoker mi = delegate
            {
                switch (wizardPage)
                {
                    case "memoEdit_Warning":
                        memoEdit_Warning.Text = msg;
                        memoEdit_Warning.Visible = true;
                        break;
                }
            };

            if (InvokeRequired)
                BeginInvoke(mi);
            else
                mi();
        }

        private void ClearAllErrorMessages()
        {
            memoEdit_Warning.Text = string.Empty;
            memoEdit_Warning.Visible = false;
        }

        private void LinkInstructionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.clinic-vendor.example/noticias/version5/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al conectarse a Internet.{0}", ex.Message), "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// If ProcessUpgrade throws past its own catch, Result stays null and the run counts as
        /// unsuccessful.
        /// </summary>
        private void BgWorkerUpgradeDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = ProcessUpgrade();
            }
            catch (Exception ex)
            {
                DisplayErrorMessage("memoEdit_Warning",
                    "ERROR: Un error se ha producido al realizar la actualización Renrefen Virtual.\n\r\n\r" + ex.Message);
            }
        }

        /// <summary>
        /// A null or false Result leaves the user on the upgrade page to retry. A true Result
        /// selects index 3, which is the completion page in the Pages order Welcome, Importante,
        /// Upgrade, Completition.
        /// </summary>
        private void BgWorkerActivationsRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            mProgressBar.Visible = false;
            btnStartUpgrade.Enabled = true;
            if (e.Result == null) return;
            if (!(bool)e.Result) return;

            FinishWizard();
            wc_Upgrade.SelectedPageIndex = 3;
        }
    }
}

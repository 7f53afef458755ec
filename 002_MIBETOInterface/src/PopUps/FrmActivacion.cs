using System;
using System.Windows.Forms;
using InteractiveStudios.QlmLicenseLib;
using MIBETO.Core;
using MIBETO.Data;
using MIBETO.Data.DataProvider;
using MIBETO.Services;

namespace MIBETO.Interface.PopUps
{
    /// <summary>
    /// Asistente de activación: envía la llave de activación al servidor de licencias. OK significa
    /// que la licencia fue activada.
    /// </summary>
    public partial class FrmActivacion : DevExpress.XtraEditors.XtraForm
    {
        public enum ActionWhenFinishEnum { GoToLogin, Restart }

        private bool _activated;

        public ActionWhenFinishEnum ActionWhenFinish { get; set; }

        public FrmActivacion(ActionWhenFinishEnum action)
        {
            ActionWhenFinish = action;
            InitializeComponent();
            txt_CodigoDeActivacion.Text = new SecurityService().GetComputerName();
        }

        /// <summary>
        /// Opened when the record limit of the BASICA licence is reached; the welcome page shows the count.
        /// </summary>
        public FrmActivacion(int noOfCurrentExpedientes) : this(ActionWhenFinishEnum.GoToLogin)
        {
            wp_Welcome.IntroductionText = string.Format("La licencia BASICA de Consultorio Virtual le permite ingresar hasta {0} expedientes.\r\n\r\nHemos detectado {1} expedientes en el sistema. Para crear más expedientes active una licencia de uso.",
                ActivacionDataProvider.LimiteDeExpedientes, noOfCurrentExpedientes);
        }

        private void WcActivacionSelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // The completion page is reached only through a successful activation.
            if (e.Page == wp_Completition && !_activated) e.Cancel = true;
        }

        private void WcActivacionFinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void BtnActivarClick(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            memoEdit_Warning_Internet.Visible = false;
            if (string.IsNullOrEmpty(txt_LlaveDeActivacion.Text))
            {
                dxErrorProvider1.SetError(txt_LlaveDeActivacion, "Por favor escriba la llave de activación.");
                return;
            }

            try
            {
                var activacion = new ActivacionDataProvider().ActivateLicense(txt_LlaveDeActivacion.Text, txt_CodigoDeActivacion.Text);
                if ((activacion.Status & ELicenseStatus.Activated) == 0)
                {
                    DisplayErrorMessage(activacion.Message);
                    return;
                }

                // The accepted key becomes the licence read at the next start.
                new CvConfigurationManager().Set(CvConfigurationKey.LicenseKey, txt_LlaveDeActivacion.Text);
                _activated = true;
                wc_Activacion.SelectedPageIndex = 2;
            }
            catch (Exception ex)
            {
                DisplayErrorMessage("ERROR: Un error se ha producido al activar Consultorio Virtual.\r\n" + ex.Message);
            }
        }

        private void DisplayErrorMessage(string msg)
        {
            memoEdit_Warning_Internet.Text = msg;
            memoEdit_Warning_Internet.Visible = true;
        }
    }
}

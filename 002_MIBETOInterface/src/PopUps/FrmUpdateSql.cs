/*
 * Runs the pending database update scripts on a background worker and shows their progress and log
 * in this dialog. The button's text carries the dialog's state. While it reads "Continuar", a
 * click clears the log, disables the button and starts the worker; after a successful run it reads
 * "Finalizar", and a further click closes the dialog with OK. For the update the worker switches
 * the security settings to single-user local mode and restores them afterwards. It reports each
 * file's outcome and progress share to the UI thread, which appends the text and sums the
 * percentages, and a failed update exits the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Data;
using MIBETO.Services;

namespace MIBETO.Interface.PopUps
{
    public partial class FrmUpdateSql : XtraForm
    {
        /// <summary>
        /// Shared by the constructor, LoadForm and the worker thread to read and switch the work
        /// mode and server name.
        /// </summary>
        private readonly SecurityService _securityService;
        /// <summary>
        /// Running total of the reported percentages, kept on the UI thread and capped at 100 for
        /// the percentage label.
        /// </summary>
        private int _overallProgress = 0;

        public FrmUpdateSql()
        {
            InitializeComponent();
            Focus();
            // Must exist before LoadForm below, which reads the work mode from it.
            _securityService = new SecurityService();
            LoadForm();
        }

        public void LoadForm()
        {
            memoEdit_Log.Text = "A continuación Consultorio Virtual instalará algunas actualizaciones necesarias para el mejor funcionamiento del programa.\r\n\r\nEste proceso puede durar varios minutos. NO CIERRE LA VENTANA HASTA QUE LA ACTUALIZACION HAYA CONCLUIDO. \r\n\r\nPresione el boton \"Continuar\" para continuar.";

            // In single-user mode the network warning does not apply, so its group is hidden and
            // the log grows from 145 to 212 pixels high. It then spans y=12 to y=224, just above
            // the progress bar at y=230.
            if (_securityService.GetWorkMode() == CvSecurity.WorkMode.SingleUser)
            {
                lbl_UpdateNetworkWarning.Visible = false;
                groupBox_Warning.Visible = false;
                memoEdit_Log.Size = new System.Drawing.Size(memoEdit_Log.Width, 212);
            }
        }

        private void PerformUpdate()
        {
            try
            {
                // Returns at once, and the work runs in BackgroundWorkerUpdateDoWork. If the
                // worker is already busy the start throws; the message is logged here and the
                // exception goes on to BtnContinuarClick, which shows it.
                backgroundWorker_Update.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                memoEdit_Log.Text += string.Format("\r\nProceso finalizado con errores. {0}", ex.Message);
                throw;
            }
        }

        private void BtnContinuarClick(object sender, EventArgs e)
        {

            // The button text is the dialog's state: "Continuar" starts the update, "Finalizar"
            // closes the dialog, and any other text does nothing.
            if (btn_Continuar.Text.Equals("Continuar"))
            {
                try
                {
                    progressBar_update.Visible = true;
                    memoEdit_Log.Text = string.Empty;
                    // Disabling the button also marks the update as running for
                    // FrmUpdateSqlFormClosing, which asks for confirmation while the button is
                    // disabled and not yet "Finalizar".
                    btn_Continuar.Enabled = false;
                    PerformUpdate();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Un error se ha producido al actualizar Consultorio Virtual.\n\r{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (btn_Continuar.Text.Equals("Finalizar"))
            {
                // Setting DialogResult closes the form when it is shown as a modal dialog,
                // returning OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void BackgroundWorkerUpdateDoWork(object sender, DoWorkEventArgs e)
        {
            var result = false;
            // The current settings are captured before the switch so the finally block can put
            // them back, even when ProcessUpdate throws.
            var workMode = _securityService.GetWorkMode();
            var servername = _securityService.GetServerName();
            try
            {
                // Siempre debe actualizar en la base de datos local
                _securityService.SetWorkMode(CvSecurity.WorkMode.SingleUser);
                _securityService.SetServerName("LOCAL");

                result = ProcessUpdate();
            }
            finally
            {
                _securityService.SetWorkMode(workMode);
                _securityService.SetServerName(servername);
            }
            // RunWorkerCompleted reads this as a bool; it is set only when ProcessUpdate returns
            // normally.
            e.Result = result;
        }

        /// <summary>
        /// Applies each update file whose version is not below the starting database version, moves
        /// older files away and reports a log line and a progress share per file. Returns true only
        /// when every applied file ran successfully and its post-requirements step did not report
        /// false.
        /// </summary>
        private bool ProcessUpdate()
        {
            var progressDone = 0;
            var overallProgress = 0;
            var fileCount = 0;
            var hasErrors = false;

            // These messages carry 0 percent, so they add log text without moving the bar.
            backgroundWorker_Update.ReportProgress(progressDone, "Este proceso puede durar varios minutos. \r\n\r\nNO CIERRE LA VENTANA HASTA QUE LA ACTUALIZACION HAYA CONCLUIDO.\r\n\r\n");
            backgroundWorker_Update.ReportProgress(progressDone, "Actualizando los archivos...\r\n\r\n");

            var updateService = new UpdateService();
            // Read once: every file below is compared with this starting version, not with
            // versions set during the loop.
            var databaseVersion = updateService.GetDatabaseVersion();

            // Encripta archivos de actualización
            updateService.EncryptUpdateFiles();

            // Obtiene archivos a procesar
            var updateFiles = updateService.GetFiles();
            var updateFilesCount = updateFiles.Length;

            foreach (var updateFile in updateFiles)
            {
                fileCount++;

                updateService = new UpdateService();
                var txLog = string.Empty;
                var fileVersion = updateService.FileVersion(updateFile.Name);
                // ReSharper disable once UnusedVariable
                var lastProceduresWasCreated = updateService.ProcedureExist("SP_UPDATE_" + fileVersion);

                // Each file's share is rounded, so the shares may not add up to 100 (with 3 files
                // each share is 33). The last file's share is adjusted below to reach 100.
                decimal pctAux = new decimal(1) / updateFilesCount * 100;
                progressDone = Convert.ToInt32(Math.Round(pctAux));
                overallProgress += progressDone;

                // Aplica procedimientos almacenados e incrementa la base de datos
                if (databaseVersion <= fileVersion)
                {
                    // A file at or above the starting version is applied in three steps: create
                    // requirements, run the file, then create post-requirements. It counts as
                    // failed if either of the last two fails.
                    backgroundWorker_Update.ReportProgress(0, "\nProcesando archivo " + updateFile.Name);
                    updateService.ProcedureCreateRequirements(fileVersion);
                    var perfomUpdate = updateService.PerformUpdate(updateFile); 
                    var postUpdate = updateService.ProcedureCreatePostRequirements(fileVersion);

                    if (perfomUpdate && postUpdate != false)
                    {
                        txLog += " - Exitoso";
                    }
                    else
                    {
                        txLog += " - Error";
                        hasErrors = true;
                    }
                    txLog += "\r\n";
                }

                // Mueve archivos ya procesados
                else
                {
                    // Files older than the starting version are only moved; they add no log text
                    // but still report their progress share.
                    updateService.MoveProcessedFile(updateFile);
                }

                // Ajusta valor de la barra de progreso
                if (fileCount == updateFiles.Length && overallProgress != 100)
                {
                    // With 3 files each share is 33, so overallProgress reaches 99 on the last
                    // file. That file's share becomes 100 - (99 - 33) = 34, and 33 + 33 + 34 =
                    // 100. With no files the loop never runs, so the division above never sees
                    // zero.
                    progressDone = 100 - (overallProgress - progressDone);
                }
                backgroundWorker_Update.ReportProgress(progressDone, txLog);
                // Only an applied file advances the version, and none after a failure, so a failed
                // file stays pending and is applied again next time.
                if (!hasErrors && databaseVersion <= fileVersion) updateService.SetDatabaseVersion(Convert.ToString(fileVersion));
            }

            var lblProcessing = "\r\n\r\nEl proceso de actualización ha finalizado.";

            if (hasErrors)
            {
                lblProcessing += "\r\n**********ERROR*******\r\nEl proceso finalizo con ERRORES.\r\n**********ERROR*******";
                lblProcessing += "\r\n\r\nLa actualización NO fue aplicada exitosamente.";
            }
            else
            {
                lblProcessing += "\r\n\r\nLa actualización fue aplicada exitosamente.";
                lblProcessing += "\r\n\r\nPresione el boton \"Finalizar\" para continuar.";
            }

            // Sent with 0 percent so it only appends the closing message to the log.
            backgroundWorker_Update.ReportProgress(0, lblProcessing);
            return !hasErrors;
        }

        private void BackgroundWorkerUpdateProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so controls can be changed here. Each report appends its
            // text, which is empty for moved files.
            memoEdit_Log.Text += e.UserState.ToString();
            _overallProgress += e.ProgressPercentage;
            // Caps the label at 100. The bar's Increment is itself limited by its Maximum, left at
            // the default of 100.
            _overallProgress = _overallProgress < 100 ? _overallProgress : 100;
            lbl_updateProgress.Text = _overallProgress + "%";
            progressBar_update.Increment(e.ProgressPercentage);
        }

        private void BackgroundWorkerUpdateRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fills the bar and label whatever the outcome, covering shares left unreported when
            // ProcessUpdate throws.
            progressBar_update.Value = 100;
            _overallProgress = 100;
            lbl_updateProgress.Text = _overallProgress + "%";

            // An exception in ProcessUpdate comes in e.Error (reading e.Result would throw it): it
            // is added to the log and counts as a failed update.
            var updateFinished = e.Error == null && (bool) e.Result;
            if (e.Error != null) memoEdit_Log.Text += "\r\n" + e.Error.Message;
            if (updateFinished)
            {
                btn_Continuar.Text = "Finalizar";
                btn_Continuar.Enabled = true;
                btn_Continuar.Focus();
            }
            else
            {
                // The button stays disabled, and the application exits once the message is
                // dismissed.
                MessageBox.Show("Un error ocurrio al realizar la actualización. Por favor contacte a unos de nuestros representantes (soporte@vendor.example) antes de utilizar el programa nuevamente.\n\r\n\r A continuación se cerrara el programa.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        private void FrmUpdateSqlFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed before the update starts (the button is enabled), after it ends
            // ("Finalizar") or by the Application.Exit after a failed update. While the update
            // runs, the user must confirm.
            if (btn_Continuar.Enabled || btn_Continuar.Text == "Finalizar" || e.CloseReason == CloseReason.ApplicationExitCall) return;
            var mesRes = MessageBox.Show("Terminar el proceso de actualización antes de que termine puede causar que Consultorio Virtual NO funcione correctamente. ¿Esta seguró que desea cerrar esta ventana sin concluir el proceso?", "Mensaje del Sistema", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // Only OK lets the window close; Cancel, or closing the message box, keeps it open.
            e.Cancel = !(mesRes == DialogResult.OK);
        }

    }
}

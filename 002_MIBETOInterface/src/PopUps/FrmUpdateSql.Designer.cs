using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.PopUps
{
    // ReSharper disable once PartialTypeWithSinglePart
    public partial class FrmUpdateSql
    {
        private IContainer components;
        private MemoEdit memoEdit_Log;
        private SimpleButton btn_Continuar;
        private BackgroundWorker backgroundWorker_Update;
        private LabelControl lbl_updateProgress;
        private ProgressBar progressBar_update;
        private LabelControl lbl_UpdateNetworkWarning;
        private GroupBox groupBox_Warning;
       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdateSql));
            this.memoEdit_Log = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Continuar = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker_Update = new System.ComponentModel.BackgroundWorker();
            this.lbl_updateProgress = new DevExpress.XtraEditors.LabelControl();
            this.progressBar_update = new System.Windows.Forms.ProgressBar();
            this.lbl_UpdateNetworkWarning = new DevExpress.XtraEditors.LabelControl();
            this.groupBox_Warning = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log.Properties)).BeginInit();
            this.groupBox_Warning.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoEdit_Log
            // 
            this.memoEdit_Log.Enabled = false;
            this.memoEdit_Log.Location = new System.Drawing.Point(3, 12);
            this.memoEdit_Log.Name = "memoEdit_Log";
            this.memoEdit_Log.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit_Log.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit_Log.Properties.ReadOnly = true;
            this.memoEdit_Log.Size = new System.Drawing.Size(327, 145);
            this.memoEdit_Log.TabIndex = 0;
            // 
            // btn_Continuar
            // 
            this.btn_Continuar.Image = global::MIBETO.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Continuar.Location = new System.Drawing.Point(106, 262);
            this.btn_Continuar.Name = "btn_Continuar";
            this.btn_Continuar.Size = new System.Drawing.Size(125, 29);
            this.btn_Continuar.TabIndex = 0;
            this.btn_Continuar.Text = "Continuar";
            this.btn_Continuar.Click += new System.EventHandler(this.BtnContinuarClick);
            // 
            // backgroundWorker_Update
            // 
            this.backgroundWorker_Update.WorkerReportsProgress = true;
            this.backgroundWorker_Update.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerUpdateDoWork);
            this.backgroundWorker_Update.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerUpdateRunWorkerCompleted);
            this.backgroundWorker_Update.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerUpdateProgressChanged);
            // 
            // lbl_updateProgress
            // 
            this.lbl_updateProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_updateProgress.Appearance.Options.UseFont = true;
            this.lbl_updateProgress.Location = new System.Drawing.Point(293, 263);
            this.lbl_updateProgress.Name = "lbl_updateProgress";
            this.lbl_updateProgress.Size = new System.Drawing.Size(0, 13);
            this.lbl_updateProgress.TabIndex = 4;
            // 
            // progressBar_update
            // 
            this.progressBar_update.Location = new System.Drawing.Point(3, 230);
            this.progressBar_update.Name = "progressBar_update";
            this.progressBar_update.Size = new System.Drawing.Size(327, 26);
            this.progressBar_update.TabIndex = 5;
            this.progressBar_update.Visible = false;
            // 
            // lbl_UpdateNetworkWarning
            // 
            this.lbl_UpdateNetworkWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_UpdateNetworkWarning.Appearance.Options.UseForeColor = true;
            this.lbl_UpdateNetworkWarning.Location = new System.Drawing.Point(6, 13);
            this.lbl_UpdateNetworkWarning.Name = "lbl_UpdateNetworkWarning";
            this.lbl_UpdateNetworkWarning.Size = new System.Drawing.Size(287, 52);
            this.lbl_UpdateNetworkWarning.TabIndex = 6;
            this.lbl_UpdateNetworkWarning.Text = "Advertencia:\r\nSi Consultorio Virtual está configurado para trabajar en red, \r\nasegú" +
                "rese actualizar Consultorio Virtual en el servidor antes \r\nde ejecutar el progra" +
                "ma por primera vez.\r\n";
            // 
            // groupBox_Warning
            // 
            this.groupBox_Warning.Controls.Add(this.lbl_UpdateNetworkWarning);
            this.groupBox_Warning.Location = new System.Drawing.Point(3, 153);
            this.groupBox_Warning.Name = "groupBox_Warning";
            this.groupBox_Warning.Size = new System.Drawing.Size(327, 71);
            this.groupBox_Warning.TabIndex = 7;
            this.groupBox_Warning.TabStop = false;
            // 
            // FrmUpdateSql
            // 
            this.AcceptButton = this.btn_Continuar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 295);
            this.Controls.Add(this.memoEdit_Log);
            this.Controls.Add(this.groupBox_Warning);
            this.Controls.Add(this.lbl_updateProgress);
            this.Controls.Add(this.progressBar_update);
            this.Controls.Add(this.btn_Continuar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmUpdateSql";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Actualizar Consultorio Virtual";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUpdateSqlFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log.Properties)).EndInit();
            this.groupBox_Warning.ResumeLayout(false);
            this.groupBox_Warning.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

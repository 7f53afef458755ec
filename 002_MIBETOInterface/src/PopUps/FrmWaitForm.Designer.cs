using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.PopUps
{
    // ReSharper disable once PartialTypeWithSinglePart
    public partial class FrmWaitForm : Form
    {
        private IContainer components = null;
        private LabelControl lblMessage;
        private ProgressBarControl progressBarControl1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWaitForm));
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMessage.Location = new System.Drawing.Point(75, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(218, 13);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Procesando. Espere un momento por favor...";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 53);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl1.Properties.Step = 25;
            this.progressBarControl1.Size = new System.Drawing.Size(351, 23);
            this.progressBarControl1.TabIndex = 2;
            // 
            // FrmWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 88);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmWaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trabajando...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWaitFormFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmWaitFormFormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

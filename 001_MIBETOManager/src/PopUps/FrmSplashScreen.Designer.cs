namespace MIBETO.Manager.PopUps
{
    partial class FrmSplashScreen
    {
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Logo;
        private DevExpress.XtraEditors.LabelControl labelControl_Titulo;
        private DevExpress.XtraEditors.LabelControl labelControl_Status;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureEdit_Logo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl_Titulo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Status = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.pictureEdit_Logo.EditValue = global::MIBETO.Manager.Properties.Resources.consultorio_virtual_logo;
            this.pictureEdit_Logo.Location = new System.Drawing.Point(20, 20);
            this.pictureEdit_Logo.Name = "pictureEdit_Logo";
            this.pictureEdit_Logo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_Logo.Size = new System.Drawing.Size(64, 64);
            this.labelControl_Titulo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl_Titulo.Location = new System.Drawing.Point(95, 35);
            this.labelControl_Titulo.Text = "Consultorio Virtual 5";
            this.labelControl_Status.Location = new System.Drawing.Point(20, 150);
            this.labelControl_Status.Text = "Cargando...";
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 180);
            this.Controls.Add(this.pictureEdit_Logo);
            this.Controls.Add(this.labelControl_Titulo);
            this.Controls.Add(this.labelControl_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultorio Virtual";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace MIBETO.Manager.PopUps
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_Usuario;
        private DevExpress.XtraEditors.LabelControl labelControl_Password;
        private DevExpress.XtraEditors.TextEdit txt_Usuario;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Login;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_Usuario = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Password = new DevExpress.XtraEditors.LabelControl();
            this.txt_Usuario = new DevExpress.XtraEditors.TextEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider_Login = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.SuspendLayout();
            this.labelControl_Usuario.Location = new System.Drawing.Point(20, 23);
            this.labelControl_Usuario.Text = "Usuario:";
            this.labelControl_Password.Location = new System.Drawing.Point(20, 55);
            this.labelControl_Password.Text = "Contraseña:";
            this.txt_Usuario.Location = new System.Drawing.Point(100, 20);
            this.txt_Usuario.Name = "txt_Usuario";
            this.txt_Usuario.Properties.MaxLength = 50;
            this.txt_Usuario.Size = new System.Drawing.Size(180, 20);
            this.txt_Password.Location = new System.Drawing.Point(100, 52);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Properties.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(180, 20);
            this.btn_Aceptar.Image = global::MIBETO.Manager.Properties.Resources.Check_16x16;
            this.btn_Aceptar.Location = new System.Drawing.Point(100, 90);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(87, 25);
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            this.btn_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancelar.Image = global::MIBETO.Manager.Properties.Resources.Cancel_16x16;
            this.btn_Cancelar.Location = new System.Drawing.Point(193, 90);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(87, 25);
            this.btn_Cancelar.Text = "Cancelar";
            this.dxErrorProvider_Login.ContainerControl = this;
            this.AcceptButton = this.btn_Aceptar;
            this.CancelButton = this.btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(310, 135);
            this.Controls.Add(this.labelControl_Usuario);
            this.Controls.Add(this.labelControl_Password);
            this.Controls.Add(this.txt_Usuario);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inicio de Sesión";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

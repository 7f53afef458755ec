namespace MIBETO.Manager.PopUps
{
    partial class FrmUsuarioAgregar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pictureEdit_Header = new DevExpress.XtraEditors.PictureEdit();
            lbl_NombreDeUsuario = new DevExpress.XtraEditors.LabelControl();
            txt_NombreDeUsuario = new DevExpress.XtraEditors.TextEdit();
            lbl_Password = new DevExpress.XtraEditors.LabelControl();
            txt_Password = new DevExpress.XtraEditors.TextEdit();
            lbl_Nombre = new DevExpress.XtraEditors.LabelControl();
            txt_Nombre = new DevExpress.XtraEditors.TextEdit();
            lbl_Apellido = new DevExpress.XtraEditors.LabelControl();
            txt_Apellido = new DevExpress.XtraEditors.TextEdit();
            btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            SuspendLayout();
            pictureEdit_Header.EditValue = global::MIBETO.Manager.Properties.Resources.Group_Doctors_Add;
            pictureEdit_Header.Location = new System.Drawing.Point(12, 12);
            pictureEdit_Header.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit_Header.Size = new System.Drawing.Size(48, 48);
            lbl_NombreDeUsuario.Location = new System.Drawing.Point(72, 15);
            lbl_NombreDeUsuario.Text = "Nombre de usuario:";
            txt_NombreDeUsuario.Location = new System.Drawing.Point(72, 33);
            txt_NombreDeUsuario.Properties.MaxLength = 50;
            txt_NombreDeUsuario.Size = new System.Drawing.Size(260, 20);
            txt_NombreDeUsuario.TabIndex = 0;
            lbl_Password.Location = new System.Drawing.Point(72, 61);
            lbl_Password.Text = "Contraseña:";
            txt_Password.Location = new System.Drawing.Point(72, 79);
            txt_Password.Properties.PasswordChar = '*';
            txt_Password.Size = new System.Drawing.Size(260, 20);
            txt_Password.TabIndex = 1;
            lbl_Nombre.Location = new System.Drawing.Point(72, 107);
            lbl_Nombre.Text = "Nombre:";
            txt_Nombre.Location = new System.Drawing.Point(72, 125);
            txt_Nombre.Properties.MaxLength = 100;
            txt_Nombre.Size = new System.Drawing.Size(260, 20);
            txt_Nombre.TabIndex = 2;
            lbl_Apellido.Location = new System.Drawing.Point(72, 153);
            lbl_Apellido.Text = "Apellido:";
            txt_Apellido.Location = new System.Drawing.Point(72, 171);
            txt_Apellido.Properties.MaxLength = 100;
            txt_Apellido.Size = new System.Drawing.Size(260, 20);
            txt_Apellido.TabIndex = 3;
            btn_Aceptar.Image = global::MIBETO.Manager.Properties.Resources.Check_16x16;
            btn_Aceptar.Location = new System.Drawing.Point(156, 210);
            btn_Aceptar.Size = new System.Drawing.Size(85, 25);
            btn_Aceptar.TabIndex = 4;
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += new System.EventHandler(BtnAceptarClick);
            btn_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancelar.Image = global::MIBETO.Manager.Properties.Resources.Cancel_16x16;
            btn_Cancelar.Location = new System.Drawing.Point(247, 210);
            btn_Cancelar.Size = new System.Drawing.Size(85, 25);
            btn_Cancelar.TabIndex = 5;
            btn_Cancelar.Text = "Cancelar";
            dxErrorProvider.ContainerControl = this;
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new System.Drawing.Size(360, 247);
            Controls.Add(pictureEdit_Header);
            Controls.Add(lbl_NombreDeUsuario);
            Controls.Add(txt_NombreDeUsuario);
            Controls.Add(lbl_Password);
            Controls.Add(txt_Password);
            Controls.Add(lbl_Nombre);
            Controls.Add(txt_Nombre);
            Controls.Add(lbl_Apellido);
            Controls.Add(txt_Apellido);
            Controls.Add(btn_Aceptar);
            Controls.Add(btn_Cancelar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Agregar Médico";
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit_Header;
        private DevExpress.XtraEditors.LabelControl lbl_NombreDeUsuario;
        private DevExpress.XtraEditors.TextEdit txt_NombreDeUsuario;
        private DevExpress.XtraEditors.LabelControl lbl_Password;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.LabelControl lbl_Nombre;
        private DevExpress.XtraEditors.TextEdit txt_Nombre;
        private DevExpress.XtraEditors.LabelControl lbl_Apellido;
        private DevExpress.XtraEditors.TextEdit txt_Apellido;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}

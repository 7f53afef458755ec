using System.Drawing;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Medicos
{
    partial class FrmMedicoConfiguracion
    {
        private LabelControl lbl_NombreDeUsuario;
        private LabelControl lbl_PasswordActual;
        private LabelControl lbl_PasswordNuevo;
        private TextEdit txt_NombreDeUsuario;
        private TextEdit txt_PasswordActual;
        private TextEdit txt_PasswordNuevo;
        private SimpleButton btn_Guardar;

        private void InitializeComponent()
        {
            lbl_NombreDeUsuario = new LabelControl();
            lbl_PasswordActual = new LabelControl();
            lbl_PasswordNuevo = new LabelControl();
            txt_NombreDeUsuario = new TextEdit();
            txt_PasswordActual = new TextEdit();
            txt_PasswordNuevo = new TextEdit();
            btn_Guardar = new SimpleButton();
            SuspendLayout();
            lbl_NombreDeUsuario.Location = new Point(12, 15);
            lbl_NombreDeUsuario.Text = "Nombre de usuario:";
            lbl_PasswordActual.Location = new Point(12, 41);
            lbl_PasswordActual.Text = "Contraseña actual:";
            lbl_PasswordNuevo.Location = new Point(12, 67);
            lbl_PasswordNuevo.Text = "Contraseña nueva:";
            txt_NombreDeUsuario.Location = new Point(130, 12);
            txt_NombreDeUsuario.Properties.MaxLength = 50;
            txt_NombreDeUsuario.Size = new Size(210, 20);
            txt_PasswordActual.Location = new Point(130, 38);
            txt_PasswordActual.Properties.PasswordChar = '*';
            txt_PasswordActual.Size = new Size(210, 20);
            txt_PasswordNuevo.Location = new Point(130, 64);
            txt_PasswordNuevo.Properties.PasswordChar = '*';
            txt_PasswordNuevo.Size = new Size(210, 20);
            btn_Guardar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Guardar.Location = new Point(240, 96);
            btn_Guardar.Size = new Size(100, 23);
            btn_Guardar.Text = "Guardar";
            btn_Guardar.Click += BtnGuardarClick;
            ClientSize = new Size(360, 135);
            Controls.AddRange(new System.Windows.Forms.Control[] { lbl_NombreDeUsuario, lbl_PasswordActual, lbl_PasswordNuevo, txt_NombreDeUsuario, txt_PasswordActual, txt_PasswordNuevo, btn_Guardar });
            Name = "FrmMedicoConfiguracion";
            Text = "Configuración Personal";
            ResumeLayout(false);
        }
    }
}

using System.Drawing;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Recepcionistas
{
    partial class FrmRecepcionistaPerfil
    {
        private LabelControl lbl_NombreDeUsuario;
        private LabelControl lbl_Nombre;
        private LabelControl lbl_Apellido;
        private LabelControl lbl_Password;
        private TextEdit txt_Nombre;
        private TextEdit txt_Apellido;
        private TextEdit txt_Password;
        private SimpleButton btn_Guardar;

        private void InitializeComponent()
        {
            lbl_NombreDeUsuario = new LabelControl();
            lbl_Nombre = new LabelControl();
            lbl_Apellido = new LabelControl();
            lbl_Password = new LabelControl();
            txt_Nombre = new TextEdit();
            txt_Apellido = new TextEdit();
            txt_Password = new TextEdit();
            btn_Guardar = new SimpleButton();
            SuspendLayout();
            lbl_NombreDeUsuario.Location = new Point(12, 15);
            lbl_NombreDeUsuario.Size = new Size(330, 13);
            lbl_Nombre.Location = new Point(12, 41);
            lbl_Nombre.Text = "Nombre:";
            lbl_Apellido.Location = new Point(12, 67);
            lbl_Apellido.Text = "Apellido:";
            lbl_Password.Location = new Point(12, 93);
            lbl_Password.Text = "Contraseña nueva:";
            txt_Nombre.Location = new Point(130, 38);
            txt_Nombre.Properties.MaxLength = 100;
            txt_Nombre.Size = new Size(210, 20);
            txt_Apellido.Location = new Point(130, 64);
            txt_Apellido.Properties.MaxLength = 100;
            txt_Apellido.Size = new Size(210, 20);
            txt_Password.Location = new Point(130, 90);
            txt_Password.Properties.PasswordChar = '*';
            txt_Password.Size = new Size(210, 20);
            btn_Guardar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Guardar.Location = new Point(240, 122);
            btn_Guardar.Size = new Size(100, 23);
            btn_Guardar.Text = "Guardar";
            btn_Guardar.Click += BtnGuardarClick;
            ClientSize = new Size(360, 160);
            Controls.AddRange(new System.Windows.Forms.Control[] { lbl_NombreDeUsuario, lbl_Nombre, lbl_Apellido, lbl_Password, txt_Nombre, txt_Apellido, txt_Password, btn_Guardar });
            Name = "FrmRecepcionistaPerfil";
            ResumeLayout(false);
        }
    }
}

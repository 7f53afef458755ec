using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Recepcionistas
{
    partial class FrmRecepcionistaAgregar
    {
        private LabelControl lbl_NombreDeUsuario;
        private LabelControl lbl_Password;
        private LabelControl lbl_Nombre;
        private LabelControl lbl_Apellido;
        private TextEdit txt_NombreDeUsuario;
        private TextEdit txt_Password;
        private TextEdit txt_Nombre;
        private TextEdit txt_Apellido;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;

        private void InitializeComponent()
        {
            lbl_NombreDeUsuario = new LabelControl();
            lbl_Password = new LabelControl();
            lbl_Nombre = new LabelControl();
            lbl_Apellido = new LabelControl();
            txt_NombreDeUsuario = new TextEdit();
            txt_Password = new TextEdit();
            txt_Nombre = new TextEdit();
            txt_Apellido = new TextEdit();
            btn_Aceptar = new SimpleButton();
            btn_Cancelar = new SimpleButton();
            SuspendLayout();
            lbl_NombreDeUsuario.Location = new Point(12, 15);
            lbl_NombreDeUsuario.Text = "Nombre de usuario:";
            lbl_Password.Location = new Point(12, 41);
            lbl_Password.Text = "Contraseña:";
            lbl_Nombre.Location = new Point(12, 67);
            lbl_Nombre.Text = "Nombre:";
            lbl_Apellido.Location = new Point(12, 93);
            lbl_Apellido.Text = "Apellido:";
            txt_NombreDeUsuario.Location = new Point(130, 12);
            txt_NombreDeUsuario.Properties.MaxLength = 50;
            txt_NombreDeUsuario.Size = new Size(210, 20);
            txt_Password.Location = new Point(130, 38);
            txt_Password.Properties.PasswordChar = '*';
            txt_Password.Size = new Size(210, 20);
            txt_Nombre.Location = new Point(130, 64);
            txt_Nombre.Properties.MaxLength = 100;
            txt_Nombre.Size = new Size(210, 20);
            txt_Apellido.Location = new Point(130, 90);
            txt_Apellido.Properties.MaxLength = 100;
            txt_Apellido.Size = new Size(210, 20);
            btn_Aceptar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Aceptar.Location = new Point(240, 122);
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += BtnAceptarClick;
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Image = Properties.Resources.cancel_icon_16;
            btn_Cancelar.Location = new Point(134, 122);
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.Text = "Cancelar";
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(360, 160);
            Controls.AddRange(new Control[] { lbl_NombreDeUsuario, lbl_Password, lbl_Nombre, lbl_Apellido, txt_NombreDeUsuario, txt_Password, txt_Nombre, txt_Apellido, btn_Aceptar, btn_Cancelar });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmRecepcionistaAgregar";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Agregar Recepcionista";
            ResumeLayout(false);
        }
    }
}

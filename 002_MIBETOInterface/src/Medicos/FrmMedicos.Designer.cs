using System.Drawing;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Medicos
{
    partial class FrmMedicos
    {
        private LabelControl lbl_Nombre;
        private LabelControl lbl_Apellido;
        private TextEdit txt_Nombre;
        private TextEdit txt_Apellido;
        private SimpleButton btn_Guardar;

        private void InitializeComponent()
        {
            lbl_Nombre = new LabelControl();
            lbl_Apellido = new LabelControl();
            txt_Nombre = new TextEdit();
            txt_Apellido = new TextEdit();
            btn_Guardar = new SimpleButton();
            SuspendLayout();
            lbl_Nombre.Location = new Point(12, 15);
            lbl_Nombre.Text = "Nombre:";
            lbl_Apellido.Location = new Point(12, 41);
            lbl_Apellido.Text = "Apellido:";
            txt_Nombre.Location = new Point(90, 12);
            txt_Nombre.Properties.MaxLength = 100;
            txt_Nombre.Size = new Size(250, 20);
            txt_Apellido.Location = new Point(90, 38);
            txt_Apellido.Properties.MaxLength = 100;
            txt_Apellido.Size = new Size(250, 20);
            btn_Guardar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Guardar.Location = new Point(240, 70);
            btn_Guardar.Size = new Size(100, 23);
            btn_Guardar.Text = "Guardar";
            btn_Guardar.Click += BtnGuardarClick;
            ClientSize = new Size(360, 110);
            Controls.AddRange(new System.Windows.Forms.Control[] { lbl_Nombre, lbl_Apellido, txt_Nombre, txt_Apellido, btn_Guardar });
            Name = "FrmMedicos";
            Text = "Mi Perfil";
            ResumeLayout(false);
        }
    }
}

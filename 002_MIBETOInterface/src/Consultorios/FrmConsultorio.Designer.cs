using System.Drawing;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Consultorios
{
    partial class FrmConsultorio
    {
        private LabelControl lbl_Nombre;
        private LabelControl lbl_Direccion;
        private LabelControl lbl_Telefono;
        private TextEdit txt_Nombre;
        private TextEdit txt_Direccion;
        private TextEdit txt_Telefono;
        private SimpleButton btn_Guardar;

        private void InitializeComponent()
        {
            lbl_Nombre = new LabelControl();
            lbl_Direccion = new LabelControl();
            lbl_Telefono = new LabelControl();
            txt_Nombre = new TextEdit();
            txt_Direccion = new TextEdit();
            txt_Telefono = new TextEdit();
            btn_Guardar = new SimpleButton();
            SuspendLayout();
            lbl_Nombre.Location = new Point(12, 15);
            lbl_Nombre.Text = "Nombre:";
            lbl_Direccion.Location = new Point(12, 41);
            lbl_Direccion.Text = "Dirección:";
            lbl_Telefono.Location = new Point(12, 67);
            lbl_Telefono.Text = "Teléfono:";
            txt_Nombre.Location = new Point(90, 12);
            txt_Nombre.Properties.MaxLength = 100;
            txt_Nombre.Size = new Size(300, 20);
            txt_Direccion.Location = new Point(90, 38);
            txt_Direccion.Properties.MaxLength = 200;
            txt_Direccion.Size = new Size(300, 20);
            txt_Telefono.Location = new Point(90, 64);
            txt_Telefono.Properties.MaxLength = 30;
            txt_Telefono.Size = new Size(150, 20);
            btn_Guardar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Guardar.Location = new Point(290, 96);
            btn_Guardar.Size = new Size(100, 23);
            btn_Guardar.Text = "Guardar";
            btn_Guardar.Click += BtnGuardarClick;
            ClientSize = new Size(410, 135);
            Controls.AddRange(new System.Windows.Forms.Control[] { lbl_Nombre, lbl_Direccion, lbl_Telefono, txt_Nombre, txt_Direccion, txt_Telefono, btn_Guardar });
            Name = "FrmConsultorio";
            Text = "Consultorio Médico";
            ResumeLayout(false);
        }
    }
}

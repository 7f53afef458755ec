using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.PopUps
{
    partial class FrmAppointmentDetail
    {
        private LabelControl lbl_Asunto;
        private LabelControl lbl_Inicio;
        private LabelControl lbl_Fin;
        private LabelControl lbl_Paciente;
        private LabelControl lbl_Descripcion;
        private TextEdit txt_Asunto;
        private DateTimePicker dtp_Inicio;
        private DateTimePicker dtp_Fin;
        private LookUpEdit lookUpEdit_Paciente;
        private MemoEdit memoEdit_Descripcion;
        private SimpleButton btn_Eliminar;
        private SimpleButton btn_Cancelar;
        private SimpleButton btn_Aceptar;

        private void InitializeComponent()
        {
            lbl_Asunto = new LabelControl();
            lbl_Inicio = new LabelControl();
            lbl_Fin = new LabelControl();
            lbl_Paciente = new LabelControl();
            lbl_Descripcion = new LabelControl();
            txt_Asunto = new TextEdit();
            dtp_Inicio = new DateTimePicker();
            dtp_Fin = new DateTimePicker();
            lookUpEdit_Paciente = new LookUpEdit();
            memoEdit_Descripcion = new MemoEdit();
            btn_Eliminar = new SimpleButton();
            btn_Cancelar = new SimpleButton();
            btn_Aceptar = new SimpleButton();
            SuspendLayout();
            lbl_Asunto.Location = new Point(12, 15);
            lbl_Asunto.Text = "Asunto:";
            lbl_Inicio.Location = new Point(12, 41);
            lbl_Inicio.Text = "Inicio:";
            lbl_Fin.Location = new Point(12, 67);
            lbl_Fin.Text = "Fin:";
            lbl_Paciente.Location = new Point(12, 93);
            lbl_Paciente.Text = "Paciente:";
            lbl_Descripcion.Location = new Point(12, 119);
            lbl_Descripcion.Text = "Descripción:";
            txt_Asunto.Location = new Point(90, 12);
            txt_Asunto.Properties.MaxLength = 200;
            txt_Asunto.Size = new Size(300, 20);
            dtp_Inicio.CustomFormat = "dd/MM/yyyy HH:mm";
            dtp_Inicio.Format = DateTimePickerFormat.Custom;
            dtp_Inicio.Location = new Point(90, 38);
            dtp_Inicio.Size = new Size(150, 20);
            dtp_Fin.CustomFormat = "dd/MM/yyyy HH:mm";
            dtp_Fin.Format = DateTimePickerFormat.Custom;
            dtp_Fin.Location = new Point(90, 64);
            dtp_Fin.Size = new Size(150, 20);
            lookUpEdit_Paciente.Location = new Point(90, 90);
            lookUpEdit_Paciente.Properties.DisplayMember = "NombreApellido";
            lookUpEdit_Paciente.Properties.ValueMember = "Id";
            lookUpEdit_Paciente.Size = new Size(300, 20);
            memoEdit_Descripcion.Location = new Point(90, 116);
            memoEdit_Descripcion.Size = new Size(300, 80);
            btn_Eliminar.Image = Properties.Resources.Delete_16x16;
            btn_Eliminar.Location = new Point(12, 206);
            btn_Eliminar.Size = new Size(100, 23);
            btn_Eliminar.Text = "Eliminar";
            btn_Eliminar.Click += BtnEliminarClick;
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Image = Properties.Resources.cancel_icon_16;
            btn_Cancelar.Location = new Point(184, 206);
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.Text = "Cancelar";
            btn_Aceptar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Aceptar.Location = new Point(290, 206);
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += BtnAceptarClick;
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(402, 241);
            Controls.AddRange(new Control[] { lbl_Asunto, lbl_Inicio, lbl_Fin, lbl_Paciente, lbl_Descripcion, txt_Asunto, dtp_Inicio, dtp_Fin, lookUpEdit_Paciente, memoEdit_Descripcion, btn_Eliminar, btn_Cancelar, btn_Aceptar });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAppointmentDetail";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cita";
            ResumeLayout(false);
        }
    }
}

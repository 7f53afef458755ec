namespace MIBETO.Interface.PopUps
{
    partial class FrmAppointmentDetail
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

        private void InitializeComponent()
        {
            this.lbl_Asunto = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Inicio = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Fin = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Paciente = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Descripcion = new DevExpress.XtraEditors.LabelControl();
            this.txt_Asunto = new DevExpress.XtraEditors.TextEdit();
            this.dtp_Inicio = new System.Windows.Forms.DateTimePicker();
            this.dtp_Fin = new System.Windows.Forms.DateTimePicker();
            this.lookUpEdit_Paciente = new DevExpress.XtraEditors.LookUpEdit();
            this.memoEdit_Descripcion = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_Asunto
            // 
            this.lbl_Asunto.Location = new System.Drawing.Point(12, 15);
            this.lbl_Asunto.Name = "lbl_Asunto";
            this.lbl_Asunto.Text = "Asunto:";
            // 
            // lbl_Inicio
            // 
            this.lbl_Inicio.Location = new System.Drawing.Point(12, 41);
            this.lbl_Inicio.Name = "lbl_Inicio";
            this.lbl_Inicio.Text = "Inicio:";
            // 
            // lbl_Fin
            // 
            this.lbl_Fin.Location = new System.Drawing.Point(12, 67);
            this.lbl_Fin.Name = "lbl_Fin";
            this.lbl_Fin.Text = "Fin:";
            // 
            // lbl_Paciente
            // 
            this.lbl_Paciente.Location = new System.Drawing.Point(12, 93);
            this.lbl_Paciente.Name = "lbl_Paciente";
            this.lbl_Paciente.Text = "Paciente:";
            // 
            // lbl_Descripcion
            // 
            this.lbl_Descripcion.Location = new System.Drawing.Point(12, 119);
            this.lbl_Descripcion.Name = "lbl_Descripcion";
            this.lbl_Descripcion.Text = "Descripción:";
            // 
            // txt_Asunto
            // 
            this.txt_Asunto.Location = new System.Drawing.Point(90, 12);
            this.txt_Asunto.Name = "txt_Asunto";
            this.txt_Asunto.Size = new System.Drawing.Size(300, 20);
            this.txt_Asunto.TabIndex = 0;
            this.txt_Asunto.Properties.MaxLength = 200;
            // 
            // dtp_Inicio
            // 
            this.dtp_Inicio.Location = new System.Drawing.Point(90, 38);
            this.dtp_Inicio.Name = "dtp_Inicio";
            this.dtp_Inicio.Size = new System.Drawing.Size(150, 20);
            this.dtp_Inicio.TabIndex = 1;
            this.dtp_Inicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtp_Inicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // dtp_Fin
            // 
            this.dtp_Fin.Location = new System.Drawing.Point(90, 64);
            this.dtp_Fin.Name = "dtp_Fin";
            this.dtp_Fin.Size = new System.Drawing.Size(150, 20);
            this.dtp_Fin.TabIndex = 2;
            this.dtp_Fin.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtp_Fin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lookUpEdit_Paciente
            // 
            this.lookUpEdit_Paciente.Location = new System.Drawing.Point(90, 90);
            this.lookUpEdit_Paciente.Name = "lookUpEdit_Paciente";
            this.lookUpEdit_Paciente.Size = new System.Drawing.Size(300, 20);
            this.lookUpEdit_Paciente.TabIndex = 3;
            this.lookUpEdit_Paciente.Properties.DisplayMember = "NombreApellido";
            this.lookUpEdit_Paciente.Properties.ValueMember = "Id";
            // 
            // memoEdit_Descripcion
            // 
            this.memoEdit_Descripcion.Location = new System.Drawing.Point(90, 116);
            this.memoEdit_Descripcion.Name = "memoEdit_Descripcion";
            this.memoEdit_Descripcion.Size = new System.Drawing.Size(300, 80);
            this.memoEdit_Descripcion.TabIndex = 4;
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Location = new System.Drawing.Point(12, 206);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(100, 23);
            this.btn_Eliminar.TabIndex = 7;
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Location = new System.Drawing.Point(184, 206);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancelar.TabIndex = 6;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Location = new System.Drawing.Point(290, 206);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(100, 23);
            this.btn_Aceptar.TabIndex = 5;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // FrmAppointmentDetail
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(402, 241);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.Controls.Add(this.btn_Eliminar);
            this.Controls.Add(this.memoEdit_Descripcion);
            this.Controls.Add(this.lookUpEdit_Paciente);
            this.Controls.Add(this.dtp_Fin);
            this.Controls.Add(this.dtp_Inicio);
            this.Controls.Add(this.txt_Asunto);
            this.Controls.Add(this.lbl_Asunto);
            this.Controls.Add(this.lbl_Inicio);
            this.Controls.Add(this.lbl_Fin);
            this.Controls.Add(this.lbl_Paciente);
            this.Controls.Add(this.lbl_Descripcion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAppointmentDetail";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cita";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Asunto;
        private DevExpress.XtraEditors.LabelControl lbl_Inicio;
        private DevExpress.XtraEditors.LabelControl lbl_Fin;
        private DevExpress.XtraEditors.LabelControl lbl_Paciente;
        private DevExpress.XtraEditors.LabelControl lbl_Descripcion;
        private DevExpress.XtraEditors.TextEdit txt_Asunto;
        private System.Windows.Forms.DateTimePicker dtp_Inicio;
        private System.Windows.Forms.DateTimePicker dtp_Fin;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Paciente;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Descripcion;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
    }
}

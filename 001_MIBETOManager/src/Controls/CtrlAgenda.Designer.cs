namespace MIBETO.Manager.Controls
{
    partial class CtrlAgenda
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_HoraInicio;
        private DevExpress.XtraEditors.LabelControl labelControl_HoraFin;
        private DevExpress.XtraEditors.LabelControl labelControl_DuracionCita;
        private DevExpress.XtraEditors.TextEdit txt_HoraInicio;
        private DevExpress.XtraEditors.TextEdit txt_HoraFin;
        private DevExpress.XtraEditors.SpinEdit spinEdit_DuracionCita;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Agenda;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_HoraInicio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HoraFin = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DuracionCita = new DevExpress.XtraEditors.LabelControl();
            this.txt_HoraInicio = new DevExpress.XtraEditors.TextEdit();
            this.txt_HoraFin = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_DuracionCita = new DevExpress.XtraEditors.SpinEdit();
            this.dxErrorProvider_Agenda = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.SuspendLayout();
            this.labelControl_HoraInicio.Location = new System.Drawing.Point(15, 23);
            this.labelControl_HoraInicio.Text = "Hora de inicio (HH:mm):";
            this.labelControl_HoraFin.Location = new System.Drawing.Point(15, 55);
            this.labelControl_HoraFin.Text = "Hora de fin (HH:mm):";
            this.labelControl_DuracionCita.Location = new System.Drawing.Point(15, 87);
            this.labelControl_DuracionCita.Text = "Duración de la cita (minutos):";
            this.txt_HoraInicio.Location = new System.Drawing.Point(190, 20);
            this.txt_HoraInicio.Name = "txt_HoraInicio";
            this.txt_HoraInicio.Size = new System.Drawing.Size(80, 20);
            this.txt_HoraFin.Location = new System.Drawing.Point(190, 52);
            this.txt_HoraFin.Name = "txt_HoraFin";
            this.txt_HoraFin.Size = new System.Drawing.Size(80, 20);
            this.spinEdit_DuracionCita.Location = new System.Drawing.Point(190, 84);
            this.spinEdit_DuracionCita.Name = "spinEdit_DuracionCita";
            this.spinEdit_DuracionCita.Size = new System.Drawing.Size(80, 20);
            this.dxErrorProvider_Agenda.ContainerControl = this;
            this.Controls.Add(this.labelControl_HoraInicio);
            this.Controls.Add(this.labelControl_HoraFin);
            this.Controls.Add(this.labelControl_DuracionCita);
            this.Controls.Add(this.txt_HoraInicio);
            this.Controls.Add(this.txt_HoraFin);
            this.Controls.Add(this.spinEdit_DuracionCita);
            this.Name = "CtrlAgenda";
            this.Size = new System.Drawing.Size(642, 436);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace MIBETO.Interface
{
    partial class FrmAgenda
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
            this.schedulerControl_Agenda = new DevExpress.XtraScheduler.SchedulerControl();
            this.SuspendLayout();
            // 
            // schedulerControl_Agenda
            // 
            this.schedulerControl_Agenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl_Agenda.Name = "schedulerControl_Agenda";
            this.schedulerControl_Agenda.TabIndex = 0;
            this.schedulerControl_Agenda.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.SchedulerControlEditAppointmentFormShowing);
            // 
            // FrmAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.schedulerControl_Agenda);
            this.Name = "FrmAgenda";
            this.Text = "Agenda de Citas";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraScheduler.SchedulerControl schedulerControl_Agenda;
    }
}

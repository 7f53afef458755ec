using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler;

namespace MIBETO.Interface
{
    partial class FrmAgenda
    {
        private SchedulerControl schedulerControl_Agenda;

        private void InitializeComponent()
        {
            schedulerControl_Agenda = new SchedulerControl();
            SuspendLayout();
            schedulerControl_Agenda.Dock = DockStyle.Fill;
            schedulerControl_Agenda.EditAppointmentFormShowing += SchedulerControlEditAppointmentFormShowing;
            ClientSize = new Size(760, 480);
            Controls.Add(schedulerControl_Agenda);
            Name = "FrmAgenda";
            Text = "Agenda de Citas";
            ResumeLayout(false);
        }
    }
}

/*
 * Extends the scheduler's appointment form controller so it also carries a PACIENTEID custom
 * field. The form edits a copy of the appointment, and this field is read and written on both that
 * copy and the source appointment. The copy's value is compared with the source's to decide
 * whether the appointment changed. On apply, the source field is cleared and then set only when
 * the copy holds a nonzero number.
 */
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

namespace MIBETO.Interface.PopUps
{
    public class FrmAppointmentDetailFormController : AppointmentFormController
    {
        public string CustomPacienteId
        {
            get
            {                
                // DBNull is read as an empty string, so an unset field compares equal to an empty
                // one.
                return EditedAppointmentCopy.CustomFields["PACIENTEID"] == DBNull.Value ? 
                    string.Empty : Convert.ToString(EditedAppointmentCopy.CustomFields["PACIENTEID"]);
            }
            set
            {
                EditedAppointmentCopy.CustomFields["PACIENTEID"] = value;
            }
        }
        string SourceCustomPacienteId
        {
            get
            {
                return SourceAppointment.CustomFields["PACIENTEID"] == DBNull.Value ? 
                    string.Empty : Convert.ToString(SourceAppointment.CustomFields["PACIENTEID"]);
            }
            set
            {
                SourceAppointment.CustomFields["PACIENTEID"] = value;
            }
        }

        public FrmAppointmentDetailFormController(SchedulerControl control, Appointment apt) : base(control, apt)
        {
        }
        public override bool IsAppointmentChanged()
        {
            if (base.IsAppointmentChanged())
            {
                return true;
            }            
            // This check runs after the base comparison, so an edit that only touched PACIENTEID
            // still counts as a change.
            if (SourceCustomPacienteId != CustomPacienteId)
            {
                return true;
            }
            return false;
        }

        protected override void ApplyCustomFieldsValues()
        {
            // The field is cleared first, so an empty or zero id leaves the source holding null.
            // For example, "0" ends as null and "15" ends as "15".
            SourceCustomPacienteId = null;
            if (string.IsNullOrEmpty(CustomPacienteId))
            {
                return;
            }

            if (Convert.ToInt32(CustomPacienteId) != 0)
            {
                SourceCustomPacienteId = CustomPacienteId;
            }
        }
    }
}

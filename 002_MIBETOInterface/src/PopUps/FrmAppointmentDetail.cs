/*
 * Edits one scheduler appointment through a controller that holds an edited copy of it. The
 * constructor fills the controls from that copy and from the controller's patient id. Aceptar
 * checks the times, writes the controls back into the copy, and then either applies the copy or
 * discards it. Eliminar only closes the dialog with Abort, so removing the appointment is up to
 * whoever opened the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using MIBETO.Core.Entities;

namespace MIBETO.Interface.PopUps
{
    /// <summary>
    /// Datos de una cita: asunto, inicio, fin, paciente (opcional) y descripción. Aceptar aplica
    /// los cambios a la cita y cierra con OK (sin cambios, con Cancel); Eliminar cierra con Abort.
    /// </summary>
    public partial class FrmAppointmentDetail : XtraForm
    {
        private readonly FrmAppointmentDetailFormController _controller;
        private readonly bool _isNew;

        public FrmAppointmentDetail(SchedulerControl control, Appointment appointment, List<Paciente> pacientes)
        {
            InitializeComponent();
            _controller = new FrmAppointmentDetailFormController(control, appointment);
            // An appointment not yet in the control's collection counts as new, and a new one has
            // nothing to delete.
            _isNew = !control.Appointments.Contains(appointment);
            btn_Eliminar.Visible = !_isNew;

            var copy = _controller.EditedAppointmentCopy;
            txt_Asunto.Text = copy.Subject;
            dtp_Inicio.Value = copy.Start;
            dtp_Fin.Value = copy.End;
            memoEdit_Descripcion.Text = copy.Description;
            lookUpEdit_Paciente.Properties.DataSource = pacientes;
            // The lookup binds to the patient list by Id and shows NombreApellido, so EditValue
            // here is a patient Id.
            lookUpEdit_Paciente.EditValue = _controller.CustomPacienteId;
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // An end equal to the start passes; only an end strictly earlier is rejected.
            // DialogResult stays unset, so the dialog remains open for correction.
            if (dtp_Fin.Value < dtp_Inicio.Value)
            {
                MessageBox.Show("La hora de fin no puede ser anterior a la hora de inicio.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var copy = _controller.EditedAppointmentCopy;
            copy.Subject = txt_Asunto.Text;
            copy.Start = dtp_Inicio.Value;
            copy.End = dtp_Fin.Value;
            copy.Description = memoEdit_Descripcion.Text;
            // With no patient chosen, EditValue is null and Convert.ToString returns an empty
            // string.
            _controller.CustomPacienteId = Convert.ToString(lookUpEdit_Paciente.EditValue);

            // A new appointment is always added; an unchanged one is left as it was.
            if (!_isNew && !_controller.IsAppointmentChanged())
            {
                // Closing with Cancel tells the caller that nothing changed.
                DialogResult = DialogResult.Cancel;
                return;
            }
            // The copy is filled before this call so that IsAppointmentChanged can compare it with
            // the appointment first.
            _controller.ApplyChanges();
            DialogResult = DialogResult.OK;
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea eliminar esta cita?", "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Abort only closes the dialog; this form removes nothing itself.
                DialogResult = DialogResult.Abort;
            }
        }
    }
}

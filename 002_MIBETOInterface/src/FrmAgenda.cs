/*
 * Shows one user's appointments in a DevExpress scheduler and saves each change right away. The
 * day view's working hours and slot length come from the configuration service, and the stored
 * appointments are loaded once when the form is built. Opening or creating an appointment replaces
 * the scheduler's own editor with FrmAppointmentDetail. Accepting saves the appointment and writes
 * the stored Id back to it, and deleting removes the stored row and then the appointment. The
 * record Id and patient Id travel with each appointment in the "ID" and "PACIENTEID" custom
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Interface.PopUps;
using MIBETO.Services;

namespace MIBETO.Interface
{
    /// <summary>
    /// Agenda de citas de un usuario, dentro del horario de trabajo configurado (Horarios). Cada
    /// cita se guarda en cuanto se acepta o se elimina en FrmAppointmentDetail.
    /// </summary>
    public partial class FrmAgenda : XtraForm
    {
        private readonly int _usuarioId;
        private readonly int _pacienteId;
        /// <summary>
        /// A single service instance is used for loading, saving and removing.
        /// </summary>
        private readonly CitaService _citaService = new CitaService();
        /// <summary>
        /// Filled in LoadForm and handed to every FrmAppointmentDetail as the patient choices.
        /// </summary>
        private List<Paciente> _pacientes;

        /// <summary>
        /// usuario consulta la agenda de usuarioId; pacienteId es el paciente que proponen las
        /// citas nuevas (0 = ninguno).
        /// </summary>
        public FrmAgenda(Usuario usuario, int usuarioId, int pacienteId)
        {
            InitializeComponent();
            _usuarioId = usuarioId;
            _pacienteId = pacienteId;
            // MainForm finds an open agenda by this title.
            Text = string.Format("Agenda de Citas - {0}", new UsuarioService().Get(usuarioId).NombreDeUsuario);
            LoadForm();
        }

        #region Carga

        /// <summary>
        /// Must run after InitializeComponent and after _usuarioId is set, because it configures
        /// the scheduler control and loads this user's data.
        /// </summary>
        private void LoadForm()
        {
            var configuration = new CvConfigurationManagerService();
            // Both settings are parsed with TimeSpan.Parse, so values such as "08:00" and "18:00"
            // give an 8:00–18:00 working day.
            schedulerControl_Agenda.DayView.WorkTime = new TimeOfDayInterval(
                TimeSpan.Parse(configuration.Get(CvConfigurationKey.AgendaHoraInicio)),
                TimeSpan.Parse(configuration.Get(CvConfigurationKey.AgendaHoraFin)));
            // The setting is a number of minutes, so "30" makes each day-view row 30 minutes long.
            schedulerControl_Agenda.DayView.TimeScale = TimeSpan.FromMinutes(Convert.ToInt32(configuration.Get(CvConfigurationKey.AgendaDuracionCita)));

            // The first entry lets the user take the patient off an appointment.
            _pacientes = _citaService.GetPacientes(_usuarioId);
            _pacientes.Insert(0, new Paciente { Nombre = "(Sin paciente)" });

            foreach (var cita in _citaService.GetByUsuarioId(_usuarioId))
            {
                var appointment = new Appointment { Subject = cita.Subject, Start = cita.StartDate, End = cita.EndDate, Description = cita.Description };
                // The stored Id goes into a custom field so CitaSave and the delete path can find
                // the same record again.
                appointment.CustomFields["ID"] = cita.Id;
                appointment.CustomFields["PACIENTEID"] = cita.PacienteId;
                schedulerControl_Agenda.Appointments.Add(appointment);
            }
        }

        #endregion

        #region Citas

        private void SchedulerControlEditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            var appointment = e.Appointment;
            // Only an appointment that is not yet in the collection, meaning a new one, gets the
            // default patient. Existing appointments keep their own patient.
            if (_pacienteId > 0 && !schedulerControl_Agenda.Appointments.Contains(appointment))
            {
                appointment.CustomFields["PACIENTEID"] = _pacienteId;
            }

            using (var form = new FrmAppointmentDetail(schedulerControl_Agenda, appointment, _pacientes))
            {
                switch (form.ShowDialog(this))
                {
                    case DialogResult.OK:
                        CitaSave(appointment);
                        break;
                    case DialogResult.Abort:
                        // The record is deleted by the Id kept in the custom field before the
                        // appointment is taken off the scheduler.
                        _citaService.Remove(Convert.ToInt32(appointment.CustomFields["ID"]));
                        schedulerControl_Agenda.Appointments.Remove(appointment);
                        break;
                }
            }
            // Marks the event as handled so the scheduler does not also open its built-in
            // appointment form.
            e.Handled = true;
        }

        /// <summary>
        /// An unset custom field reads as DBNull. A missing "ID" becomes 0 for a new record, and a
        /// missing "PACIENTEID" becomes no patient.
        /// </summary>
        private void CitaSave(Appointment appointment)
        {
            var id = appointment.CustomFields["ID"];
            var pacienteId = appointment.CustomFields["PACIENTEID"];
            var cita = _citaService.Save(new Cita
            {
                Id = id is DBNull ? 0 : Convert.ToInt32(id),
                UsuarioId = _usuarioId,
                PacienteId = pacienteId is DBNull ? (int?)null : Convert.ToInt32(pacienteId),
                Subject = appointment.Subject,
                StartDate = appointment.Start,
                EndDate = appointment.End,
                Description = appointment.Description
            });
            // Storing the returned Id means later edits and deletes of this appointment send the
            // saved Id instead of 0.
            appointment.CustomFields["ID"] = cita.Id;
        }

        #endregion
    }
}

/*
 * Tests appointments (citas) against the database and in memory. CitaService saves, reads back,
 * clears the patient of and removes an appointment for one user.
 * FrmAppointmentDetailFormController tracks the PACIENTEID custom field. GetPacientes lists the
 * patients a user's agenda offers. The database tests create fresh medico, patient and user rows,
 * so the single results they assert refer only to rows the test made.
 */
using System;
using DevExpress.XtraScheduler;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;
using MIBETO.Interface.PopUps;
using MIBETO.Services;
using Xunit;

namespace MIBETO.Tests
{
    public class AgendaTests
    {
        /// <summary>
        /// Inserts a bare patient under the medico's MedicoId and returns its new id through
        /// RETURNING id. Patients hang off MedicoId, while citas below hang off the user Id,
        /// medico.Id.
        /// </summary>
        private static int NewPaciente(Medico medico)
        {
            return Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "INSERT INTO paciente (expedienteno, nombre, apellido, medicoid) VALUES ('1', 'Ana', 'Ruiz', $1) RETURNING id", medico.MedicoId));
        }

        [Fact]
        public void CitaIsSavedAndReadBackWithItsPacienteAndWithoutOnceCleared()
        {
            var medico = TestDatabase.NewMedico();
            var service = new CitaService();
            // The returned Cita is reused for the later Save and Remove. The Empty check after
            // Remove shows that the second Save updated this same row rather than adding one.
            var cita = service.Save(new Cita
            {
                UsuarioId = medico.Id, PacienteId = NewPaciente(medico), Subject = "Revisión",
                StartDate = new DateTime(2030, 1, 7, 9, 0, 0), EndDate = new DateTime(2030, 1, 7, 9, 30, 0)
            });

            var leida = service.GetByUsuarioId(medico.Id);
            Assert.Single(leida);
            Assert.Equal(cita.PacienteId, leida[0].PacienteId);
            Assert.Equal(cita.EndDate, leida[0].EndDate);

            // A cleared PacienteId must be stored as null, not left at 5's equivalent old value.
            cita.PacienteId = null;
            service.Save(cita);
            Assert.Null(service.GetByUsuarioId(medico.Id)[0].PacienteId);

            Assert.True(service.Remove(cita.Id));
            Assert.Empty(service.GetByUsuarioId(medico.Id));
        }

        [Fact]
        public void ChangingOnlyThePacienteIsAChangeAndClearingItLeavesNone()
        {
            // Built with PACIENTEID 5 and no database. A controller with nothing edited must
            // report no change.
            var appointment = new Appointment { Subject = "Revisión" };
            appointment.CustomFields["PACIENTEID"] = 5;
            var controller = new FrmAppointmentDetailFormController(new SchedulerControl(), appointment);
            Assert.False(controller.IsAppointmentChanged());

            // CustomPacienteId is a string. "7" alone counts as a change, and ApplyChanges writes
            // the string "7" into the custom field.
            controller.CustomPacienteId = "7";
            Assert.True(controller.IsAppointmentChanged());
            controller.ApplyChanges();
            Assert.Equal("7", appointment.CustomFields["PACIENTEID"]);

            // An empty string clears the patient, so ApplyChanges stores DBNull.Value rather than
            // "" or null.
            controller.CustomPacienteId = "";
            controller.ApplyChanges();
            Assert.Equal(DBNull.Value, appointment.CustomFields["PACIENTEID"]);
        }

        [Fact]
        public void ReceptionistAgendaOffersThePacientesOfHerMedicos()
        {
            var medico = TestDatabase.NewMedico();
            var otro = TestDatabase.NewMedico();
            int pacienteId = NewPaciente(medico);
            NewPaciente(otro);
            // Creates a user of usuariotipo 2 with a unique name and its recepcionista row, then
            // links that receptionist to the first medico only.
            int usuarioId = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "INSERT INTO usuario (nombredeusuario, password, usuariotipo) VALUES ($1, '', 2) RETURNING id", "recep" + Guid.NewGuid().ToString("N")));
            int recepcionistaId = Convert.ToInt32(SqlServerHelper.ExecuteScalar("INSERT INTO recepcionista (usuarioid) VALUES ($1) RETURNING id", usuarioId));
            SqlServerHelper.ExecuteNonQuery("INSERT INTO medicorecepcionista VALUES ($1, $2)", medico.MedicoId, recepcionistaId);

            // GetPacientes takes a user id. For the receptionist it yields her linked medico's one
            // patient and not the other doctor's. For the medico's own user id it yields that same
            // patient.
            var pacientes = new CitaService().GetPacientes(usuarioId);
            Assert.Single(pacientes);
            Assert.Equal(pacienteId, pacientes[0].Id);
            Assert.Equal(pacienteId, new CitaService().GetPacientes(medico.Id)[0].Id);
        }
    }
}

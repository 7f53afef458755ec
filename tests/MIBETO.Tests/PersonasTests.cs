/*
 * Tests receptionists and per-user settings. A doctor grants a receptionist access module by
 * module, and the main form's agenda link obeys those grants. Further tests cover which doctors a
 * receptionist is tied to, how she logs in, password changes, settings that fall back to a
 * default, and the office a new doctor gets. The asserts show that a grant counts only for the
 * same module, receptionist Id and doctor MedicoId together, so a grant under one doctor gives
 * nothing under another.
 */
using System;
using System.Linq;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Interface;
using MIBETO.Services;
using Xunit;
using Modulo = MIBETO.Core.Entities.AccessControlModule.AccessControlModulesEnum;

namespace MIBETO.Tests
{
    public class PersonasTests
    {
        /// <summary>
        /// Saves a receptionist tied to the given doctor's MedicoId; the 8-character random suffix
        /// keeps usernames unique across runs, and the returned object carries the Ids assigned on
        /// save.
        /// </summary>
        private static Recepcionista NewRecepcionista(Medico medico, string password = "clave")
        {
            return new RecepcionistaService().Save(new Recepcionista
            {
                NombreDeUsuario = "recep" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Password = password, Nombre = "Ana", Apellido = "López"
            }, medico.MedicoId);
        }

        [Fact]
        public void ReceptionistReachesOnlyTheModulesHerDoctorGrants()
        {
            var medico = TestDatabase.NewMedico();
            var otroMedico = TestDatabase.NewMedico();
            var recepcionista = NewRecepcionista(medico);
            var service = new AccessControlService();
            // With nothing granted yet, access is expected to be denied.
            Assert.False(service.CheckAccessControl(Modulo.Expedientes_AbrirModulo, recepcionista.Id, medico.MedicoId));

            service.SetAccessControl(Modulo.Expedientes_AbrirModulo, recepcionista.Id, medico.MedicoId, true);
            Assert.True(service.CheckAccessControl(Modulo.Expedientes_AbrirModulo, recepcionista.Id, medico.MedicoId));
            // The grant covers only the module and doctor it was given for: another module, or the
            // same module under another doctor, stays denied.
            Assert.False(service.CheckAccessControl(Modulo.Reportes_AbrirModulo, recepcionista.Id, medico.MedicoId));
            Assert.False(service.CheckAccessControl(Modulo.Expedientes_AbrirModulo, recepcionista.Id, otroMedico.MedicoId));

            // Passing false withdraws the grant given above.
            service.SetAccessControl(Modulo.Expedientes_AbrirModulo, recepcionista.Id, medico.MedicoId, false);
            Assert.False(service.CheckAccessControl(Modulo.Expedientes_AbrirModulo, recepcionista.Id, medico.MedicoId));
        }

        [Fact]
        public void ReceptionistOpensTheAgendaOfADoctorOnlyWithHisGrant()
        {
            var medico = TestDatabase.NewMedico();
            var recepcionista = NewRecepcionista(medico);
            // The setting is stored before login so that it is already in place when the main form
            // is built.
            new ConfigurationUsuarioService().Set(recepcionista.Id, ConfigUsuarioCategoria.RecepcionistaAgendaSoloUsuarioActual, "FALSE");
            // Login returns the receptionist as the user the main form is opened for. Responder
            // clicks "Aceptar" on any modal window every 50 ms, so a message shown when access is
            // refused cannot block the test; disposing it at the end stops the clicking.
            using (var main = new MainForm(new UsuarioService().Login(recepcionista.NombreDeUsuario, "clave")))
            using (Controles.Responder("Aceptar"))
            {
                main.Show();
                // Calls the private link handler by reflection, as a click would, with a null
                // sender and null arguments.
                Controles.Invoke(main, "NavBarItemAgendaLinkClicked");
                // Without the Agenda grant no FrmAgenda child may open.
                Assert.DoesNotContain(main.MdiChildren, f => f.Name == "FrmAgenda");

                new AccessControlService().SetAccessControl(Modulo.Agenda_AbrirModulo, recepcionista.Id, medico.MedicoId, true);
                Controles.Invoke(main, "NavBarItemAgendaLinkClicked");
                Assert.Contains(main.MdiChildren, f => f.Name == "FrmAgenda");
            }
        }

        [Fact]
        public void ReceptionistSeesOnlyHerDoctorsAndLogsInAsRecepcionista()
        {
            var medico = TestDatabase.NewMedico();
            var otroMedico = TestDatabase.NewMedico();
            var recepcionista = NewRecepcionista(medico);
            var service = new RecepcionistaService();

            // GetMedicos must return only the doctor she was saved with, and GetByMedicoId only
            // her.
            Assert.Equal(new[] { medico.MedicoId }, service.GetMedicos(recepcionista.Id).Select(m => m.MedicoId));
            Assert.Equal(new[] { recepcionista.RecepcionistaId }, service.GetByMedicoId(medico.MedicoId).Select(r => r.RecepcionistaId));
            Assert.Empty(service.GetByMedicoId(otroMedico.MedicoId));
            // Login must return the Recepcionista subtype for a receptionist, with the same
            // RecepcionistaId as the one saved.
            var login = Assert.IsType<Recepcionista>(new UsuarioService().Login(recepcionista.NombreDeUsuario, "clave"));
            Assert.Equal(recepcionista.RecepcionistaId, login.RecepcionistaId);
        }

        [Fact]
        public void ChangedPasswordLogsInAndTheOldOneNoLonger()
        {
            var medico = TestDatabase.NewMedico("vieja");
            // Saving with a new Password must replace the stored one, so the old password no
            // longer logs in.
            medico.Password = "nueva";
            new MedicoService().Save(medico);
            var usuarioService = new UsuarioService();
            Assert.Null(usuarioService.Login(medico.NombreDeUsuario, "vieja"));
            Assert.IsType<Medico>(usuarioService.Login(medico.NombreDeUsuario, "nueva"));
        }

        [Fact]
        public void MissingSettingIsCreatedWithTheDefaultAndAStoredOneIsKept()
        {
            var recepcionista = NewRecepcionista(TestDatabase.NewMedico());
            var service = new ConfigurationUsuarioService();
            const ConfigUsuarioCategoria categoria = ConfigUsuarioCategoria.RecepcionistaAgendaSoloUsuarioActual;
            // No value is stored yet, so GetOrSetIfDoesntExist returns the default "TRUE" and
            // keeps it.
            Assert.Equal("TRUE", service.GetOrSetIfDoesntExist(recepcionista.Id, categoria, "TRUE").Valor);

            service.Set(recepcionista.Id, categoria, "FALSE");
            // Once "FALSE" is stored, it wins over the default passed in.
            Assert.Equal("FALSE", service.GetOrSetIfDoesntExist(recepcionista.Id, categoria, "TRUE").Valor);
        }

        [Fact]
        public void NewDoctorGetsAnOfficeThatSavingHimKeeps()
        {
            var medico = TestDatabase.NewMedico();
            // Saving a new doctor is expected to give him an office with a non-zero Id.
            int consultorioId = new MedicoService().Get(medico.MedicoId).ConsultorioId;
            Assert.NotEqual(0, consultorioId);

            // The office is renamed through its own service, and saving the doctor again must
            // neither change his ConsultorioId nor undo the new name.
            new ConsultorioService().Save(new Consultorio { Id = consultorioId, Nombre = "Clínica Norte" });
            new MedicoService().Save(medico);
            Assert.Equal(consultorioId, new MedicoService().Get(medico.MedicoId).ConsultorioId);
            Assert.Equal("Clínica Norte", new ConsultorioService().Get(consultorioId).Nombre);
        }
    }
}

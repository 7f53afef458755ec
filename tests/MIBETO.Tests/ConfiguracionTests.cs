/*
 * Tests the settings and administration screens: login through FrmLogin, the safe-mode
 * configuration window, the general and agenda settings controls, CSV import of patient files, and
 * backup and restore. The UI tests reach private designer controls through reflection, fill them,
 * click or invoke handlers, and then read the stored values through the shared
 * CvConfigurationManager. Each test that changes a setting puts the default back in a finally
 * block. The other tests expect those defaults, such as es-MX, an agenda end of 20:00 and a
 * 30-minute appointment.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Manager;
using MIBETO.Manager.Controls;
using MIBETO.Manager.PopUps;
using MIBETO.Services;
using Xunit;

namespace MIBETO.Tests
{
    public class ConfiguracionTests
    {
        /// <summary>
        /// Used only to read back the values the controls save and to restore the defaults.
        /// </summary>
        private static readonly CvConfigurationManager Configuration = new CvConfigurationManager();

        /// <summary>
        /// Reads a private instance field by name. If no non-public instance field has that name,
        /// GetField returns null and GetValue throws NullReferenceException. A field of another
        /// type throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Fills the user and password boxes and clicks Aceptar. The user is returned only when the
        /// click left DialogResult at OK, so a refused login yields null.
        /// </summary>
        private static Usuario Login(bool safeMode, string usuario, string password)
        {
            var login = new FrmLogin(safeMode);
            Field<TextEdit>(login, "txt_Usuario").Text = usuario;
            Field<TextEdit>(login, "txt_Password").Text = password;
            Field<SimpleButton>(login, "btn_Aceptar").PerformClick();
            return login.DialogResult == DialogResult.OK ? login.LoginUsuario : null;
        }

        /// <summary>
        /// Points the settings at a server that does not exist, as when the database is down.
        /// </summary>
        private static void UseMissingServer()
        {
            // Network mode with a host under the reserved .invalid domain, which never resolves,
            // makes connections fail. Callers switch back with TestDatabase.Use().
            new CvSecurity().SetWorkMode(CvSecurity.WorkMode.Network);
            new CvSecurity().SetServerName("servidor-inexistente.invalid");
        }

        [Fact]
        public void LoginAcceptsTheSeedAdministratorAndRefusesAWrongPassword()
        {
            // Points the settings at the test database before the seed admin/admin account is
            // tried.
            TestDatabase.Use();
            var usuario = Login(false, "admin", "admin");
            Assert.Equal(UsuarioTipo.Administrador, usuario.UsuarioTipo);
            Assert.True(usuario.Id > 0);
            // A wrong password is refused both by UsuarioService directly and by the form, here
            // with an empty password.
            Assert.Null(new UsuarioService().Login("admin", "incorrecta"));
            Assert.Null(Login(false, "admin", ""));
        }

        [Fact]
        public void SafeModeLogsInTheAdministratorOfTheSettingsAndShowsOnlyNetworkAndGeneral()
        {
            // With the server unreachable, safe-mode login must still accept admin/admin as an
            // administrator. The safe-mode configuration window then shows only the network and
            // general pages, in that order, both as visible tabs and as tree nodes.
            UseMissingServer();
            try
            {
                var usuario = Login(true, "admin", "admin");
                Assert.Equal(UsuarioTipo.Administrador, usuario.UsuarioTipo);
                Assert.True(usuario.Id > 0);

                var configuracion = new FrmConfiguracion(true);
                var tabs = Field<TabControl>(configuracion, "xtraTabControl_Configuracion").TabPages.Cast<DevExpress.XtraTab.XtraTabPage>();
                Assert.Equal(new[] { "Soporte para Red", "General" }, tabs.Where(t => t.PageVisible).Select(t => t.Text));
                Assert.Equal(new[] { "Soporte para Red", "General" }, Field<TreeView>(configuracion, "treeView_Configuracion").Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            finally
            {
                // Runs even when an assertion fails, so later tests are not left pointing at the
                // missing server.
                TestDatabase.Use();
            }
        }

        [Fact]
        public void GeneralSettingsAreSavedAndAnUnknownCultureIsRefused()
        {
            // LoadControl shows es-MX, the default the finally block restores.
            var general = new CtrlGeneralInfo();
            general.LoadControl();
            Assert.Equal("es-MX", Field<TextEdit>(general, "txt_Cultura").Text);
            try
            {
                Field<TextEdit>(general, "txt_Cultura").Text = "en-US";
                Field<CheckEdit>(general, "chk_LoadWithSplash").Checked = false;
                // A known culture saves, and the unchecked box is stored as the text "False".
                Assert.True(general.SaveControl());
                Assert.Equal("en-US", Configuration.Get(CvConfigurationKey.Cv5Culture));
                Assert.Equal("False", Configuration.Get(CvConfigurationKey.LoadWithSplash));

                // An unknown culture name makes SaveControl return false, and the stored culture
                // stays at en-US.
                Field<TextEdit>(general, "txt_Cultura").Text = "xx-NOEXISTE";
                Assert.False(general.SaveControl());
                Assert.Equal("en-US", Configuration.Get(CvConfigurationKey.Cv5Culture));
            }
            finally
            {
                Configuration.Set(CvConfigurationKey.Cv5Culture, "es-MX");
                Configuration.Set(CvConfigurationKey.LoadWithSplash, "True");
            }
        }

        [Fact]
        public void ExitWithAFailedSaveKeepsTheWindowOpen()
        {
            TestDatabase.Use();
            // The form is opened in safe mode and shown. An invalid culture is typed into its
            // general page, and the exit handler is invoked by name. The failed save must leave
            // the form undisposed and the stored culture at es-MX.
            using (var configuracion = new FrmConfiguracion(true))
            using (Controles.Responder("Yes"))
            {
                configuracion.Show();
                Field<TextEdit>(Field<CtrlGeneralInfo>(configuracion, "ctrlGeneralInfo1"), "txt_Cultura").Text = "xx-NOEXISTE";
                Controles.Invoke(configuracion, "BtnSalirClick");
                Assert.False(configuracion.IsDisposed);
                Assert.Equal("es-MX", Configuration.Get(CvConfigurationKey.Cv5Culture));
            }
        }

        [Fact]
        public void AgendaHoursAreSavedAndAnEndBeforeTheStartIsRefused()
        {
            var agenda = new CtrlAgenda();
            agenda.LoadControl();
            try
            {
                // 7:30 ends before the agenda starts, so the save is refused and the stored end
                // stays at its default 20:00.
                Field<TextEdit>(agenda, "txt_HoraFin").Text = "7:30";
                Assert.False(agenda.SaveControl());
                Assert.Equal("20:00", Configuration.Get(CvConfigurationKey.AgendaHoraFin));

                Field<TextEdit>(agenda, "txt_HoraFin").Text = "18:30";
                // With a valid end of 18:30, the spin edit's 20 is stored as the text "20" for the
                // appointment length.
                Field<SpinEdit>(agenda, "spinEdit_DuracionCita").EditValue = 20;
                Assert.True(agenda.SaveControl());
                Assert.Equal("18:30", Configuration.Get(CvConfigurationKey.AgendaHoraFin));
                Assert.Equal("20", Configuration.Get(CvConfigurationKey.AgendaDuracionCita));
            }
            finally
            {
                Configuration.Set(CvConfigurationKey.AgendaHoraFin, "20:00");
                Configuration.Set(CvConfigurationKey.AgendaDuracionCita, "30");
            }
        }

        [Fact]
        public void CsvImportMakesExpedientesAndConsultasAndReportsTheBadRows()
        {
            var medico = TestDatabase.NewMedico();
            string fileName = Path.GetTempFileName();
            File.WriteAllLines(fileName, new[]
            {
                "ExpedienteNo,Nombre,SegundoNombre,ApellidoPaterno,ApellidoMaterno,Direccion,Colonia,Ciudad,Estado,CodigoPostal,Telefono,FechaDeNacimiento,EstadoCivil,TipoDeSangre,Observaciones,Alergias,Antecedentes,Peso,Sintomas,Diagnostico,Medicamentos,EstudiosDeLaboratorio,FechaDeConsulta",
                "A-1,Ana,María,López,Ruiz,\"Calle 1, #20\",Centro,Monterrey,NL,64000,811234,15/03/1980,Casada,O+,,Penicilina,,62.5,Tos,Gripe,Paracetamol,,10/01/2024",
                "A-2,Luis,,Gómez,,,,,,,,31/02/1975,,,,,,,,,,,",
                "EXPEDIENTE-CON-NUMERO-DEMASIADO-LARGO,Eva,,Soto,,,,,,,,,,,,,,,,,,,",
                "A-4,Raúl,,Díaz,,,,,,,,,,,,,,,,,,,"
            });
            var service = new ImportPacientesService();
            var errores = new System.Collections.Generic.List<string>();
            var filas = service.Read(fileName, errores);
            Assert.Equal(3, filas.Count);
            Assert.Equal(2, service.Import(filas, medico.MedicoId, errores));
            Assert.Equal(2, errores.Count);
            Assert.StartsWith("Línea 3:", errores[0]);
            Assert.StartsWith("Línea 4:", errores[1]);

            // Only A-1 and A-4 reach the table. The quoted field stays whole as "Calle 1, #20",
            // and 15/03/1980 is read day-first as 15 March 1980.
            var pacientes = SqlServerHelper.ExecuteQuery("SELECT expedienteno, direccion, fechadenacimiento FROM paciente WHERE medicoid = $1 ORDER BY expedienteno", medico.MedicoId);
            Assert.Equal(new object[] { "A-1", "A-4" }, pacientes.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            Assert.Equal("Calle 1, #20", pacientes.Rows[0][1]);
            Assert.Equal(new DateTime(1980, 3, 15), pacientes.Rows[0][2]);
            // Only A-1 carries consultation data, so exactly one consulta is made, with peso read
            // back as decimal 62.5.
            var consulta = SqlServerHelper.ExecuteQuery("SELECT c.diagnostico, c.peso FROM consulta c JOIN paciente p ON p.id = c.pacienteid WHERE p.medicoid = $1", medico.MedicoId);
            Assert.Equal(1, consulta.Rows.Count);
            Assert.Equal("Gripe", consulta.Rows[0][0]);
            Assert.Equal(62.5m, consulta.Rows[0][1]);
        }

        [Fact]
        public void ABackupRestoresTheRowsItSaved()
        {
            TestDatabase.Use();
            // Backups go to a fresh temporary folder, so Get below can list only the file this
            // test makes. The finally block sets RespaldosPath back to empty.
            string folder = Path.Combine(Path.GetTempPath(), "respaldos-" + Guid.NewGuid().ToString("N"));
            Configuration.Set(CvConfigurationKey.RespaldosPath, folder);
            try
            {
                var vademecumService = new VademecumService();
                var medicamento = vademecumService.Save(new Vademecum { Nombre = "Amoxicilina", Descripcion = "Antibiótico" });
                var service = new RespaldoService();
                // Respaldar returns the full path of the new backup, and Get lists it by file
                // name.
                string fileName = service.Respaldar();
                Assert.Equal(new[] { Path.GetFileName(fileName) }, service.Get().Select(f => f.Name));

                // After the medicine is removed, restoring the backup brings it back with its
                // original Id and name. Restoring a file that does not exist throws
                // InvalidOperationException.
                vademecumService.Remove(medicamento.Id);
                Assert.DoesNotContain(vademecumService.Get(), v => v.Id == medicamento.Id);
                service.Restaurar(fileName);
                Assert.Contains(vademecumService.Get(), v => v.Id == medicamento.Id && v.Nombre == "Amoxicilina");
                Assert.Throws<InvalidOperationException>(() => service.Restaurar(Path.Combine(folder, "no-existe.sql")));
            }
            finally
            {
                Configuration.Set(CvConfigurationKey.RespaldosPath, "");
            }
        }
    }
}

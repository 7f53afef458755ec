/*
 * Covers doctor administration. A doctor who still has patient files can only be removed after the
 * reassignment dialog moves them to another doctor. The user dialog refuses empty fields and taken
 * names, and in edit mode it keeps the password. Doctors can also be exported to a DataSet. Every
 * test makes its own doctors through TestDatabase.NewMedico, whose random usernames keep runs from
 * colliding, and clicks private dialog buttons through Controles.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;
using MIBETO.Manager.PopUps;
using MIBETO.Services;
using Xunit;

namespace MIBETO.Tests
{
    public class MedicosTests
    {
        [Fact]
        public void MedicoWithExpedientesIsRemovedOnlyAfterReassignment()
        {
            var service = new MedicoService();
            var medico = TestDatabase.NewMedico();
            var otro = TestDatabase.NewMedico();
            // A patient row is inserted with plain SQL and the doctor's MedicoId as the first
            // parameter, giving the doctor one expediente so that Remove must fail.
            SqlServerHelper.ExecuteNonQuery("INSERT INTO paciente (expedienteno, nombre, medicoid) VALUES ('R1', 'Paciente', $1)", medico.MedicoId);
            // Any exception type is accepted; the test only requires that removal is refused while
            // the patient is still tied to this doctor.
            Assert.ThrowsAny<Exception>(() => service.Remove(medico));

            var ventana = new FrmReassignedExpedientes(medico.MedicoId);
            var aceptar = Controles.Get<SimpleButton>(ventana, "btn_Aceptar");
            // With no doctor chosen in the lookup, accepting must not close the dialog with OK.
            aceptar.PerformClick();
            Assert.NotEqual(DialogResult.OK, ventana.DialogResult);
            // Setting EditValue to the other doctor's MedicoId stands for the user's choice of
            // target doctor.
            Controles.Get<LookUpEdit>(ventana, "lue_Medicos").EditValue = otro.MedicoId;
            aceptar.PerformClick();
            Assert.Equal(DialogResult.OK, ventana.DialogResult);

            // After the reassignment Remove returns true, the doctor can no longer be found by
            // usuario Id, and the other doctor now counts exactly the one patient.
            Assert.True(service.Remove(medico));
            Assert.Null(service.GetByUsuarioId(medico.Id));
            Assert.Equal(1, service.GetnumeroDePacientes(otro.MedicoId));
            // Deletes every paciente row so the inserted patient does not remain for later tests.
            TestDatabase.Clear("paciente");
        }

        [Fact]
        public void UsuarioAgregarRefusesEmptyFieldsAndTakenNamesAndEditingKeepsThePassword()
        {
            var existente = TestDatabase.NewMedico("clave1");
            var ventana = new FrmUsuarioAgregar();
            var aceptar = Controles.Get<SimpleButton>(ventana, "btn_Aceptar");
            // All fields are empty here, so the dialog must not return OK.
            aceptar.PerformClick();
            Assert.NotEqual(DialogResult.OK, ventana.DialogResult);

            // The existing username in upper case is expected to be refused, so the check for a
            // taken name must ignore case.
            Controles.Get<TextEdit>(ventana, "txt_NombreDeUsuario").Text = existente.NombreDeUsuario.ToUpper();
            Controles.Get<TextEdit>(ventana, "txt_Password").Text = "x";
            Controles.Get<TextEdit>(ventana, "txt_Nombre").Text = "Ana";
            Controles.Get<TextEdit>(ventana, "txt_Apellido").Text = "Ruiz";
            aceptar.PerformClick();
            Assert.NotEqual(DialogResult.OK, ventana.DialogResult);

            // Passing the usuario Id opens the dialog in edit mode with the stored fields loaded;
            // "Juan" is the default Nombre that NewMedico saves.
            var edicion = new FrmUsuarioAgregar(existente.Id);
            Assert.Equal("Juan", Controles.Get<TextEdit>(edicion, "txt_Nombre").Text);
            Controles.Get<TextEdit>(edicion, "txt_Apellido").Text = "López";
            // Only the surname changes and the password box is left as loaded; the login with
            // "clave1" at the end shows that saving the edited Medico kept the old password.
            Controles.Get<SimpleButton>(edicion, "btn_Aceptar").PerformClick();
            Assert.Equal(DialogResult.OK, edicion.DialogResult);
            new MedicoService().Save(edicion.Medico);
            Assert.Equal("López", new MedicoService().GetByUsuarioId(existente.Id).Apellido);
            Assert.NotNull(new UsuarioService().Login(existente.NombreDeUsuario, "clave1"));
        }

        [Fact]
        public void ToDataSetHasAColumnPerMedicoProperty()
        {
            TestDatabase.NewMedico();
            // ToDataSet puts the rows into a table named "TABLE".
            var table = new MedicoService().ToDataSet(new MedicoService().Get()).Tables["TABLE"];
            Assert.True(table.Rows.Count > 0);
            // Both name lists are sorted, so column order does not matter, only that each public
            // Medico property has a column of the same name.
            Assert.Equal(typeof(Medico).GetProperties().Select(p => p.Name).OrderBy(n => n),
                         table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).OrderBy(n => n));
        }
    }
}

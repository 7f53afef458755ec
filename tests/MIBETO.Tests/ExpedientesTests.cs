/*
 * Tests patient files (expedientes) through PacienteService, DrugService and the CtrlLifeStyle
 * control. Covered are search by number and by name within a list of medico ids, the full name,
 * round-tripping patient data and lifestyle history, and the drug grid table. Each test creates
 * its own medicos and patients. Searches filtered by those medico ids therefore see only that
 * test's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Interface.Controls.Pacientes;
using MIBETO.Services;
using Xunit;

namespace MIBETO.Tests
{
    public class ExpedientesTests
    {
        /// <summary>
        /// Saves a patient with an empty SegundoNombre under the medico's MedicoId and returns the
        /// saved entity carrying its new Id.
        /// </summary>
        private static Paciente NewPaciente(Medico medico, string expedienteNo)
        {
            return new PacienteService().Save(new Paciente
            {
                ExpedienteNo = expedienteNo, Nombre = "Ana", SegundoNombre = "", Apellido = "Ruiz", SegundoApellido = "Soto", MedicoId = medico.MedicoId
            });
        }

        [Fact]
        public void CreatedExpedienteIsFoundByNumberAndByNameAndKeepsItsData()
        {
            var medico = TestDatabase.NewMedico();
            var service = new PacienteService();
            var paciente = NewPaciente(medico, "A-17");
            var ids = new List<int> { medico.MedicoId };

            // Search takes free text and the medico ids to look in. The number finds the patient,
            // and "ana soto" matches the first name and second surname in another case. Another
            // medico's id finds nothing. The empty SegundoNombre leaves no gap in "Ana Ruiz Soto".
            Assert.Equal(paciente.Id, service.Search("A-17", ids).Rows[0]["Id"]);
            Assert.Equal(paciente.Id, service.Search("ana soto", ids).Rows.Cast<System.Data.DataRow>().Single()["Id"]);
            Assert.Equal(0, service.Search("A-17", new List<int> { TestDatabase.NewMedico().MedicoId }).Rows.Count);
            Assert.Equal("Ana Ruiz Soto", service.GetPacienteFullName(paciente.Id));

            // Saving again updates the same patient. Phone, birth date, photo bytes and
            // HistoriaBasica.Smokes must all come back unchanged from Get.
            paciente.Telefono = "555-0101";
            paciente.FechaDeNacimiento = new DateTime(1980, 5, 17);
            paciente.Foto = new byte[] { 1, 2, 3 };
            paciente.HistoriaBasica.Smokes = true;
            service.Save(paciente);
            var read = service.Get(paciente.Id);
            Assert.Equal("555-0101", read.Telefono);
            Assert.Equal(new DateTime(1980, 5, 17), read.FechaDeNacimiento);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.Foto);
            Assert.True(read.HistoriaBasica.Smokes);
        }

        [Fact]
        public void ReceptionistSearchesOnlyHerDoctorsExpedientes()
        {
            var suyo = TestDatabase.NewMedico();
            var otro = TestDatabase.NewMedico();
            NewPaciente(suyo, "R-1");
            NewPaciente(otro, "R-2");
            int usuarioId = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "INSERT INTO usuario (nombredeusuario, password, usuariotipo) VALUES ($1, '', 2) RETURNING id", "recep" + Guid.NewGuid().ToString("N")));
            // Id holds the usuario id and RecepcionistaId the recepcionista row. The link table
            // then ties her to suyo only.
            var recepcionista = new Recepcionista
            {
                Id = usuarioId,
                RecepcionistaId = Convert.ToInt32(SqlServerHelper.ExecuteScalar("INSERT INTO recepcionista (usuarioid) VALUES ($1) RETURNING id", usuarioId))
            };
            SqlServerHelper.ExecuteNonQuery("INSERT INTO medicorecepcionista (medicoid, recepcionistaid) VALUES ($1, $2)", suyo.MedicoId, recepcionista.RecepcionistaId);

            var service = new PacienteService();
            // GetMedicos yields only the linked medico. An empty search over those ids lists that
            // medico's files, here R-1 alone.
            var medicoIds = service.GetMedicos(recepcionista).Select(m => m.MedicoId).ToList();
            Assert.Equal(new[] { suyo.MedicoId }, medicoIds);
            var rows = service.Search("", medicoIds).Rows.Cast<System.Data.DataRow>().Select(r => r["Expediente"]).ToList();
            Assert.Equal(new object[] { "R-1" }, rows);
        }

        [Fact]
        public void LifestyleSavedThroughCtrlLifeStyleReadsBack()
        {
            var medico = TestDatabase.NewMedico();
            var paciente = NewPaciente(medico, "V-1");
            // Every lifestyle field gets its own value: loading puts it in its control and saving reads it back.
            var fields = typeof(HistoriaBasica).GetProperties().Where(p => p.Name != "PacienteId" && p.Name != "Drugs").ToList();
            // Each field gets a value from its index: bools get i % 3 == 0 (index 0 true, 1
            // false), ints get i + 1 and the rest "Sin sal". The same function checks the values
            // read back.
            Func<int, object> value = i => fields[i].PropertyType == typeof(bool) ? (object)(i % 3 == 0) : fields[i].PropertyType == typeof(int) ? (object)(i + 1) : "Sin sal";
            for (int i = 0; i < fields.Count; i++) fields[i].SetValue(paciente.HistoriaBasica, value(i));
            var control = new CtrlLifeStyle();
            control.CtrlLifeStyleInit(medico, paciente);
            // Loading must not mark the control as modified. LifeStyleSave then saves from the
            // control's fields.
            Assert.False(control.GlobalModifiedData);
            control.LifeStyleSave();

            var read = new PacienteService().Get(paciente.Id).HistoriaBasica;
            for (int i = 0; i < fields.Count; i++) Assert.Equal(value(i), fields[i].GetValue(read));
        }

        [Fact]
        public void DrugAddedAndRemovedLeavesTheGridRight()
        {
            var paciente = NewPaciente(TestDatabase.NewMedico(), "D-1");
            var service = new DrugService();
            // Two drugs are saved and the second removed, so only Tabaco must remain.
            service.Save(new Drug { PacienteId = paciente.Id, Name = "Tabaco", Toxiticy = "Alta" });
            var removed = service.Save(new Drug { PacienteId = paciente.Id, Name = "Cafeína", StartDate = new DateTime(2020, 1, 1) });
            service.Remove(removed.Id);

            // ToDataSet names its table "TABLE". The columns must come in exactly this order, and
            // the removed drug must not appear as a row.
            var table = service.ToDataSet(service.GetByPacienteId(paciente.Id)).Tables["TABLE"];
            Assert.Equal("Name Category Toxiticy Dependence OtherNames StartDate EndDate Id PacienteId FechaDeCreacion IsDeleted",
                string.Join(" ", table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName)));
            Assert.Equal("Tabaco", table.Rows.Cast<System.Data.DataRow>().Single()["Name"]);
            // The patient's HistoriaBasica.Drugs also holds only the remaining drug, with its
            // Toxiticy kept.
            Assert.Equal("Alta", new PacienteService().Get(paciente.Id).HistoriaBasica.Drugs.Single().Toxiticy);
        }
    }
}

using System;
using System.Linq;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;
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
            SqlServerHelper.ExecuteNonQuery("INSERT INTO paciente (expedienteno, nombre, medicoid) VALUES ('R1', 'Paciente', $1)", medico.MedicoId);
            Assert.Equal(1, service.GetnumeroDePacientes(medico.MedicoId));
            Assert.ThrowsAny<Exception>(() => service.Remove(medico));

            Assert.Equal(1, service.ReassignExpedientes(medico.MedicoId, otro.MedicoId));
            Assert.True(service.Remove(medico));
            Assert.Null(service.GetByUsuarioId(medico.Id));
            Assert.Equal(1, service.GetnumeroDePacientes(otro.MedicoId));
            TestDatabase.Clear("paciente");
        }

        [Fact]
        public void ToDataSetHasAColumnPerMedicoProperty()
        {
            TestDatabase.NewMedico();
            var table = new MedicoService().ToDataSet(new MedicoService().Get()).Tables["TABLE"];
            Assert.True(table.Rows.Count > 0);
            Assert.Equal(typeof(Medico).GetProperties().Select(p => p.Name).OrderBy(n => n),
                         table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).OrderBy(n => n));
        }
    }
}

using System.Collections.Generic;
using System.Data;
using MIBETO.Core.Entities;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Drogas que usa o usó un paciente (estilo de vida).
    /// </summary>
    public class DrugService
    {
        /// <summary>
        /// Tabla "TABLE" con las columnas de Drug en su orden: Name, Category, Toxiticy,
        /// Dependence, OtherNames, StartDate, EndDate, Id, PacienteId, FechaDeCreacion, IsDeleted.
        /// </summary>
        public DataSet ToDataSet(List<Drug> drugs)
        {
            return DataSetHelper.ToDataSet(drugs);
        }

        /// <summary>
        /// Inserta o actualiza la droga; una droga nueva recibe su Id.
        /// </summary>
        public Drug Save(Drug drug)
        {
            using (var connection = SqlServerHelper.OpenConnection())
            {
                drug.Id = EntitySqlHelper.Save(connection, "drug", drug.Id, drug);
            }
            return drug;
        }

        /// <summary>
        /// Las drogas no eliminadas del paciente.
        /// </summary>
        public List<Drug> GetByPacienteId(int pacienteId)
        {
            return EntityMapper.ToList<Drug>(SqlServerHelper.ExecuteQuery(
                "SELECT * FROM drug WHERE pacienteid = $1 AND NOT isdeleted ORDER BY name", pacienteId));
        }

        /// <summary>
        /// Marca la droga como eliminada.
        /// </summary>
        public void Remove(int drugId)
        {
            SqlServerHelper.ExecuteNonQuery("UPDATE drug SET isdeleted = TRUE WHERE id = $1", drugId);
        }
    }
}

/*
 * Reads, inserts, updates and deletes vademecum medicines through SqlServerHelper, mapping result
 * rows to Vademecum objects with EntityMapper and turning a list into a DataSet with
 * DataSetHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MIBETO.Core.Entities;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Medicamentos del vademécum.
    /// </summary>
    public class VademecumService
    {
        public List<Vademecum> Get()
        {
            // Sorted by nombre, so callers receive the medicines in name order.
            return EntityMapper.ToList<Vademecum>(SqlServerHelper.ExecuteQuery("SELECT id, nombre, descripcion FROM vademecum ORDER BY nombre"));
        }

        public DataSet ToDataSet(List<Vademecum> medicamentos)
        {
            return DataSetHelper.ToDataSet(medicamentos);
        }

        /// <summary>
        /// Inserta (Id 0) o actualiza el medicamento.
        /// </summary>
        public Vademecum Save(Vademecum medicamento)
        {
            // Id 0 marks a new medicine: the INSERT returns the generated id, which is written
            // back, so saving the same object twice inserts once and then updates that row.
            if (medicamento.Id == 0)
                medicamento.Id = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                    "INSERT INTO vademecum (nombre, descripcion) VALUES ($1, $2) RETURNING id", medicamento.Nombre, medicamento.Descripcion));
            else
                SqlServerHelper.ExecuteNonQuery("UPDATE vademecum SET nombre = $2, descripcion = $3 WHERE id = $1",
                    medicamento.Id, medicamento.Nombre, medicamento.Descripcion);
            return medicamento;
        }

        public void Remove(int vademecumId)
        {
            SqlServerHelper.ExecuteNonQuery("DELETE FROM vademecum WHERE id = $1", vademecumId);
        }
    }
}

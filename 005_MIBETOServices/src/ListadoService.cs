/*
 * Reads and edits the entries of one Listado. The enum is stored as its integer in the listado
 * column. Removing an entry deletes its row outright.
 */
using System.Collections.Generic;
using System.Data;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Entradas de los listados del expediente (estado civil, tipo de sangre).
    /// </summary>
    public class ListadoService
    {
        /// <summary>
        /// Entries come back sorted by descripcion, which is the order the grids show.
        /// </summary>
        public List<ListadoContenido> Get(Listado listado)
        {
            // The enum is cast to int because the column holds its number.
            return EntityMapper.ToList<ListadoContenido>(SqlServerHelper.ExecuteQuery(
                "SELECT id, listado, descripcion FROM listadocontenido WHERE listado = $1 ORDER BY descripcion", (int)listado));
        }

        /// <summary>
        /// Builds a one-table DataSet with a column per public property of ListadoContenido, for
        /// binding to grids.
        /// </summary>
        public DataSet ToDataSet(List<ListadoContenido> contenidos)
        {
            return DataSetHelper.ToDataSet(contenidos);
        }

        /// <summary>
        /// Inserta la entrada (Id 0, que recibe su Id nuevo) o cambia su descripción.
        /// </summary>
        public ListadoContenido Save(ListadoContenido contenido)
        {
            // Any Id above 0 is treated as existing, and only its descripcion changes; its listado
            // is left as stored. An Id of 0 or below inserts the entry.
            if (contenido.Id > 0)
                SqlServerHelper.ExecuteNonQuery("UPDATE listadocontenido SET descripcion = $1 WHERE id = $2", contenido.Descripcion, contenido.Id);
            else
                contenido.Id = (int)SqlServerHelper.ExecuteScalar("INSERT INTO listadocontenido (listado, descripcion) VALUES ($1, $2) RETURNING id",
                    (int)contenido.Listado, contenido.Descripcion);
            return contenido;
        }

        /// <summary>
        /// Deletes the row itself rather than marking it, unlike DrugService.Remove.
        /// </summary>
        public void Remove(int contenidoId)
        {
            SqlServerHelper.ExecuteNonQuery("DELETE FROM listadocontenido WHERE id = $1", contenidoId);
        }
    }
}

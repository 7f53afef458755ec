/*
 * Reads one consultorio by id and saves one, choosing between insert and update from its Id. A
 * lookup that finds no row returns a blank, unsaved Consultorio. Saving that blank object inserts
 * it.
 */
using System;
using MIBETO.Core.Entities;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Consultorios médicos.
    /// </summary>
    public class ConsultorioService
    {
        /// <summary>
        /// El consultorio dado, o uno nuevo sin guardar si no existe.
        /// </summary>
        public Consultorio Get(int consultorioId)
        {
            // The `??` turns a missing row into a new Consultorio, so callers never get null here.
            return EntityMapper.FirstOrNull<Consultorio>(SqlServerHelper.ExecuteQuery(
                "SELECT id, nombre, direccion, telefono FROM consultorio WHERE id = $1", consultorioId)) ?? new Consultorio();
        }

        public Consultorio Save(Consultorio consultorio)
        {
            // Id 0 marks a consultorio that has no row yet.
            if (consultorio.Id == 0)
            {
                // RETURNING id hands back the generated key, and it is written onto the object. A
                // second Save on the same object then updates instead of inserting again.
                consultorio.Id = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                    "INSERT INTO consultorio (nombre, direccion, telefono) VALUES ($1, $2, $3) RETURNING id",
                    consultorio.Nombre, consultorio.Direccion, consultorio.Telefono));
            }
            else
            {
                // $1 is the id, so the values are passed in the order Id, Nombre, Direccion,
                // Telefono to match $1 to $4.
                SqlServerHelper.ExecuteNonQuery("UPDATE consultorio SET nombre = $2, direccion = $3, telefono = $4 WHERE id = $1",
                    consultorio.Id, consultorio.Nombre, consultorio.Direccion, consultorio.Telefono);
            }
            return consultorio;
        }
    }
}

/*
 * Treats a médico as a usuario row joined to a medico row. Medico.Id holds the usuario id and
 * MedicoId holds the medico row id. Reads share one SELECT prefix. Save writes both rows inside
 * one transaction, inserting the usuario first so the medico row can point at it. Remove deletes
 * by usuario id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data.Classes;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Médicos: el usuario y su registro de médico se leen y guardan juntos.
    /// </summary>
    public class MedicoService
    {
        /// <summary>
        /// The trailing space lets callers append WHERE or ORDER BY directly. m.id is aliased to
        /// medicoid so the usuario's id stays in the Id column.
        /// </summary>
        private const string MedicoSelect = "SELECT " + UsuarioService.UsuarioColumns +
            ", m.id AS medicoid, m.consultorioid FROM usuario u JOIN medico m ON m.usuarioid = u.id ";

        public List<Medico> Get()
        {
            // All médicos, ordered by user name.
            return EntityMapper.ToList<Medico>(SqlServerHelper.ExecuteQuery(MedicoSelect + "ORDER BY u.nombredeusuario"));
        }

        public Medico Get(int medicoId)
        {
            // Filters on the medico row id (MedicoId), not on the usuario id.
            return EntityMapper.FirstOrNull<Medico>(SqlServerHelper.ExecuteQuery(MedicoSelect + "WHERE m.id = $1", medicoId));
        }

        /// <summary>
        /// El médico del usuario dado, o null para 0 o un usuario desconocido.
        /// </summary>
        public Medico GetByUsuarioId(int usuarioId)
        {
            return EntityMapper.FirstOrNull<Medico>(SqlServerHelper.ExecuteQuery(MedicoSelect + "WHERE u.id = $1", usuarioId));
        }

        public int GetnumeroDePacientes(int medicoId)
        {
            // COUNT(*) comes back as a database integer object, so Convert.ToInt32 is used to get
            // an int.
            return Convert.ToInt32(SqlServerHelper.ExecuteScalar("SELECT COUNT(*) FROM paciente WHERE medicoid = $1", medicoId));
        }

        /// <summary>
        /// Pasa todos los expedientes de un médico a otro; devuelve cuántos se movieron.
        /// </summary>
        public int ReassignExpedientes(int medicoId, int nuevoMedicoId)
        {
            // $1 is the current médico and $2 the new one. The result is the number of rows
            // updated; for example, a médico with 12 expedientes returns 12.
            return SqlServerHelper.ExecuteNonQuery("UPDATE paciente SET medicoid = $2 WHERE medicoid = $1", medicoId, nuevoMedicoId);
        }

        public DataSet ToDataSet(List<Medico> medicos)
        {
            // Builds the DataSet for the grid from every public property of Medico.
            return DataSetHelper.ToDataSet(medicos);
        }

        /// <summary>
        /// Borra al médico y su usuario (permanente).
        /// </summary>
        public bool Remove(Medico medico)
        {
            // Uses medico.Id, which is the usuario id, and returns true only when a usuario row
            // was deleted.
            return SqlServerHelper.ExecuteNonQuery("DELETE FROM usuario WHERE id = $1", medico.Id) > 0;
        }

        /// <summary>
        /// Inserta o actualiza el usuario y el médico en una transacción. Una contraseña vacía
        /// conserva la guardada.
        /// </summary>
        public Medico Save(Medico medico)
        {
            // Commit is reached only if every statement succeeds, so a failure between the two
            // writes does not commit half a médico.
            using (var connection = SqlServerHelper.OpenConnection())
            using (var transaction = connection.BeginTransaction())
            {
                // Id 0 means the usuario does not exist yet.
                if (medico.Id == 0)
                {
                    // The password is hashed before storage, and usuariotipo is fixed to Medico.
                    medico.Id = Convert.ToInt32(SqlServerHelper.CreateCommand(connection,
                        "INSERT INTO usuario (nombredeusuario, password, usuariotipo, nombre, apellido) VALUES ($1, $2, $3, $4, $5) RETURNING id",
                        medico.NombreDeUsuario, Utility.HashPassword(medico.Password), UsuarioTipo.Medico, medico.Nombre, medico.Apellido).ExecuteScalar());
                    // This insert needs the usuario id generated just above, so the two inserts
                    // must stay in this order.
                    medico.MedicoId = Convert.ToInt32(SqlServerHelper.CreateCommand(connection,
                        "INSERT INTO medico (usuarioid, consultorioid) VALUES ($1, $2) RETURNING id", medico.Id, medico.ConsultorioId).ExecuteScalar());
                }
                else
                {
                    // An empty Password sends null as $5, and COALESCE then keeps the stored hash.
                    // For example, "" leaves the password unchanged, while "abc" stores the hash
                    // of "abc".
                    SqlServerHelper.CreateCommand(connection,
                        "UPDATE usuario SET nombredeusuario = $2, nombre = $3, apellido = $4, password = COALESCE($5, password) WHERE id = $1",
                        medico.Id, medico.NombreDeUsuario, medico.Nombre, medico.Apellido,
                        string.IsNullOrEmpty(medico.Password) ? null : Utility.HashPassword(medico.Password)).ExecuteNonQuery();
                    // The medico row is found by its usuarioid, and only its consultorio is
                    // changed.
                    SqlServerHelper.CreateCommand(connection, "UPDATE medico SET consultorioid = $2 WHERE usuarioid = $1",
                        medico.Id, medico.ConsultorioId).ExecuteNonQuery();
                }
                transaction.Commit();
            }
            // For a new médico, the returned object now carries both Id and MedicoId.
            return medico;
        }
    }
}

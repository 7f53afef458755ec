/*
 * Treats a recepcionista as a usuario row, a recepcionista row and links in medicorecepcionista to
 * the médicos she works for. Reads go by recepcionista id, by médico through the link table, or
 * from a usuario to her médicos. Save creates all three rows in order for a new recepcionista. For
 * an existing one it rewrites only the usuario row.
 */
using System;
using System.Collections.Generic;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data.Classes;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Recepcionistas: el usuario, su registro de recepcionista y los médicos para los que trabaja.
    /// </summary>
    public class RecepcionistaService
    {
        /// <summary>
        /// The trailing space lets callers append JOIN, WHERE or ORDER BY clauses. r.id is aliased
        /// to recepcionistaid so the usuario's id stays in the Id column.
        /// </summary>
        private const string RecepcionistaSelect = "SELECT " + UsuarioService.UsuarioColumns +
            ", r.id AS recepcionistaid FROM usuario u JOIN recepcionista r ON r.usuarioid = u.id ";

        public Recepcionista Get(int recepcionistaId)
        {
            // Filters on the recepcionista row id, not on the usuario id.
            return EntityMapper.FirstOrNull<Recepcionista>(SqlServerHelper.ExecuteQuery(RecepcionistaSelect + "WHERE r.id = $1", recepcionistaId));
        }

        /// <summary>
        /// Las recepcionistas del médico.
        /// </summary>
        public List<Recepcionista> GetByMedicoId(int medicoId)
        {
            // The extra join goes through the link table, so only recepcionistas linked to this
            // médico are returned, sorted by first name.
            return EntityMapper.ToList<Recepcionista>(SqlServerHelper.ExecuteQuery(RecepcionistaSelect +
                "JOIN medicorecepcionista mr ON mr.recepcionistaid = r.id WHERE mr.medicoid = $1 ORDER BY u.nombre", medicoId));
        }

        /// <summary>
        /// Los médicos para los que trabaja la recepcionista del usuario dado.
        /// </summary>
        public List<Medico> GetMedicos(int usuarioId)
        {
            // Selects the same columns as MedicoService, so the results map to Medico. The join
            // path runs from the médico through the link to the recepcionista whose usuarioid
            // matches. A recepcionista with no links gets an empty list.
            return EntityMapper.ToList<Medico>(SqlServerHelper.ExecuteQuery("SELECT " + UsuarioService.UsuarioColumns +
                ", m.id AS medicoid, m.consultorioid FROM usuario u JOIN medico m ON m.usuarioid = u.id " +
                "JOIN medicorecepcionista mr ON mr.medicoid = m.id JOIN recepcionista r ON r.id = mr.recepcionistaid " +
                "WHERE r.usuarioid = $1 ORDER BY u.nombre", usuarioId));
        }

        /// <summary>
        /// Una recepcionista nueva se crea con su usuario y queda enlazada al médico (medicoId); una
        /// existente actualiza su usuario. Una contraseña vacía conserva la guardada.
        /// </summary>
        public Recepcionista Save(Recepcionista recepcionista, int medicoId)
        {
            // Hashed once, before the transaction. An empty password becomes null, and that null
            // is passed to both the insert and the COALESCE update.
            string password = string.IsNullOrEmpty(recepcionista.Password) ? null : Utility.HashPassword(recepcionista.Password);
            using (var connection = SqlServerHelper.OpenConnection())
            using (var transaction = connection.BeginTransaction())
            {
                // New versus existing is decided by RecepcionistaId, not by Id.
                if (recepcionista.RecepcionistaId == 0)
                {
                    // The usuario row comes first because the recepcionista row needs its id.
                    recepcionista.Id = Convert.ToInt32(SqlServerHelper.CreateCommand(connection,
                        "INSERT INTO usuario (nombredeusuario, password, usuariotipo, nombre, apellido) VALUES ($1, $2, $3, $4, $5) RETURNING id",
                        recepcionista.NombreDeUsuario, password, UsuarioTipo.Recepcionista, recepcionista.Nombre, recepcionista.Apellido).ExecuteScalar());
                    // The recepcionista id generated here is what the link row below refers to.
                    recepcionista.RecepcionistaId = Convert.ToInt32(SqlServerHelper.CreateCommand(connection,
                        "INSERT INTO recepcionista (usuarioid) VALUES ($1) RETURNING id", recepcionista.Id).ExecuteScalar());
                    // Only a new recepcionista is linked to medicoId; saving an existing one
                    // ignores medicoId.
                    SqlServerHelper.CreateCommand(connection, "INSERT INTO medicorecepcionista (medicoid, recepcionistaid) VALUES ($1, $2)",
                        medicoId, recepcionista.RecepcionistaId).ExecuteNonQuery();
                }
                else
                {
                    // Only the usuario row changes, and COALESCE keeps the stored hash when
                    // password is null.
                    SqlServerHelper.CreateCommand(connection,
                        "UPDATE usuario SET nombredeusuario = $2, nombre = $3, apellido = $4, password = COALESCE($5, password) WHERE id = $1",
                        recepcionista.Id, recepcionista.NombreDeUsuario, recepcionista.Nombre, recepcionista.Apellido, password).ExecuteNonQuery();
                }
                // Nothing is committed unless all the inserts or the update ran without throwing.
                transaction.Commit();
            }
            return recepcionista;
        }
    }
}

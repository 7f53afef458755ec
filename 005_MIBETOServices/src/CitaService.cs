/*
 * Reads, saves and deletes a user's appointments, and lists the patients those appointments can
 * name. It runs SQL through SqlServerHelper and maps the rows with EntityMapper. Save chooses
 * between insert and update from the Id alone.
 */
using System;
using System.Collections.Generic;
using MIBETO.Core.Entities;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Citas de la agenda de un usuario.
    /// </summary>
    public class CitaService
    {
        public List<Cita> GetByUsuarioId(int usuarioId)
        {
            // Rows come ordered by start date, earliest first.
            return EntityMapper.ToList<Cita>(SqlServerHelper.ExecuteQuery("SELECT * FROM cita WHERE usuarioid = $1 ORDER BY startdate", usuarioId));
        }

        /// <summary>
        /// Los pacientes que puede citar la agenda del usuario: los suyos si es médico, los de sus
        /// médicos si es recepcionista.
        /// </summary>
        public List<Paciente> GetPacientes(int usuarioId)
        {
            // Only id, nombre and apellido are selected, so the other Paciente fields keep their
            // defaults. The same usuarioId fills both $1 places, covering médicos owned by the
            // user and médicos linked to the user as recepcionista.
            return EntityMapper.ToList<Paciente>(SqlServerHelper.ExecuteQuery(
                "SELECT p.id, p.nombre, p.apellido FROM paciente p WHERE p.medicoid IN (SELECT id FROM medico WHERE usuarioid = $1 " +
                "UNION SELECT mr.medicoid FROM medicorecepcionista mr JOIN recepcionista r ON r.id = mr.recepcionistaid WHERE r.usuarioid = $1) " +
                "ORDER BY p.nombre, p.apellido", usuarioId));
        }

        /// <summary>
        /// Inserta (Id 0) o actualiza la cita.
        /// </summary>
        public Cita Save(Cita cita)
        {
            // Id 0 means not yet stored. Writing the RETURNING id back means a second Save of the
            // same object updates the row instead of inserting again.
            if (cita.Id == 0)
            {
                cita.Id = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                    "INSERT INTO cita (usuarioid, pacienteid, subject, startdate, enddate, description) VALUES ($1, $2, $3, $4, $5, $6) RETURNING id",
                    cita.UsuarioId, cita.PacienteId, cita.Subject, cita.StartDate, cita.EndDate, cita.Description));
            }
            else
            {
                // UsuarioId is not in the SET list, so a cita keeps its owner. An Id with no
                // matching row changes nothing and raises no error.
                SqlServerHelper.ExecuteNonQuery(
                    "UPDATE cita SET pacienteid = $2, subject = $3, startdate = $4, enddate = $5, description = $6 WHERE id = $1",
                    cita.Id, cita.PacienteId, cita.Subject, cita.StartDate, cita.EndDate, cita.Description);
            }
            return cita;
        }

        public bool Remove(int citaId)
        {
            return SqlServerHelper.ExecuteNonQuery("DELETE FROM cita WHERE id = $1", citaId) > 0;
        }
    }
}

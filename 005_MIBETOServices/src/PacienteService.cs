using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MIBETO.Core.Entities;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Expedientes: el paciente y su historia básica se leen y guardan juntos; sus drogas las
    /// guarda DrugService.
    /// </summary>
    public class PacienteService
    {
        /// <summary>
        /// Nombre completo del paciente "p", sin los nombres vacíos.
        /// </summary>
        private const string FullName = "concat_ws(' ', p.nombre, NULLIF(p.segundonombre, ''), p.apellido, NULLIF(p.segundoapellido, ''))";

        /// <summary>
        /// Inserta o actualiza el paciente y su historia básica en una transacción. Un paciente
        /// nuevo recibe su Id.
        /// </summary>
        public Paciente Save(Paciente paciente)
        {
            var columns = EntitySqlHelper.Columns<HistoriaBasica>("PacienteId", "Drugs");
            using (var connection = SqlServerHelper.OpenConnection())
            using (var transaction = connection.BeginTransaction())
            {
                paciente.Id = EntitySqlHelper.Save(connection, "paciente", paciente.Id, paciente, "HistoriaBasica");
                paciente.HistoriaBasica.PacienteId = paciente.Id;
                SqlServerHelper.CreateCommand(connection, string.Format(
                    "INSERT INTO historiabasica (pacienteid, {0}) VALUES ($1, {1}) ON CONFLICT (pacienteid) DO UPDATE SET {2}",
                    EntitySqlHelper.Join(columns, "{0}", 2), EntitySqlHelper.Join(columns, "${1}", 2), EntitySqlHelper.Join(columns, "{0} = EXCLUDED.{0}", 2)),
                    EntitySqlHelper.Values(paciente.Id, columns, paciente.HistoriaBasica)).ExecuteNonQuery();
                transaction.Commit();
            }
            return paciente;
        }

        /// <summary>
        /// El paciente con su historia básica y sus drogas, o null.
        /// </summary>
        public Paciente Get(int pacienteId)
        {
            var paciente = EntityMapper.FirstOrNull<Paciente>(SqlServerHelper.ExecuteQuery("SELECT * FROM paciente WHERE id = $1", pacienteId));
            if (paciente == null) return null;
            paciente.HistoriaBasica = EntityMapper.FirstOrNull<HistoriaBasica>(SqlServerHelper.ExecuteQuery(
                "SELECT * FROM historiabasica WHERE pacienteid = $1", pacienteId)) ?? new HistoriaBasica { PacienteId = pacienteId };
            paciente.HistoriaBasica.Drugs = new DrugService().GetByPacienteId(pacienteId);
            return paciente;
        }

        public string GetPacienteFullName(int pacienteId)
        {
            return Convert.ToString(SqlServerHelper.ExecuteScalar("SELECT " + FullName + " FROM paciente p WHERE p.id = $1", pacienteId));
        }

        /// <summary>
        /// Los expedientes de los médicos dados cuyo número es el texto o cuyo nombre completo
        /// contiene sus palabras en ese orden; un texto vacío los da todos. Columnas: Id, MedicoId,
        /// Expediente, Nombre, Medico.
        /// </summary>
        public DataTable Search(string texto, List<int> medicoIds)
        {
            return SqlServerHelper.ExecuteQuery("SELECT p.id AS \"Id\", p.medicoid AS \"MedicoId\", p.expedienteno AS \"Expediente\", " + FullName +
                " AS \"Nombre\", concat_ws(' ', u.nombre, u.apellido) AS \"Medico\" FROM paciente p JOIN medico m ON m.id = p.medicoid" +
                " JOIN usuario u ON u.id = m.usuarioid WHERE p.medicoid = ANY($2) AND (p.expedienteno = $1 OR " + FullName +
                " ILIKE '%' || replace($1, ' ', '%') || '%') ORDER BY 4, 3", texto.Trim(), medicoIds.ToArray());
        }

        /// <summary>
        /// Los médicos cuyos expedientes ve el usuario: un médico se ve a sí mismo; una
        /// recepcionista, a los médicos para los que trabaja.
        /// </summary>
        public List<Medico> GetMedicos(Usuario usuario)
        {
            var medico = usuario as Medico;
            return medico != null ? new List<Medico> { medico } : new RecepcionistaService().GetMedicos(usuario.Id);
        }
    }
}

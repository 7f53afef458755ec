using System.Collections.Generic;
using MIBETO.Core.Entities;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Consultas de los expedientes.
    /// </summary>
    public class ConsultaService
    {
        /// <summary>
        /// Inserta o actualiza la consulta; una consulta nueva recibe su Id.
        /// </summary>
        public Consulta Save(Consulta consulta)
        {
            using (var connection = SqlServerHelper.OpenConnection())
            {
                consulta.Id = EntitySqlHelper.Save(connection, "consulta", consulta.Id, consulta);
            }
            return consulta;
        }

        public List<Consulta> GetByPacienteId(int pacienteId)
        {
            return EntityMapper.ToList<Consulta>(SqlServerHelper.ExecuteQuery(
                "SELECT * FROM consulta WHERE pacienteid = $1 ORDER BY fechadeconsulta DESC", pacienteId));
        }
    }
}

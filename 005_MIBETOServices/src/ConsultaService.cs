using System;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Consultas de los pacientes.
    /// </summary>
    public class ConsultaService
    {
        /// <summary>
        /// Inserta la consulta y llena su Id.
        /// </summary>
        public Consulta Save(Consulta consulta)
        {
            consulta.Id = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "INSERT INTO consulta (pacienteid, fechadeconsulta, peso, sintomas, diagnostico, medicamentos, estudiosdelaboratorio) " +
                "VALUES ($1, $2, $3, $4, $5, $6, $7) RETURNING id",
                consulta.PacienteId, consulta.FechaDeConsulta, consulta.Peso, consulta.Sintomas, consulta.Diagnostico,
                consulta.Medicamentos, consulta.EstudiosDeLaboratorio));
            return consulta;
        }
    }
}

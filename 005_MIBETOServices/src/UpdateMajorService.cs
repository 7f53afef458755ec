using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FileHelpers;
using MIBETO.Core;
using MIBETO.Core.Models;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Services.Helpers;
using MIBETO.Services.Interfaces;

namespace MIBETO.Services
{
    /// <summary>
    /// Actualización mayor de la versión 4 a la 5: importa los expedientes de la versión 4
    /// (archivos CSV con el formato de importación en la carpeta Version4DataPath) al primer médico
    /// registrado. Cada archivo se importa en una transacción y, si se importó, pasa a Procesados.
    /// </summary>
    public class UpdateMajorService : IUpdateMajorService
    {
        private const string PacienteInsert = "INSERT INTO paciente (expedienteno, nombre, segundonombre, apellido, segundoapellido, medicoid, " +
            "direccion, colonia, ciudad, estado, codigopostal, telefono, fechadenacimiento, estadocivil, tipodesangre, observaciones, alergias, antecedentes) " +
            "VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18) RETURNING id";
        private const string ConsultaInsert = "INSERT INTO consulta (pacienteid, fechadeconsulta, peso, sintomas, diagnostico, medicamentos, estudiosdelaboratorio) " +
            "VALUES ($1, $2, $3, $4, $5, $6, $7)";

        private static string DataPath
        {
            get { return new CvConfigurationManager().Get(CvConfigurationKey.Version4DataPath); }
        }

        /// <summary>
        /// True mientras hay archivos CSV de la versión 4 por importar.
        /// </summary>
        public bool IsUpgradePending()
        {
            return DataPath.Length > 0 && Directory.Exists(DataPath) && Directory.GetFiles(DataPath, "*.csv").Length > 0;
        }

        public UpgradeResult UpgradeVersion(int fromVersion, int toVersion)
        {
            if (fromVersion != 4 || toVersion != 5) throw new NotSupportedException("Sólo se actualiza de la versión 4 a la 5.");
            var medicoId = SqlServerHelper.ExecuteScalar("SELECT MIN(id) FROM medico");
            if (medicoId is DBNull) throw new InvalidOperationException("Registre un médico antes de importar los expedientes.");

            var result = new UpgradeResult { SuccessfullyTransferAllFiles = true, ErrorLog = string.Empty };
            var processedPath = Directory.CreateDirectory(Path.Combine(DataPath, "Procesados")).FullName;
            foreach (var file in Directory.GetFiles(DataPath, "*.csv").OrderBy(f => f))
            {
                try
                {
                    Import(file, (int) medicoId);
                    File.Move(file, Path.Combine(processedPath, Path.GetFileName(file)));
                }
                catch (Exception ex)
                {
                    result.SuccessfullyTransferAllFiles = false;
                    result.ErrorLog += string.Format("{0}: {1}\r\n", Path.GetFileName(file), ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Los renglones con el mismo número de expediente son consultas del mismo paciente.
        /// </summary>
        private static void Import(string file, int medicoId)
        {
            var rows = new FileHelperEngine<PacienteCsv>().ReadFile(file);
            var pacienteIds = new Dictionary<string, int>();
            using (var connection = SqlServerHelper.OpenConnection())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (var row in rows)
                {
                    int pacienteId;
                    if (!pacienteIds.TryGetValue(row.ExpedienteNo, out pacienteId))
                    {
                        pacienteId = Convert.ToInt32(SqlServerHelper.CreateCommand(connection, PacienteInsert, row.ExpedienteNo, row.Nombre,
                            row.SegundoNombre, row.ApellidoPaterno, row.ApellidoMaterno, medicoId, row.Direccion, row.Colonia, row.Ciudad,
                            row.Estado, row.CodigoPostal, row.Telefono, row.FechaDeNacimiento, row.EstadoCivil, row.TipoDeSangre,
                            row.Observaciones, row.Alergias, row.Antecedentes).ExecuteScalar());
                        SqlServerHelper.CreateCommand(connection, "INSERT INTO historiabasica (pacienteid) VALUES ($1)", pacienteId).ExecuteNonQuery();
                        pacienteIds.Add(row.ExpedienteNo, pacienteId);
                    }
                    if (row.FechaDeConsulta.HasValue)
                        SqlServerHelper.CreateCommand(connection, ConsultaInsert, pacienteId, row.FechaDeConsulta, row.Peso, row.Sintomas,
                            row.Diagnostico, row.Medicamentos, row.EstudiosDeLaboratorio).ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }
    }
}

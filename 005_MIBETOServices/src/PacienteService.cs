using System;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Expedientes de los pacientes.
    /// </summary>
    public partial class PacienteService
    {
        /// <summary>
        /// Inserta el expediente y llena su Id.
        /// </summary>
        public Paciente Save(Paciente paciente)
        {
            paciente.Id = Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "INSERT INTO paciente (expedienteno, nombre, segundonombre, apellido, segundoapellido, medicoid, direccion, colonia, ciudad, estado, " +
                "codigopostal, telefono, fechadenacimiento, estadocivil, tipodesangre, observaciones, alergias, antecedentes, foto) " +
                "VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19) RETURNING id",
                paciente.ExpedienteNo, paciente.Nombre, paciente.SegundoNombre, paciente.Apellido, paciente.SegundoApellido, paciente.MedicoId,
                paciente.Direccion, paciente.Colonia, paciente.Ciudad, paciente.Estado, paciente.CodigoPostal, paciente.Telefono,
                paciente.FechaDeNacimiento, paciente.EstadoCivil, paciente.TipoDeSangre, paciente.Observaciones, paciente.Alergias,
                paciente.Antecedentes, paciente.Foto));
            return paciente;
        }
    }
}

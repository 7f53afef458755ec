using System;
using System.Collections.Generic;
using System.Linq;
using FileHelpers;
using MIBETO.Core.Entities;
using MIBETO.Services.Helpers;

namespace MIBETO.Services
{
    /// <summary>
    /// Importa expedientes de un archivo CSV (ver PacienteCsv) a un médico.
    /// </summary>
    public class ImportPacientesService
    {
        /// <summary>
        /// Lee las filas del archivo; las que no se pueden leer se agregan a errores con su número
        /// de línea.
        /// </summary>
        public List<PacienteCsv> Read(string fileName, List<string> errores)
        {
            var engine = new FileHelperEngine<PacienteCsv>();
            engine.ErrorManager.ErrorMode = ErrorMode.SaveAndContinue;
            engine.AfterReadRecord += (sender, e) => e.Record.Linea = e.LineNumber;
            var filas = engine.ReadFile(fileName).ToList();
            errores.AddRange(engine.ErrorManager.Errors.Select(error => string.Format("Línea {0}: {1}", error.LineNumber, error.ExceptionInfo.Message)));
            return filas;
        }

        /// <summary>
        /// Crea un expediente del médico por fila y, cuando la fila trae FechaDeConsulta, una
        /// consulta con sus columnas. Las filas que fallan se agregan a errores; devuelve cuántas
        /// se importaron.
        /// </summary>
        public int Import(List<PacienteCsv> filas, int medicoId, List<string> errores)
        {
            int importados = 0;
            foreach (var fila in filas)
            {
                try
                {
                    var paciente = new PacienteService().Save(new Paciente
                    {
                        ExpedienteNo = fila.ExpedienteNo, Nombre = fila.Nombre, SegundoNombre = fila.SegundoNombre,
                        Apellido = fila.ApellidoPaterno, SegundoApellido = fila.ApellidoMaterno, MedicoId = medicoId,
                        Direccion = fila.Direccion, Colonia = fila.Colonia, Ciudad = fila.Ciudad, Estado = fila.Estado,
                        CodigoPostal = fila.CodigoPostal, Telefono = fila.Telefono, FechaDeNacimiento = fila.FechaDeNacimiento,
                        EstadoCivil = fila.EstadoCivil, TipoDeSangre = fila.TipoDeSangre, Observaciones = fila.Observaciones,
                        Alergias = fila.Alergias, Antecedentes = fila.Antecedentes
                    });
                    if (fila.FechaDeConsulta.HasValue)
                    {
                        new ConsultaService().Save(new Consulta
                        {
                            PacienteId = paciente.Id, FechaDeConsulta = fila.FechaDeConsulta.Value, Peso = fila.Peso,
                            Sintomas = fila.Sintomas, Diagnostico = fila.Diagnostico, Medicamentos = fila.Medicamentos,
                            EstudiosDeLaboratorio = fila.EstudiosDeLaboratorio
                        });
                    }
                    importados++;
                }
                catch (Exception exception)
                {
                    errores.Add(string.Format("Línea {0}: {1}", fila.Linea, exception.Message));
                }
            }
            return importados;
        }
    }
}

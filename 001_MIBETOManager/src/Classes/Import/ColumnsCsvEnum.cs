/*
 * Numbers the CSV import columns starting at 1, so no member has the value 0 and
 * default(ColumnsCsvEnum) matches no named column.
 */
namespace MIBETO.Manager.Classes.Import
{
    public enum ColumnsCsvEnum
    {
        ExpedienteNo = 1,
        Nombre = 2,
        SegundoNombre = 3,
        ApellidoPaterno = 4,
        ApellidoMaterno = 5,
        Direccion = 6,
        Colonia = 7,
        Ciudad = 8,
        Estado = 9,
        /// <summary>
        /// From here on, members take implicit values that continue the sequence, so CodigoPostal
        /// is 10 and FechaDeConsulta is 23.
        /// </summary>
        CodigoPostal,
        Telefono,
        FechaDeNacimiento,
        EstadoCivil,
        TipoDeSangre,
        Observaciones,
        Alergias,
        Antecedentes,
        Peso,
        Sintomas,
        Diagnostico,
        Medicamentos,
        EstudiosDeLaboratorio,
        FechaDeConsulta

    }
}

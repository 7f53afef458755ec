/*
 * Describes one row of the expediente import CSV for the FileHelpers engine. The class attributes
 * split each line on commas, skip the header line and skip blank lines. Fields are filled in
 * declaration order. ImportPacientesService reads a file into these records, stamps each with its
 * line number, and turns each one into a Paciente and sometimes a Consulta.
 */
using System;
using FileHelpers;

namespace MIBETO.Services.Helpers
{
    /// <summary>
    /// Una fila del archivo CSV de importación de expedientes, con las columnas en el orden de
    /// ColumnsCsvEnum (la primera línea trae los encabezados; las fechas van como dd/MM/yyyy).
    /// </summary>
    [DelimitedRecord(","), IgnoreFirst(1), IgnoreEmptyLines]
    public class PacienteCsv
    {
        /// <summary>
        /// Número de línea en el archivo.
        /// </summary>
        [FieldHidden] public int Linea { get; set; }
        /// <summary>
        /// Columns map by the order the properties are declared, so moving a property changes which
        /// CSV column fills it. OptionalForBoth accepts a value whether or not it is quoted, and a
        /// quoted value may contain commas.
        /// </summary>
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string ExpedienteNo { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Nombre { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string SegundoNombre { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string ApellidoPaterno { get; set; }
        /// <summary>
        /// The import stores ApellidoPaterno as Apellido and ApellidoMaterno as SegundoApellido.
        /// </summary>
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string ApellidoMaterno { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Direccion { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Colonia { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Ciudad { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Estado { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string CodigoPostal { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Telefono { get; set; }
        /// <summary>
        /// Dates must be day first. For example, "05/03/1980" is read as 5 March 1980. A value that
        /// fails to convert makes Read report the row as an error with its line number.
        /// </summary>
        [FieldQuoted(QuoteMode.OptionalForBoth), FieldConverter(ConverterKind.Date, "dd/MM/yyyy")] public DateTime? FechaDeNacimiento { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string EstadoCivil { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string TipoDeSangre { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Observaciones { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Alergias { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Antecedentes { get; set; }
        /// <summary>
        /// Peso is parsed as a decimal and is copied to the Consulta, not to the Paciente.
        /// </summary>
        [FieldQuoted(QuoteMode.OptionalForBoth)] public decimal? Peso { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Sintomas { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Diagnostico { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string Medicamentos { get; set; }
        [FieldQuoted(QuoteMode.OptionalForBoth)] public string EstudiosDeLaboratorio { get; set; }
        /// <summary>
        /// Import creates a Consulta from Peso through EstudiosDeLaboratorio only when this date
        /// has a value. Without it, those columns are dropped.
        /// </summary>
        [FieldQuoted(QuoteMode.OptionalForBoth), FieldConverter(ConverterKind.Date, "dd/MM/yyyy")] public DateTime? FechaDeConsulta { get; set; }
    }
}

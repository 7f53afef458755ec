using System;
using FileHelpers;

namespace MIBETO.Services.Helpers
{
    /// <summary>
    /// Un renglón del archivo CSV de importación de expedientes (columnas en el orden de
    /// ColumnsCsvEnum; la primera línea es el encabezado): el paciente y una consulta.
    /// </summary>
    [DelimitedRecord(","), IgnoreFirst(1), IgnoreEmptyLines]
    public class PacienteCsv
    {
        [FieldQuoted(QuoteMode.OptionalForRead)] public string ExpedienteNo;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string Nombre;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string SegundoNombre;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string ApellidoPaterno;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string ApellidoMaterno;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string Direccion;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string Colonia;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string Ciudad;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string Estado;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string CodigoPostal;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string Telefono;
        [FieldConverter(ConverterKind.Date, "dd/MM/yyyy")] public DateTime? FechaDeNacimiento;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string EstadoCivil;
        [FieldQuoted(QuoteMode.OptionalForRead)] public string TipoDeSangre;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string Observaciones;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string Alergias;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string Antecedentes;
        public decimal? Peso;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string Sintomas;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string Diagnostico;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string Medicamentos;
        [FieldQuoted(QuoteMode.OptionalForRead, MultilineMode.AllowForRead)] public string EstudiosDeLaboratorio;
        [FieldConverter(ConverterKind.Date, "dd/MM/yyyy")] public DateTime? FechaDeConsulta;
    }
}

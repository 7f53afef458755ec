namespace MIBETO.Core.Enums
{
    /// <summary>
    /// Listados que usa el expediente del paciente.
    /// </summary>
    public enum Listado
    {
        EstadoCivil = 1,
        TipoDeSangre = 2
    }
}

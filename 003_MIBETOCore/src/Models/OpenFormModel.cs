namespace MIBETO.Core.Models
{
    /// <summary>
    /// Resultado de buscar una ventana hija ya abierta.
    /// </summary>
    public class OpenFormModel
    {
        public bool IsFormAlreadyOpen { get; set; }
        public int IndexOfOpenedForm { get; set; }
    }
}

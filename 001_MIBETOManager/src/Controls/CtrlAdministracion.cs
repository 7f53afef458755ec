namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Tareas de administración: la importación de expedientes.
    /// </summary>
    public partial class CtrlAdministracion : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlAdministracion()
        {
            InitializeComponent();
        }
    }
}

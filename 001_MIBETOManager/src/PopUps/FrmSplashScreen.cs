using DevExpress.XtraEditors;

namespace MIBETO.Manager.PopUps
{
    /// <summary>
    /// Pantalla de bienvenida: el logotipo y el estado del inicio.
    /// </summary>
    public partial class FrmSplashScreen : XtraForm
    {
        public FrmSplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Texto de estado que se muestra bajo el logotipo.
        /// </summary>
        public string Status
        {
            set { labelControl_Status.Text = value; labelControl_Status.Refresh(); }
        }
    }
}

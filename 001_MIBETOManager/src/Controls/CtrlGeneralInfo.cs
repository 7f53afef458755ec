using System.Globalization;
using MIBETO.Core;
using MIBETO.Data;

namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Configuración general que los programas leen al iniciar: la cultura y la pantalla de
    /// bienvenida. No usa la base de datos, así que también funciona en modo seguro.
    /// </summary>
    public partial class CtrlGeneralInfo : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly CvConfigurationManager _configurationManager = new CvConfigurationManager();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlGeneralInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra la configuración guardada.
        /// </summary>
        public void LoadControl()
        {
            txt_Cultura.Text = _configurationManager.Get(CvConfigurationKey.Cv5Culture);
            bool withSplash;
            chk_LoadWithSplash.Checked = !bool.TryParse(_configurationManager.Get(CvConfigurationKey.LoadWithSplash), out withSplash) || withSplash;
        }

        /// <summary>
        /// Guarda la configuración; una cultura desconocida se rechaza con el error en el campo.
        /// </summary>
        public bool SaveControl()
        {
            dxErrorProvider_General.ClearErrors();
            string cultura = txt_Cultura.Text.Trim();
            if (!IsCultureName(cultura))
            {
                dxErrorProvider_General.SetError(txt_Cultura, "Escriba el nombre de una cultura válida, por ejemplo es-MX.");
                return false;
            }
            _configurationManager.Set(CvConfigurationKey.Cv5Culture, cultura);
            _configurationManager.Set(CvConfigurationKey.LoadWithSplash, chk_LoadWithSplash.Checked.ToString());
            return true;
        }

        private static bool IsCultureName(string name)
        {
            try
            {
                return name.Length > 0 && CultureInfo.GetCultureInfo(name) != null;
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
        }
    }
}

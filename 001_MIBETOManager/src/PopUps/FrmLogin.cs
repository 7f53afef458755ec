using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data;
using MIBETO.Data.Classes;
using MIBETO.Services;

namespace MIBETO.Manager.PopUps
{
    /// <summary>
    /// Inicio de sesión de los dos programas. En modo seguro (sin base de datos) solo entra la
    /// cuenta de administrador guardada en la configuración.
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        private readonly bool _startInSafeMode;

        /// <summary>
        /// Constructor principal.
        /// </summary>
        public FrmLogin(bool startInSafeMode)
        {
            InitializeComponent();
            _startInSafeMode = startInSafeMode;
            if (startInSafeMode) Text += " (Modo Seguro)";
        }

        /// <summary>
        /// El usuario que inició sesión; null mientras no lo haya hecho.
        /// </summary>
        public Usuario LoginUsuario { get; private set; }

        #region Methods

        /// <summary>
        /// El administrador de la configuración, si el nombre y la contraseña coinciden (con un Id
        /// mayor a cero, que es lo que pide Program).
        /// </summary>
        private static Usuario LoginAdministrador(string nombreDeUsuario, string password)
        {
            var configurationManager = new CvConfigurationManager();
            if (nombreDeUsuario != configurationManager.Get(CvConfigurationKey.AdministradorUsuario) ||
                Utility.HashPassword(password) != configurationManager.Get(CvConfigurationKey.AdministradorPassword)) return null;
            return new Usuario { Id = 1, NombreDeUsuario = nombreDeUsuario, UsuarioTipo = UsuarioTipo.Administrador, Nombre = "Administrador" };
        }

        #endregion Methods

        #region EventsHandling

        /// <summary>
        /// Valida las credenciales; si son incorrectas el usuario puede intentarlo de nuevo.
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            dxErrorProvider_Login.ClearErrors();
            if (txt_Usuario.Text.Trim().Length == 0)
            {
                dxErrorProvider_Login.SetError(txt_Usuario, "Escriba su nombre de usuario.");
                return;
            }
            if (txt_Password.Text.Length == 0)
            {
                dxErrorProvider_Login.SetError(txt_Password, "Escriba su contraseña.");
                return;
            }

            LoginUsuario = _startInSafeMode
                               ? LoginAdministrador(txt_Usuario.Text.Trim(), txt_Password.Text)
                               : new UsuarioService().Login(txt_Usuario.Text.Trim(), txt_Password.Text);
            if (LoginUsuario == null)
            {
                MessageBox.Show("El nombre de usuario o la contraseña son incorrectos.", "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_Password.Text = string.Empty;
                txt_Password.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #endregion EventsHandling
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Medicos
{
    /// <summary>
    /// Cambio del nombre de usuario y la contraseña del médico; pide la contraseña actual.
    /// </summary>
    public partial class FrmMedicoConfiguracion : XtraForm
    {
        private readonly MedicoService _medicoService = new MedicoService();
        private readonly UsuarioService _usuarioService = new UsuarioService();
        private readonly int _usuarioId;

        public FrmMedicoConfiguracion(Usuario usuario)
        {
            InitializeComponent();
            _usuarioId = usuario.Id;
            txt_NombreDeUsuario.Text = _medicoService.GetByUsuarioId(_usuarioId).NombreDeUsuario;
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            // Reloaded so a name changed earlier in this session is the one checked.
            var medico = _medicoService.GetByUsuarioId(_usuarioId);
            string mensaje = null;
            if (_usuarioService.Login(medico.NombreDeUsuario, txt_PasswordActual.Text) == null)
                mensaje = "La contraseña actual no es correcta.";
            else if (string.IsNullOrEmpty(txt_NombreDeUsuario.Text) || _usuarioService.IsNombreDeUsuarioTaken(txt_NombreDeUsuario.Text, _usuarioId))
                mensaje = "El nombre de usuario está vacío o ya existe. Por favor escriba otro.";

            if (mensaje == null)
            {
                medico.NombreDeUsuario = txt_NombreDeUsuario.Text;
                // An empty new password keeps the current one.
                medico.Password = txt_PasswordNuevo.Text;
                _medicoService.Save(medico);
                mensaje = "Su configuración ha sido guardada.";
            }
            txt_PasswordActual.Text = txt_PasswordNuevo.Text = string.Empty;
            MessageBox.Show(mensaje, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

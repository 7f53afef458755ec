using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Recepcionistas
{
    /// <summary>
    /// Datos de la recepcionista: nombre, apellido y contraseña.
    /// </summary>
    public partial class FrmRecepcionistaPerfil : XtraForm
    {
        protected readonly Recepcionista _recepcionista;

        public FrmRecepcionistaPerfil(Recepcionista recepcionista)
        {
            InitializeComponent();
            _recepcionista = new RecepcionistaService().Get(recepcionista.RecepcionistaId);
            Text = "Mi Perfil - " + _recepcionista.NombreDeUsuario;
            lbl_NombreDeUsuario.Text = "Nombre de usuario: " + _recepcionista.NombreDeUsuario;
            txt_Nombre.Text = _recepcionista.Nombre;
            txt_Apellido.Text = _recepcionista.Apellido;
        }

        /// <summary>
        /// Guarda lo que la pantalla muestra además de los datos de la recepcionista.
        /// </summary>
        protected virtual void GuardarPermisos()
        {
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            _recepcionista.Nombre = txt_Nombre.Text;
            _recepcionista.Apellido = txt_Apellido.Text;
            // An empty password keeps the current one.
            _recepcionista.Password = txt_Password.Text;
            new RecepcionistaService().Save(_recepcionista, 0);
            GuardarPermisos();
            txt_Password.Text = string.Empty;
            MessageBox.Show("Los datos de la recepcionista han sido guardados.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

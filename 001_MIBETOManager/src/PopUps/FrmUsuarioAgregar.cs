using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Manager.PopUps
{
    /// <summary>
    /// Captura los datos de un médico nuevo o editado. Quien la abre guarda el médico.
    /// </summary>
    public partial class FrmUsuarioAgregar : XtraForm
    {
        private readonly int _usuarioId;

        /// <summary>
        /// El médico capturado; se lee solo cuando la ventana regresa OK.
        /// </summary>
        public Medico Medico { get; private set; }

        #region Constructors

        /// <summary>
        /// Agregar un médico nuevo.
        /// </summary>
        public FrmUsuarioAgregar()
        {
            InitializeComponent();
            Medico = new Medico();
        }

        /// <summary>
        /// Editar el médico del usuario dado. Sin médico (usuario 0) se agrega uno nuevo.
        /// </summary>
        public FrmUsuarioAgregar(int usuarioId) : this()
        {
            Medico medico = new MedicoService().GetByUsuarioId(usuarioId);
            if (medico == null) return;

            _usuarioId = usuarioId;
            Medico = medico;
            Text = "Editar Médico";
            pictureEdit_Header.EditValue = Properties.Resources.Group_Doctors_2_Edit;
            lbl_Password.Text = "Contraseña (vacía conserva la actual):";
            txt_NombreDeUsuario.Text = medico.NombreDeUsuario;
            txt_Nombre.Text = medico.Nombre;
            txt_Apellido.Text = medico.Apellido;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Marca el campo vacío con el mensaje dado.
        /// </summary>
        /// <returns>True si el campo tiene texto.</returns>
        private bool IsCapturado(TextEdit textEdit, string mensaje)
        {
            if (!String.IsNullOrEmpty(textEdit.Text.Trim())) return true;
            dxErrorProvider.SetError(textEdit, mensaje);
            return false;
        }

        #endregion Methods

        #region EventsHandling

        /// <summary>
        /// Valida los campos y regresa OK con el médico.
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            dxErrorProvider.ClearErrors();
            // Each check runs so every empty field shows its message; a password is needed only for a new doctor.
            bool valuesOk = IsCapturado(txt_NombreDeUsuario, "Escriba el nombre de usuario.");
            valuesOk &= _usuarioId > 0 || IsCapturado(txt_Password, "Escriba la contraseña.");
            valuesOk &= IsCapturado(txt_Nombre, "Escriba el nombre del médico.");
            valuesOk &= IsCapturado(txt_Apellido, "Escriba el apellido del médico.");
            if (!valuesOk) return;

            if (new UsuarioService().IsNombreDeUsuarioTaken(txt_NombreDeUsuario.Text.Trim(), _usuarioId))
            {
                dxErrorProvider.SetError(txt_NombreDeUsuario, "El nombre de usuario ya existe. Escriba otro.");
                return;
            }

            Medico.NombreDeUsuario = txt_NombreDeUsuario.Text.Trim();
            Medico.Password = txt_Password.Text;
            Medico.Nombre = txt_Nombre.Text.Trim();
            Medico.Apellido = txt_Apellido.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        #endregion EventsHandling
    }
}

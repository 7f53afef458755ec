/*
 * Creates a receptionist account for the doctor. It requires a user name, a password and a name,
 * and it rejects a user name that is already in use. Then it saves the account linked to the
 * doctor's MedicoId and exposes the new id through SelectedRecepcionistaId.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Recepcionistas
{
    /// <summary>
    /// Crea la cuenta de una recepcionista nueva para el médico.
    /// </summary>
    public partial class FrmRecepcionistaAgregar : XtraForm
    {
        /// <summary>
        /// Supplies the MedicoId that the new receptionist is saved under.
        /// </summary>
        private readonly Medico _medico;

        /// <summary>
        /// RecepcionistaId de la recepcionista creada.
        /// </summary>
        public int SelectedRecepcionistaId { get; private set; }

        public FrmRecepcionistaAgregar(Medico medico)
        {
            InitializeComponent();
            _medico = medico;
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Apellido may be empty. Text made only of spaces passes, because only null or empty
            // is rejected.
            if (string.IsNullOrEmpty(txt_NombreDeUsuario.Text) || string.IsNullOrEmpty(txt_Password.Text) || string.IsNullOrEmpty(txt_Nombre.Text))
            {
                MessageBox.Show("Por favor escriba el nombre de usuario, la contraseña y el nombre.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both checks return before saving, so a rejected entry leaves the dialog open with
            // its text intact.
            if (new UsuarioService().IsNombreDeUsuarioTaken(txt_NombreDeUsuario.Text, 0))
            {
                MessageBox.Show("El nombre de usuario ya existe. Por favor escriba otro.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The saved object that Save returns is the source of the new RecepcionistaId.
            var recepcionista = new RecepcionistaService().Save(new Recepcionista
            {
                NombreDeUsuario = txt_NombreDeUsuario.Text,
                Password = txt_Password.Text,
                Nombre = txt_Nombre.Text,
                Apellido = txt_Apellido.Text
            }, _medico.MedicoId);
            // Set only on a successful save, right before the dialog closes with OK.
            SelectedRecepcionistaId = recepcionista.RecepcionistaId;
            DialogResult = DialogResult.OK;
        }
    }
}

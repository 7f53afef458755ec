/*
 * Lets a doctor edit their first and last name. The doctor is loaded by user Id when the form
 * opens, edited in place and saved with each click.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Medicos
{
    /// <summary>
    /// Perfil del médico: su nombre y apellido.
    /// </summary>
    public partial class FrmMedicos : XtraForm
    {
        private readonly MedicoService _medicoService = new MedicoService();
        /// <summary>
        /// Loaded once; every save sends this same object with the current text box values.
        /// </summary>
        private readonly Medico _medico;

        public FrmMedicos(int usuarioId)
        {
            InitializeComponent();
            _medico = _medicoService.GetByUsuarioId(usuarioId);
            txt_Nombre.Text = _medico.Nombre;
            txt_Apellido.Text = _medico.Apellido;
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            _medico.Nombre = txt_Nombre.Text;
            _medico.Apellido = txt_Apellido.Text;
            // Each click saves again, even when nothing changed.
            _medicoService.Save(_medico);
            MessageBox.Show("Su perfil ha sido guardado.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

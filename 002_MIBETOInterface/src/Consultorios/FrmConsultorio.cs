/*
 * Loads one consultorio record by id when the form is built and shows its name, address and phone
 * in text boxes. On Guardar, the edited text is copied back onto that same entity and saved
 * through the service instance the form keeps for its lifetime.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Consultorios
{
    /// <summary>
    /// Datos del consultorio médico: nombre, dirección y teléfono.
    /// </summary>
    public partial class FrmConsultorio : XtraForm
    {
        private readonly ConsultorioService _consultorioService = new ConsultorioService();
        private readonly Consultorio _consultorio;

        public FrmConsultorio(int consultorioId)
        {
            InitializeComponent();
            // The entity read here stays in _consultorio, so Guardar updates this record rather
            // than creating a new one.
            _consultorio = _consultorioService.Get(consultorioId);
            txt_Nombre.Text = _consultorio.Nombre;
            txt_Direccion.Text = _consultorio.Direccion;
            txt_Telefono.Text = _consultorio.Telefono;
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            // Text is stored as typed, without trimming or checks; the confirmation only appears
            // if Save returns without throwing.
            _consultorio.Nombre = txt_Nombre.Text;
            _consultorio.Direccion = txt_Direccion.Text;
            _consultorio.Telefono = txt_Telefono.Text;
            _consultorioService.Save(_consultorio);
            MessageBox.Show("Los datos del consultorio han sido guardados.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

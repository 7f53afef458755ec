/*
 * Moves every expediente of one médico to another médico picked from a lookup list. The
 * constructor reads the source médico and its number of expedientes for the label, then fills the
 * list with every other médico from MedicoService. Aceptar passes the source id and the chosen
 * MedicoId to ReassignExpedientes. The form returns DialogResult.OK only when that call does not
 * throw; an error shows a message and leaves the dialog open so the user can retry or cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Manager.PopUps
{
    /// <summary>
    /// Pasa todos los expedientes de un médico a otro médico, antes de eliminarlo.
    /// </summary>
    public partial class FrmReassignedExpedientes : XtraForm
    {
        private readonly int _medicoId;
        private readonly MedicoService _medicoService = new MedicoService();

        #region Constructors

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="medicoId">El médico cuyos expedientes se pasan a otro.</param>
        public FrmReassignedExpedientes(int medicoId)
        {
            InitializeComponent();
            _medicoId = medicoId;

            Medico medico = _medicoService.Get(medicoId);
            // If Get returns null the label shows an empty user name instead of failing.
            lbl_Medico.Text = string.Format("Los {0} expediente(s) del médico {1} pasarán al médico:",
                _medicoService.GetnumeroDePacientes(medicoId), medico == null ? string.Empty : medico.NombreDeUsuario);

            // Todos los médicos menos este.
            var medicos = _medicoService.Get();
            // Removing the source médico keeps the user from passing the expedientes to the same
            // médico.
            medicos.RemoveAll(m => m.MedicoId == medicoId);
            lue_Medicos.Properties.DataSource = _medicoService.ToDataSet(medicos).Tables["TABLE"];
            // ValueMember makes EditValue the chosen row's MedicoId, which BtnAceptarClick
            // converts to int; DisplayMember shows the user name in the closed editor.
            lue_Medicos.Properties.ValueMember = "MedicoId";
            lue_Medicos.Properties.DisplayMember = "NombreDeUsuario";
            lue_Medicos.Properties.Columns.Add(new LookUpColumnInfo("NombreDeUsuario", 100, "USUARIO"));
            lue_Medicos.Properties.Columns.Add(new LookUpColumnInfo("Nombre", 100, "NOMBRE"));
            lue_Medicos.Properties.Columns.Add(new LookUpColumnInfo("Apellido", 100, "APELLIDO"));
        }

        #endregion Constructors

        #region EventsHandling

        /// <summary>
        /// Pasa los expedientes al médico elegido; regresa OK solo cuando se movieron.
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            dxErrorProvider.ClearErrors();
            // With nothing picked, EditValue is null and the NullText prompt is shown.
            if (lue_Medicos.EditValue == null)
            {
                dxErrorProvider.SetError(lue_Medicos, "Seleccione el médico que recibirá los expedientes.");
                return;
            }

            try
            {
                _medicoService.ReassignExpedientes(_medicoId, Convert.ToInt32(lue_Medicos.EditValue));
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Un error se ha producido al pasar los expedientes al médico seleccionado.\n\n" + exception.Message,
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion EventsHandling
    }
}

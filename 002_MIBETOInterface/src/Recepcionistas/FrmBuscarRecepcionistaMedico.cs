/*
 * Shows the doctors that the user works for, listing only their name and last name. Aceptar
 * returns the MedicoId of the focused row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Interface.Recepcionistas
{
    /// <summary>
    /// La recepcionista elige a uno de los médicos para los que trabaja.
    /// </summary>
    public partial class FrmBuscarRecepcionistaMedico : XtraForm
    {
        /// <summary>
        /// MedicoId del médico elegido; 0 si no hay ninguno.
        /// </summary>
        public int SelectedRecordId { get; private set; }

        public FrmBuscarRecepcionistaMedico(Usuario usuario)
        {
            InitializeComponent();
            // The doctors are looked up by the user's Id, turned into a DataSet, and shown from
            // its "TABLE" table.
            gridControl_Medicos.DataSource = new MedicoService().ToDataSet(new RecepcionistaService().GetMedicos(usuario.Id));
            gridControl_Medicos.DataMember = "TABLE";
            foreach (var column in gridView_Medicos.Columns)
            {
                // MedicoId is hidden from view but stays in the row for BtnAceptarClick.
                column.Visible = column.FieldName == "Nombre" || column.FieldName == "Apellido";
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            var dataRow = gridView_Medicos.GetDataRow(gridView_Medicos.FocusedRowHandle);
            // With no row focused, SelectedRecordId stays 0, yet the dialog still returns OK.
            if (dataRow != null)
            {
                SelectedRecordId = Convert.ToInt32(dataRow["MedicoId"]);
            }
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Shows the doctor's receptionists in a grid, limited to name, last name and user name. Aceptar
 * returns the RecepcionistaId of the focused row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Services;
using MIBETO.Services.Helpers;

namespace MIBETO.Interface.Recepcionistas
{
    /// <summary>
    /// El médico elige a una de sus recepcionistas.
    /// </summary>
    public partial class FrmBuscarRecepcionista : XtraForm
    {
        /// <summary>
        /// RecepcionistaId de la recepcionista elegida; 0 si no hay ninguna.
        /// </summary>
        public int SelectedRecordId { get; private set; }

        public FrmBuscarRecepcionista(Medico medico)
        {
            InitializeComponent();
            // The service result becomes a DataSet, and the grid reads the table named "TABLE"
            // inside it.
            gridControl_Recepcionistas.DataSource = DataSetHelper.ToDataSet(new RecepcionistaService().GetByMedicoId(medico.MedicoId));
            gridControl_Recepcionistas.DataMember = "TABLE";
            foreach (var column in gridView_Recepcionistas.Columns)
            {
                // Only these three columns stay visible; every other field, including
                // RecepcionistaId, is hidden but still read on Aceptar.
                column.Visible = column.FieldName == "Nombre" || column.FieldName == "Apellido" || column.FieldName == "NombreDeUsuario";
            }
            gridView_Recepcionistas.Columns["NombreDeUsuario"].Caption = "Usuario";
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            var dataRow = gridView_Recepcionistas.GetDataRow(gridView_Recepcionistas.FocusedRowHandle);
            // With no focused row the id stays 0. The dialog still closes with OK, so 0 means
            // nothing was chosen.
            if (dataRow != null)
            {
                SelectedRecordId = Convert.ToInt32(dataRow["RecepcionistaId"]);
            }
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Lets the user list, add, edit and delete medicines through a grid and two input fields, with
 * every change sent straight to VademecumService. LoadControl fills the grid from the service and
 * resets the fields. The handlers share _vademecumId, which is 0 for a new medicine and holds the
 * grid row's Id once Editar copies that row into the fields. Guardar sends the current id and
 * fields to Save. Both Guardar and Eliminar then reload the whole grid, so it matches the stored
 * data and the form goes back to new-record mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIBETO.Core.Entities;
using MIBETO.Services;

namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Mantenimiento del vademécum: agregar, editar y eliminar medicamentos.
    /// </summary>
    public partial class CtrlVademecum : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly VademecumService _vademecumService = new VademecumService();

        /// <summary>
        /// El medicamento que se edita; 0 para uno nuevo.
        /// </summary>
        private int _vademecumId;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlVademecum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga el grid con los medicamentos y limpia los campos.
        /// </summary>
        public void LoadControl()
        {
            gridControl_Vademecum.DataSource = _vademecumService.ToDataSet(_vademecumService.Get());
            // DataMember picks the table named "TABLE" inside the DataSet built by ToDataSet, and
            // the column settings below assume that table has the columns Id, Nombre and
            // Descripcion.
            gridControl_Vademecum.DataMember = "TABLE";
            gridView_Vademecum.Columns["Id"].Visible = false;
            gridView_Vademecum.Columns["Nombre"].Caption = "NOMBRE";
            gridView_Vademecum.Columns["Descripcion"].Caption = "DESCRIPCIÓN";
            gridView_Vademecum.Columns["Descripcion"].Width = 400;
            ClearFields();
        }

        private void ClearFields()
        {
            dxErrorProvider_Vademecum.ClearErrors();
            // Resetting the id here makes any save after ClearFields create a new medicine instead
            // of overwriting the last one edited.
            _vademecumId = 0;
            txt_Nombre.Text = string.Empty;
            memoEdit_Descripcion.Text = string.Empty;
        }

        #region EventsHandling

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            ClearFields();
            txt_Nombre.Focus();
        }

        private void BtnEditarClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Vademecum.GetDataRow(gridView_Vademecum.FocusedRowHandle);
            // With no focused row, for example on an empty grid, the fields are left as they are.
            if (row == null) return;
            // ClearFields must run before the id is set, because it puts _vademecumId back to 0.
            ClearFields();
            _vademecumId = Convert.ToInt32(row["Id"]);
            txt_Nombre.Text = row["Nombre"].ToString();
            memoEdit_Descripcion.Text = row["Descripcion"].ToString();
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            dxErrorProvider_Vademecum.ClearErrors();
            if (txt_Nombre.Text.Trim().Length == 0)
            {
                dxErrorProvider_Vademecum.SetError(txt_Nombre, "Escriba el nombre del medicamento.");
                return;
            }
            // The name is trimmed but the description is saved exactly as typed; Id is 0 for a new
            // medicine or the Id of the row loaded by Editar.
            _vademecumService.Save(new Vademecum { Id = _vademecumId, Nombre = txt_Nombre.Text.Trim(), Descripcion = memoEdit_Descripcion.Text });
            LoadControl();
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Vademecum.GetDataRow(gridView_Vademecum.FocusedRowHandle);
            if (row == null || MessageBox.Show(string.Format("¿Desea eliminar el medicamento {0}?", row["Nombre"]), "Mensaje del Sistema",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Remove only runs after a Yes answer; no focused row or any other answer returns
            // earlier and leaves the grid unchanged.
            _vademecumService.Remove(Convert.ToInt32(row["Id"]));
            LoadControl();
        }

        #endregion EventsHandling
    }
}

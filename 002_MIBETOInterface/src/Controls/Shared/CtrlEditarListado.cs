/*
 * Lets the user pick one value of the Listado enum from a lookup and maintain that list's entries
 * in a grid. LoadForm fills the lookup and selects a list, and that selection change reloads the
 * grid from ListadoService as a data set. Agregar and Editar both build a ListadoContenido and
 * pass it to ListadoSave, which asks for the description, saves and reloads. Eliminar confirms,
 * removes by id and reloads. SelectedListado casts the lookup's current value, so a LoadForm
 * overload has to run before the grid or buttons are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Interface.PopUps;
using MIBETO.Services;

namespace MIBETO.Interface.Controls.Shared
{
    /// <summary>
    /// Mantenimiento de las entradas de un listado: agregar, editar y eliminar.
    /// </summary>
    public partial class CtrlEditarListado : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly ListadoService _listadoService = new ListadoService();

        public CtrlEditarListado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga los listados y muestra el primero.
        /// </summary>
        public void LoadForm()
        {
            // The parameterless overload starts on EstadoCivil.
            LoadForm(Listado.EstadoCivil);
        }

        public void LoadForm(Listado listado)
        {
            // The data source is set before EditValue, so the chosen value is already one of the
            // lookup's items.
            lookUp_Listado.Properties.DataSource = Enum.GetValues(typeof(Listado));
            // Choosing the list fills the grid through EditValueChanged.
            lookUp_Listado.EditValue = listado;
        }

        /// <summary>
        /// Unboxes the lookup's EditValue, which holds a Listado only once LoadForm has set it.
        /// </summary>
        private Listado SelectedListado
        {
            get { return (Listado)lookUp_Listado.EditValue; }
        }

        private void ListadoLoadGrid()
        {
            // The grid is rebound from scratch on every reload. The data set needs a table named
            // TABLE with Id, Listado and Descripcion columns, because those names are looked up
            // next.
            var datos = _listadoService.ToDataSet(_listadoService.Get(SelectedListado));
            gridControl_Listado.DataSource = datos;
            gridControl_Listado.DataMember = "TABLE";

            // Id and Listado are only hidden. Editar and Eliminar still read Id from the focused
            // DataRow.
            gridView_Listado.Columns["Id"].Visible = false;
            gridView_Listado.Columns["Listado"].Visible = false;
            gridView_Listado.Columns["Descripcion"].Caption = "DESCRIPCIÓN";
            gridView_Listado.Columns["Descripcion"].Width = 440;
        }

        /// <summary>
        /// Shows FrmEditarListadoContenido with the entry's description and saves the entry after OK.
        /// </summary>
        private void ListadoSave(ListadoContenido contenido)
        {
            var ventana = new FrmEditarListadoContenido(contenido.Descripcion);
            // Cancelling the dialog leaves the entry unchanged and saves nothing.
            if (ventana.ShowDialog() != DialogResult.OK) return;

            try
            {
                // The description is written onto the passed object only after OK. A failing save
                // is reported in a message box instead of propagating, and the grid then keeps its
                // old rows.
                contenido.Descripcion = ventana.Descripcion;
                _listadoService.Save(contenido);
                ListadoLoadGrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Un error se ha producido al guardar la entrada.\n\n" + exception.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LookUpListadoEditValueChanged(object sender, EventArgs e)
        {
            ListadoLoadGrid();
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            // A new entry carries only the selected list and an empty description, so the dialog
            // also opens empty.
            ListadoSave(new ListadoContenido { Listado = SelectedListado, Descripcion = string.Empty });
        }

        private void BtnEditarClick(object sender, EventArgs e)
        {
            // GetDataRow gives null when no data row is focused, for example on an empty grid, and
            // then the click does nothing.
            DataRow row = gridView_Listado.GetDataRow(gridView_Listado.FocusedRowHandle);
            if (row == null) return;

            // The entry is rebuilt from the focused row's values rather than reloaded from the
            // service.
            ListadoSave(new ListadoContenido { Id = Convert.ToInt32(row["Id"]), Listado = SelectedListado, Descripcion = row["Descripcion"].ToString() });
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Listado.GetDataRow(gridView_Listado.FocusedRowHandle);
            if (row == null) return;

            // Any answer other than Yes cancels the removal.
            if (MessageBox.Show(string.Format("¿Esta seguro que desea eliminar \"{0}\" del listado?", row["Descripcion"]), "Mensaje del Sistema",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            try
            {
                _listadoService.Remove(Convert.ToInt32(row["Id"]));
                ListadoLoadGrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Un error se ha producido al eliminar la entrada.\n\n" + exception.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

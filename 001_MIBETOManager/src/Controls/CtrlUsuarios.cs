/*
 * Lists users (Medico records) in a grid and lets the operator delete, add or edit them through
 * modal dialogs. Data comes from MedicoService.Get, is turned into a data set by ToDataSet and is
 * bound to the grid through its "TABLE" member. The focused row's "Id", read by
 * UsuarioSelectUsuario, is the key handed to the service or to the edit dialog. After each
 * successful change the handlers call UsuarioLoadGrid so the grid shows the service's current
 * state. The host must call LoadControl before anything is listed, because the constructor only
 * builds the controls and the service.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MIBETO.Core.Entities;
using MIBETO.Manager.PopUps;
using MIBETO.Services;

namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Controla el mantenimiento, agregar, eliminar y editar usuarios
    /// </summary>
    public partial class CtrlUsuarios : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Service instance shared by the click handlers for lookup, counting, saving and removal.
        /// </summary>
        private readonly MedicoService _medicoService;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlUsuarios()
        {
            InitializeComponent();
            // Created after InitializeComponent; the grid stays empty until LoadControl runs.
            _medicoService = new MedicoService();
        }

        /// <summary>
        /// Carga los grids con la información a ser desplegada
        /// </summary>
        public void LoadControl()
        {
            UsuarioLoadGrid();
        }

        /// <summary>
        /// Carga los grids con la información a ser desplegada
        /// </summary>
        private void UsuarioLoadGrid()
        {
            // A new service is created and the full list is fetched on every call, so each reload
            // replaces the previous data set.
            var service = new MedicoService();
            var item = service.Get();
            var datos = service.ToDataSet(item);

            gridControl_Usuarios.DataSource = datos;
            // The grid reads the table named "TABLE" inside the returned data set.
            gridControl_Usuarios.DataMember = "TABLE";

            // Oculta todas las columnas
            var properties = typeof (Medico).GetProperties();

            // Hides the column for each Medico property first, so only the three configured below
            // stay visible; this relies on each property having a column of the same name.
            foreach (var prop in properties)
            {
                gridView_Usuarios.Columns[prop.Name].Visible = false;
            }

            // Configura las columnas visibles
            // Columna 0
            gridView_Usuarios.Columns["NombreDeUsuario"].Caption = "NOMBRE DE USUARIO";
            gridView_Usuarios.Columns["NombreDeUsuario"].Width = 75;
            gridView_Usuarios.Columns["NombreDeUsuario"].OptionsColumn.AllowEdit = false;
            gridView_Usuarios.Columns["NombreDeUsuario"].Visible = true;
            // The VisibleIndex values 1, 2 and 3 set the left-to-right order: user name, user
            // type, then creation date.
            gridView_Usuarios.Columns["NombreDeUsuario"].VisibleIndex = 1;

            // Columna 1
            gridView_Usuarios.Columns["UsuarioTipo"].Caption = "USUARIO TIPO";
            gridView_Usuarios.Columns["UsuarioTipo"].Width = 75;
            gridView_Usuarios.Columns["UsuarioTipo"].OptionsColumn.AllowEdit = false;
            gridView_Usuarios.Columns["UsuarioTipo"].Visible = true;
            gridView_Usuarios.Columns["UsuarioTipo"].VisibleIndex = 2;

            // Columna 2
            gridView_Usuarios.Columns["FechaDeCreacion"].Caption = "FECHA DE ALTA";
            gridView_Usuarios.Columns["FechaDeCreacion"].Width = 75;
            gridView_Usuarios.Columns["FechaDeCreacion"].OptionsColumn.AllowEdit = false;
            gridView_Usuarios.Columns["FechaDeCreacion"].Visible = true;
            gridView_Usuarios.Columns["FechaDeCreacion"].VisibleIndex = 3;

            // Clears the previous binding before attaching the newly loaded data set.
            dataNavigator1.DataSource = null;
            dataNavigator1.DataSource = datos;
            dataNavigator1.DataMember = "TABLE";
        }

        /// <summary>
        /// Devuelve el código del usuario seleccionado
        /// </summary>
        /// <returns>Código del usuario</returns>
        private int UsuarioSelectUsuario()
        {
            // Stays 0 when no row is focused or the row's Id is null, and callers pass that 0 on
            // unchanged.
            var usuarioId = 0;
            var objDataRow = gridView_Usuarios.GetDataRow(gridView_Usuarios.FocusedRowHandle);

            if (objDataRow != null && !objDataRow.IsNull("Id"))
            {
                usuarioId = Convert.ToInt32(objDataRow["Id"]);
            }
            return usuarioId;
        }

        /// <summary>
        /// Evento que controla la eliminación de un usuario 
        /// </summary>
        /// <param name="sender">Refrencia</param>
        /// <param name="e">Parámetros</param>
        private void BtnUsuarioEliminarClick(object sender, EventArgs e)
        {
            try
            {
                // The lookup runs before the confirmation, so with nothing selected medico can be
                // null and answering Yes removes nothing.
                var medico = _medicoService.GetByUsuarioId(UsuarioSelectUsuario());

                DialogResult respuesta =
                    MessageBox.Show("¿Esta seguro que desea eliminar al médico seleccionado? \n\n *** Esta operación " +
                                    "es permanente ***", "Mensaje del Sistema",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Only Yes together with a found record continues; No or Cancel leave everything
                // as it was.
                if (respuesta == DialogResult.Yes && medico != null)
                {
                    
                    int numeroDePacientes = _medicoService.GetnumeroDePacientes(medico.MedicoId);

                    // A doctor with assigned patients is removed only after the reassignment
                    // dialog returns OK; if that dialog is closed any other way, the doctor is
                    // kept and the grid is not reloaded.
                    if (numeroDePacientes > 0)
                    {
                        MessageBox.Show(
                            string.Format(
                                "El médico {0} tiene {1} paciente(s) asignado(s).\n\n Los pacientes del médico {2} deben" +
                                " de ser re-asignados a otro médico antes de que pueda ser eliminado.",
                                medico.NombreDeUsuario, numeroDePacientes, medico.NombreDeUsuario),
                            "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        var ventana = new FrmReassignedExpedientes(medico.MedicoId);
                        DialogResult resultado = ventana.ShowDialog();
                        // The dialog result is captured before the window is disposed.
                        ventana.Dispose();

                        if (resultado == DialogResult.OK)
                        {
                            _medicoService.Remove(medico);
                            UsuarioLoadGrid();
                        }
                    }
                    else
                    {
                        _medicoService.Remove(medico);
                        UsuarioLoadGrid();
                    }
                }

            }
            catch (Exception exception)
            {
                // Any exception from the lookup, the patient count, the dialog or the removal ends
                // here, and the grid is not reloaded.
                MessageBox.Show("Un error se ha producido al eliminar al medico seleccionado. Intenetelo " +
                                "nuevamente más tarde.\n\n" + exception.Message,
                                "Mensaje del Sistema", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Despliega la ventana para agregar un nuevo médico
        /// </summary>
        /// <param name="sender">Referencia</param>
        /// <param name="e">Parámetros</param>
        private void BtnUsuarioAgregarClick(object sender, EventArgs e)
        {
            FrmUsuarioAgregar ventana = new FrmUsuarioAgregar();
            DialogResult respuesta = ventana.ShowDialog();
            ventana.Dispose();

            // Any result other than OK discards the dialog; on OK the Medico it built is saved and
            // the grid is reloaded.
            if (respuesta != DialogResult.OK) { return;}
            Medico medico = ventana.Medico;
            _medicoService.Save(medico);
            UsuarioLoadGrid();
        }

        /// <summary>
        /// Despliega la ventana para editar un médico
        /// </summary>
        /// <param name="sender">Referencia</param>
        /// <param name="e">Parámetros</param>
        private void BtnUsuarioEditarClick(object sender, EventArgs e)
        {
            // Passes the selected Id (0 when nothing is selected) to the dialog; editing then uses
            // the same Save call as adding.
            FrmUsuarioAgregar ventana = new FrmUsuarioAgregar(UsuarioSelectUsuario());
            DialogResult respuesta = ventana.ShowDialog();
            ventana.Dispose();

            if (respuesta == DialogResult.OK)
            {
                Medico medico = ventana.Medico;
                _medicoService.Save(medico);
                UsuarioLoadGrid();
            }
        }
    }
}

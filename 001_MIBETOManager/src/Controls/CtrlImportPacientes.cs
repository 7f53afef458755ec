/*
 * Reads a CSV the user picks into PacienteCsv rows through ImportPacientesService, shows them in a
 * grid with the messages in a memo, then imports them for the physician chosen in the lookup.
 * Examinar replaces the rows and clears the messages. Importar passes the same message list and
 * then empties the rows, so a second click stops at the empty-rows check until a file is read
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIBETO.Services;
using MIBETO.Services.Helpers;

namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Importa expedientes de un archivo CSV (columnas en el orden de ColumnsCsvEnum) a un médico.
    /// </summary>
    public partial class CtrlImportPacientes : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly ImportPacientesService _importPacientesService = new ImportPacientesService();
        private List<PacienteCsv> _filas = new List<PacienteCsv>();
        /// <summary>
        /// Both Read and Import append to this list, and only Examinar clears it. After an import
        /// it therefore holds the read errors followed by the import errors.
        /// </summary>
        private readonly List<string> _errores = new List<string>();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlImportPacientes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra las filas leídas y los errores.
        /// </summary>
        private void ShowFilas()
        {
            gridControl_Filas.DataSource = DataSetHelper.ToDataSet(_filas);
            // The grid binds to the table named TABLE in the DataSet built by DataSetHelper, so
            // this name has to match it.
            gridControl_Filas.DataMember = "TABLE";
            memoEdit_Errores.Text = string.Join(Environment.NewLine, _errores);
        }

        #region EventsHandling

        /// <summary>
        /// Carga los médicos cada vez que se muestra el control.
        /// </summary>
        private void CtrlImportPacientesVisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the control is hidden. The physician list is queried
            // only when the control becomes visible, which happens each time it is shown.
            if (!Visible) return;
            var medicoService = new MedicoService();
            lookUpEdit_Medico.Properties.DataSource = medicoService.ToDataSet(medicoService.Get()).Tables["TABLE"];
            lookUpEdit_Medico.Properties.DisplayMember = "NombreDeUsuario";
            lookUpEdit_Medico.Properties.ValueMember = "MedicoId";
        }

        private void BtnExaminarClick(object sender, EventArgs e)
        {
            if (openFileDialog_Csv.ShowDialog() != DialogResult.OK) return;
            txt_Archivo.Text = openFileDialog_Csv.FileName;
            _errores.Clear();
            _filas = _importPacientesService.Read(openFileDialog_Csv.FileName, _errores);
            ShowFilas();
        }

        private void BtnImportarClick(object sender, EventArgs e)
        {
            dxErrorProvider_Import.ClearErrors();
            if (_filas.Count == 0)
            {
                dxErrorProvider_Import.SetError(txt_Archivo, "Elija un archivo con expedientes.");
                return;
            }
            // EditValue stays null until a physician is picked. Its value comes from the MedicoId
            // column and is converted to int for Import.
            if (lookUpEdit_Medico.EditValue == null)
            {
                dxErrorProvider_Import.SetError(lookUpEdit_Medico, "Elija el médico de los expedientes.");
                return;
            }
            int importados = _importPacientesService.Import(_filas, Convert.ToInt32(lookUpEdit_Medico.EditValue), _errores);
            _filas = new List<PacienteCsv>();
            ShowFilas();
            // _errores.Count also includes errors left from reading the file, so the hint appears
            // whenever either step reported one.
            MessageBox.Show(string.Format("Se importaron {0} expediente(s).{1}", importados,
                                          _errores.Count > 0 ? "\n\nLas filas con errores se muestran en la lista de errores." : ""),
                            "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion EventsHandling
    }
}

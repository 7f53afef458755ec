/*
 * Lists the files RespaldoService returns for the backup folder, showing name, last write time and
 * size in KB, and lets the user write a new backup or restore the focused one. Both actions show a
 * wait cursor that finally always resets, and report success or the exception message in a message
 * box. Only a backup reloads the list; after a restore the grid stays as it was.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIBETO.Services;
using MIBETO.Services.Helpers;

namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Respaldos de la base de datos: lista los de la carpeta de respaldos, escribe uno nuevo o
    /// restaura el seleccionado.
    /// </summary>
    public partial class CtrlRespaldos : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly RespaldoService _respaldoService = new RespaldoService();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlRespaldos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lista los respaldos de la carpeta, el más reciente primero.
        /// </summary>
        public void LoadControl()
        {
            labelControl_Carpeta.Text = "Carpeta de respaldos: " + _respaldoService.GetRespaldosPath();
            // Each file becomes a row of Archivo, Fecha and KB. KB is Length / 1024 with integer
            // division, so 1,536 bytes shows as 1 and anything under 1,024 bytes shows as 0.
            gridControl_Respaldos.DataSource = DataSetHelper.ToDataSet(_respaldoService.Get().Select(f => new { Archivo = f.Name, Fecha = f.LastWriteTime, KB = f.Length / 1024 }));
            gridControl_Respaldos.DataMember = "TABLE";
            // The Archivo column name comes from the anonymous type's property. Renaming it there
            // breaks this line and the restore handler, which reads row["Archivo"].
            gridView_Respaldos.Columns["Archivo"].Width = 300;
        }

        #region EventsHandling

        private void BtnRespaldarClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string fileName = _respaldoService.Respaldar();
                MessageBox.Show("El respaldo se guardó en:\n" + fileName, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                MessageBox.Show("No se pudo respaldar la base de datos.\n\n" + exception.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // This runs after the try block, so the list is refreshed whether the backup succeeded
            // or failed.
            LoadControl();
        }

        private void BtnRestaurarClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Respaldos.GetDataRow(gridView_Respaldos.FocusedRowHandle);
            // GetDataRow returns null when no row has focus, for example when the grid is empty,
            // so the click does nothing.
            if (row == null) return;
            if (MessageBox.Show(string.Format("¿Desea restaurar el respaldo {0}?\n\n*** Los datos actuales serán reemplazados ***", row["Archivo"]),
                                "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // The grid keeps only the file name, so the full path is rebuilt from the backup
                // folder before restoring.
                _respaldoService.Restaurar(Path.Combine(_respaldoService.GetRespaldosPath(), row["Archivo"].ToString()));
                MessageBox.Show("El respaldo fue restaurado exitosamente.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                MessageBox.Show("No se pudo restaurar el respaldo.\n\n" + exception.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion EventsHandling
    }
}

/*
 * Lists every patient record that belongs to one doctor, in a read-only grid with a total count.
 * The query runs once in the constructor.
 */
using DevExpress.XtraEditors;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;

namespace MIBETO.Interface
{
    /// <summary>
    /// Centro de Reportes: los expedientes del médico, con su total.
    /// </summary>
    public partial class FrmReportes : XtraForm
    {
        public FrmReportes(Usuario usuario, int medicoId)
        {
            InitializeComponent();
            // concat_ws skips NULL arguments, and NULLIF turns empty second names into NULL, so
            // "Ana", "", "Pérez", "" displays as "Ana Pérez".
            var expedientes = SqlServerHelper.ExecuteQuery(
                "SELECT expedienteno AS \"Expediente\", concat_ws(' ', nombre, NULLIF(segundonombre, ''), apellido, NULLIF(segundoapellido, '')) AS \"Nombre\", " +
                "fechadecreacion AS \"Fecha de creación\" FROM paciente WHERE medicoid = $1 ORDER BY expedienteno", medicoId);
            gridControl_Expedientes.DataSource = expedientes;
            // The total is the number of rows the query returned.
            lbl_Total.Text = "Total de expedientes: " + expedientes.Rows.Count;
        }
    }
}

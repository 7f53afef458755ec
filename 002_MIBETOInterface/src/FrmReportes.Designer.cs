using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MIBETO.Interface
{
    partial class FrmReportes
    {
        private LabelControl lbl_Total;
        private GridControl gridControl_Expedientes;
        private GridView gridView_Expedientes;

        private void InitializeComponent()
        {
            lbl_Total = new LabelControl();
            gridControl_Expedientes = new GridControl();
            gridView_Expedientes = new GridView();
            SuspendLayout();
            lbl_Total.Location = new Point(12, 12);
            lbl_Total.Size = new Size(300, 13);
            gridControl_Expedientes.Location = new Point(12, 31);
            gridControl_Expedientes.MainView = gridView_Expedientes;
            gridControl_Expedientes.Size = new Size(560, 320);
            ClientSize = new Size(590, 365);
            Controls.AddRange(new System.Windows.Forms.Control[] { lbl_Total, gridControl_Expedientes });
            Name = "FrmReportes";
            Text = "Centro de Reportes";
            ResumeLayout(false);
        }
    }
}

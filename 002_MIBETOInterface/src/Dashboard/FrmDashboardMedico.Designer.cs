using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MIBETO.Interface.Dashboard
{
    partial class FrmDashboardMedico
    {
        private LabelControl lbl_Bienvenido;
        private LabelControl lbl_Expedientes;
        private LabelControl lbl_Citas;
        private GridControl gridControl_Citas;
        private GridView gridView_Citas;

        private void InitializeComponent()
        {
            lbl_Bienvenido = new LabelControl();
            lbl_Expedientes = new LabelControl();
            lbl_Citas = new LabelControl();
            gridControl_Citas = new GridControl();
            gridView_Citas = new GridView();
            SuspendLayout();
            lbl_Bienvenido.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lbl_Bienvenido.Appearance.Options.UseFont = true;
            lbl_Bienvenido.Location = new Point(12, 12);
            lbl_Bienvenido.Size = new Size(500, 25);
            lbl_Expedientes.Location = new Point(12, 48);
            lbl_Expedientes.Size = new Size(300, 13);
            lbl_Citas.Location = new Point(12, 74);
            lbl_Citas.Text = "Citas de hoy:";
            gridControl_Citas.Location = new Point(12, 93);
            gridControl_Citas.MainView = gridView_Citas;
            gridControl_Citas.Size = new Size(500, 250);
            ClientSize = new Size(530, 360);
            Controls.AddRange(new System.Windows.Forms.Control[] { lbl_Bienvenido, lbl_Expedientes, lbl_Citas, gridControl_Citas });
            Name = "FrmDashboard";
            Text = "Bienvenido";
            ResumeLayout(false);
        }
    }
}

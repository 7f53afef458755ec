namespace MIBETO.Manager.Controls
{
    partial class CtrlAdministracion
    {
        private DevExpress.XtraEditors.GroupControl groupControl_Import;
        private CtrlImportPacientes ctrlImportPacientes1;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl_Import = new DevExpress.XtraEditors.GroupControl();
            this.ctrlImportPacientes1 = new MIBETO.Manager.Controls.CtrlImportPacientes();
            this.groupControl_Import.SuspendLayout();
            this.SuspendLayout();
            this.groupControl_Import.Controls.Add(this.ctrlImportPacientes1);
            this.groupControl_Import.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Import.Name = "groupControl_Import";
            this.groupControl_Import.Text = "Importar Expedientes";
            this.ctrlImportPacientes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlImportPacientes1.Name = "ctrlImportPacientes1";
            this.Controls.Add(this.groupControl_Import);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "CtrlAdministracion";
            this.Size = new System.Drawing.Size(642, 436);
            this.groupControl_Import.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

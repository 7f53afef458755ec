namespace MIBETO.Manager.Controls
{
    partial class CtrlRespaldos
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_Carpeta;
        private DevExpress.XtraGrid.GridControl gridControl_Respaldos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Respaldos;
        private DevExpress.XtraEditors.SimpleButton btn_Respaldar;
        private DevExpress.XtraEditors.SimpleButton btn_Restaurar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelControl_Carpeta = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Respaldos = new DevExpress.XtraGrid.GridControl();
            this.gridView_Respaldos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Respaldar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Restaurar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl_Carpeta.Location = new System.Drawing.Point(5, 8);
            this.gridControl_Respaldos.Location = new System.Drawing.Point(5, 30);
            this.gridControl_Respaldos.MainView = this.gridView_Respaldos;
            this.gridControl_Respaldos.Name = "gridControl_Respaldos";
            this.gridControl_Respaldos.Size = new System.Drawing.Size(629, 330);
            this.btn_Respaldar.Image = global::MIBETO.Manager.Properties.Resources.Save_32x32;
            this.btn_Respaldar.Location = new System.Drawing.Point(5, 368);
            this.btn_Respaldar.Name = "btn_Respaldar";
            this.btn_Respaldar.Size = new System.Drawing.Size(130, 45);
            this.btn_Respaldar.Text = "Respaldar";
            this.btn_Respaldar.Click += new System.EventHandler(this.BtnRespaldarClick);
            this.btn_Restaurar.Image = global::MIBETO.Manager.Properties.Resources.Open_24x24;
            this.btn_Restaurar.Location = new System.Drawing.Point(141, 368);
            this.btn_Restaurar.Name = "btn_Restaurar";
            this.btn_Restaurar.Size = new System.Drawing.Size(130, 45);
            this.btn_Restaurar.Text = "Restaurar";
            this.btn_Restaurar.Click += new System.EventHandler(this.BtnRestaurarClick);
            this.Controls.Add(this.labelControl_Carpeta);
            this.Controls.Add(this.gridControl_Respaldos);
            this.Controls.Add(this.btn_Respaldar);
            this.Controls.Add(this.btn_Restaurar);
            this.Name = "CtrlRespaldos";
            this.Size = new System.Drawing.Size(651, 434);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace MIBETO.Manager.Controls
{
    partial class CtrlImportPacientes
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_Archivo;
        private DevExpress.XtraEditors.LabelControl labelControl_Medico;
        private DevExpress.XtraEditors.TextEdit txt_Archivo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Medico;
        private DevExpress.XtraEditors.SimpleButton btn_Examinar;
        private DevExpress.XtraEditors.SimpleButton btn_Importar;
        private DevExpress.XtraGrid.GridControl gridControl_Filas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Filas;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Errores;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Import;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Csv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_Archivo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Medico = new DevExpress.XtraEditors.LabelControl();
            this.txt_Archivo = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Medico = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_Examinar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Importar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Filas = new DevExpress.XtraGrid.GridControl();
            this.gridView_Filas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit_Errores = new DevExpress.XtraEditors.MemoEdit();
            this.dxErrorProvider_Import = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.openFileDialog_Csv = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            this.labelControl_Archivo.Location = new System.Drawing.Point(5, 10);
            this.labelControl_Archivo.Text = "Archivo CSV:";
            this.txt_Archivo.Location = new System.Drawing.Point(80, 7);
            this.txt_Archivo.Name = "txt_Archivo";
            this.txt_Archivo.Properties.ReadOnly = true;
            this.txt_Archivo.Size = new System.Drawing.Size(400, 20);
            this.btn_Examinar.Image = global::MIBETO.Manager.Properties.Resources.Open_24x24;
            this.btn_Examinar.Location = new System.Drawing.Point(490, 4);
            this.btn_Examinar.Name = "btn_Examinar";
            this.btn_Examinar.Size = new System.Drawing.Size(120, 27);
            this.btn_Examinar.Text = "Examinar...";
            this.btn_Examinar.Click += new System.EventHandler(this.BtnExaminarClick);
            this.labelControl_Medico.Location = new System.Drawing.Point(5, 42);
            this.labelControl_Medico.Text = "Médico:";
            this.lookUpEdit_Medico.Location = new System.Drawing.Point(80, 39);
            this.lookUpEdit_Medico.Name = "lookUpEdit_Medico";
            this.lookUpEdit_Medico.Size = new System.Drawing.Size(200, 20);
            this.btn_Importar.Image = global::MIBETO.Manager.Properties.Resources.Check_16x16;
            this.btn_Importar.Location = new System.Drawing.Point(490, 36);
            this.btn_Importar.Name = "btn_Importar";
            this.btn_Importar.Size = new System.Drawing.Size(120, 27);
            this.btn_Importar.Text = "Importar";
            this.btn_Importar.Click += new System.EventHandler(this.BtnImportarClick);
            this.gridControl_Filas.Location = new System.Drawing.Point(5, 70);
            this.gridControl_Filas.MainView = this.gridView_Filas;
            this.gridControl_Filas.Name = "gridControl_Filas";
            this.gridControl_Filas.Size = new System.Drawing.Size(605, 230);
            this.memoEdit_Errores.Location = new System.Drawing.Point(5, 306);
            this.memoEdit_Errores.Name = "memoEdit_Errores";
            this.memoEdit_Errores.Properties.ReadOnly = true;
            this.memoEdit_Errores.Size = new System.Drawing.Size(605, 80);
            this.dxErrorProvider_Import.ContainerControl = this;
            this.openFileDialog_Csv.Filter = "Archivos CSV (*.csv)|*.csv";
            this.Controls.Add(this.labelControl_Archivo);
            this.Controls.Add(this.txt_Archivo);
            this.Controls.Add(this.btn_Examinar);
            this.Controls.Add(this.labelControl_Medico);
            this.Controls.Add(this.lookUpEdit_Medico);
            this.Controls.Add(this.btn_Importar);
            this.Controls.Add(this.gridControl_Filas);
            this.Controls.Add(this.memoEdit_Errores);
            this.Name = "CtrlImportPacientes";
            this.Size = new System.Drawing.Size(615, 390);
            this.VisibleChanged += new System.EventHandler(this.CtrlImportPacientesVisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

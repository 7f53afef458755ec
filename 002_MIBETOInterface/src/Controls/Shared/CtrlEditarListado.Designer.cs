namespace MIBETO.Interface.Controls.Shared
{
    partial class CtrlEditarListado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUp_Listado = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl_Listado = new DevExpress.XtraGrid.GridControl();
            this.gridView_Listado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Editar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Text = "Listado";
            // 
            // lookUp_Listado
            // 
            this.lookUp_Listado.Location = new System.Drawing.Point(60, 12);
            this.lookUp_Listado.Name = "lookUp_Listado";
            this.lookUp_Listado.Size = new System.Drawing.Size(250, 20);
            this.lookUp_Listado.TabIndex = 0;
            this.lookUp_Listado.EditValueChanged += new System.EventHandler(this.LookUpListadoEditValueChanged);
            // 
            // gridControl_Listado
            // 
            this.gridControl_Listado.Location = new System.Drawing.Point(12, 40);
            this.gridControl_Listado.MainView = this.gridView_Listado;
            this.gridControl_Listado.Name = "gridControl_Listado";
            this.gridControl_Listado.Size = new System.Drawing.Size(480, 346);
            this.gridControl_Listado.TabIndex = 1;
            // 
            // gridView_Listado
            // 
            this.gridView_Listado.Name = "gridView_Listado";
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Image = global::MIBETO.Interface.Properties.Resources.Add_16x16;
            this.btn_Agregar.Location = new System.Drawing.Point(504, 40);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(100, 23);
            this.btn_Agregar.TabIndex = 2;
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            // 
            // btn_Editar
            // 
            this.btn_Editar.Location = new System.Drawing.Point(504, 69);
            this.btn_Editar.Name = "btn_Editar";
            this.btn_Editar.Size = new System.Drawing.Size(100, 23);
            this.btn_Editar.TabIndex = 3;
            this.btn_Editar.Text = "Editar";
            this.btn_Editar.Click += new System.EventHandler(this.BtnEditarClick);
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Image = global::MIBETO.Interface.Properties.Resources.Delete_16x16;
            this.btn_Eliminar.Location = new System.Drawing.Point(504, 98);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(100, 23);
            this.btn_Eliminar.TabIndex = 4;
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // CtrlEditarListado
            // 
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUp_Listado);
            this.Controls.Add(this.gridControl_Listado);
            this.Controls.Add(this.btn_Agregar);
            this.Controls.Add(this.btn_Editar);
            this.Controls.Add(this.btn_Eliminar);
            this.Name = "CtrlEditarListado";
            this.Size = new System.Drawing.Size(616, 398);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Listado;
        private DevExpress.XtraGrid.GridControl gridControl_Listado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Listado;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.SimpleButton btn_Editar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
    }
}

namespace MIBETO.Manager.Controls
{
    partial class CtrlVademecum
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl_Vademecum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Vademecum;
        private DevExpress.XtraEditors.LabelControl labelControl_Nombre;
        private DevExpress.XtraEditors.LabelControl labelControl_Descripcion;
        private DevExpress.XtraEditors.TextEdit txt_Nombre;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Descripcion;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.SimpleButton btn_Editar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraEditors.SimpleButton btn_Guardar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Vademecum;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl_Vademecum = new DevExpress.XtraGrid.GridControl();
            this.gridView_Vademecum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl_Nombre = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Descripcion = new DevExpress.XtraEditors.LabelControl();
            this.txt_Nombre = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Descripcion = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Editar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Guardar = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider_Vademecum = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.SuspendLayout();
            this.gridControl_Vademecum.Location = new System.Drawing.Point(5, 5);
            this.gridControl_Vademecum.MainView = this.gridView_Vademecum;
            this.gridControl_Vademecum.Name = "gridControl_Vademecum";
            this.gridControl_Vademecum.Size = new System.Drawing.Size(629, 250);
            this.btn_Agregar.Image = global::MIBETO.Manager.Properties.Resources.Add_16x16;
            this.btn_Agregar.Location = new System.Drawing.Point(5, 261);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(95, 23);
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            this.btn_Editar.Image = global::MIBETO.Manager.Properties.Resources.Edit_16x16;
            this.btn_Editar.Location = new System.Drawing.Point(106, 261);
            this.btn_Editar.Name = "btn_Editar";
            this.btn_Editar.Size = new System.Drawing.Size(95, 23);
            this.btn_Editar.Text = "Editar";
            this.btn_Editar.Click += new System.EventHandler(this.BtnEditarClick);
            this.btn_Eliminar.Image = global::MIBETO.Manager.Properties.Resources.Delete_16x16;
            this.btn_Eliminar.Location = new System.Drawing.Point(207, 261);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(95, 23);
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            this.labelControl_Nombre.Location = new System.Drawing.Point(5, 297);
            this.labelControl_Nombre.Text = "Nombre:";
            this.txt_Nombre.Location = new System.Drawing.Point(85, 294);
            this.txt_Nombre.Name = "txt_Nombre";
            this.txt_Nombre.Properties.MaxLength = 150;
            this.txt_Nombre.Size = new System.Drawing.Size(300, 20);
            this.labelControl_Descripcion.Location = new System.Drawing.Point(5, 323);
            this.labelControl_Descripcion.Text = "Descripción:";
            this.memoEdit_Descripcion.Location = new System.Drawing.Point(85, 320);
            this.memoEdit_Descripcion.Name = "memoEdit_Descripcion";
            this.memoEdit_Descripcion.Size = new System.Drawing.Size(549, 70);
            this.btn_Guardar.Image = global::MIBETO.Manager.Properties.Resources.Check_16x16;
            this.btn_Guardar.Location = new System.Drawing.Point(539, 396);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(95, 23);
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new System.EventHandler(this.BtnGuardarClick);
            this.dxErrorProvider_Vademecum.ContainerControl = this;
            this.Controls.Add(this.gridControl_Vademecum);
            this.Controls.Add(this.btn_Agregar);
            this.Controls.Add(this.btn_Editar);
            this.Controls.Add(this.btn_Eliminar);
            this.Controls.Add(this.labelControl_Nombre);
            this.Controls.Add(this.txt_Nombre);
            this.Controls.Add(this.labelControl_Descripcion);
            this.Controls.Add(this.memoEdit_Descripcion);
            this.Controls.Add(this.btn_Guardar);
            this.Name = "CtrlVademecum";
            this.Size = new System.Drawing.Size(639, 434);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace MIBETO.Manager.Controls
{
    partial class CtrlUsuarios
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_UsuarioEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UsuarioEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UsuarioAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dataNavigator2 = new DevExpress.XtraEditors.DataNavigator();
            this.gridControl_Usuarios = new DevExpress.XtraGrid.GridControl();
            this.gridView_Usuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Usuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Usuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_UsuarioEliminar
            // 
            this.btn_UsuarioEliminar.Image = global::MIBETO.Manager.Properties.Resources.Delete_16x16;
            this.btn_UsuarioEliminar.Location = new System.Drawing.Point(3, 369);
            this.btn_UsuarioEliminar.Name = "btn_UsuarioEliminar";
            this.btn_UsuarioEliminar.Size = new System.Drawing.Size(95, 23);
            this.btn_UsuarioEliminar.TabIndex = 5;
            this.btn_UsuarioEliminar.Text = "Eliminar";
            // 
            // btn_UsuarioEditar
            // 
            this.btn_UsuarioEditar.Image = global::MIBETO.Manager.Properties.Resources.Edit_16x16;
            this.btn_UsuarioEditar.Location = new System.Drawing.Point(104, 369);
            this.btn_UsuarioEditar.Name = "btn_UsuarioEditar";
            this.btn_UsuarioEditar.Size = new System.Drawing.Size(95, 23);
            this.btn_UsuarioEditar.TabIndex = 4;
            this.btn_UsuarioEditar.Text = "Editar";
            // 
            // btn_UsuarioAgregar
            // 
            this.btn_UsuarioAgregar.Image = global::MIBETO.Manager.Properties.Resources.Add_16x16;
            this.btn_UsuarioAgregar.Location = new System.Drawing.Point(205, 369);
            this.btn_UsuarioAgregar.Name = "btn_UsuarioAgregar";
            this.btn_UsuarioAgregar.Size = new System.Drawing.Size(95, 23);
            this.btn_UsuarioAgregar.TabIndex = 3;
            this.btn_UsuarioAgregar.Text = "Agregar";
            // 
            // memoEdit4
            // 
            this.memoEdit4.EditValue = "Este listado contiene la lista de Medicos activos en el sistema. ";
            this.memoEdit4.Location = new System.Drawing.Point(3, 398);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            this.memoEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.memoEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit4.Properties.ReadOnly = true;
            this.memoEdit4.Size = new System.Drawing.Size(631, 25);
            this.memoEdit4.TabIndex = 2;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(462, 369);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(172, 23);
            this.dataNavigator1.TabIndex = 1;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::MIBETO.Manager.Properties.Resources.Delete_16x16;
            this.simpleButton1.Location = new System.Drawing.Point(5, 371);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(95, 23);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "Eliminar";
            this.simpleButton1.Click += new System.EventHandler(this.BtnUsuarioEliminarClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::MIBETO.Manager.Properties.Resources.Edit_16x16;
            this.simpleButton2.Location = new System.Drawing.Point(106, 371);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(95, 23);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "Editar";
            this.simpleButton2.Click += new System.EventHandler(this.BtnUsuarioEditarClick);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = global::MIBETO.Manager.Properties.Resources.Add_16x16;
            this.simpleButton3.Location = new System.Drawing.Point(207, 371);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(95, 23);
            this.simpleButton3.TabIndex = 9;
            this.simpleButton3.Text = "Agregar";
            this.simpleButton3.Click += new System.EventHandler(this.BtnUsuarioAgregarClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "Este listado contiene la lista de Medicos activos en el sistema. ";
            this.memoEdit1.Location = new System.Drawing.Point(5, 400);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(631, 25);
            this.memoEdit1.TabIndex = 8;
            // 
            // dataNavigator2
            // 
            this.dataNavigator2.Location = new System.Drawing.Point(464, 371);
            this.dataNavigator2.Name = "dataNavigator2";
            this.dataNavigator2.Size = new System.Drawing.Size(172, 23);
            this.dataNavigator2.TabIndex = 7;
            this.dataNavigator2.Text = "dataNavigator2";
            this.dataNavigator2.Visible = false;
            // 
            // gridControl_Usuarios
            // 
            this.gridControl_Usuarios.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Usuarios.MainView = this.gridView_Usuarios;
            this.gridControl_Usuarios.Name = "gridControl_Usuarios";
            this.gridControl_Usuarios.Size = new System.Drawing.Size(644, 356);
            this.gridControl_Usuarios.TabIndex = 12;
            this.gridControl_Usuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Usuarios});
            // 
            // gridView_Usuarios
            // 
            this.gridView_Usuarios.GridControl = this.gridControl_Usuarios;
            this.gridView_Usuarios.Name = "gridView_Usuarios";
            this.gridView_Usuarios.OptionsView.ShowGroupPanel = false;
            this.gridView_Usuarios.PaintStyleName = "WindowsXP";
            // 
            // CtrlUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_Usuarios);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.dataNavigator2);
            this.Name = "CtrlUsuarios";
            this.Size = new System.Drawing.Size(644, 435);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Usuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Usuarios)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_UsuarioEliminar;
        private DevExpress.XtraEditors.SimpleButton btn_UsuarioEditar;
        private DevExpress.XtraEditors.SimpleButton btn_UsuarioAgregar;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.DataNavigator dataNavigator2;
        private DevExpress.XtraGrid.GridControl gridControl_Usuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Usuarios;
    }
}

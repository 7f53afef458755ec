namespace MIBETO.Manager.Controls
{
    partial class CtrlGeneralInfo
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_Cultura;
        private DevExpress.XtraEditors.TextEdit txt_Cultura;
        private DevExpress.XtraEditors.CheckEdit chk_LoadWithSplash;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Info;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_General;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_Cultura = new DevExpress.XtraEditors.LabelControl();
            this.txt_Cultura = new DevExpress.XtraEditors.TextEdit();
            this.chk_LoadWithSplash = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_Info = new DevExpress.XtraEditors.MemoEdit();
            this.dxErrorProvider_General = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.SuspendLayout();
            this.labelControl_Cultura.Location = new System.Drawing.Point(15, 23);
            this.labelControl_Cultura.Text = "Idioma y región (cultura):";
            this.txt_Cultura.Location = new System.Drawing.Point(170, 20);
            this.txt_Cultura.Name = "txt_Cultura";
            this.txt_Cultura.Size = new System.Drawing.Size(100, 20);
            this.chk_LoadWithSplash.Location = new System.Drawing.Point(13, 55);
            this.chk_LoadWithSplash.Name = "chk_LoadWithSplash";
            this.chk_LoadWithSplash.Properties.Caption = "Mostrar la pantalla de bienvenida al iniciar";
            this.chk_LoadWithSplash.Size = new System.Drawing.Size(300, 19);
            this.memoEdit_Info.EditValue = "Los cambios se aplican la próxima vez que se inicie el programa.";
            this.memoEdit_Info.Location = new System.Drawing.Point(15, 90);
            this.memoEdit_Info.Name = "memoEdit_Info";
            this.memoEdit_Info.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            this.memoEdit_Info.Properties.ReadOnly = true;
            this.memoEdit_Info.Size = new System.Drawing.Size(600, 25);
            this.dxErrorProvider_General.ContainerControl = this;
            this.Controls.Add(this.labelControl_Cultura);
            this.Controls.Add(this.txt_Cultura);
            this.Controls.Add(this.chk_LoadWithSplash);
            this.Controls.Add(this.memoEdit_Info);
            this.Name = "CtrlGeneralInfo";
            this.Size = new System.Drawing.Size(642, 436);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace MIBETO.Manager.PopUps
{
    partial class FrmEasyShare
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lbl_Directorio = new DevExpress.XtraEditors.LabelControl();
            txt_Directorio = new DevExpress.XtraEditors.TextEdit();
            lbl_ShareName = new DevExpress.XtraEditors.LabelControl();
            txt_ShareName = new DevExpress.XtraEditors.TextEdit();
            memoEdit_Resultado = new DevExpress.XtraEditors.MemoEdit();
            btn_Compartir = new DevExpress.XtraEditors.SimpleButton();
            btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            SuspendLayout();
            lbl_Directorio.Location = new System.Drawing.Point(12, 15);
            lbl_Directorio.Text = "Directorio a compartir:";
            txt_Directorio.Location = new System.Drawing.Point(12, 33);
            txt_Directorio.Properties.ReadOnly = true;
            txt_Directorio.Size = new System.Drawing.Size(380, 20);
            lbl_ShareName.Location = new System.Drawing.Point(12, 61);
            lbl_ShareName.Text = "Nombre del recurso compartido:";
            txt_ShareName.Location = new System.Drawing.Point(12, 79);
            txt_ShareName.Properties.MaxLength = 80;
            txt_ShareName.Size = new System.Drawing.Size(380, 20);
            txt_ShareName.TabIndex = 0;
            memoEdit_Resultado.Location = new System.Drawing.Point(12, 107);
            memoEdit_Resultado.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            memoEdit_Resultado.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            memoEdit_Resultado.Properties.Appearance.Options.UseBackColor = true;
            memoEdit_Resultado.Properties.Appearance.Options.UseForeColor = true;
            memoEdit_Resultado.Properties.ReadOnly = true;
            memoEdit_Resultado.Size = new System.Drawing.Size(380, 50);
            memoEdit_Resultado.EditValue = "Las computadoras Cliente podrán entrar a este directorio por la red local.";
            btn_Compartir.Image = global::MIBETO.Manager.Properties.Resources.Open_24x24;
            btn_Compartir.Location = new System.Drawing.Point(176, 168);
            btn_Compartir.Size = new System.Drawing.Size(125, 33);
            btn_Compartir.TabIndex = 1;
            btn_Compartir.Text = "Compartir";
            btn_Compartir.Click += new System.EventHandler(BtnCompartirClick);
            btn_Cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cerrar.Image = global::MIBETO.Manager.Properties.Resources.Cancel_16x16;
            btn_Cerrar.Location = new System.Drawing.Point(307, 168);
            btn_Cerrar.Size = new System.Drawing.Size(85, 33);
            btn_Cerrar.TabIndex = 2;
            btn_Cerrar.Text = "Cerrar";
            dxErrorProvider.ContainerControl = this;
            CancelButton = btn_Cerrar;
            ClientSize = new System.Drawing.Size(424, 213);
            Controls.Add(lbl_Directorio);
            Controls.Add(txt_Directorio);
            Controls.Add(lbl_ShareName);
            Controls.Add(txt_ShareName);
            Controls.Add(memoEdit_Resultado);
            Controls.Add(btn_Compartir);
            Controls.Add(btn_Cerrar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Compartir Directorio";
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Directorio;
        private DevExpress.XtraEditors.TextEdit txt_Directorio;
        private DevExpress.XtraEditors.LabelControl lbl_ShareName;
        private DevExpress.XtraEditors.TextEdit txt_ShareName;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Resultado;
        private DevExpress.XtraEditors.SimpleButton btn_Compartir;
        private DevExpress.XtraEditors.SimpleButton btn_Cerrar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}

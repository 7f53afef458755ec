namespace MIBETO.Manager.PopUps
{
    partial class FrmReassignedExpedientes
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
            lbl_Medico = new DevExpress.XtraEditors.LabelControl();
            lue_Medicos = new DevExpress.XtraEditors.LookUpEdit();
            btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            SuspendLayout();
            lbl_Medico.Location = new System.Drawing.Point(12, 15);
            lue_Medicos.Location = new System.Drawing.Point(12, 36);
            lue_Medicos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lue_Medicos.Properties.NullText = "Seleccione un médico...";
            lue_Medicos.Size = new System.Drawing.Size(380, 20);
            lue_Medicos.TabIndex = 0;
            btn_Aceptar.Image = global::MIBETO.Manager.Properties.Resources.Check_16x16;
            btn_Aceptar.Location = new System.Drawing.Point(216, 72);
            btn_Aceptar.Size = new System.Drawing.Size(85, 25);
            btn_Aceptar.TabIndex = 1;
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += new System.EventHandler(BtnAceptarClick);
            btn_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancelar.Image = global::MIBETO.Manager.Properties.Resources.Cancel_16x16;
            btn_Cancelar.Location = new System.Drawing.Point(307, 72);
            btn_Cancelar.Size = new System.Drawing.Size(85, 25);
            btn_Cancelar.TabIndex = 2;
            btn_Cancelar.Text = "Cancelar";
            dxErrorProvider.ContainerControl = this;
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new System.Drawing.Size(414, 109);
            Controls.Add(lbl_Medico);
            Controls.Add(lue_Medicos);
            Controls.Add(btn_Aceptar);
            Controls.Add(btn_Cancelar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Re-asignar Expedientes";
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Medico;
        private DevExpress.XtraEditors.LookUpEdit lue_Medicos;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}

namespace MIBETO.Interface.PopUps
{
    partial class FrmActivacion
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
            this.components = new System.ComponentModel.Container();
            this.wc_Activacion = new DevExpress.XtraWizard.WizardControl();
            this.wp_Welcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wp_Activacion = new DevExpress.XtraWizard.WizardPage();
            this.wp_Completition = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LlaveDeActivacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CodigoDeActivacion = new DevExpress.XtraEditors.TextEdit();
            this.btn_Activar = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_Warning_Internet = new DevExpress.XtraEditors.MemoEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wc_Activacion)).BeginInit();
            this.wc_Activacion.SuspendLayout();
            this.wp_Activacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // wc_Activacion
            // 
            this.wc_Activacion.Controls.Add(this.wp_Welcome);
            this.wc_Activacion.Controls.Add(this.wp_Activacion);
            this.wc_Activacion.Controls.Add(this.wp_Completition);
            this.wc_Activacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wc_Activacion.Name = "wc_Activacion";
            this.wc_Activacion.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wp_Welcome,
            this.wp_Activacion,
            this.wp_Completition});
            this.wc_Activacion.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.WcActivacionSelectedPageChanging);
            this.wc_Activacion.FinishClick += new System.ComponentModel.CancelEventHandler(this.WcActivacionFinishClick);
            // 
            // wp_Welcome
            // 
            this.wp_Welcome.IntroductionText = "Este asistente activa su licencia de Consultorio Virtual. Necesita la llave de activación que recibió al adquirir su licencia y una conexión a Internet activa.";
            this.wp_Welcome.Name = "wp_Welcome";
            this.wp_Welcome.ProceedText = "Presione siguiente para continuar";
            this.wp_Welcome.Text = "Activar Consultorio Virtual";
            // 
            // wp_Activacion
            // 
            this.wp_Activacion.Controls.Add(this.labelControl1);
            this.wp_Activacion.Controls.Add(this.txt_LlaveDeActivacion);
            this.wp_Activacion.Controls.Add(this.labelControl2);
            this.wp_Activacion.Controls.Add(this.txt_CodigoDeActivacion);
            this.wp_Activacion.Controls.Add(this.btn_Activar);
            this.wp_Activacion.Controls.Add(this.memoEdit_Warning_Internet);
            this.wp_Activacion.DescriptionText = "Escriba su llave de activación y presione el boton Activar.";
            this.wp_Activacion.Name = "wp_Activacion";
            this.wp_Activacion.Text = "Activación";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 12);
            this.labelControl1.Text = "Llave de activación";
            // 
            // txt_LlaveDeActivacion
            // 
            this.txt_LlaveDeActivacion.Location = new System.Drawing.Point(13, 31);
            this.txt_LlaveDeActivacion.Name = "txt_LlaveDeActivacion";
            this.txt_LlaveDeActivacion.Size = new System.Drawing.Size(300, 20);
            this.txt_LlaveDeActivacion.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 62);
            this.labelControl2.Text = "Código de activación de esta computadora";
            // 
            // txt_CodigoDeActivacion
            // 
            this.txt_CodigoDeActivacion.Location = new System.Drawing.Point(13, 81);
            this.txt_CodigoDeActivacion.Name = "txt_CodigoDeActivacion";
            this.txt_CodigoDeActivacion.Properties.ReadOnly = true;
            this.txt_CodigoDeActivacion.Size = new System.Drawing.Size(300, 20);
            // 
            // btn_Activar
            // 
            this.btn_Activar.Location = new System.Drawing.Point(323, 29);
            this.btn_Activar.Name = "btn_Activar";
            this.btn_Activar.Size = new System.Drawing.Size(100, 23);
            this.btn_Activar.TabIndex = 1;
            this.btn_Activar.Text = "Activar";
            this.btn_Activar.Click += new System.EventHandler(this.BtnActivarClick);
            // 
            // memoEdit_Warning_Internet
            // 
            this.memoEdit_Warning_Internet.Location = new System.Drawing.Point(3, 150);
            this.memoEdit_Warning_Internet.Name = "memoEdit_Warning_Internet";
            this.memoEdit_Warning_Internet.Properties.Appearance.BackColor = System.Drawing.Color.Firebrick;
            this.memoEdit_Warning_Internet.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoEdit_Warning_Internet.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit_Warning_Internet.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit_Warning_Internet.Properties.ReadOnly = true;
            this.memoEdit_Warning_Internet.Size = new System.Drawing.Size(452, 70);
            this.memoEdit_Warning_Internet.Visible = false;
            // 
            // wp_Completition
            // 
            this.wp_Completition.AllowBack = false;
            this.wp_Completition.AllowCancel = false;
            this.wp_Completition.FinishText = "Su licencia fue activada. Consultorio Virtual se cerrará para cargar la nueva licencia.";
            this.wp_Completition.Name = "wp_Completition";
            this.wp_Completition.Text = "Felicidades!";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // FrmActivacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 379);
            this.Controls.Add(this.wc_Activacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmActivacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Activar Consultorio Virtual";
            ((System.ComponentModel.ISupportInitialize)(this.wc_Activacion)).EndInit();
            this.wc_Activacion.ResumeLayout(false);
            this.wp_Activacion.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl wc_Activacion;
        private DevExpress.XtraWizard.WelcomeWizardPage wp_Welcome;
        private DevExpress.XtraWizard.WizardPage wp_Activacion;
        private DevExpress.XtraWizard.CompletionWizardPage wp_Completition;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_LlaveDeActivacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CodigoDeActivacion;
        private DevExpress.XtraEditors.SimpleButton btn_Activar;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Warning_Internet;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}

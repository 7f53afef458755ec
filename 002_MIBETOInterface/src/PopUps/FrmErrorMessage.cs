/*
 * Shows an error icon with one of three messages and ends the whole process with exit code 1 when
 * closed. The constructor first hides every message control, then the argument picks which one to
 * show: "32" or "64" shows the matching resource text with the download link, and anything else is
 * shown as literal text. All three message controls sit at the same point, so only one may be
 * visible at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Interface.Properties;

namespace MIBETO.Interface.PopUps
{
    public class FrmErrorMessage : XtraForm
    {
        private IContainer components;
        private PictureEdit pictureEdit1;
        private LabelControl lbl_32Bits;
        private LabelControl lbl_64Bits;
        private LinkLabel link_DescargarCV;
        private SimpleButton btn_Salir;
        private Label lbl_GenericErrorMsg;

        /// <summary>
        /// For example, msg "64" makes lbl_64Bits and link_DescargarCV visible, while msg "disk
        /// full" shows only lbl_GenericErrorMsg with that text.
        /// </summary>
        public FrmErrorMessage(string msg)
        {
            InitializeComponent();
            lbl_32Bits.Visible = false;
            lbl_64Bits.Visible = false;
            link_DescargarCV.Visible = false;
            lbl_GenericErrorMsg.Visible = false;
            switch (msg)
            {
                case "32" :
                    lbl_32Bits.Visible = true;
                    lbl_64Bits.Visible = false;
                    link_DescargarCV.Visible = true;
                    break;
                case "64" :
                    lbl_32Bits.Visible = false;
                    lbl_64Bits.Visible = true;
                    link_DescargarCV.Visible = true;
                    break;
                default:
                    lbl_GenericErrorMsg.Visible = true;
                    lbl_GenericErrorMsg.Text = msg;
                    break;
            }
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            // Close raises FormClosing, whose handler then ends the process. (Under Mono,
            // Environment.Exit hangs when FormClosing is raised by Application.Exit.)
            Close();
        }

        /// <summary>
        /// If the browser cannot be started, the exception message appears in a message box and the
        /// error form stays open.
        /// </summary>
        private void LinkDescargarCvClick(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.medsoft.example/Descargas/DescargarEvaluacion/");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Un error se ha producido al conectarse a Internet." + "{0}", ex.Message),
                                                          "Error",
                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                          System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every close path reaches this handler, whether the Cerrar button, the title bar or a
        /// call from elsewhere. Environment.Exit does not return, so the close is never cancelled
        /// and the process ends with exit code 1.
        /// </summary>
        private void FrmErrorMessageFormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmErrorMessage));
            lbl_32Bits = new LabelControl();
            lbl_64Bits = new LabelControl();
            link_DescargarCV = new LinkLabel();
            btn_Salir = new SimpleButton();
            pictureEdit1 = new PictureEdit();
            lbl_GenericErrorMsg = new Label();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // lbl_32Bits
            // 
            lbl_32Bits.AllowHtmlString = true;
            lbl_32Bits.Location = new Point(110, 9);
            lbl_32Bits.Name = "lbl_32Bits";
            lbl_32Bits.Size = new Size(402, 84);
            lbl_32Bits.TabIndex = 3;
            lbl_32Bits.Text = resources.GetString("lbl_32Bits.Text");
            // 
            // lbl_64Bits
            // 
            lbl_64Bits.AllowHtmlString = true;
            lbl_64Bits.Appearance.Options.UseTextOptions = true;
            lbl_64Bits.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lbl_64Bits.Location = new Point(110, 9);
            lbl_64Bits.Name = "lbl_64Bits";
            lbl_64Bits.Size = new Size(402, 84);
            lbl_64Bits.TabIndex = 3;
            lbl_64Bits.Text = resources.GetString("lbl_64Bits.Text");
            // 
            // link_DescargarCV
            // 
            link_DescargarCV.AutoSize = true;
            link_DescargarCV.Font = new Font("Tahoma", 13f);
            link_DescargarCV.Location = new Point(274, 105);
            link_DescargarCV.Name = "link_DescargarCV";
            link_DescargarCV.Size = new Size(238, 22);
            link_DescargarCV.TabIndex = 0;
            link_DescargarCV.TabStop = true;
            link_DescargarCV.Text = "Descargar Consultorio Virtual";
            link_DescargarCV.Click += LinkDescargarCvClick;
            // 
            // btn_Salir
            // 
            btn_Salir.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            btn_Salir.Appearance.Options.UseFont = true;
            btn_Salir.Location = new Point(110, 141);
            btn_Salir.Name = "btn_Salir";
            btn_Salir.Size = new Size(402, 23);
            btn_Salir.TabIndex = 1;
            btn_Salir.Text = "Cerrar";
            btn_Salir.Click += BtnSalirClick;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = Resources.error;
            pictureEdit1.Location = new Point(12, 9);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.InitialImage = null;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new Size(65, 65);
            pictureEdit1.TabIndex = 2;
            // 
            // lbl_GenericErrorMsg
            // 
            lbl_GenericErrorMsg.AutoSize = true;
            lbl_GenericErrorMsg.Location = new Point(110, 9);
            lbl_GenericErrorMsg.Name = "lbl_GenericErrorMsg";
            lbl_GenericErrorMsg.Size = new Size(7, 52);
            lbl_GenericErrorMsg.TabIndex = 4;
            lbl_GenericErrorMsg.Text = "\r\n\r\n\r\n\r\n";
            // 
            // FrmErrorMessage
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(570, 176);
            Controls.Add(lbl_64Bits);
            Controls.Add(lbl_GenericErrorMsg);
            Controls.Add(btn_Salir);
            Controls.Add(link_DescargarCV);
            Controls.Add(lbl_32Bits);
            Controls.Add(pictureEdit1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmErrorMessage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = " Error";
            TopMost = true;
            FormClosing += FrmErrorMessageFormClosing;
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

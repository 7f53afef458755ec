/*
 * Builds a small about box in code and fills its information label once, at construction. The
 * software and database versions come from UpdateService, and the licence label comes from
 * TipoDeLicencia.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Data.DataProvider;
using MIBETO.Services;

namespace MIBETO.Interface.PopUps
{
    /// <summary>
    /// Acerca de Consultorio Virtual: producto, versiones y tipo de licencia.
    /// </summary>
    public class FrmAboutCv : XtraForm
    {
        private LabelControl lbl_Producto;
        private LabelControl lbl_Informacion;
        private SimpleButton btn_Cerrar;

        public FrmAboutCv()
        {
            InitializeComponent();
            LoadForm();
        }

        private void LoadForm()
        {
            var updateService = new UpdateService();
            // Three lines joined by CRLF: software version, database version and licence label.
            lbl_Informacion.Text = string.Format("Versión {0}\r\nVersión BD {1}\r\nLicencia {2}",
                updateService.GetTextSoftwareVersion(), updateService.GetTextDatabaseVersion(), TipoDeLicencia());
        }

        /// <summary>
        /// The licence type, tested in MainForm's order.
        /// </summary>
        private static string TipoDeLicencia()
        {
            var activacion = new ActivacionDataProvider();
            activacion.GetCurrentLicense();
            // The checks stop at the first that passes, so a licence answering true to more than
            // one shows only the earliest label; none passing gives no válida.
            if (activacion.IsSubscription()) return "de SUSCRIPCION";
            if (activacion.IsEvaluation()) return "BASICA";
            return activacion.IsPermanent() ? "PERMANENTE" : "no válida";
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lbl_Producto = new LabelControl();
            lbl_Informacion = new LabelControl();
            btn_Cerrar = new SimpleButton();
            SuspendLayout();
            // 
            // lbl_Producto
            // 
            lbl_Producto.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            lbl_Producto.Location = new Point(12, 12);
            lbl_Producto.Text = "Consultorio Virtual";
            // 
            // lbl_Informacion
            // 
            lbl_Informacion.Location = new Point(14, 48);
            lbl_Informacion.Name = "lbl_Informacion";
            // 
            // btn_Cerrar
            // 
            btn_Cerrar.DialogResult = DialogResult.Cancel;
            btn_Cerrar.Location = new Point(212, 110);
            btn_Cerrar.Name = "btn_Cerrar";
            btn_Cerrar.Size = new Size(90, 23);
            btn_Cerrar.Text = "Cerrar";
            btn_Cerrar.Click += BtnCerrarClick;
            // 
            // FrmAboutCv
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Cerrar;
            ClientSize = new Size(314, 145);
            Controls.Add(lbl_Producto);
            Controls.Add(lbl_Informacion);
            Controls.Add(btn_Cerrar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAboutCv";
            StartPosition = FormStartPosition.CenterParent;
            Text = " Acerca de Consultorio Virtual";
            ResumeLayout(false);
        }
    }
}

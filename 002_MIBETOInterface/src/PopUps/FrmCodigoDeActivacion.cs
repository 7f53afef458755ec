/*
 * Fills a read-only text box with the result of SecurityService.GetComputerName as soon as the
 * form is built, next to a link that opens a help page in the default browser. The constructor
 * must call InitializeComponent before LoadForm, because LoadForm writes into
 * txt_CodigoDeActivacion and needs that control to exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIBETO.Services;

namespace MIBETO.Interface.PopUps
{
    public class FrmCodigoDeActivacion : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private TextBox txt_CodigoDeActivacion;
        private Label label1;
        private LinkLabel linkLabel1;

        public FrmCodigoDeActivacion()
        {
            InitializeComponent();
            LoadForm();
        }

        private void LoadForm()
        {
            txt_CodigoDeActivacion.Text = CodigoDeActivacion();
        }

        /// <summary>
        /// A new SecurityService is created on each call, and whatever GetComputerName returns is
        /// shown unchanged as the code.
        /// </summary>
        private static string CodigoDeActivacion()
        {
            var oSecurity = new SecurityService();
            string codigoActivacion = oSecurity.GetComputerName();
            return codigoActivacion;
        }

        /// <summary>
        /// Handles clicks on btn_Cancel, which is hidden but set as the form's CancelButton.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Process.Start hands the address to the shell; if that throws, the exception text is
        /// appended to a Spanish notice in a message box instead of propagating.
        /// </summary>
        private void LinkLabel1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.medsoft.example/Ayuda/Activacion/");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Un error se ha producido al conectarse a Internet." + "{0}", ex.Message),
                                                          "Error",
                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                          System.Windows.Forms.MessageBoxIcon.Error);
            }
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
            var resources = new ComponentResourceManager(typeof(FrmCodigoDeActivacion));
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            groupBox1 = new GroupBox();
            btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            txt_CodigoDeActivacion = new TextBox();
            label1 = new Label();
            linkLabel1 = new LinkLabel();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(9, 14);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(356, 91);
            labelControl1.TabIndex = 0;
            labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn_Cancel);
            groupBox1.Controls.Add(txt_CodigoDeActivacion);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(linkLabel1);
            groupBox1.Controls.Add(labelControl1);
            groupBox1.Location = new Point(7, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(385, 166);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(325, 137);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(30, 23);
            btn_Cancel.TabIndex = 1;
            btn_Cancel.Text = "simpleButton1";
            btn_Cancel.Visible = false;
            btn_Cancel.Click += BtnCancelClick;
            // 
            // txt_CodigoDeActivacion
            // 
            txt_CodigoDeActivacion.BackColor = Color.White;
            txt_CodigoDeActivacion.Location = new Point(9, 139);
            txt_CodigoDeActivacion.Name = "txt_CodigoDeActivacion";
            txt_CodigoDeActivacion.ReadOnly = true;
            txt_CodigoDeActivacion.Size = new Size(179, 21);
            txt_CodigoDeActivacion.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label1.ForeColor = Color.FromArgb(192, 0, 0);
            label1.Location = new Point(8, 123);
            label1.Name = "label1";
            label1.Size = new Size(124, 13);
            label1.TabIndex = 2;
            label1.Text = "Código de Activación";
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(8, 95);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(266, 13);
            linkLabel1.TabIndex = 1;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "http://www.medsoft.example/ayuda/activacion/";
            linkLabel1.LinkClicked += LinkLabel1LinkClicked;
            // 
            // FrmCodigoDeActivacion
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Cancel;
            ClientSize = new Size(401, 180);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCodigoDeActivacion";
            StartPosition = FormStartPosition.CenterScreen;
            Text = " Código de Activación";
            TopMost = true;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}

/*
 * Hosts a CtrlEditarListado that fills the whole form, plus a Cerrar button, and passes an
 * optional Listado value on to the control to load. Every way of closing, whether the button or
 * the title bar, ends in CloseForm, so callers see DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIBETO.Core.Enums;
using DevExpress.XtraEditors;
using MIBETO.Interface.Controls.Shared;

namespace MIBETO.Interface.PopUps
{
    public class FrmEditarListado : XtraForm
    {
        private IContainer components;
        private CtrlEditarListado ctrl_Editar_Listado1;
        private SimpleButton btn_Cerrar;

        public FrmEditarListado()
        {
            InitializeComponent();
            ctrl_Editar_Listado1.LoadForm();
        }

        /// <summary>
        /// Passes listadoType straight to the control's LoadForm overload, while the parameterless
        /// constructor calls LoadForm with no argument.
        /// </summary>
        public FrmEditarListado(Listado listadoType)
        {
            InitializeComponent();
            ctrl_Editar_Listado1.LoadForm(listadoType);
        }

        private void CloseForm()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Runs after the form has already closed; calling CloseForm here makes a title-bar close
        /// also report OK.
        /// </summary>
        private void FrmEditarListadoFormClosed(object sender, FormClosedEventArgs e)
        {
            CloseForm();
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
            var resources = new ComponentResourceManager(typeof(FrmEditarListado));
            btn_Cerrar = new SimpleButton();
            ctrl_Editar_Listado1 = new CtrlEditarListado();
            SuspendLayout();
            // 
            // btn_Cerrar
            // 
            btn_Cerrar.Location = new Point(509, 355);
            btn_Cerrar.Name = "btn_Cerrar";
            btn_Cerrar.Size = new Size(95, 31);
            btn_Cerrar.TabIndex = 1;
            btn_Cerrar.Text = "Cerrar";
            btn_Cerrar.Click += BtnCerrarClick;
            // 
            // ctrl_Editar_Listado1
            // 
            ctrl_Editar_Listado1.Dock = DockStyle.Fill;
            ctrl_Editar_Listado1.Location = new Point(0, 0);
            ctrl_Editar_Listado1.Name = "ctrl_Editar_Listado1";
            ctrl_Editar_Listado1.Size = new Size(616, 398);
            ctrl_Editar_Listado1.TabIndex = 0;
            // 
            // FrmEditarListado
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(616, 398);
            Controls.Add(btn_Cerrar);
            Controls.Add(ctrl_Editar_Listado1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmEditarListado";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = " Editar Listado";
            FormClosed += FrmEditarListadoFormClosed;
            ResumeLayout(false);
        }
    }
}

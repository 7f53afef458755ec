/*
 * A small dialog for editing one description of at most 75 characters, prefilled from the
 * constructor argument. Aceptar returns OK only for non-empty text, and Cancelar or Escape return
 * Cancel through that button's DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Interface.Properties;

namespace MIBETO.Interface.PopUps
{
    public class FrmEditarListadoContenido : XtraForm
    {
        private IContainer components;
        private TextEdit txt_Descripcion;
        private SimpleButton btn_Cancelar;
        private SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        /// <summary>
        /// Null or empty text comes back as string.Empty, so callers never receive null.
        /// </summary>
        public string Descripcion
        {
            get { return string.IsNullOrEmpty(txt_Descripcion.Text) ? string.Empty : txt_Descripcion.Text; }
        }

        public FrmEditarListadoContenido(string descipcion)
        {
            InitializeComponent();
            txt_Descripcion.Text = descipcion;
        }

        /// <summary>
        /// With empty text, DialogResult stays unset, so the form remains open and the error
        /// provider marks the box; text made only of spaces is accepted.
        /// </summary>
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_Descripcion.Text))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                dxErrorProvider1.SetError(txt_Descripcion, "Por favor escriba la descripción.");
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
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmEditarListadoContenido));
            txt_Descripcion = new TextEdit();
            btn_Cancelar = new SimpleButton();
            btn_Aceptar = new SimpleButton();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((ISupportInitialize)txt_Descripcion.Properties).BeginInit();
            ((ISupportInitialize)dxErrorProvider1).BeginInit();
            SuspendLayout();
            // 
            // txt_Descripcion
            // 
            txt_Descripcion.Location = new Point(12, 12);
            txt_Descripcion.Name = "txt_Descripcion";
            txt_Descripcion.Properties.MaxLength = 75;
            txt_Descripcion.Size = new Size(330, 20);
            txt_Descripcion.TabIndex = 0;
            // 
            // btn_Cancelar
            // 
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Image = Resources.cancel_icon_16;
            btn_Cancelar.Location = new Point(136, 38);
            btn_Cancelar.Name = "btn_Cancelar";
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.TabIndex = 2;
            btn_Cancelar.Text = "Cancelar";
            // 
            // btn_Aceptar
            // 
            btn_Aceptar.Image = Resources.dialog_ok_icon_16;
            btn_Aceptar.Location = new Point(242, 38);
            btn_Aceptar.Name = "btn_Aceptar";
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.TabIndex = 1;
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += BtnAceptarClick;
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // FrmEditarListadoContenido
            // 
            AcceptButton = btn_Aceptar;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(354, 68);
            Controls.Add(btn_Aceptar);
            Controls.Add(btn_Cancelar);
            Controls.Add(txt_Descripcion);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmEditarListadoContenido";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Editar Contenido";
            ((ISupportInitialize)txt_Descripcion.Properties).EndInit();
            ((ISupportInitialize)dxErrorProvider1).EndInit();
            ResumeLayout(false);
        }
    }
}

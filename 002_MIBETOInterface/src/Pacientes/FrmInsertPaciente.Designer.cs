using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Pacientes
{
    partial class FrmInsertPaciente
    {
        private IContainer components = null;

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
            components = new Container();
            txt_ExpedienteNo = new TextEdit();
            txt_Nombre = new TextEdit();
            txt_SegundoNombre = new TextEdit();
            txt_Apellido = new TextEdit();
            txt_SegundoApellido = new TextEdit();
            lue_Medico = new LookUpEdit();
            btn_Aceptar = new SimpleButton();
            btn_Cancelar = new SimpleButton();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((ISupportInitialize)dxErrorProvider1).BeginInit();
            SuspendLayout();
            // 
            // etiquetas y campos: uno por renglón
            // 
            string[] etiquetas = { "No. de Expediente:", "Nombre:", "Segundo Nombre:", "Apellido Paterno:", "Apellido Materno:", "Médico:" };
            Control[] campos = { txt_ExpedienteNo, txt_Nombre, txt_SegundoNombre, txt_Apellido, txt_SegundoApellido, lue_Medico };
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 15 + i * 28), Text = etiquetas[i] });
                campos[i].Location = new Point(125, 12 + i * 28);
                campos[i].Size = new Size(235, 20);
                Controls.Add(campos[i]);
            }
            txt_ExpedienteNo.Properties.MaxLength = 20;
            // 
            // btn_Aceptar
            // 
            btn_Aceptar.Location = new Point(154, 182);
            btn_Aceptar.Name = "btn_Aceptar";
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += BtnAceptarClick;
            // 
            // btn_Cancelar
            // 
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Location = new Point(260, 182);
            btn_Cancelar.Name = "btn_Cancelar";
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.Text = "Cancelar";
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // FrmInsertPaciente
            // 
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(384, 217);
            Controls.Add(btn_Aceptar);
            Controls.Add(btn_Cancelar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FrmInsertPaciente";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Crear Expediente";
            ((ISupportInitialize)dxErrorProvider1).EndInit();
            ResumeLayout(false);
        }

        private TextEdit txt_ExpedienteNo;
        private TextEdit txt_Nombre;
        private TextEdit txt_SegundoNombre;
        private TextEdit txt_Apellido;
        private TextEdit txt_SegundoApellido;
        private LookUpEdit lue_Medico;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}

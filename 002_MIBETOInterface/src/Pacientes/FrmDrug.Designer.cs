using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Pacientes
{
    partial class FrmDrug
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
            txt_Name = new TextEdit();
            txt_Category = new TextEdit();
            txt_Toxiticy = new TextEdit();
            txt_Dependence = new TextEdit();
            txt_OtherNames = new TextEdit();
            dtp_StartDate = new DateTimePicker();
            dtp_EndDate = new DateTimePicker();
            btn_Aceptar = new SimpleButton();
            btn_Cancelar = new SimpleButton();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((ISupportInitialize)dxErrorProvider1).BeginInit();
            SuspendLayout();
            // 
            // etiquetas y campos: uno por renglón
            // 
            string[] etiquetas = { "Nombre:", "Categoría:", "Toxicidad:", "Dependencia:", "Otros Nombres:", "Fecha de Inicio:", "Fecha Final:" };
            Control[] campos = { txt_Name, txt_Category, txt_Toxiticy, txt_Dependence, txt_OtherNames, dtp_StartDate, dtp_EndDate };
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 15 + i * 28), Text = etiquetas[i] });
                campos[i].Location = new Point(110, 12 + i * 28);
                campos[i].Size = new Size(250, 20);
                Controls.Add(campos[i]);
            }
            txt_Name.Properties.MaxLength = 100;
            dtp_StartDate.ShowCheckBox = true;
            dtp_StartDate.Checked = false;
            dtp_StartDate.Format = DateTimePickerFormat.Short;
            dtp_EndDate.ShowCheckBox = true;
            dtp_EndDate.Checked = false;
            dtp_EndDate.Format = DateTimePickerFormat.Short;
            // 
            // btn_Aceptar
            // 
            btn_Aceptar.Location = new Point(154, 210);
            btn_Aceptar.Name = "btn_Aceptar";
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += BtnAceptarClick;
            // 
            // btn_Cancelar
            // 
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Location = new Point(260, 210);
            btn_Cancelar.Name = "btn_Cancelar";
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.Text = "Cancelar";
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // FrmDrug
            // 
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(384, 245);
            Controls.Add(btn_Aceptar);
            Controls.Add(btn_Cancelar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FrmDrug";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Agregar Droga En Uso/Usada";
            ((ISupportInitialize)dxErrorProvider1).EndInit();
            ResumeLayout(false);
        }

        private TextEdit txt_Name;
        private TextEdit txt_Category;
        private TextEdit txt_Toxiticy;
        private TextEdit txt_Dependence;
        private TextEdit txt_OtherNames;
        private DateTimePicker dtp_StartDate;
        private DateTimePicker dtp_EndDate;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}

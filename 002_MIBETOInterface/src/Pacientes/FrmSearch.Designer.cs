using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Pacientes
{
    partial class FrmSearch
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
            lbl_Buscar = new LabelControl();
            txt_Buscar = new TextEdit();
            btn_Buscar = new SimpleButton();
            gc_Pacientes = new DevExpress.XtraGrid.GridControl();
            gv_Pacientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            btn_Aceptar = new SimpleButton();
            btn_Cancelar = new SimpleButton();
            ((ISupportInitialize)gc_Pacientes).BeginInit();
            ((ISupportInitialize)gv_Pacientes).BeginInit();
            SuspendLayout();
            // 
            // lbl_Buscar
            // 
            lbl_Buscar.Location = new Point(12, 15);
            lbl_Buscar.Name = "lbl_Buscar";
            lbl_Buscar.Text = "No. de Expediente o Nombre:";
            // 
            // txt_Buscar
            // 
            txt_Buscar.Location = new Point(180, 12);
            txt_Buscar.Name = "txt_Buscar";
            txt_Buscar.Size = new Size(290, 20);
            // 
            // btn_Buscar
            // 
            btn_Buscar.Location = new Point(480, 10);
            btn_Buscar.Name = "btn_Buscar";
            btn_Buscar.Size = new Size(100, 23);
            btn_Buscar.Text = "Buscar";
            btn_Buscar.Click += BtnBuscarClick;
            // 
            // gc_Pacientes
            // 
            gc_Pacientes.Location = new Point(12, 42);
            gc_Pacientes.MainView = gv_Pacientes;
            gc_Pacientes.Name = "gc_Pacientes";
            gc_Pacientes.Size = new Size(568, 300);
            gc_Pacientes.ViewCollection.Add(gv_Pacientes);
            // 
            // gv_Pacientes
            // 
            gv_Pacientes.Name = "gv_Pacientes";
            gv_Pacientes.OptionsBehavior.Editable = false;
            gv_Pacientes.OptionsView.ShowGroupPanel = false;
            // 
            // btn_Aceptar
            // 
            btn_Aceptar.Location = new Point(374, 352);
            btn_Aceptar.Name = "btn_Aceptar";
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.Text = "Abrir";
            btn_Aceptar.Click += BtnAceptarClick;
            // 
            // btn_Cancelar
            // 
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Location = new Point(480, 352);
            btn_Cancelar.Name = "btn_Cancelar";
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.Text = "Cancelar";
            // 
            // FrmSearch
            // 
            AcceptButton = btn_Buscar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(592, 387);
            Controls.Add(lbl_Buscar);
            Controls.Add(txt_Buscar);
            Controls.Add(btn_Buscar);
            Controls.Add(gc_Pacientes);
            Controls.Add(btn_Aceptar);
            Controls.Add(btn_Cancelar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FrmSearch";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Buscar Expediente";
            ((ISupportInitialize)gc_Pacientes).EndInit();
            ((ISupportInitialize)gv_Pacientes).EndInit();
            ResumeLayout(false);
        }

        private LabelControl lbl_Buscar;
        private TextEdit txt_Buscar;
        private SimpleButton btn_Buscar;
        private DevExpress.XtraGrid.GridControl gc_Pacientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Pacientes;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;
    }
}

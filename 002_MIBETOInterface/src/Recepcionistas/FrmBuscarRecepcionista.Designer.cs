using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MIBETO.Interface.Recepcionistas
{
    partial class FrmBuscarRecepcionista
    {
        private GridControl gridControl_Recepcionistas;
        private GridView gridView_Recepcionistas;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;

        private void InitializeComponent()
        {
            gridControl_Recepcionistas = new GridControl();
            gridView_Recepcionistas = new GridView();
            btn_Aceptar = new SimpleButton();
            btn_Cancelar = new SimpleButton();
            SuspendLayout();
            gridControl_Recepcionistas.Location = new Point(12, 12);
            gridControl_Recepcionistas.MainView = gridView_Recepcionistas;
            gridControl_Recepcionistas.Size = new Size(360, 200);
            btn_Aceptar.Image = Properties.Resources.dialog_ok_icon_16;
            btn_Aceptar.Location = new Point(272, 220);
            btn_Aceptar.Size = new Size(100, 23);
            btn_Aceptar.Text = "Aceptar";
            btn_Aceptar.Click += BtnAceptarClick;
            btn_Cancelar.DialogResult = DialogResult.Cancel;
            btn_Cancelar.Image = Properties.Resources.cancel_icon_16;
            btn_Cancelar.Location = new Point(166, 220);
            btn_Cancelar.Size = new Size(100, 23);
            btn_Cancelar.Text = "Cancelar";
            AcceptButton = btn_Aceptar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(384, 255);
            Controls.AddRange(new Control[] { gridControl_Recepcionistas, btn_Aceptar, btn_Cancelar });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmBuscarRecepcionista";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Buscar Recepcionista";
            ResumeLayout(false);
        }
    }
}

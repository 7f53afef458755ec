using System.Drawing;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Recepcionistas
{
    partial class FrmMedicoRecepcionistaPerfil
    {
        private GroupControl groupControl_Permisos;
        private CheckEdit chk_AgendaSoloUsuarioActual;
        private LabelControl lbl_Nuevo;

        private void InitializeComponent()
        {
            groupControl_Permisos = new GroupControl();
            chk_AgendaSoloUsuarioActual = new CheckEdit();
            lbl_Nuevo = new LabelControl();
            SuspendLayout();
            groupControl_Permisos.Location = new Point(360, 12);
            groupControl_Permisos.Size = new Size(220, 150);
            groupControl_Permisos.Text = "Módulos permitidos";
            chk_AgendaSoloUsuarioActual.Location = new Point(360, 170);
            chk_AgendaSoloUsuarioActual.Size = new Size(220, 19);
            chk_AgendaSoloUsuarioActual.Text = "Ve solo su propia agenda";
            lbl_Nuevo.Location = new Point(12, 170);
            lbl_Nuevo.Size = new Size(330, 13);
            lbl_Nuevo.Text = "Recepcionista creada: otórguele sus módulos y guarde.";
            ClientSize = new Size(600, 200);
            Controls.AddRange(new System.Windows.Forms.Control[] { groupControl_Permisos, chk_AgendaSoloUsuarioActual, lbl_Nuevo });
            Name = "FrmMedicoRecepcionistaPerfil";
            ResumeLayout(false);
        }
    }
}

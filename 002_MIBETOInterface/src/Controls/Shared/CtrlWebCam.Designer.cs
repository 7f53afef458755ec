using System.Drawing;
using DevExpress.XtraEditors;

namespace MIBETO.Interface.Controls.Shared
{
    partial class CtrlWebCam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                thrashOldCamera();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pic_Camara = new PictureEdit();
            pic_Fotografia = new PictureEdit();
            btn_Capturar = new SimpleButton();
            SuspendLayout();
            // 
            // pic_Camara
            // 
            pic_Camara.Location = new Point(10, 10);
            pic_Camara.Name = "pic_Camara";
            pic_Camara.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pic_Camara.Size = new Size(476, 357);
            // 
            // pic_Fotografia
            // 
            pic_Fotografia.Location = new Point(496, 10);
            pic_Fotografia.Name = "pic_Fotografia";
            pic_Fotografia.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pic_Fotografia.Size = new Size(476, 357);
            // 
            // btn_Capturar
            // 
            btn_Capturar.Location = new Point(10, 377);
            btn_Capturar.Name = "btn_Capturar";
            btn_Capturar.Size = new Size(100, 23);
            btn_Capturar.Text = "Capturar";
            btn_Capturar.Click += BtnCapturarClick;
            // 
            // CtrlWebCam
            // 
            Controls.Add(pic_Camara);
            Controls.Add(pic_Fotografia);
            Controls.Add(btn_Capturar);
            Name = "CtrlWebCam";
            Size = new Size(982, 500);
            Load += CtrlWebCamLoad;
            ResumeLayout(false);
        }

        private PictureEdit pic_Camara;
        private PictureEdit pic_Fotografia;
        private SimpleButton btn_Capturar;
    }
}

/*
 * Hosts the webcam control in a dialog, exposes its current picture through Picture, and calls
 * thrashOldCamera on the control when the form closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MIBETO.Interface.PopUps
{
    public partial class FrmWebcam : DevExpress.XtraEditors.XtraForm
    {
        public FrmWebcam()
        {
            InitializeComponent();
        }

        public Bitmap Picture
        {
            get { return ctrl_WebCam1.Picture; }
        }

        private void TestFormClosing(object sender, FormClosingEventArgs e)
        {
            ctrl_WebCam1.thrashOldCamera();
        }
    }
}

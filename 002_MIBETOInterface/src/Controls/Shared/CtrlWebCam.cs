/*
 * Shows a live preview from the first camera that WebCamera.GetCameras reports, and lets Capturar
 * copy the latest frame into Picture. Load starts the camera and subscribes to ImageCaptured. Each
 * event replaces the preview frame and disposes the previous one. thrashOldCamera unsubscribes and
 * disposes the camera; Dispose also calls it, while the captured Picture is kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WebCam;

namespace MIBETO.Interface.Controls.Shared
{
    /// <summary>
    /// Muestra la imagen en vivo de la cámara web; Capturar guarda el cuadro actual en Picture.
    /// </summary>
    public partial class CtrlWebCam : DevExpress.XtraEditors.XtraUserControl
    {
        #region ATRIBUTOS PRIVADOS

        private WebCamera _camera;
        /// <summary>
        /// The latest frame shown in pic_Camara. This control disposes it when the next frame
        /// arrives.
        /// </summary>
        private Bitmap _frame;
        private Bitmap _picture;

        #endregion

        #region PROPIEDADES PUBLICAS

        /// <summary>
        /// La fotografía capturada, o null; se conserva al liberar la cámara.
        /// </summary>
        public Bitmap Picture
        {
            get { return _picture; }
            set
            {
                _picture = value;
                pic_Fotografia.EditValue = value;
            }
        }

        #endregion

        #region CONSTRUCTORES

        public CtrlWebCam()
        {
            InitializeComponent();
        }

        #endregion

        #region METODOS PUBLICOS

        /// <summary>
        /// Detiene y libera la cámara.
        /// </summary>
        public void thrashOldCamera()
        {
            if (_camera == null) return;
            // Unsubscribing before Dispose keeps later frame events from reaching this control.
            _camera.ImageCaptured -= CameraImageCaptured;
            _camera.Dispose();
            _camera = null;
        }

        #endregion

        #region EVENTOS

        private void CtrlWebCamLoad(object sender, EventArgs e)
        {
            var cameras = WebCamera.GetCameras();
            // With no camera, Capturar is disabled and _camera stays null, so thrashOldCamera
            // returns at once.
            if (cameras.Length == 0)
            {
                btn_Capturar.Enabled = false;
                MessageBox.Show("No se encontró ninguna cámara web.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _camera = cameras[0];
            _camera.ImageCaptured += CameraImageCaptured;
            _camera.Start();
        }

        private void CameraImageCaptured(object sender, ImageEventArgs e)
        {
            var old = _frame;
            _frame = e.Image;
            pic_Camara.EditValue = _frame;
            // The old frame is disposed only after the picture box has been given the new one.
            if (old != null) old.Dispose();
        }

        private void BtnCapturarClick(object sender, EventArgs e)
        {
            // A copy is taken because _frame is disposed when the next frame arrives. Before the
            // first frame, the click does nothing.
            if (_frame != null) Picture = new Bitmap(_frame);
        }

        #endregion
    }
}

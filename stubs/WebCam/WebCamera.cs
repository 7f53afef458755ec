// Stand-in for the computer's webcam as the capture driver offers it: one camera that, once
// started, raises ImageCaptured with each new frame. The frames are generated here (a moving
// pattern and the time), about ten a second, on the UI thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebCam
{
    /// <summary>
    /// Un cuadro nuevo de la cámara.
    /// </summary>
    public class ImageEventArgs : EventArgs
    {
        public Bitmap Image { get; set; }
    }

    /// <summary>
    /// Una cámara conectada a la computadora.
    /// </summary>
    public class WebCamera : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 100 };
        private int _frame;

        private WebCamera()
        {
            Name = "Cámara Web";
            _timer.Tick += (sender, e) => OnFrame();
        }

        /// <summary>
        /// Las cámaras conectadas (aquí una sola).
        /// </summary>
        public static WebCamera[] GetCameras()
        {
            return new[] { new WebCamera() };
        }

        public string Name { get; private set; }

        public bool IsRunning { get { return _timer.Enabled; } }

        /// <summary>
        /// Cada cuadro nuevo; el receptor es dueño del Bitmap.
        /// </summary>
        public event EventHandler<ImageEventArgs> ImageCaptured;

        public void Start() { _timer.Start(); }

        public void Stop() { _timer.Stop(); }

        public void Dispose()
        {
            Stop();
            _timer.Dispose();
        }

        private void OnFrame()
        {
            var image = new Bitmap(320, 240);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.FromArgb(40, 60, 90));
                int x = (_frame * 8) % 360 - 40;
                graphics.FillEllipse(Brushes.Orange, x, 80, 80, 80);
                graphics.DrawString(Name + "  " + DateTime.Now.ToString("HH:mm:ss.f"), SystemFonts.DefaultFont, Brushes.White, 8, 8);
            }
            _frame++;
            var handler = ImageCaptured;
            if (handler != null) handler(this, new ImageEventArgs { Image = image });
            else image.Dispose();
        }
    }
}

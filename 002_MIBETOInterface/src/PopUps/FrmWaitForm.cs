/*
 * Shows a wait dialog with a progress bar that refuses to close until CanClose is set to true. The
 * caller advances the bar with IncrementProgressBar and can change the label with SetMessage. A
 * permitted close first fills the bar to its maximum, and the wait cursor set while it works
 * returns to the default after the form closes.
 */
using System.Windows.Forms;

namespace MIBETO.Interface.PopUps
{
    public partial class FrmWaitForm
    {
        /// <summary>
        /// Write-only through CanClose; while false, FrmWaitFormFormClosing cancels every close
        /// attempt.
        /// </summary>
        private bool _canClose = false;

        public bool CanClose
        {
            set { _canClose = value; }
        }

        public FrmWaitForm(int step)
        {
            InitializeComponent();

            // Replaces the designer's step of 25; this step is used when IncrementProgressBar
            // receives zero or less.
            progressBarControl1.Properties.Step = step;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void IncrementProgressBar(int increseByValue)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A positive value moves the bar by that amount; zero or a negative value moves it by
            // one step instead.
            if (increseByValue > 0)
            {
                progressBarControl1.Increment(increseByValue);
            }
            else
            {
                progressBarControl1.PerformStep();
            }

            // Repaints the bar immediately rather than waiting for the message loop.
            progressBarControl1.Update();
        }

        public void SetMessage(string message)
        {
            if (string.IsNullOrEmpty(message))
                message = "Procesando. Espere un momento por favor...";

            lblMessage.Text = message;
        }

        protected void FillProgressBar()
        {
            Cursor.Current = Cursors.WaitCursor;

            int value = progressBarControl1.Position;
            int max = progressBarControl1.Properties.Maximum;
            // Position 60 with Maximum 100 gives 40, which IncrementProgressBar adds as a positive
            // value; a full bar gives 0 and nothing is added.
            int initializationDifference = (max - value);

            if (initializationDifference > 0)
            {
                this.IncrementProgressBar(initializationDifference);
            }
        }

        private void FrmWaitFormFormClosing(object sender, FormClosingEventArgs e)
        {
            if (_canClose) FillProgressBar();
            else e.Cancel = true;
        }

        private void FrmWaitFormFormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
    }
}

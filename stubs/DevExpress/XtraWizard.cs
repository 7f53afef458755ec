// Stand-in for the DevExpress WinForms controls: the wizard of DevExpress.XtraWizard. Written from
// the callers in this repository (see gaps/devexpress.md), not from the maker's code. Shows one
// page at a time under a header (page title and description) with Back, Next/Finish and Cancel
// buttons; welcome and completion pages get a coloured strip on the left.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    /// <summary>Handler of <see cref="WizardControl.SelectedPageChanging"/>.</summary>
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>Direction of a page change.</summary>
    public enum Direction { Forward, Backward }

    /// <summary>Data of a page change: the page to show (may be replaced), the page left, the direction.</summary>
    public class WizardPageChangingEventArgs : EventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage Page { get; set; }
        public BaseWizardPage PrevPage { get; }
        public Direction Direction { get; }

        /// <summary>True keeps the current page.</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>Base of the wizard pages: a container with the Back and Cancel permissions.</summary>
    public class BaseWizardPage : Panel
    {
        private bool _allowBack = true;
        private bool _allowCancel = true;

        public bool AllowBack { get => _allowBack; set { _allowBack = value; Wizard?.UpdateButtons(); } }

        public bool AllowCancel { get => _allowCancel; set { _allowCancel = value; Wizard?.UpdateButtons(); } }

        internal WizardControl Wizard { get; set; }
    }

    /// <summary>An interior page: Text and DescriptionText show in the header.</summary>
    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }

    /// <summary>The first page: Text, IntroductionText and ProceedText show around it.</summary>
    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }

    /// <summary>The last page: Next becomes Finish; Text and FinishText show above it.</summary>
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
    }

    /// <summary>A wizard: its Pages in order, shown one at a time.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel _header = new Panel { Dock = DockStyle.Top, Height = 58, BackColor = Color.White };
        private readonly Panel _side = new Panel { Dock = DockStyle.Left, Width = 164, BackColor = Color.FromArgb(70, 100, 150), Visible = false };
        private readonly Panel _footer = new Panel { Dock = DockStyle.Bottom, Height = 46 };
        private readonly Label _title = new Label { Location = new Point(12, 8), AutoSize = false };
        private readonly Label _description = new Label { Location = new Point(24, 30), AutoSize = false };
        private readonly Label _proceed = new Label { Location = new Point(8, 14), AutoSize = false };
        private readonly Button _back = new Button { Text = "< Atrás", Size = new Size(80, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button _next = new Button { Text = "Siguiente >", Size = new Size(80, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button _cancel = new Button { Text = "Cancelar", Size = new Size(80, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private BaseWizardPage _current;
        private int _initCount;

        public WizardControl()
        {
            Pages = new ItemCollection<BaseWizardPage>((page, added) => page.Wizard = added ? this : null, ShowFirstPage);
            _header.Controls.AddRange(new Control[] { _title, _description });
            _header.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 0, _header.Height - 1, _header.Width, _header.Height - 1);
            _footer.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, _footer.Width, 0);
            _footer.Controls.AddRange(new Control[] { _proceed, _back, _next, _cancel });
            _back.Click += (s, e) => Navigate(SelectedPageIndex - 1, Direction.Backward);
            _next.Click += (s, e) => NextClick();
            _cancel.Click += (s, e) => CancelButtonClick();
            // Docked in reverse order of adding: footer, then side strip, then header.
            Controls.Add(_header);
            Controls.Add(_side);
            Controls.Add(_footer);
            Size = new Size(490, 380);
        }

        /// <summary>The pages in order; their order gives SelectedPageIndex.</summary>
        public ItemCollection<BaseWizardPage> Pages { get; }

        /// <summary>The index of the shown page. Setting it raises SelectedPageChanging, even for the same index.</summary>
        public int SelectedPageIndex { get => _current == null ? -1 : Pages.IndexOf(_current); set => Navigate(value, value >= SelectedPageIndex ? Direction.Forward : Direction.Backward); }

        /// <summary>Raised before another page shows; the handler may replace the page or cancel.</summary>
        public event WizardPageChangingEventHandler SelectedPageChanging;

        /// <summary>Raised by the Cancel button; unless cancelled, a modal form closes with Cancel.</summary>
        public event CancelEventHandler CancelClick;

        /// <summary>Raised by the Finish button; unless cancelled, a modal form closes.</summary>
        public event CancelEventHandler FinishClick;

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            _initCount = Math.Max(0, _initCount - 1);
            ShowFirstPage();
        }

        internal void UpdateButtons()
        {
            int index = SelectedPageIndex;
            bool last = _current is CompletionWizardPage || index == Pages.Count - 1;
            _back.Enabled = index > 0 && _current.AllowBack;
            _cancel.Enabled = _current == null || _current.AllowCancel;
            _next.Text = last ? "Finalizar" : "Siguiente >";
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage) e.Control.Visible = e.Control == _current;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_current != null) ShowPage(_current);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int width = ClientSize.Width;
            _cancel.Location = new Point(width - 92, 11);
            _next.Location = new Point(width - 184, 11);
            _back.Location = new Point(width - 268, 11);
            _proceed.Size = new Size(Math.Max(0, width - 280), 24);
            int left = _side.Visible ? _side.Width : 0;
            _title.Size = new Size(Math.Max(0, _header.Width - 20), _side.Visible ? 28 : 20);
            _description.Size = new Size(Math.Max(0, _header.Width - _description.Left - 12), _header.Height - _description.Top - 4);
            if (_current == null) return;
            int top = _header.Height, bottom = ClientSize.Height - _footer.Height;
            _current.SetBounds(left + 12, top + 8, Math.Max(0, width - left - 24), Math.Max(0, bottom - top - 12));
        }

        private void ShowFirstPage()
        {
            if (_initCount == 0 && (_current == null || !Pages.Contains(_current)) && Pages.Count > 0) ShowPage(Pages[0]);
        }

        private void Navigate(int index, Direction direction)
        {
            if (index < 0 || index >= Pages.Count) return;
            var e = new WizardPageChangingEventArgs(_current, Pages[index], direction);
            SelectedPageChanging?.Invoke(this, e);
            if (!e.Cancel && e.Page != null && !IsDisposed) ShowPage(e.Page);
        }

        private void ShowPage(BaseWizardPage page)
        {
            if (page.Parent != this) Controls.Add(page);
            _current = page;
            foreach (Control control in Controls)
            {
                if (control is BaseWizardPage && control != page) control.Visible = false;
            }
            var welcome = page as WelcomeWizardPage;
            var completion = page as CompletionWizardPage;
            bool exterior = welcome != null || completion != null;
            _side.Visible = exterior;
            _title.Font = new Font(Font.FontFamily, exterior ? 13f : 9f, FontStyle.Bold);
            _description.Left = exterior ? 12 : 24;
            _title.Text = page.Text;
            _description.Text = welcome != null ? welcome.IntroductionText : completion != null ? completion.FinishText : (page as WizardPage)?.DescriptionText;
            int textWidth = Math.Max(50, ClientSize.Width - (exterior ? _side.Width : 0) - _description.Left - 12);
            int textHeight = TextRenderer.MeasureText(_description.Text ?? string.Empty, _description.Font, new Size(textWidth, 0), TextFormatFlags.WordBreak).Height;
            _header.Height = exterior ? Math.Min(180, 44 + textHeight) : 58;
            _description.Top = exterior ? 40 : 30;
            _proceed.Text = welcome?.ProceedText;
            page.Visible = true;
            page.BringToFront();
            UpdateButtons();
            PerformLayout();
        }

        private void NextClick()
        {
            int index = SelectedPageIndex;
            if (!(_current is CompletionWizardPage) && index < Pages.Count - 1)
            {
                Navigate(index + 1, Direction.Forward);
                return;
            }
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            var form = FindForm();
            if (!e.Cancel && form != null && form.Modal && form.DialogResult == DialogResult.None) form.Close();
        }

        private void CancelButtonClick()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            var form = FindForm();
            if (!e.Cancel && form != null && form.Modal) form.DialogResult = DialogResult.Cancel;
        }
    }
}

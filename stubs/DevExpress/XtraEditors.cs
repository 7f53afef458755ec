// Stand-in for the DevExpress WinForms controls: the editors of DevExpress.XtraEditors and their
// Properties objects. Written from the callers in this repository (see gaps/devexpress.md), not
// from the maker's code. The editors are built on Windows Forms controls; text editors host a
// TextBoxMaskBox that takes the focus, so Cut/Copy/Paste/Undo can act on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A form with skin settings.</summary>
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A user control with skin settings.</summary>
    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Base of the editors: an edit value with its change event, and a Properties object.</summary>
    public class BaseEdit : Control
    {
        private RepositoryItem _properties;
        private object _editValue;

        public RepositoryItem Properties => _properties ?? (_properties = CreateProperties());

        public virtual object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Raised when the edit value changes, by the user or by code.</summary>
        public event EventHandler EditValueChanged;

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);
    }

    /// <summary>A text editor around a <see cref="TextBoxMaskBox"/>; EditValue is its text.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox _maskBox = new TextBoxMaskBox { Dock = DockStyle.Fill };
        private bool _silent;

        public TextEdit()
        {
            _maskBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if (!_silent) OnMaskBoxTextChanged();
            };
            Controls.Add(_maskBox);
            Size = new Size(100, 20);
        }

        internal TextBoxMaskBox MaskBox => _maskBox;
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public override string Text { get => _maskBox.Text; set => _maskBox.Text = value ?? string.Empty; }
        public override object EditValue { get => Text; set => Text = Convert.ToString(value, CultureInfo.CurrentCulture); }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit(_maskBox);

        /// <summary>The inner box's text changed, other than through SetTextSilently.</summary>
        protected virtual void OnMaskBoxTextChanged() => OnEditValueChanged(EventArgs.Empty);

        internal void SetTextSilently(string text)
        {
            _silent = true;
            try
            {
                Text = text;
            }
            finally
            {
                _silent = false;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _maskBox.Focus();
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
            MaskBox.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit(MaskBox);
    }

    /// <summary>A numeric editor with spin buttons; EditValue is a decimal (null sets 0).</summary>
    public class SpinEdit : TextEdit
    {
        private decimal _value;

        public SpinEdit()
        {
            var buttons = new EditorButtons(true) { Dock = DockStyle.Right, Width = 16 };
            buttons.Pressed += Spin;
            Controls.Add(buttons);
            MaskBox.TextAlign = HorizontalAlignment.Right;
            SetTextSilently("0");
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public override object EditValue
        {
            get => _value;
            set => SetValue(value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value), true);
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit(MaskBox);

        protected override void OnMaskBoxTextChanged()
        {
            decimal value;
            if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)) SetValue(value, false);
        }

        private void Spin(int step)
        {
            if (!Properties.ReadOnly && Enabled) SetValue(_value + step, true);
        }

        private void SetValue(decimal value, bool updateText)
        {
            if (updateText) SetTextSilently(value.ToString(CultureInfo.CurrentCulture));
            if (value == _value) return;
            _value = value;
            OnEditValueChanged(EventArgs.Empty);
        }
    }

    /// <summary>
    /// A text editor with a drop-down list of the rows of Properties.DataSource: EditValue holds
    /// the chosen row's ValueMember, Text shows its DisplayMember.
    /// </summary>
    public class LookUpEdit : TextEdit
    {
        private readonly ContextMenuStrip _popup = new ContextMenuStrip();
        private object _value;

        public LookUpEdit()
        {
            var button = new EditorButtons(false) { Dock = DockStyle.Right, Width = 17 };
            button.Pressed += step => ShowPopup();
            Controls.Add(button);
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>Setting it selects the row with that value (compared by value) and shows its text, even when unchanged.</summary>
        public override object EditValue
        {
            get => _value;
            set
            {
                bool changed = !Equals(_value, value);
                _value = value;
                SyncText();
                if (changed) OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit(this);

        internal void SyncText()
        {
            object row = _value == null ? null : Properties.FindRow(_value);
            SetTextSilently(row == null ? string.Empty : Convert.ToString(Properties.GetField(row, Properties.DisplayMember)));
        }

        protected override void OnMaskBoxTextChanged() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup.Dispose();
            base.Dispose(disposing);
        }

        private void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            _popup.Items.Clear();
            foreach (object row in Properties.Rows())
            {
                object value = Properties.GetField(row, Properties.ValueMember);
                string text = Convert.ToString(Properties.GetField(row, Properties.DisplayMember));
                _popup.Items.Add(text.Length == 0 ? " " : text, null, (s, e) =>
                {
                    EditValue = value;
                    MaskBox.Focus();
                });
            }
            _popup.MinimumSize = new Size(Width, 0);
            if (_popup.Items.Count > 0) _popup.Show(this, 0, Height);
        }
    }

    /// <summary>A check box; CheckedChanged fires only when the value really changes.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            _box.CheckedChanged += (s, e) =>
            {
                CheckedChanged?.Invoke(this, e);
                OnEditValueChanged(e);
            };
            _box.Click += (s, e) => OnClick(e);
            Controls.Add(_box);
            Size = new Size(75, 19);
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => _box.Checked; set => _box.Checked = value; }
        public event EventHandler CheckedChanged;
        public override object EditValue { get => Checked; set => Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        public override string Text { get => _box.Text; set => _box.Text = value; }

        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit(_box);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _box.Focus();
        }
    }

    /// <summary>Radio buttons made from Properties.Items, side by side; a user click raises Click and SelectedIndexChanged.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _selectedIndex = -1;

        public RadioGroup()
        {
            Size = new Size(100, 96);
        }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        /// <summary>The selected item, -1 for none.</summary>
        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                value = Math.Max(-1, value);
                if (value == _selectedIndex) return;
                _selectedIndex = value;
                for (int i = 0; i < _buttons.Count; i++) _buttons[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The Value of the selected item, or null.</summary>
        public override object EditValue
        {
            get => _selectedIndex >= 0 && _selectedIndex < Properties.Items.Count ? Properties.Items[_selectedIndex].Value : null;
            set
            {
                int index = Properties.Items.Count - 1;
                while (index >= 0 && !Equals(Properties.Items[index].Value, value)) index--;
                SelectedIndex = index;
            }
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup(BuildButtons);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            for (int i = 0, width = ClientSize.Width / Math.Max(1, _buttons.Count); i < _buttons.Count; i++)
            {
                _buttons[i].SetBounds(4 + i * width, 0, width - 4, ClientSize.Height);
            }
        }

        private void BuildButtons()
        {
            var old = new List<Control>(_buttons);
            old.ForEach(Controls.Remove);
            ControlHelper.DisposeLater(this, old);
            _buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton { AutoCheck = false, Text = Properties.Items[i].Description, Checked = i == _selectedIndex };
                button.Click += (s, e) =>
                {
                    SelectedIndex = index;
                    OnClick(e);
                };
                _buttons.Add(button);
                Controls.Add(button);
            }
            PerformLayout();
        }
    }

    /// <summary>Shows the Image held in EditValue.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        public PictureEdit()
        {
            _picture.Click += (s, e) => OnClick(e);
            Controls.Add(_picture);
            Size = new Size(100, 96);
        }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public SuperToolTip SuperTip { get; set; }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                _picture.Image = value as Image;
                base.EditValue = value;
            }
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit(_picture);
    }

    /// <summary>A label; it sizes itself to its text unless word wrap is asked for.</summary>
    public class LabelControl : Label
    {
        public bool AllowHtmlString { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            AutoSize = Appearance.TextOptions.WordWrap != WordWrap.Wrap;
            base.OnCreateControl();
        }
    }

    /// <summary>
    /// A push button: a click copies DialogResult to the form (as Button does), and PerformClick
    /// works while the button is hidden, so a hidden CancelButton still answers Esc.
    /// </summary>
    public class SimpleButton : Button, IButtonControl
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        void IButtonControl.PerformClick() => PerformClick();
    }

    /// <summary>A captioned container.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A progress bar: Position, Increment and PerformStep, clamped to Properties.Maximum (100).</summary>
    public class ProgressBarControl : ProgressBar
    {
        private RepositoryItemProgressBar _properties;

        public RepositoryItemProgressBar Properties => _properties ?? (_properties = new RepositoryItemProgressBar(this));
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
    }

    /// <summary>A progress bar that shows activity without a position.</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
        }

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object EditValue { get; set; }
    }

    /// <summary>Record navigator (inert; the callers keep it hidden).</summary>
    public class DataNavigator : Control
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    /// <summary>The spin or drop-down button drawn at the right of an editor; it does not take the focus.</summary>
    internal class EditorButtons : Control
    {
        private readonly bool _spin;

        internal EditorButtons(bool spin)
        {
            _spin = spin;
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>+1 for up, -1 for down, 0 for the drop-down button.</summary>
        internal event Action<int> Pressed;

        protected override void OnPaint(PaintEventArgs e)
        {
            int half = Height / 2;
            if (!_spin) ControlPaint.DrawComboButton(e.Graphics, ClientRectangle, ButtonState.Normal);
            if (!_spin) return;
            ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, half, ScrollButton.Up, ButtonState.Normal);
            ControlPaint.DrawScrollButton(e.Graphics, 0, half, Width, Height - half, ScrollButton.Down, ButtonState.Normal);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Pressed?.Invoke(!_spin ? 0 : e.Y < Height / 2 ? 1 : -1);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties object).</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Settings of a text editor; ReadOnly and MaxLength apply to the inner box.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(TextBox box)
        {
            Box = box;
        }

        internal TextBox Box { get; }
        public bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public int MaxLength { get => Box.MaxLength; set => Box.MaxLength = value <= 0 ? 32767 : value; }
        public char PasswordChar { get => Box.PasswordChar; set => Box.PasswordChar = value; }
    }

    /// <summary>Settings of a memo editor.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemMemoEdit(TextBox box) : base(box) { }

        public ScrollBars ScrollBars { get => Box.ScrollBars; set => Box.ScrollBars = value; }
    }

    /// <summary>Settings of an editor with buttons (kept, not drawn).</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit(TextBox box) : base(box) { }

        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
    }

    /// <summary>Settings of a spin editor.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        internal RepositoryItemSpinEdit(TextBox box) : base(box) { }
    }

    /// <summary>Data binding and list settings of a <see cref="LookUpEdit"/>; DataSource is a DataTable, DataView or list.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private readonly LookUpEdit _owner;
        private object _dataSource;
        private string _valueMember, _displayMember;

        internal RepositoryItemLookUpEdit(LookUpEdit owner) : base(owner.MaskBox)
        {
            _owner = owner;
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Resync(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value; Resync(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value; Resync(); } }
        public NamedCollection<LookUpColumnInfo> Columns { get; } = new NamedCollection<LookUpColumnInfo>(c => c.FieldName);
        public int AutoSearchColumnIndex { get; set; }
        public string NullText { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public TextEditStyles TextEditStyle { get; set; }

        public void BestFit() { }

        internal IEnumerable Rows() => ((_dataSource as IListSource)?.GetList() ?? _dataSource as IEnumerable) ?? new object[0];

        /// <summary>A field of a row (DataRowView or object); the row itself when no member is named.</summary>
        internal object GetField(object row, string member)
        {
            return string.IsNullOrEmpty(member) ? row : TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }

        /// <summary>The first row whose ValueMember equals the value, compared by value ("2" matches 2L).</summary>
        internal object FindRow(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            foreach (object row in Rows())
            {
                object field = GetField(row, _valueMember);
                if (Equals(field, value) || Convert.ToString(field, CultureInfo.InvariantCulture) == text) return row;
            }
            return null;
        }

        private void Resync()
        {
            if (_owner.EditValue != null) _owner.SyncText();
        }
    }

    /// <summary>Caption and box position of a check editor.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _box;

        internal RepositoryItemCheckEdit(CheckBox box)
        {
            _box = box;
        }

        public string Caption { get => _box.Text; set => _box.Text = value; }

        public HorzAlignment GlyphAlignment
        {
            get => _box.CheckAlign == ContentAlignment.MiddleRight ? HorzAlignment.Far : HorzAlignment.Default;
            set => _box.CheckAlign = value == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>The items of a <see cref="RadioGroup"/>.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(Action itemsChanged)
        {
            Items = new ItemCollection<RadioGroupItem>(null, itemsChanged);
        }

        public ItemCollection<RadioGroupItem> Items { get; }
    }

    /// <summary>Border and sizing of a picture editor.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private readonly PictureBox _picture;
        private BorderStyles _borderStyle;
        private PictureSizeMode _sizeMode;

        internal RepositoryItemPictureEdit(PictureBox picture)
        {
            _picture = picture;
        }

        public Image InitialImage { get; set; }

        public BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                _picture.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public PictureSizeMode SizeMode
        {
            get => _sizeMode;
            set
            {
                _sizeMode = value;
                _picture.SizeMode = value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            }
        }
    }

    /// <summary>Step and Maximum of a <see cref="ProgressBarControl"/>.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private readonly ProgressBar _bar;

        internal RepositoryItemProgressBar(ProgressBar bar)
        {
            _bar = bar;
        }

        public int Step { get => _bar.Step; set => _bar.Step = value; }
        public int Maximum { get => _bar.Maximum; set => _bar.Maximum = value; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    /// <summary>Settings of a <see cref="MarqueeProgressBarControl"/> (none are used).</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A button of an editor (kept, not drawn).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }

    /// <summary>Kinds of editor buttons.</summary>
    public enum ButtonPredefines { Combo }

    /// <summary>Whether the user can type into an editor.</summary>
    public enum TextEditStyles { Standard }

    /// <summary>Border of an editor.</summary>
    public enum BorderStyles { Default, NoBorder }

    /// <summary>How a picture editor fits its image.</summary>
    public enum PictureSizeMode { Clip, Stretch }

    /// <summary>Look of a progress bar.</summary>
    public enum ProgressViewStyle { Solid }

    /// <summary>An item of a <see cref="RadioGroup"/>: the value it stands for and its text.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A column of a lookup editor's list (kept; the list shows DisplayMember).</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The inner text box of the text editors; it is the control that holds the focus.</summary>
    public class TextBoxMaskBox : TextBox
    {
        public void MaskBoxSelectAll() => SelectAll();
        public void MaskBoxUndo() => Undo();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Mono gives a new multi-line box one line's height; docking gives it the editor's height again.
            if (Multiline) Parent?.PerformLayout();
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows error marks next to controls, through a Windows Forms ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly List<Control> _controls = new List<Control>();

        /// <summary>Adds itself to the container, which disposes it.</summary>
        public DXErrorProvider(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl ContainerControl { get => _provider.ContainerControl; set => _provider.ContainerControl = value; }

        /// <summary>Marks the control with the text; an empty text clears the mark.</summary>
        public void SetError(Control control, string text)
        {
            _provider.SetError(control, text ?? string.Empty);
            if (!_controls.Contains(control)) _controls.Add(control);
        }

        public void ClearErrors()
        {
            _controls.ForEach(c => _provider.SetError(c, string.Empty));
            _controls.Clear();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _provider.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.SuperToolTips
{
    /// <summary>Placeholder so that this namespace exists for the callers' using directive.</summary>
    internal static class NamespacePlaceholder { }
}

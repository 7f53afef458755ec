// Stand-in for the DevExpress WinForms controls: DevExpress.Utils, DevExpress.LookAndFeel and
// DevExpress.Data. Written from the callers in this repository (see gaps/devexpress.md), not from
// the maker's code. Appearance, look-and-feel and tooltip settings are kept but have no effect.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// The items of a control (pages, groups, links, columns, ...). Tells its owner about each
    /// added or removed item, and once about each change of the list (once per AddRange).
    /// </summary>
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Action<T, bool> _itemChanged;
        private readonly Action _listChanged;
        private bool _adding;

        public ItemCollection() { }

        internal ItemCollection(Action<T, bool> itemChanged, Action listChanged = null)
        {
            _itemChanged = itemChanged;
            _listChanged = listChanged;
        }

        public void AddRange(T[] items)
        {
            _adding = true;
            try
            {
                foreach (var item in items) Add(item);
            }
            finally
            {
                _adding = false;
            }
            _listChanged?.Invoke();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed(item, true);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            Changed(item, false);
        }

        protected override void SetItem(int index, T item)
        {
            _itemChanged?.Invoke(this[index], false);
            base.SetItem(index, item);
            Changed(item, true);
        }

        protected override void ClearItems()
        {
            var old = new List<T>(this);
            base.ClearItems();
            old.ForEach(item => _itemChanged?.Invoke(item, false));
            _listChanged?.Invoke();
        }

        private void Changed(T item, bool added)
        {
            _itemChanged?.Invoke(item, added);
            if (!_adding) _listChanged?.Invoke();
        }
    }

    /// <summary>An <see cref="ItemCollection{T}"/> that also finds an item by its name.</summary>
    public class NamedCollection<T> : ItemCollection<T> where T : class
    {
        private readonly Func<T, string> _key;

        internal NamedCollection(Func<T, string> key, Action<T, bool> itemChanged = null, Action listChanged = null)
            : base(itemChanged, listChanged)
        {
            _key = key;
        }

        /// <summary>The item with that exact name, or null.</summary>
        public T this[string name] => Items.FirstOrDefault(item => _key(item) == name);
    }

    /// <summary>Colours, font and text options of a part of a control (kept, not applied).</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>Which settings of an <see cref="AppearanceObject"/> are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Text layout settings of an <see cref="AppearanceObject"/>.</summary>
    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Whether text wraps.</summary>
    public enum WordWrap { Default, NoWrap, Wrap }

    /// <summary>Horizontal alignment.</summary>
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>A boolean with a "default" state.</summary>
    public enum DefaultBoolean { True, False, Default }

    /// <summary>A rich tooltip (kept, not shown).</summary>
    public class SuperToolTip
    {
        public ItemCollection<BaseToolTipItem> Items { get; } = new ItemCollection<BaseToolTipItem>();
    }

    /// <summary>Common base of the tooltip items.</summary>
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    /// <summary>A text line of a <see cref="SuperToolTip"/>.</summary>
    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    /// <summary>The title of a <see cref="SuperToolTip"/>.</summary>
    public class ToolTipTitleItem : BaseToolTipItem { }

    /// <summary>Helpers shared by the stand-in controls.</summary>
    internal static class ControlHelper
    {
        /// <summary>
        /// Disposes controls that were taken out of view, after the current event has finished
        /// when the owner is on screen (a handler may be running on one of them).
        /// </summary>
        internal static void DisposeLater(Control owner, List<Control> old)
        {
            if (old.Count == 0) return;
            MethodInvoker dispose = () => old.ForEach(c => c.Dispose());
            if (owner.IsHandleCreated && !owner.IsDisposed) owner.BeginInvoke(dispose);
            else dispose();
        }

        /// <summary>Takes every child out of a container and returns them.</summary>
        internal static List<Control> TakeChildren(Control parent)
        {
            var old = parent.Controls.Cast<Control>().ToList();
            parent.Controls.Clear();
            return old;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a form, a control or the whole application (kept, not applied).</summary>
    public class UserLookAndFeel
    {
        /// <summary>The application-wide settings.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; }
    }

    /// <summary>Designer component holding the default look and feel (inert).</summary>
    public class DefaultLookAndFeel : Component { }
}

namespace DevExpress.Data
{
    /// <summary>Sort order of a grid column.</summary>
    public enum ColumnSortOrder { None, Ascending, Descending }
}

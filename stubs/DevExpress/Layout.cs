// Stand-in for the DevExpress WinForms controls: DevExpress.XtraLayout and DevExpress.XtraTab.
// Written from the callers in this repository (see gaps/devexpress.md), not from the maker's code.
// LayoutControl is a plain container (the designer already places its children); the layout
// items only keep their settings. XtraTabControl is a TabControl showing its visible pages.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>A container for controls placed by the designer.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        /// <summary>The root group of the layout (kept, not applied).</summary>
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Base of the layout items (designer settings only).</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group of layout items.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public ItemCollection<BaseLayoutItem> Items { get; } = new ItemCollection<BaseLayoutItem>();
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool TextVisible { get; set; }
    }

    /// <summary>Size settings shared by the sized layout items.</summary>
    public class SizedLayoutItem : BaseLayoutItem
    {
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
    }

    /// <summary>A layout item holding a control.</summary>
    public class LayoutControlItem : SizedLayoutItem
    {
        public Control Control { get; set; }
        public int TextToControlDistance { get; set; }
        public bool TextVisible { get; set; }
    }

    /// <summary>An empty layout item.</summary>
    public class EmptySpaceItem : SizedLayoutItem { }

    /// <summary>How an item's size is constrained.</summary>
    public enum SizeConstraintsType { Default, Custom }
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Inner margins of a layout group.</summary>
    public struct Padding
    {
        private readonly int _left, _right, _top, _bottom;

        public Padding(int left, int right, int top, int bottom)
        {
            _left = left;
            _right = right;
            _top = top;
            _bottom = bottom;
        }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A tab control whose TabPages list holds every page; pages with PageVisible false are kept
    /// in the list but not shown.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _selected;
        private bool _syncing;

        public XtraTabControl()
        {
            TabPages = new ItemCollection<XtraTabPage>((page, added) => page.Owner = added ? this : null, SyncPages);
        }

        /// <summary>All the pages, shown or hidden.</summary>
        public new ItemCollection<XtraTabPage> TabPages { get; }

        /// <summary>The shown page; may be set before the pages are added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? _selected; }
            set
            {
                _selected = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void SyncPages()
        {
            var wanted = _selected;
            var shown = new List<TabPage>();
            foreach (var page in TabPages)
            {
                if (page.PageVisible) shown.Add(page);
            }
            bool same = shown.Count == base.TabPages.Count;
            for (int i = 0; same && i < shown.Count; i++) same = base.TabPages[i] == shown[i];
            if (!same)
            {
                var current = SelectedTab;
                _syncing = true;
                try
                {
                    base.TabPages.Clear();
                    base.TabPages.AddRange(shown.ToArray());
                }
                finally
                {
                    _syncing = false;
                }
                if (current != null && shown.Contains(current)) SelectedTab = current;
            }
            if (wanted != null && shown.Contains(wanted)) SelectedTab = wanted;
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (!_syncing) _selected = SelectedTab as XtraTabPage ?? _selected;
            base.OnSelectedIndexChanged(e);
        }
    }

    /// <summary>A page of an <see cref="XtraTabControl"/>; Text is its caption.</summary>
    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        /// <summary>False hides the page's tab.</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                _pageVisible = value;
                Owner?.SyncPages();
            }
        }
    }
}

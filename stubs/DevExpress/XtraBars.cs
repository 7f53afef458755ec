// Stand-in for the DevExpress WinForms controls: DevExpress.XtraBars (ribbon, bar items, dock
// manager) and DevExpress.XtraTabbedMdi. Written from the callers in this repository (see
// gaps/devexpress.md), not from the maker's code. The ribbon shows each page as a tab, each group
// as a captioned block and each item link as a flat button that does not take the focus; a
// BarSubItem opens a menu of its links. The dock and tabbed-MDI managers are inert.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    /// <summary>Handler of <see cref="BarItem.ItemClick"/>.</summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Data of <see cref="BarItem.ItemClick"/>.</summary>
    public class ItemClickEventArgs : EventArgs { }

    /// <summary>Base of the ribbon items.</summary>
    public abstract class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;

        public string Caption { get => _caption; set { _caption = value; Ribbon?.UpdateStates(); } }

        public int Id { get; set; }
        public string Name { get; set; }
        public int LargeImageIndex { get; set; } = -1;

        /// <summary>False greys the item's buttons and menu entries.</summary>
        public bool Enabled { get => _enabled; set { _enabled = value; Ribbon?.UpdateStates(); } }

        /// <summary>Raised when a link of the item is clicked.</summary>
        public event ItemClickEventHandler ItemClick;

        internal RibbonControl Ribbon { get; set; }

        /// <summary>True once the item was taken out of the ribbon's Items: its links are no longer shown.</summary>
        internal bool Removed { get; set; }

        internal void OnItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    /// <summary>A ribbon button.</summary>
    public class BarButtonItem : BarItem
    {
        public int ImageIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A ribbon button that opens a menu of its links.</summary>
    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
    }

    /// <summary>A link of a <see cref="BarSubItem"/> to an item.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A form with a ribbon.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// The ribbon: a tab per page, a block per group, a flat button per item link. Docked at the
    /// top of its form.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private readonly List<KeyValuePair<BarItem, Label>> _buttons = new List<KeyValuePair<BarItem, Label>>();
        private RibbonPage _selectedPage;
        private int _initCount;

        public RibbonControl()
        {
            Items = new ItemCollection<BarItem>((item, added) =>
            {
                item.Ribbon = this;
                item.Removed = !added;
            }, Rebuild);
            Pages = new ItemCollection<RibbonPage>((page, added) => page.Ribbon = added ? this : null, Rebuild);
            _tabs.SelectedIndexChanged += (s, e) => _selectedPage = (RibbonPage)_tabs.SelectedTab?.Tag ?? _selectedPage;
            Controls.Add(_tabs);
            Dock = DockStyle.Top;
            Height = 143;
        }

        /// <summary>The items; Remove takes an item and all its links out of view.</summary>
        public ItemCollection<BarItem> Items { get; }

        public ItemCollection<RibbonPage> Pages { get; }

        public RibbonPage SelectedPage
        {
            get => _selectedPage ?? Pages.FirstOrDefault();
            set
            {
                _selectedPage = value;
                foreach (TabPage tab in _tabs.TabPages)
                {
                    if (tab.Tag == value) _tabs.SelectedTab = tab;
                }
            }
        }

        public string ApplicationButtonText { get; set; }
        public Bitmap ApplicationIcon { get; set; }

        /// <summary>Small images (an ImageList), by BarButtonItem.ImageIndex.</summary>
        public object Images { get; set; }

        /// <summary>Large images (an ImageList), by BarItem.LargeImageIndex.</summary>
        public object LargeImages { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            _initCount = Math.Max(0, _initCount - 1);
            Rebuild();
        }

        /// <summary>Builds the tabs, groups and buttons again from the model.</summary>
        internal void Rebuild()
        {
            if (_initCount > 0) return;
            var wanted = _selectedPage;
            var old = ControlHelper.TakeChildren(_tabs);
            _buttons.Clear();
            foreach (var page in Pages)
            {
                var tab = new TabPage(page.Text ?? string.Empty) { Tag = page, BackColor = Color.White };
                // Docked left in reverse order, so the first group ends up leftmost.
                for (int i = page.Groups.Count - 1; i >= 0; i--) tab.Controls.Add(BuildGroup(page.Groups[i]));
                _tabs.TabPages.Add(tab);
            }
            if (wanted != null) SelectedPage = wanted;
            ControlHelper.DisposeLater(this, old);
        }

        /// <summary>Brings the buttons' captions and enabled state up to date.</summary>
        internal void UpdateStates()
        {
            foreach (var pair in _buttons)
            {
                pair.Value.Enabled = pair.Key.Enabled;
                pair.Value.Text = CaptionOf(pair.Key);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu.Dispose();
            base.Dispose(disposing);
        }

        private Control BuildGroup(RibbonPageGroup group)
        {
            var panel = new Panel { Dock = DockStyle.Left };
            panel.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, panel.Width - 1, 4, panel.Width - 1, panel.Height - 4);
            int x = 3;
            foreach (var item in group.ItemLinks)
            {
                if (item.Removed) continue;
                item.Ribbon = this;
                var button = BuildButton(item);
                button.Location = new Point(x, 2);
                x += button.Width + 2;
                panel.Controls.Add(button);
            }
            var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
            panel.Controls.Add(caption);
            panel.Width = Math.Max(x + 3, TextRenderer.MeasureText(group.Text ?? string.Empty, caption.Font).Width + 12);
            return panel;
        }

        private Label BuildButton(BarItem item)
        {
            var button = new Label
            {
                Text = CaptionOf(item),
                Enabled = item.Enabled,
                Image = ImageOf(item),
                ImageAlign = ContentAlignment.TopCenter,
                TextAlign = ContentAlignment.BottomCenter,
                Size = new Size(Math.Max(56, Math.Min(120, TextRenderer.MeasureText(CaptionOf(item), Font).Width + 10)), 80)
            };
            button.MouseEnter += (s, e) => button.BackColor = Color.FromArgb(220, 232, 246);
            button.MouseLeave += (s, e) => button.BackColor = Color.Transparent;
            button.Click += (s, e) =>
            {
                if (!item.Enabled) return;
                item.OnItemClick();
                var sub = item as BarSubItem;
                if (sub != null) ShowMenu(sub, button);
            };
            _buttons.Add(new KeyValuePair<BarItem, Label>(item, button));
            return button;
        }

        private void ShowMenu(BarSubItem sub, Control anchor)
        {
            _menu.Items.Clear();
            AddLinks(_menu.Items, sub);
            if (_menu.Items.Count > 0) _menu.Show(anchor, 0, anchor.Height);
        }

        private static void AddLinks(ToolStripItemCollection target, BarSubItem sub)
        {
            foreach (var link in sub.LinksPersistInfo)
            {
                var item = link.Item;
                if (item.Removed) continue;
                var entry = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                entry.Click += (s, e) => item.OnItemClick();
                var inner = item as BarSubItem;
                if (inner != null) AddLinks(entry.DropDownItems, inner);
                target.Add(entry);
            }
        }

        private static string CaptionOf(BarItem item)
        {
            var sub = item as BarSubItem;
            return item.Caption + (sub != null && sub.LinksPersistInfo.Count > 0 ? " \u25BE" : string.Empty);
        }

        private Image ImageOf(BarItem item)
        {
            var button = item as BarButtonItem;
            return ImageAt(LargeImages, item.LargeImageIndex) ?? ImageAt(Images, button != null ? button.ImageIndex : -1);
        }

        private static Image ImageAt(object list, int index)
        {
            var images = list as ImageList;
            return images != null && index >= 0 && index < images.Images.Count ? images.Images[index] : null;
        }
    }

    /// <summary>A page of the ribbon.</summary>
    public class RibbonPage : Component
    {
        private string _text;

        public RibbonPage()
        {
            Groups = new ItemCollection<RibbonPageGroup>((group, added) => group.Page = added ? this : null, () => Ribbon?.Rebuild());
        }

        public ItemCollection<RibbonPageGroup> Groups { get; }
        public string Name { get; set; }

        public string Text { get => _text; set { _text = value; Ribbon?.Rebuild(); } }

        internal RibbonControl Ribbon { get; set; }
    }

    /// <summary>A group of a ribbon page; ItemLinks holds the items it shows.</summary>
    public class RibbonPageGroup : Component
    {
        private string _text;

        public RibbonPageGroup()
        {
            ItemLinks = new ItemCollection<BarItem>(null, () => Page?.Ribbon?.Rebuild());
        }

        public ItemCollection<BarItem> ItemLinks { get; }
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }

        public string Text { get => _text; set { _text = value; Page?.Ribbon?.Rebuild(); } }

        internal RibbonPage Page { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Dock manager of a form (inert: there are no dock panels).</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Would show MDI children as tabs; inert, so they stay plain MDI windows.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
        }

        public Form MdiParent { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

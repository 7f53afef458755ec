// Stand-in for the DevExpress WinForms controls: the navigation bar of DevExpress.XtraNavBar.
// Written from the callers in this repository (see gaps/devexpress.md), not from the maker's code.
// Each visible group shows a header (a click folds it) and a link per visible item; the links do
// not take the focus. Paint styles are kept but not applied.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>Handler of <see cref="NavBarItem.LinkClicked"/>.</summary>
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>Data of <see cref="NavBarItem.LinkClicked"/>.</summary>
    public class NavBarLinkEventArgs : EventArgs { }

    /// <summary>Layout of a group's links.</summary>
    public enum NavBarGroupStyle { Default, SmallIconsText, SmallIconsList }

    /// <summary>Paint style of the bar.</summary>
    public enum NavBarViewKind { Default, ExplorerBar }

    /// <summary>A navigation bar: groups of item links, stacked from the top.</summary>
    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        private int _initCount;

        public NavBarControl()
        {
            Groups = new ItemCollection<NavBarGroup>((group, added) => group.NavBar = added ? this : null, Rebuild);
            Items = new ItemCollection<NavBarItem>((item, added) => item.NavBar = added ? this : null, Rebuild);
            AutoScroll = true;
            BackColor = Color.White;
            Size = new Size(140, 300);
        }

        public ItemCollection<NavBarGroup> Groups { get; }
        public ItemCollection<NavBarItem> Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            _initCount = Math.Max(0, _initCount - 1);
            Rebuild();
        }

        /// <summary>Builds the headers and links again from the groups and items.</summary>
        internal void Rebuild()
        {
            if (_initCount > 0) return;
            SuspendLayout();
            var old = ControlHelper.TakeChildren(this);
            int width = ClientSize.Width, y = 0;
            foreach (var group in Groups)
            {
                if (!group.Visible) continue;
                var header = new Label
                {
                    Text = group.Caption,
                    Font = new Font(Font, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.FromArgb(70, 100, 150),
                    TextAlign = ContentAlignment.MiddleLeft,
                    Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
                };
                header.SetBounds(0, y, width, HeightOf(header, width) + 8);
                header.Click += (s, e) => group.Expanded = !group.Expanded;
                Controls.Add(header);
                y += header.Height + 2;
                if (group.Expanded)
                {
                    foreach (var link in group.ItemLinks)
                    {
                        if (link.Item.Visible) y = AddLink(link.Item, y, width);
                    }
                }
                y += 4;
            }
            ResumeLayout();
            ControlHelper.DisposeLater(this, old);
        }

        private int AddLink(NavBarItem item, int y, int width)
        {
            item.NavBar = this;
            int x = 6;
            if (item.LargeImage != null)
            {
                Controls.Add(new PictureBox { Image = item.LargeImage, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(x, y + 2, 16, 16), Enabled = item.Enabled });
                x += 20;
            }
            var link = new Label { Text = item.Caption, Enabled = item.Enabled, ForeColor = Color.FromArgb(0, 70, 160), Cursor = Cursors.Hand, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
            link.SetBounds(x, y, width - x - 2, Math.Max(20, HeightOf(link, width - x - 2) + 4));
            link.MouseEnter += (s, e) => link.Font = new Font(Font, FontStyle.Underline);
            link.MouseLeave += (s, e) => link.Font = Font;
            link.Click += (s, e) =>
            {
                if (item.Enabled) item.OnLinkClicked();
            };
            Controls.Add(link);
            return y + link.Height + 1;
        }

        private static int HeightOf(Label label, int width)
        {
            return TextRenderer.MeasureText(label.Text ?? string.Empty, label.Font, new Size(Math.Max(10, width), 0), TextFormatFlags.WordBreak).Height;
        }
    }

    /// <summary>Settings of the navigation pane view (kept, not applied).</summary>
    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>A group of the navigation bar; Visible false hides it with its links.</summary>
    public class NavBarGroup : Component
    {
        private string _caption;
        private bool _expanded = true;
        private bool _visible = true;

        public NavBarGroup()
        {
            ItemLinks = new ItemCollection<NavBarItemLink>(null, Changed);
        }

        public ItemCollection<NavBarItemLink> ItemLinks { get; }
        public string Name { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }

        public string Caption { get => _caption; set { _caption = value; Changed(); } }

        /// <summary>False shows only the header.</summary>
        public bool Expanded { get => _expanded; set { _expanded = value; Changed(); } }

        public bool Visible { get => _visible; set { _visible = value; Changed(); } }

        internal NavBarControl NavBar { get; set; }

        private void Changed() => NavBar?.Rebuild();
    }

    /// <summary>An item of the navigation bar, shown through its links.</summary>
    public class NavBarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private bool _visible = true;

        public string Name { get; set; }
        public Image LargeImage { get; set; }

        public string Caption { get => _caption; set { _caption = value; NavBar?.Rebuild(); } }

        /// <summary>False hides the item's links.</summary>
        public bool Visible { get => _visible; set { _visible = value; NavBar?.Rebuild(); } }

        /// <summary>False greys the item's links.</summary>
        public bool Enabled { get => _enabled; set { _enabled = value; NavBar?.Rebuild(); } }

        /// <summary>Raised when a link of the item is clicked.</summary>
        public event NavBarLinkEventHandler LinkClicked;

        internal NavBarControl NavBar { get; set; }

        internal void OnLinkClicked() => LinkClicked?.Invoke(this, new NavBarLinkEventArgs());
    }

    /// <summary>A link of a group to an item.</summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        internal NavBarItem Item { get; }
    }
}

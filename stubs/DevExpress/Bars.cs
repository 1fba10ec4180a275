// Stand-in for DevExpress (namespace DevExpress.XtraBars: menu bar and toolbar), written from this project's callers; not DevExpress itself.
// BarManager turns its bars into a MenuStrip (the MainMenu bar) and ToolStrips inside the top BarDockControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top }

    public class ItemClickEventArgs : EventArgs { }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image, largeImage;

        internal BarItemImageOptions(BarItem owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.UpdateLinks(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; owner.UpdateLinks(); }
        }
    }

    /// <summary>A command of the menu or toolbar. Every place it is shown (link) follows its Caption and Enabled;
    /// a click or PerformClick raises ItemClick.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public event ItemClickEventHandler ItemClick;

        public BarItemImageOptions ImageOptions { get; }
        public int Id { get; set; }
        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        internal BarManager Manager { get; set; }

        public void PerformClick()
        {
            OnClick();
        }

        internal virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        /// <summary>Makes a new link of this item: a menu entry, or a toolbar button.</summary>
        internal virtual ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            // The toolbar lets the mouse go first, so that windows the command opens (a wait window) take clicks.
            t.Click += (s, e) => { if (t.Owner != null) t.Owner.Capture = false; OnClick(); };
            return AddLink(t);
        }

        protected ToolStripItem AddLink(ToolStripItem t)
        {
            links.Add(t);
            UpdateLink(t);
            return t;
        }

        internal void UpdateLinks()
        {
            foreach (ToolStripItem t in links) UpdateLink(t);
        }

        /// <summary>The picture a link shows: the large one on a toolbar if there is one.</summary>
        internal Image LinkImage(ToolStripItem t)
        {
            bool onBar = !(t is ToolStripMenuItem);
            return onBar && this is BarLargeButtonItem ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
        }

        protected virtual void UpdateLink(ToolStripItem t)
        {
            t.Text = caption;
            t.ToolTipText = caption?.Replace("&", "");
            t.Enabled = enabled;
            t.Image = LinkImage(t);
            if (!(t is ToolStripMenuItem) && t.Image != null)
            {
                BarLargeButtonItem large = this as BarLargeButtonItem;
                t.DisplayStyle = large != null && !large.ShowCaptionOnBar ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                t.TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>A toolbar button with a large picture; ShowCaptionOnBar false shows the picture only.</summary>
    public class BarLargeButtonItem : BarButtonItem
    {
        private bool showCaptionOnBar = true;

        public bool ShowCaptionOnBar
        {
            get { return showCaptionOnBar; }
            set { showCaptionOnBar = value; UpdateLinks(); }
        }
    }

    /// <summary>A sub-menu holding the items of its LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinksPersistInfo.AddTo(t.DropDownItems, true);
            return AddLink(t);
        }
    }

    /// <summary>A command with a check mark. Items of one manager with the same GroupIndex (not 0) act as radio
    /// items: checking one unchecks the others, each change raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public int GroupIndex { get; set; }
        public bool BindableChecked { get => Checked; set => Checked = value; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value == isChecked) return;
                isChecked = value;
                UpdateLinks();
                if (value && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarCheckItem other in Manager.Items.OfType<BarCheckItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                }
                CheckedChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        internal override void OnClick()
        {
            // A checked radio item stays checked when clicked again.
            if (!(isChecked && GroupIndex != 0)) Checked = !isChecked;
            base.OnClick();
        }

        protected override void UpdateLink(ToolStripItem t)
        {
            base.UpdateLink(t);
            ToolStripMenuItem m = t as ToolStripMenuItem;
            if (m != null) m.Checked = isChecked;
            ToolStripButton b = t as ToolStripButton;
            if (b != null) b.Checked = isChecked;
        }
    }

    /// <summary>The place of an item in a bar or sub-menu; BeginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo l in links) Add(l);
        }

        internal void AddTo(ToolStripItemCollection target, bool inMenu)
        {
            foreach (LinkPersistInfo l in this)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateLink(inMenu));
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>A menu bar or toolbar; DockRow orders the bars from the top.</summary>
    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    /// <summary>The strip at a form's edge that holds the bars (only the top one holds any here).</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = 0;
            foreach (Control c in Controls)
            {
                int h = c.GetPreferredSize(new Size(ClientSize.Width, 0)).Height;
                ToolStrip strip = c as ToolStrip;
                if (strip != null)
                    foreach (ToolStripItem t in strip.Items) h = Math.Max(h, t.GetPreferredSize(Size.Empty).Height + t.Margin.Vertical + strip.Padding.Vertical + 2);
                c.SetBounds(0, y, ClientSize.Width, h);
                y += h;
            }
            if (Controls.Count > 0 && Height != y) Height = y;
        }
    }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar b in bars) Add(b);
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem i in items) Add(i);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    /// <summary>Holds the bars and items of a form and shows them when its initialisation ends (EndInit).</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager(IContainer container)
        {
            Items = new BarItems(this);
            container?.Add(this);
        }

        public BarCollection Bars { get; } = new BarCollection();
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public BarItems Items { get; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            BuildBars();
        }

        private void BuildBars()
        {
            BarDockControl host = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top) ?? DockControls.FirstOrDefault();
            if (host == null)
            {
                if (Form == null) return;
                host = new BarDockControl { Manager = this };
                Form.Controls.Add(host);
            }
            foreach (BarDockControl d in DockControls)
                if (d != host) d.Size = Size.Empty;
            host.Dock = DockStyle.Top;
            host.SuspendLayout();
            host.Controls.Clear();
            foreach (Bar bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                bool menu = bar == MainMenu;
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.None;
                strip.Stretch = true;
                bar.LinksPersistInfo.AddTo(strip.Items, menu);
                int size = 16;
                foreach (ToolStripItem t in strip.Items)
                    if (t.Image != null) size = Math.Max(size, Math.Min(48, Math.Max(t.Image.Width, t.Image.Height)));
                strip.ImageScalingSize = new Size(size, size);
                host.Controls.Add(strip);
                Form f = Form as Form;
                if (menu && f != null) f.MainMenuStrip = (MenuStrip)strip;
            }
            host.ResumeLayout(true);
        }
    }
}

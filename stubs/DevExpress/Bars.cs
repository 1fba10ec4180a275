// Stand-in for DevExpress (namespace DevExpress.XtraBars: menu bar and toolbar), written from this project's callers; not DevExpress itself.
// BarManager turns its bars into a MenuStrip (the MainMenu bar) and ToolStrips inside the top BarDockControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top }

    public class ItemClickEventArgs : EventArgs { }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>The pictures of an item; a link shows Image (LargeImage is kept).</summary>
    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>A command of the menu or toolbar, shown (as links) when the manager's initialisation ends. Every link
    /// follows its Enabled; a click or PerformClick raises ItemClick.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private bool enabled = true;

        public event ItemClickEventHandler ItemClick;

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }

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

        protected void UpdateLinks()
        {
            foreach (ToolStripItem t in links) UpdateLink(t);
        }

        protected virtual void UpdateLink(ToolStripItem t)
        {
            t.Text = Caption;
            t.ToolTipText = Caption?.Replace("&", "");
            t.Enabled = enabled;
            t.Image = ImageOptions.Image;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem
    {
        public bool ShowCaptionOnBar { get; set; }
    }

    /// <summary>A sub-menu holding the items of its LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripMenuItem t = new ToolStripMenuItem();
            LinksPersistInfo.AddTo(t.DropDownItems, true);
            return AddLink(t);
        }
    }

    /// <summary>A command with a check mark. Items of one manager with the same GroupIndex act as radio items:
    /// checking one unchecks the others, each change raises CheckedChanged.</summary>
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
                if (value)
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
            Checked = true;
            base.OnClick();
        }

        protected override void UpdateLink(ToolStripItem t)
        {
            base.UpdateLink(t);
            ((ToolStripMenuItem)t).Checked = isChecked;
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

    public class LinksInfo : NotifyingCollection<LinkPersistInfo>
    {
        internal void AddTo(ToolStripItemCollection target, bool inMenu)
        {
            foreach (LinkPersistInfo l in this)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateLink(inMenu));
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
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

    /// <summary>Holds the bars and items of a form and shows them in its top BarDockControl when its initialisation
    /// ends (EndInit).</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager(IContainer container)
        {
            Items = new NotifyingCollection<BarItem>(i => i.Manager = this);
            container?.Add(this);
        }

        public NotifyingCollection<Bar> Bars { get; } = new NotifyingCollection<Bar>();
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public NotifyingCollection<BarItem> Items { get; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            BarDockControl host = DockControls.First(d => d.Dock == DockStyle.Top);
            host.SuspendLayout();
            foreach (Bar bar in Bars.OrderBy(b => b.DockRow))
            {
                bool menu = bar == MainMenu;
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.None;
                strip.Stretch = true;
                bar.LinksPersistInfo.AddTo(strip.Items, menu);
                host.Controls.Add(strip);
                Form f = Form as Form;
                if (menu && f != null) f.MainMenuStrip = (MenuStrip)strip;
            }
            host.ResumeLayout(true);
        }
    }
}

// Stand-in for DevExpress (namespaces DevExpress.XtraNavBar and .ViewInfo: the side bar), written from this project's callers; not DevExpress itself.
// The groups are drawn as headers one below the other; only the active group is open, below its header: its control
// container, or its item links. Expanded = true makes a group the active one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }

    public class NavBarGroupEventArgs : EventArgs { }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarLinkEventArgs : EventArgs { }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>The body of a group that holds controls; it scrolls when AutoScroll is on.</summary>
    public class NavBarGroupControlContainer : Panel { }

    public class NavBarImageOptions
    {
        public int LargeImageIndex { get; set; }
    }

    /// <summary>A command shown as a link in a group; clicking the link raises LinkClicked.</summary>
    public class NavBarItem : Component
    {
        public event NavBarLinkEventHandler LinkClicked;

        public string Caption { get; set; }
        public string Name { get; set; }
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();

        internal void RaiseLinkClicked()
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs());
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    /// <summary>A group of the side bar: a header (Caption) and a body (ControlContainer, or its ItemLinks).</summary>
    public class NavBarGroup : Component
    {
        private bool visible = true;

        public string Caption { get; set; }
        public string Name { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NotifyingCollection<NavBarItemLink> ItemLinks { get; } = new NotifyingCollection<NavBarItemLink>();

        /// <summary>True for the open group; setting true opens this group.</summary>
        public bool Expanded
        {
            get { return Owner?.ActiveGroup == this; }
            set
            {
                if (value && Owner != null) Owner.ActiveGroup = this;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value == visible) return;
                visible = value;
                Owner?.OnGroupVisibleChanged(this);
            }
        }

        internal NavBarControl Owner { get; set; }

        /// <summary>The links of a group without a control container.</summary>
        internal Panel LinkPanel { get; set; }

        internal Control Body => (Control)ControlContainer ?? LinkPanel;
    }

    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ButtonHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The side bar. A click on a header, or ActiveGroup / Expanded set in code, opens that group and raises
    /// ActiveGroupChanged when the open group changes.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        private NavBarGroup active;
        private NavBarGroup hot;

        public NavBarControl()
        {
            Groups = new NotifyingCollection<NavBarGroup>(OnGroupAdded);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NotifyingCollection<NavBarGroup> Groups { get; }
        public NotifyingCollection<NavBarItem> Items { get; } = new NotifyingCollection<NavBarItem>();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public Office3ViewInfoRegistrator View { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return active; }
            set
            {
                if (value == active) return;
                active = value;
                PerformLayout();
                Invalidate();
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs());
            }
        }

        private int HeaderHeight => Font.Height + 12;

        /// <summary>The height of the open group's body: what the visible headers leave.</summary>
        private int BodyHeight => Math.Max(0, ClientSize.Height - Groups.Count(g => g.Visible) * HeaderHeight);

        public void BeginInit() { }

        public void EndInit() { }

        internal void OnGroupAdded(NavBarGroup g)
        {
            g.Owner = this;
            PerformLayout();
            Invalidate();
        }

        internal void OnGroupVisibleChanged(NavBarGroup g)
        {
            if (!g.Visible && g == active) ActiveGroup = Groups.FirstOrDefault(x => x.Visible);
            PerformLayout();
            Invalidate();
        }

        private IEnumerable<Tuple<NavBarGroup, Rectangle>> Headers()
        {
            int y = 0;
            foreach (NavBarGroup g in Groups.Where(x => x.Visible))
            {
                yield return Tuple.Create(g, new Rectangle(0, y, ClientSize.Width, HeaderHeight));
                y += HeaderHeight + (g == active ? BodyHeight : 0);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (NavBarGroup g in Groups)
            {
                if (g.Body == null && g.ItemLinks.Count > 0) g.LinkPanel = CreateLinkPanel(g);
            }
            foreach (NavBarGroup g in Groups)
            {
                if (g.Body != null) g.Body.Visible = false;
            }
            foreach (var hr in Headers())
            {
                Control b = hr.Item1.Body;
                if (hr.Item1 != active || b == null) continue;
                b.SetBounds(0, hr.Item2.Bottom, ClientSize.Width, BodyHeight);
                b.Visible = true;
            }
            base.OnLayout(levent);
        }

        private Panel CreateLinkPanel(NavBarGroup g)
        {
            Panel p = new Panel { AutoScroll = true, BackColor = SystemColors.Window };
            int y = 8;
            foreach (NavBarItemLink link in g.ItemLinks)
            {
                LinkLabel ll = new LinkLabel { Text = link.Item.Caption, AutoSize = true, Location = new Point(12, y), LinkBehavior = LinkBehavior.HoverUnderline };
                ll.LinkClicked += (s, e) => link.Item.RaiseLinkClicked();
                p.Controls.Add(ll);
                y += Font.Height + 12;
            }
            Controls.Add(p);
            return p;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var hr in Headers())
            {
                NavBarGroup g = hr.Item1;
                Color back = Appearance.GroupHeader.BackColor.IsEmpty ? SystemColors.ControlDark : Appearance.GroupHeader.BackColor;
                if (g == hot && !Appearance.GroupHeaderHotTracked.BackColor.IsEmpty) back = Appearance.GroupHeaderHotTracked.BackColor;
                if (g == active && !Appearance.GroupHeaderActive.BackColor.IsEmpty) back = Appearance.GroupHeaderActive.BackColor;
                Color fore = Appearance.GroupHeader.ForeColor.IsEmpty ? SystemColors.ControlText : Appearance.GroupHeader.ForeColor;
                Rectangle r = hr.Item2;
                using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                Rectangle t = new Rectangle(r.X + 8, r.Y, r.Width - 16, r.Height);
                TextRenderer.DrawText(e.Graphics, g.Caption, Font, t, fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavBarGroup g = HeaderAt(e.Location);
            if (g == hot) return;
            hot = g;
            Cursor = g != null ? Cursors.Hand : Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            NavBarGroup g = HeaderAt(e.Location);
            if (g != null) ActiveGroup = g;
        }

        private NavBarGroup HeaderAt(Point p)
        {
            return Headers().Where(h => h.Item2.Contains(p)).Select(h => h.Item1).FirstOrDefault();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The drawing style of a NavBarControl; only the side-bar look is drawn here.</summary>
    public class Office3ViewInfoRegistrator { }
}

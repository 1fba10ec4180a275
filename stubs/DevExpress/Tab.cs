// Stand-in for DevExpress (namespace DevExpress.XtraTab: tab control), written from this project's callers; not DevExpress itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// This stub's event arguments carry nothing, unlike DevExpress, where they give the newly
    /// selected page as Page and the one before it as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs { }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A page of an XtraTabControl; Text is its header; PageVisible false hides page and header.</summary>
    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;

        public XtraTabPage()
        {
            base.Visible = false;
        }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (value == pageVisible) return;
                pageVisible = value;
                (Parent as XtraTabControl)?.OnPageVisibleChanged(this);
            }
        }
    }

    /// <summary>Pages with a row of headers on top (ShowTabHeader False: no headers). Only the selected page is
    /// shown; choosing another page, by a click or in code, raises SelectedPageChanged.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private XtraTabPage selected;
        private DefaultBoolean showTabHeader;

        public XtraTabControl()
        {
            TabPages = new NotifyingCollection<XtraTabPage>(OnPageAdded);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public NotifyingCollection<XtraTabPage> TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                PerformLayout();
                Invalidate();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; PerformLayout(); Invalidate(); }
        }

        private int HeaderHeight => showTabHeader == DefaultBoolean.False ? 0 : Font.Height + 10;

        public void BeginInit() { }

        public void EndInit() { }

        internal void OnPageAdded(XtraTabPage page)
        {
            Controls.Add(page);
            PerformLayout();
            Invalidate();
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (page == selected && !page.PageVisible)
            {
                foreach (XtraTabPage p in TabPages)
                {
                    if (p.PageVisible)
                    {
                        SelectedTabPage = p;
                        break;
                    }
                }
            }
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle body = new Rectangle(0, HeaderHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - HeaderHeight));
            foreach (XtraTabPage p in TabPages)
            {
                bool show = p == selected && p.PageVisible;
                if (show) p.Bounds = body;
                p.Visible = show;
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HeaderHeight == 0) return;
            foreach (var h in Headers())
            {
                bool sel = h.Item1 == selected;
                Rectangle r = h.Item2;
                using (Brush b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control))
                    e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (sel ? 0 : 1));
                TextRenderer.DrawText(e.Graphics, h.Item1.Text, Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, ClientSize.Width, HeaderHeight - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (HeaderHeight == 0) return;
            foreach (var h in Headers())
                if (h.Item2.Contains(e.Location)) SelectedTabPage = h.Item1;
        }

        private System.Collections.Generic.IEnumerable<Tuple<XtraTabPage, Rectangle>> Headers()
        {
            int x = 2;
            foreach (XtraTabPage p in TabPages)
            {
                if (!p.PageVisible) continue;
                int w = TextRenderer.MeasureText(p.Text, Font).Width + 20;
                yield return Tuple.Create(p, new Rectangle(x, 2, w, HeaderHeight - 2));
                x += w;
            }
        }
    }
}

// Stand-in for DevExpress (the print preview of XtraReport.ShowPreviewDialog), written from this project's callers; not DevExpress itself.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Draws a built page: texts in their font and alignment, pictures, backgrounds and borders.</summary>
    internal static class PageRenderer
    {
        /// <summary>A picture of the page at 96 pixels per inch.</summary>
        public static Bitmap Render(Page page, int pageCount)
        {
            float s = 1f / TextMeasure.UnitsPerPixel;
            Bitmap bmp = new Bitmap(Math.Max(1, (int)(page.PageSize.Width * s)), Math.Max(1, (int)(page.PageSize.Height * s)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                foreach (Brick b in page.Bricks) Draw(g, b, s, pageCount);
            }
            return bmp;
        }

        private static void Draw(Graphics g, Brick b, float s, int pageCount)
        {
            RectangleF r = new RectangleF(b.Rect.X * s, b.Rect.Y * s, b.Rect.Width * s, b.Rect.Height * s);
            if (!b.BackColor.IsEmpty && b.BackColor.A > 0)
                using (SolidBrush br = new SolidBrush(b.BackColor)) g.FillRectangle(br, r);
            RectangleF inner = new RectangleF(r.X + b.PadLeft * s, r.Y + b.PadTop * s,
                Math.Max(1, r.Width - (b.PadLeft + b.PadRight) * s), Math.Max(1, r.Height - (b.PadTop + b.PadBottom) * s));
            if (b.Kind == BrickKind.Image && b.Image != null)
                DrawImage(g, b, inner);
            else if (b.Kind == BrickKind.Text || b.Kind == BrickKind.PageInfo)
            {
                string text = b.Kind == BrickKind.PageInfo ? b.PageText(pageCount) : b.Text;
                if (!string.IsNullOrEmpty(text))
                    using (StringFormat sf = Format(b))
                    using (SolidBrush br = new SolidBrush(b.ForeColor))
                    {
                        GraphicsState st = g.Save();
                        g.SetClip(r);
                        g.DrawString(text, TextMeasure.GdiFont(b.Font), br, inner, sf);
                        g.Restore(st);
                    }
            }
            if (b.Borders != BorderSide.None)
                using (Pen pen = new Pen(b.BorderColor, Math.Max(1f, b.BorderWidth)))
                {
                    if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                }
        }

        private static StringFormat Format(Brick b)
        {
            StringFormat sf = new StringFormat();
            string a = b.Alignment.ToString();
            sf.LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            sf.Alignment = a.EndsWith("Center") ? StringAlignment.Center : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            if (!b.WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        /// <summary>Squeezed (the code sets no other sizing): keeps the aspect ratio, never enlarges and centres.</summary>
        private static void DrawImage(Graphics g, Brick b, RectangleF r)
        {
            float f = Math.Min(1f, Math.Min(r.Width / b.Image.Width, r.Height / b.Image.Height));
            SizeF sz = new SizeF(b.Image.Width * f, b.Image.Height * f);
            RectangleF dest = new RectangleF(r.X + (r.Width - sz.Width) / 2, r.Y + (r.Height - sz.Height) / 2, sz.Width, sz.Height);
            GraphicsState st = g.Save();
            g.SetClip(r);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic; // a drawing made larger keeps its thin lines
            g.DrawImage(b.Image, dest);
            g.Restore(st);
        }
    }

    /// <summary>Modal preview of a built report with page navigation.</summary>
    internal sealed class ReportPreviewForm : Form
    {
        private readonly XtraReport report;
        private readonly Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, BackColor = Color.White };
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int index;

        public ReportPreviewForm(XtraReport report)
        {
            this.report = report;
            bool de = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de";
            Text = de ? "Seitenansicht" : "Print preview";
            Size = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterParent;

            // Only page navigation is offered in this stub's toolbar, unlike the DevExpress print
            // preview, whose toolbar also has commands such as printing, zooming and exporting.
            ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add(new ToolStripButton("|<", null, (s, e) => ShowPage(0)) { ToolTipText = de ? "Erste Seite" : "First page" });
            bar.Items.Add(new ToolStripButton("<", null, (s, e) => ShowPage(index - 1)) { ToolTipText = de ? "Vorige Seite" : "Previous page" });
            bar.Items.Add(pageLabel);
            bar.Items.Add(new ToolStripButton(">", null, (s, e) => ShowPage(index + 1)) { ToolTipText = de ? "Nächste Seite" : "Next page" });
            bar.Items.Add(new ToolStripButton(">|", null, (s, e) => ShowPage(report.Pages.Count - 1)) { ToolTipText = de ? "Letzte Seite" : "Last page" });

            picture.Location = new Point(10, 10);
            view.Controls.Add(picture);
            Controls.Add(view);
            Controls.Add(bar);
            ShowPage(0);
        }

        private void ShowPage(int i)
        {
            int count = report.Pages.Count;
            index = Math.Max(0, Math.Min(i, count - 1));
            pageLabel.Text = string.Format(CultureInfo.CurrentCulture, "{0} / {1}", count == 0 ? 0 : index + 1, count);
            Image old = picture.Image;
            picture.Image = count == 0 ? null : PageRenderer.Render(report.Pages[index], count);
            old?.Dispose();
            view.AutoScrollPosition = new Point(0, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) picture.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}

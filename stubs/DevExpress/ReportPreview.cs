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
        /// <summary>A picture of the page; zoom 1 = 96 pixels per inch.</summary>
        public static Bitmap Render(Page page, float zoom, int pageCount)
        {
            float s = zoom / TextMeasure.UnitsPerPixel;
            Bitmap bmp = new Bitmap(Math.Max(1, (int)(page.PageSize.Width * s)), Math.Max(1, (int)(page.PageSize.Height * s)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                foreach (Brick b in page.Bricks) Draw(g, b, s, zoom, pageCount);
            }
            return bmp;
        }

        private static void Draw(Graphics g, Brick b, float s, float zoom, int pageCount)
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
                        g.DrawString(text, TextMeasure.GdiFont(b.Font, zoom), br, inner, sf);
                        g.Restore(st);
                    }
            }
            if (b.Borders != BorderSide.None)
                using (Pen pen = new Pen(b.BorderColor, Math.Max(1f, b.BorderWidth * zoom)))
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

        /// <summary>Squeeze and Zoom keep the aspect ratio (Squeeze never enlarges); Stretch fills; others at natural size.</summary>
        private static void DrawImage(Graphics g, Brick b, RectangleF r)
        {
            float zoom = r.Width / Math.Max(1f, b.Rect.Width - b.PadLeft - b.PadRight) * TextMeasure.UnitsPerPixel;
            SizeF natural = new SizeF(b.Image.Width * zoom, b.Image.Height * zoom);
            RectangleF dest;
            switch (b.Sizing)
            {
                case ImageSizeMode.StretchImage:
                    dest = r;
                    break;
                case ImageSizeMode.Squeeze:
                case ImageSizeMode.ZoomImage:
                    float f = Math.Min(r.Width / b.Image.Width, r.Height / b.Image.Height);
                    if (b.Sizing == ImageSizeMode.Squeeze) f = Math.Min(f, zoom);
                    SizeF sz = new SizeF(b.Image.Width * f, b.Image.Height * f);
                    dest = new RectangleF(r.X + (r.Width - sz.Width) / 2, r.Y + (r.Height - sz.Height) / 2, sz.Width, sz.Height);
                    break;
                case ImageSizeMode.CenterImage:
                    dest = new RectangleF(r.X + (r.Width - natural.Width) / 2, r.Y + (r.Height - natural.Height) / 2, natural.Width, natural.Height);
                    break;
                default:
                    dest = new RectangleF(r.Location, natural);
                    break;
            }
            GraphicsState st = g.Save();
            g.SetClip(r);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic; // a drawing made larger keeps its thin lines
            g.DrawImage(b.Image, dest);
            g.Restore(st);
        }
    }

    /// <summary>Modal preview of a built report with page navigation and zoom.</summary>
    internal sealed class ReportPreviewForm : Form
    {
        private readonly XtraReport report;
        private readonly Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, BackColor = Color.White };
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private readonly ToolStripComboBox zoomBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = 70 };
        private int index;
        private float zoom = 1f;

        public ReportPreviewForm(XtraReport report)
        {
            this.report = report;
            bool de = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de";
            Text = string.IsNullOrEmpty(report.DisplayName) ? (de ? "Seitenansicht" : "Print preview") : report.DisplayName;
            Size = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;

            ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add(new ToolStripButton("|<", null, (s, e) => ShowPage(0)) { ToolTipText = de ? "Erste Seite" : "First page" });
            bar.Items.Add(new ToolStripButton("<", null, (s, e) => ShowPage(index - 1)) { ToolTipText = de ? "Vorige Seite" : "Previous page" });
            bar.Items.Add(pageLabel);
            bar.Items.Add(new ToolStripButton(">", null, (s, e) => ShowPage(index + 1)) { ToolTipText = de ? "Nächste Seite" : "Next page" });
            bar.Items.Add(new ToolStripButton(">|", null, (s, e) => ShowPage(report.Pages.Count - 1)) { ToolTipText = de ? "Letzte Seite" : "Last page" });
            bar.Items.Add(new ToolStripSeparator());
            foreach (int z in new[] { 50, 75, 100, 125, 150, 200 }) zoomBox.Items.Add(z + " %");
            zoomBox.SelectedIndex = 2;
            zoomBox.SelectedIndexChanged += (s, e) =>
            {
                zoom = int.Parse(zoomBox.SelectedItem.ToString().Split(' ')[0], CultureInfo.InvariantCulture) / 100f;
                ShowPage(index);
            };
            bar.Items.Add(zoomBox);

            picture.Location = new Point(10, 10);
            view.Controls.Add(picture);
            Controls.Add(view);
            Controls.Add(bar);
            KeyDown += OnKey;
            ShowPage(0);
        }

        private void OnKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Right) ShowPage(index + 1);
            else if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Left) ShowPage(index - 1);
            else if (e.KeyCode == Keys.Home) ShowPage(0);
            else if (e.KeyCode == Keys.End) ShowPage(report.Pages.Count - 1);
            else if (e.KeyCode == Keys.Escape) Close();
        }

        private void ShowPage(int i)
        {
            int count = report.Pages.Count;
            index = Math.Max(0, Math.Min(i, count - 1));
            pageLabel.Text = string.Format(CultureInfo.CurrentCulture, "{0} / {1}", count == 0 ? 0 : index + 1, count);
            Image old = picture.Image;
            picture.Image = count == 0 ? null : PageRenderer.Render(report.Pages[index], zoom, count);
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

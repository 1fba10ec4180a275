// Stand-in for DevExpress (the layout engine behind XtraReport.CreateDocument), written from this project's callers; not DevExpress itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal enum BrickKind { Text, Image, Frame, PageInfo }

    /// <summary>One printed element of a page; Rect in 1/10 mm.</summary>
    internal sealed class Brick
    {
        public BrickKind Kind;
        public RectangleF Rect;
        public string Text;
        public DXFont Font;
        public Color ForeColor, BackColor, BorderColor;
        public float BorderWidth;
        public BorderSide Borders;
        public float PadLeft, PadRight, PadTop, PadBottom;
        public TextAlignment Alignment;
        public bool WordWrap;
        public Image Image;
        public string PageInfoFormat;
        public int PageNumber;

        /// <summary>A frame (panel, row background) that may be cut at a page end.</summary>
        public bool Splittable;

        public Brick Moved(float dx, float dy)
        {
            Brick b = (Brick)MemberwiseClone();
            b.Rect.Offset(dx, dy);
            return b;
        }

        /// <summary>The text of a page-number brick on its page.</summary>
        public string PageText(int total)
        {
            try { return string.Format(CultureInfo.CurrentCulture, PageInfoFormat, PageNumber, total); }
            catch (FormatException) { return PageNumber.ToString(CultureInfo.CurrentCulture); }
        }
    }

    internal abstract class FlowItem
    {
        public abstract FlowItem Moved(float dx);
    }

    /// <summary>Bricks that go onto a page together (cut only between bricks); Height is its share of the page.</summary>
    internal sealed class BlockItem : FlowItem
    {
        public List<Brick> Bricks = new List<Brick>();
        public float Height;

        /// <summary>Goes to a new page unless the start of the next block fits below it (a header).</summary>
        public bool KeepWithNext;

        /// <summary>The least of it that must fit on a page: its first line of bricks.</summary>
        public float FirstLine => Bricks.Count == 0 ? Height : Math.Min(Height, Bricks.Min(b => b.Rect.Bottom));

        public override FlowItem Moved(float dx)
        {
            return new BlockItem { Height = Height, KeepWithNext = KeepWithNext, Bricks = Bricks.Select(b => b.Moved(dx, 0)).ToList() };
        }
    }

    internal sealed class BreakItem : FlowItem
    {
        public override FlowItem Moved(float dx) => this;
    }

    /// <summary>A header printed here and again at the top of each new page until the matching RepeatEnd.</summary>
    internal sealed class RepeatStart : FlowItem
    {
        public BlockItem Header;
        public bool KeepWithNext;

        public override FlowItem Moved(float dx)
        {
            return new RepeatStart { Header = (BlockItem)Header.Moved(dx), KeepWithNext = KeepWithNext };
        }
    }

    internal sealed class RepeatEnd : FlowItem
    {
        public override FlowItem Moved(float dx) => this;
    }

    /// <summary>A laid-out control: its flow (relative to its own left edge) and its height.</summary>
    internal sealed class Laid
    {
        public List<FlowItem> Items = new List<FlowItem>();
        public float Height;

        public bool Simple => Items.Count == 1 && Items[0] is BlockItem;

        public static Laid Of(List<Brick> bricks, float height)
        {
            Laid l = new Laid { Height = height };
            l.Items.Add(new BlockItem { Bricks = bricks, Height = height });
            return l;
        }

        /// <summary>All blocks stacked into one (page header and footer, repeated headers).</summary>
        public BlockItem Flatten()
        {
            BlockItem all = new BlockItem();
            foreach (BlockItem b in Items.OfType<BlockItem>())
            {
                all.Bricks.AddRange(b.Bricks.Select(x => x.Moved(0, all.Height)));
                all.Height += b.Height;
            }
            return all;
        }

        public static float HeightOf(IEnumerable<FlowItem> items)
        {
            float h = 0;
            foreach (FlowItem i in items)
            {
                if (i is BlockItem b) h += b.Height;
                else if (i is RepeatStart r) h += r.Header.Height;
            }
            return h;
        }
    }

    /// <summary>Text sizes in 1/10 mm, measured with GDI+ at 96 dpi (one graphics per thread).</summary>
    internal static class TextMeasure
    {
        public const float UnitsPerPixel = 254f / 96f;

        [ThreadStatic] private static Graphics graphics;
        [ThreadStatic] private static Dictionary<string, Font> fonts;

        public static Font GdiFont(DXFont f)
        {
            if (fonts == null) fonts = new Dictionary<string, Font>();
            string key = f.Name + "|" + f.Size + "|" + (int)f.Style;
            if (!fonts.TryGetValue(key, out Font font))
            {
                font = (Font)f;
                fonts[key] = font;
            }
            return font;
        }

        public static SizeF MeasurePixels(string text, DXFont font, float widthPx)
        {
            if (graphics == null) graphics = Graphics.FromImage(new Bitmap(1, 1));
            Font f = GdiFont(font);
            return widthPx > 0 ? graphics.MeasureString(text, f, (int)Math.Ceiling(widthPx)) : graphics.MeasureString(text, f);
        }

        /// <summary>Height of a text wrapped at a width (both in 1/10 mm).</summary>
        public static float Height(string text, DXFont font, float width, bool wrap)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            SizeF px = MeasurePixels(text, font, wrap ? Math.Max(1f, width / UnitsPerPixel) : 0f);
            float line = MeasurePixels("X", font, 0f).Height;
            float lines = line > 0 ? Math.Max(1f, (float)Math.Round(px.Height / line)) : 1f;
            return (lines * GdiFont(font).GetHeight(graphics) + 1f) * UnitsPerPixel;
        }
    }

    /// <summary>Plain text in and out of RTF.</summary>
    internal static class RtfText
    {
        public static string FromPlainText(string text)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fnil Arial;}}\viewkind4\uc1\pard\f0\fs20 ");
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\par ");
                else if (c == '\r') continue;
                else if (c == '\t') sb.Append(@"\tab ");
                else if (c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.Append(@"\par}").ToString();
        }

        /// <summary>The groups of the RTF this project writes that hold no text (\* groups are skipped as well).</summary>
        private static readonly HashSet<string> SkippedGroups = new HashSet<string> { "fonttbl", "colortbl" };

        public static string ToPlainText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) return "";
            if (!rtf.StartsWith(@"{\rtf", StringComparison.Ordinal)) return rtf;
            StringBuilder sb = new StringBuilder();
            Stack<bool> stack = new Stack<bool>();
            bool skip = false;
            int uc = 1, skipChars = 0;
            Encoding cp = Encoding.GetEncoding(1252);
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { stack.Push(skip); continue; }
                if (c == '}') { skip = stack.Count > 0 && stack.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    if (skipChars > 0) skipChars--;
                    else if (!skip) sb.Append(c);
                    continue;
                }
                if (i + 1 >= rtf.Length) break;
                char n = rtf[++i];
                if (n == '\\' || n == '{' || n == '}') { if (!skip) sb.Append(n); continue; }
                if (n == '*') { skip = true; continue; }
                if (n == '~') { if (!skip) sb.Append(' '); continue; }
                if (n == '\'')
                {
                    if (i + 2 < rtf.Length && byte.TryParse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte b))
                    {
                        if (skipChars > 0) skipChars--;
                        else if (!skip) sb.Append(cp.GetString(new[] { b }));
                    }
                    i += 2;
                    continue;
                }
                if (!char.IsLetter(n)) continue;
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int numStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                int.TryParse(rtf.Substring(numStart, i - numStart), out int num);
                if (i >= rtf.Length || rtf[i] != ' ') i--;
                if (SkippedGroups.Contains(word)) skip = true;
                else if (skip) continue;
                else if (word == "par" || word == "line") sb.Append('\n');
                else if (word == "tab") sb.Append('\t');
                else if (word == "uc") uc = num;
                else if (word == "u") { sb.Append((char)(num < 0 ? num + 65536 : num)); skipChars = uc; }
            }
            return sb.ToString().TrimEnd('\n');
        }
    }

    /// <summary>Evaluates the expressions of ExpressionBindings against a data row.</summary>
    internal static class Expressions
    {
        public static void Apply(XRControl control, object row)
        {
            foreach (ExpressionBinding b in control.ExpressionBindings)
            {
                if (string.IsNullOrEmpty(b.PropertyName) || b.Expression == null) continue;
                object v = Evaluate(b.Expression.Trim(), row);
                SetProperty(control, b.PropertyName, v);
            }
            foreach (XRControl c in control.ChildControls) Apply(c, row);
        }

        /// <summary>
        /// Besides FormatString and quoted text, any expression is read as one field name. An
        /// expression with operators or functions, such as "[A] + [B]" or Iif(...), finds no such
        /// property and gives null here, which sets a string property to "". DevExpress evaluates
        /// such expressions with its criteria language.
        /// </summary>
        public static object Evaluate(string expr, object row)
        {
            if (expr.StartsWith("FormatString(", StringComparison.OrdinalIgnoreCase) && expr.EndsWith(")"))
            {
                List<string> args = SplitArgs(expr.Substring(13, expr.Length - 14));
                if (args.Count == 0) return "";
                string fmt = Convert.ToString(Evaluate(args[0], row), CultureInfo.CurrentCulture);
                object[] values = args.Skip(1).Select(a => Evaluate(a, row)).ToArray();
                try { return string.Format(CultureInfo.CurrentCulture, fmt, values); }
                catch (FormatException) { return string.Join(" ", values); }
            }
            if (expr.Length >= 2 && expr[0] == '\'' && expr[expr.Length - 1] == '\'')
                return expr.Substring(1, expr.Length - 2).Replace("''", "'");
            if (expr.Length >= 2 && expr[0] == '[' && expr[expr.Length - 1] == ']')
                return Field(row, expr.Substring(1, expr.Length - 2));
            return Field(row, expr);
        }

        private static List<string> SplitArgs(string s)
        {
            List<string> args = new List<string>();
            bool quoted = false;
            int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(' || c == '[') depth++;
                else if (c == ')' || c == ']') depth--;
                else if (c == ',' && depth == 0)
                {
                    args.Add(s.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            if (s.Trim().Length > 0) args.Add(s.Substring(start).Trim());
            return args;
        }

        /// <summary>
        /// Reads only a public, non-indexed property of the row object by reflection. A dotted
        /// member path or a DataRowView column therefore gives null in this stub, while DevExpress
        /// resolves both through its data binding.
        /// </summary>
        private static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            PropertyInfo p = row.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            return p != null && p.GetIndexParameters().Length == 0 ? p.GetValue(row, null) : null;
        }

        private static void SetProperty(XRControl control, string name, object value)
        {
            PropertyInfo p = control.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null || !p.CanWrite) return;
            Type t = p.PropertyType;
            if (value == null)
            {
                if (t == typeof(string)) p.SetValue(control, "", null);
                return;
            }
            if (t == typeof(string)) value = Convert.ToString(value, CultureInfo.CurrentCulture);
            else if (!t.IsInstanceOfType(value)) return;
            p.SetValue(control, value, null);
        }
    }

    /// <summary>Lays out bands and controls into flows of bricks.</summary>
    internal sealed class Layouter
    {
        private readonly XtraReport report;
        private int rowIndex = -1;

        public Layouter(XtraReport report)
        {
            this.report = report;
        }

        private IEnumerable<Band> Visible(IEnumerable<Band> bands) => bands.Where(b => b.Visible);

        /// <summary>
        /// The body of a report: report header, group headers, the detail band once per row, in order.
        /// In a subreport the page header is printed at the start and repeated on each page.
        /// </summary>
        public IEnumerable<FlowItem> Body(bool sub)
        {
            List<Band> bands = Visible(report.Bands).ToList();
            int repeats = 0;
            foreach (Band b in bands.OfType<ReportHeaderBand>())
                foreach (FlowItem i in Header(BandFlow(b))) yield return i;
            if (sub)
                foreach (PageHeaderBand b in bands.OfType<PageHeaderBand>())
                {
                    repeats++;
                    yield return new RepeatStart { Header = LayoutBand(b).Flatten() };
                }
            foreach (GroupHeaderBand g in bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level))
            {
                if (g.RepeatEveryPage)
                {
                    repeats++;
                    yield return new RepeatStart { Header = LayoutBand(g).Flatten(), KeepWithNext = true };
                }
                else
                    foreach (FlowItem i in g.GroupUnion == GroupUnion.None ? BandFlow(g) : Header(BandFlow(g))) yield return i;
            }
            DetailBand detail = bands.OfType<DetailBand>().FirstOrDefault();
            if (detail != null)
            {
                // A DataSource that is not an IList, such as a DataTable or DataSet (these
                // implement IListSource), leaves rows null here. The detail band then prints once
                // without data, whereas DevExpress prints it for each row of the table.
                IList rows = report.DataSource as IList;
                int n = rows?.Count ?? 1;
                for (int r = 0; r < n; r++)
                {
                    if (rows != null) Expressions.Apply(detail, rows[r]);
                    rowIndex = rows != null ? r : -1;
                    if (detail.PageBreak == PageBreak.BeforeBandExceptFirstEntry && r > 0)
                        yield return new BreakItem();
                    foreach (FlowItem i in BandFlow(detail))
                        yield return i;
                    rowIndex = -1;
                    if (detail.PageBreak == PageBreak.AfterBand)
                        yield return new BreakItem();
                }
            }
            for (int i = 0; i < repeats; i++) yield return new RepeatEnd();
            report.RaiseAfterPrint();
        }

        /// <summary>A header's flow whose last block is kept with what follows it.</summary>
        private static List<FlowItem> Header(IEnumerable<FlowItem> flow)
        {
            List<FlowItem> items = flow.ToList();
            BlockItem last = items.OfType<BlockItem>().LastOrDefault();
            if (last != null) last.KeepWithNext = true;
            return items;
        }

        /// <summary>A band's controls; page breaks of a band are set on the detail band only.</summary>
        private IEnumerable<FlowItem> BandFlow(Band b) => Flow(b.ChildControls, b.HeightF, true, new float[1]);

        public Laid LayoutBand(Band b) => Children(b.ChildControls, b.HeightF, true);

        private Laid Children(IEnumerable<XRControl> children, float designHeight, bool canGrow)
        {
            float[] height = new float[1];
            List<FlowItem> items = Flow(children, designHeight, canGrow, height).ToList();
            return new Laid { Items = items, Height = height[0] };
        }

        /// <summary>
        /// Children at their places; a child that grows pushes down the children that start below its
        /// designed bottom. Children that flow over pages (subreports, tables, page breaks) split the
        /// result into blocks. Subreports are laid out while the flow is read, so pages can be built
        /// meanwhile. The height is stored into height[0] at the end.
        /// </summary>
        private IEnumerable<FlowItem> Flow(IEnumerable<XRControl> children, float designHeight, bool canGrow, float[] height)
        {
            var placed = new List<(XRControl c, float h, float top)>();
            BlockItem pending = new BlockItem();
            float blockStart = 0, bottom = 0;
            bool any = false;
            foreach (XRControl c in children.Where(c => c.Visible).OrderBy(c => c.TopF).ThenBy(c => c.LeftF).ToList())
            {
                float shift = 0;
                foreach (var p in placed)
                    if (p.c.BottomF <= c.TopF + 0.01f)
                        shift = Math.Max(shift, p.top - p.c.TopF + Math.Max(0, p.h - p.c.HeightF));
                float top = c.TopF + shift, h;
                Laid l = c is XRSubreport s && s.ReportSource != null ? null : Measure(c);
                if (l != null && l.Simple)
                {
                    h = l.Height;
                    pending.Bricks.AddRange(((BlockItem)l.Items[0]).Bricks.Select(b => b.Moved(c.LeftF, Math.Max(0, top - blockStart))));
                }
                else
                {
                    pending.Height = Math.Max(0, top - blockStart);
                    if (pending.Bricks.Count > 0 || pending.Height > 0)
                    {
                        any = true;
                        yield return pending;
                    }
                    h = 0;
                    IEnumerable<FlowItem> items = l != null ? l.Items : new Layouter(((XRSubreport)c).ReportSource).Body(true);
                    foreach (FlowItem i in items)
                    {
                        h += Laid.HeightOf(new[] { i });
                        any = true;
                        yield return i.Moved(c.LeftF);
                    }
                    pending = new BlockItem();
                    blockStart = Math.Max(blockStart, top + h);
                }
                placed.Add((c, h, top));
                bottom = Math.Max(bottom, top + h);
            }
            height[0] = canGrow ? Math.Max(designHeight, bottom) : designHeight;
            pending.Height = Math.Max(0, height[0] - blockStart);
            if (pending.Bricks.Count > 0 || pending.Height > 0 || !any) yield return pending;
        }

        private Laid Measure(XRControl c)
        {
            switch (c)
            {
                case XRSubreport _:
                    return Laid.Of(new List<Brick>(), 0);
                case XRPageBreak _:
                    return new Laid { Items = { new BreakItem() }, Height = 0 };
                case XRTable t:
                    return Table(t);
                case XRRichText rt:
                    return TextControl(c, rt.Text);
                case XRLabel lb:
                    string text = lb.AllowMarkupText ? MarkupText.Strip(lb.Text) : lb.Text;
                    return TextControl(c, text);
                case XRPictureBox pb:
                    return Laid.Of(new List<Brick> { Picture(pb, pb.HeightF) }, pb.HeightF);
                // XRChart has no case of its own and lands here, so a chart prints only its
                // background and border frame in this stub, while DevExpress draws the chart.
                default: // a panel
                    Laid inner = Children(c.ChildControls, c.HeightF, c.CanGrow);
                    Brick frame = Frame(c, inner.Height);
                    if (frame != null && inner.Simple) ((BlockItem)inner.Items[0]).Bricks.Insert(0, frame);
                    return inner;
            }
        }

        /// <summary>The style named by the control for the current row: its even/odd style in detail rows, else StyleName.</summary>
        private XRControlStyle Style(XRControl c)
        {
            XRControlStyle s = null;
            if (rowIndex >= 0) s = report.StyleSheet[rowIndex % 2 == 0 ? c.EvenStyleName : c.OddStyleName];
            return s ?? report.StyleSheet[c.StyleName];
        }

        private Brick Appearance(XRControl c, BrickKind kind, float height)
        {
            XRControlStyle s = Style(c);
            PaddingInfo pad = c.Padding;
            return new Brick
            {
                Kind = kind,
                Rect = new RectangleF(0, 0, c.WidthF, height),
                Font = s?.Font ?? c.Font,
                ForeColor = s != null && !s.ForeColor.IsEmpty ? s.ForeColor : c.ForeColor,
                BackColor = s != null && !s.BackColor.IsEmpty ? s.BackColor : c.BackColor,
                BorderColor = c.BorderColor,
                BorderWidth = c.BorderWidth,
                Borders = c.Borders,
                Alignment = c.TextAlignment,
                PadLeft = pad.Left,
                PadRight = pad.Right,
                PadTop = pad.Top,
                PadBottom = pad.Bottom,
                WordWrap = c.WordWrap
            };
        }

        private Brick Frame(XRControl c, float height)
        {
            Brick b = Appearance(c, BrickKind.Frame, height);
            b.Splittable = true;
            return b.Borders == BorderSide.None && (b.BackColor.IsEmpty || b.BackColor.A == 0) ? null : b;
        }

        /// <summary>A text control; with CanGrow it is as high as its wrapped text (and its child controls).</summary>
        private Laid TextControl(XRControl c, string text)
        {
            Brick b = Appearance(c, c is XRPageInfo ? BrickKind.PageInfo : BrickKind.Text, c.HeightF);
            b.Text = text;
            if (c is XRPageInfo pi)
                b.PageInfoFormat = pi.TextFormatString;
            float h = c.HeightF;
            if (c.CanGrow && b.Kind == BrickKind.Text)
                h = Math.Max(h, TextMeasure.Height(text, b.Font, c.WidthF - b.PadLeft - b.PadRight, c.WordWrap) + b.PadTop + b.PadBottom);
            List<Brick> bricks = new List<Brick> { b };
            if (c.ChildControls.Any())
            {
                BlockItem inner = Children(c.ChildControls, 0, true).Flatten();
                bricks.AddRange(inner.Bricks);
                if (c.CanGrow) h = Math.Max(h, inner.Height);
            }
            b.Rect.Height = h;
            return Laid.Of(bricks, h);
        }

        private Brick Picture(XRPictureBox pb, float height)
        {
            Brick b = Appearance(pb, BrickKind.Image, height);
            b.Image = pb.Image;
            return b;
        }

        /// <summary>One block per row, so tables split between rows.</summary>
        private Laid Table(XRTable t)
        {
            Laid result = new Laid();
            foreach (XRTableRow row in t.Rows.Where(r => r.Visible))
            {
                var cells = new List<(XRTableCell cell, Laid l, float x)>();
                float x = 0, h = row.HeightF;
                foreach (XRTableCell cell in row.Cells.Where(cl => cl.Visible))
                {
                    Laid l = Measure(cell);
                    cells.Add((cell, l, x));
                    x += cell.WidthF;
                    h = Math.Max(h, l.Height);
                }
                BlockItem block = new BlockItem { Height = h };
                Brick back = Appearance(row, BrickKind.Frame, h);
                back.Rect.Width = Math.Max(row.WidthF, x);
                back.Borders = BorderSide.None;
                back.Splittable = true;
                if (!back.BackColor.IsEmpty) block.Bricks.Add(back);
                foreach (var cl in cells)
                {
                    List<Brick> bricks = ((BlockItem)cl.l.Items[0]).Bricks;
                    bricks[0].Rect.Height = h;
                    foreach (Brick b in bricks)
                    {
                        if (b.Kind == BrickKind.Image && b.Rect.Bottom < h) b.Rect.Height = h - b.Rect.Top;
                        block.Bricks.Add(b.Moved(cl.x, 0));
                    }
                }
                result.Items.Add(block);
                result.Height += h;
            }
            if (result.Items.Count == 0) result.Items.Add(new BlockItem());
            return result;
        }
    }

    /// <summary>Puts the flow of a report onto pages: margins, page header and footer on each page, repeated headers, breaks.</summary>
    internal sealed class Paginator
    {
        private readonly XtraReport report;
        private readonly Func<bool> stopped;
        private readonly float pageWidth, pageHeight, left, top;
        private readonly BlockItem header, footer;
        private readonly List<BlockItem> repeats = new List<BlockItem>();
        private Page page;
        private float y, bottom;
        private bool fresh;

        public Paginator(XtraReport report, Func<bool> stopped)
        {
            this.report = report;
            this.stopped = stopped;
            pageWidth = report.PageWidth;
            pageHeight = report.PageHeight;
            left = report.Margins.Left;
            top = report.Margins.Top;
            Layouter l = new Layouter(report);
            header = Band<PageHeaderBand>(l);
            footer = Band<PageFooterBand>(l);
        }

        private BlockItem Band<T>(Layouter l) where T : Band
        {
            T band = report.Bands.OfType<T>().FirstOrDefault(b => b.Visible);
            return band == null ? new BlockItem() : l.LayoutBand(band).Flatten();
        }

        public void Run()
        {
            IEnumerator<FlowItem> flow = new Layouter(report).Body(false).GetEnumerator();
            FlowItem next = flow.MoveNext() ? flow.Current : null;
            NewPage();
            while (next != null)
            {
                FlowItem item = next;
                next = flow.MoveNext() ? flow.Current : null;
                if (stopped()) throw new OperationCanceledException();
                switch (item)
                {
                    case BreakItem _:
                        if (!fresh) NewPage();
                        break;
                    case RepeatStart r:
                        float need = r.Header.Height + (r.KeepWithNext && next is BlockItem nb ? nb.FirstLine : 0);
                        if (!fresh && need > bottom - y) NewPage();
                        Place(r.Header);
                        repeats.Add(r.Header);
                        break;
                    case RepeatEnd _:
                        if (repeats.Count > 0) repeats.RemoveAt(repeats.Count - 1);
                        break;
                    case BlockItem block:
                        if (block.KeepWithNext && !fresh && next is BlockItem after && block.Height + after.FirstLine > bottom - y)
                            NewPage();
                        Place(block);
                        break;
                }
            }
            if (!fresh || report.Pages.Count == 0) FinishPage();
        }

        private void NewPage()
        {
            if (page != null) FinishPage();
            page = new Page(report.Pages.Count, new SizeF(pageWidth, pageHeight));
            Put(header, top);
            y = top + header.Height;
            bottom = pageHeight - report.Margins.Bottom - footer.Height;
            foreach (BlockItem h in repeats) Place(h);
            fresh = true;
        }

        private void FinishPage()
        {
            Put(footer, pageHeight - report.Margins.Bottom - footer.Height);
            report.Pages.Add(page);
            page = null;
        }

        private void Put(BlockItem block, float atY)
        {
            foreach (Brick b in block.Bricks)
            {
                Brick m = b.Moved(left, atY);
                m.PageNumber = page.Index + 1;
                page.Bricks.Add(m);
            }
        }

        /// <summary>Places a block, cutting it between bricks at the page end; a block that cannot be cut goes to a new page.</summary>
        private void Place(BlockItem block)
        {
            // Any block is cut between bricks wherever the page ends, because KeepTogether is
            // never read. DevExpress moves a KeepTogether band or control whole to the next page
            // when it fits there.
            while (true)
            {
                float room = bottom - y;
                float cut = block.Height <= room + 0.01f ? -1 : Cut(block, room);
                if (cut > 0)
                {
                    Put(new BlockItem { Bricks = block.Bricks.Where(b => b.Rect.Top < cut - 0.01f).Select(b => Clip(b, 0, cut)).ToList() }, y);
                    block = new BlockItem
                    {
                        Height = block.Height - cut,
                        Bricks = block.Bricks.Where(b => b.Rect.Bottom > cut + 0.01f).Select(b => Clip(b, cut, float.MaxValue).Moved(0, -cut)).ToList()
                    };
                    fresh = false;
                    NewPage();
                }
                else if (cut == 0 && !fresh)
                    NewPage();
                else
                {
                    Put(block, y);
                    y += block.Height;
                    fresh = false;
                    return;
                }
            }
        }

        /// <summary>The lowest line within room that crosses no brick except frames; 0 if none.</summary>
        private static float Cut(BlockItem block, float room)
        {
            IEnumerable<float> lines = block.Bricks.SelectMany(b => new[] { b.Rect.Top, b.Rect.Bottom }).Concat(new[] { room })
                .Where(v => v > 0.01f && v <= room + 0.01f).Distinct().OrderByDescending(v => v);
            foreach (float line in lines)
                if (!block.Bricks.Any(b => !b.Splittable && b.Rect.Top < line - 0.01f && b.Rect.Bottom > line + 0.01f))
                    return line;
            return 0;
        }

        private static Brick Clip(Brick b, float from, float to)
        {
            if (!b.Splittable || (b.Rect.Top >= from && b.Rect.Bottom <= to)) return b;
            Brick c = b.Moved(0, 0);
            float t = Math.Max(b.Rect.Top, from), bt = Math.Min(b.Rect.Bottom, to);
            c.Rect = new RectangleF(b.Rect.X, t, b.Rect.Width, bt - t);
            return c;
        }
    }
}

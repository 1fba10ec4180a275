// Stand-in for DevExpress (namespace DevExpress.XtraReports.UI: controls, styles, bindings), written from this project's callers; not DevExpress itself.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBandExceptFirstEntry, AfterBand }

    public enum GroupUnion { None, WithFirstDetail }

    public enum VerticalAnchorStyles { None, Both }

    public enum HorizontalAnchorStyles { None }

    /// <summary>
    /// A report element: position and size in report units (1/10 mm), text and appearance, child controls.
    /// A plain object (no window), so reports can be built on any thread. Font, ForeColor and
    /// TextAlignment, borders and padding not set on a control come from its parent (so does a colour set to Color.Empty).
    /// </summary>
    public class XRControl : Component
    {
        private DXFont font;
        private Color? foreColor, borderColor;
        private float? borderWidth;
        private BorderSide? borders;
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;
        private string text = "";
        private XRControlCollection controls;

        public XRControl Parent { get; internal set; }
        public string Name { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public DXFont Font
        {
            get { return font ?? Parent?.Font ?? XtraReport.DefaultFont; }
            set { font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor ?? Parent?.ForeColor ?? Color.Black; }
            set { foreColor = value.IsEmpty ? (Color?)null : value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; }
            set { textAlignment = value; }
        }

        public Color BorderColor
        {
            get { return borderColor ?? Parent?.BorderColor ?? Color.Black; }
            set { borderColor = value.IsEmpty ? (Color?)null : value; }
        }

        public float BorderWidth
        {
            get { return borderWidth ?? Parent?.BorderWidth ?? 1f; }
            set { borderWidth = value; }
        }

        public BorderSide Borders
        {
            get { return borders ?? Parent?.Borders ?? BorderSide.None; }
            set { borders = value; }
        }

        public PaddingInfo Padding
        {
            get { return padding ?? Parent?.Padding ?? new PaddingInfo(0, 0, 0, 0, 254f); }
            set { padding = value; }
        }

        public Color BackColor { get; set; } = Color.Empty;
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool WordWrap { get; set; } = true;
        public float Dpi { get; set; } = 254f;
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();

        public XRControlCollection Controls => controls ?? (controls = new XRControlCollection(this));

        /// <summary>The children, without creating the collection of a control that has none.</summary>
        internal IEnumerable<XRControl> ChildControls => (IEnumerable<XRControl>)controls ?? new XRControl[0];

        public float LeftF { get; set; }
        public float TopF { get; set; }
        public virtual float WidthF { get; set; }
        public virtual float HeightF { get; set; }

        public float BottomF => TopF + HeightF;

        public int Width => (int)Math.Round(WidthF);
        public int Height { get => (int)Math.Round(HeightF); set => HeightF = value; }

        public PointFloat LocationFloat
        {
            get { return new PointFloat(LeftF, TopF); }
            set { LeftF = value.X; TopF = value.Y; }
        }

        public PointF LocationF
        {
            get { return new PointF(LeftF, TopF); }
            set { LeftF = value.X; TopF = value.Y; }
        }

        public SizeF SizeF
        {
            get { return new SizeF(WidthF, HeightF); }
            set { WidthF = value.Width; HeightF = value.Height; }
        }

        public RectangleF BoundsF => new RectangleF(LeftF, TopF, WidthF, HeightF);
    }

    /// <summary>Whether a control's own value (false) or its style's (true) wins; kept, the engine lets named styles win.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Children of a control (its controls, a table's rows, a row's cells), in order; adding one makes the control its parent.</summary>
    public class XRChildren<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;

        internal XRChildren(XRControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControlCollection : XRChildren<XRControl>
    {
        internal XRControlCollection(XRControl owner) : base(owner) { }

        public void AddRange(XRControl[] items)
        {
            foreach (XRControl c in items) Add(c);
        }

        /// <summary>Moves a child to the given position.</summary>
        public void SetChildIndex(XRControl control, int index)
        {
            int i = IndexOf(control);
            if (i < 0 || i == index) return;
            Items.RemoveAt(i);
            Items.Insert(Math.Min(Math.Max(index, 0), Items.Count), control);
        }
    }

    /// <summary>A named set of colours and a font, applied to controls by StyleName, EvenStyleName and OddStyleName.</summary>
    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public DXFont Font { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        /// <summary>The style of that name, or null.</summary>
        public XRControlStyle this[string name]
        {
            get
            {
                if (string.IsNullOrEmpty(name)) return null;
                foreach (XRControlStyle s in this)
                    if (s.Name == name) return s;
                return null;
            }
        }
    }

    /// <summary>
    /// Sets a property of a control from the current data row when the control prints (the code binds
    /// at "BeforePrint" only). Expressions: a field name ("Val3" or "[Val3]"), a quoted text, or
    /// FormatString('fmt', [Field], ...).
    /// </summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            PropertyName = propertyName;
            Expression = expression;
        }

        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding> { }

    /// <summary>A text box; texts with AllowMarkupText print with their tags removed.</summary>
    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            WidthF = 254f;
            HeightF = 58.42f;
        }

        public bool AllowMarkupText { get; set; }
        public bool AutoWidth { get; set; }
        public bool Multiline { get; set; }
    }

    /// <summary>Prints "page of pages" with TextFormatString ({0} the page, {1} the pages).</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
        public string TextFormatString { get; set; }
    }

    public class XRPanel : XRControl
    {
        public XRPanel()
        {
            WidthF = 762f;
            HeightF = 254f;
        }
    }

    public class XRPictureBox : XRControl
    {
        public XRPictureBox()
        {
            WidthF = 254f;
            HeightF = 254f;
        }

        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Starts a new page at its place.</summary>
    public class XRPageBreak : XRControl
    {
        public XRPageBreak()
        {
            HeightF = 5f;
        }
    }

    /// <summary>Prints another report at its place; the report's rows and bands flow into this one.</summary>
    public class XRSubreport : XRControl
    {
        public XRSubreport()
        {
            WidthF = 1000f;
            HeightF = 58.42f;
        }

        public XtraReport ReportSource { get; set; }
    }

    /// <summary>A chart; the code only asks whether a cell value is one.</summary>
    public class XRChart : XRControl { }

    /// <summary>
    /// Rich text. Setting Text gives an RTF document with the braces of the text escaped (\{ \});
    /// setting Rtf keeps it. It prints as the plain text of its RTF.
    /// </summary>
    public class XRRichText : XRControl, ISupportInitialize
    {
        private string rtf = RtfText.FromPlainText("");

        public XRRichText()
        {
            WidthF = 762f;
            HeightF = 58.42f;
        }

        public override string Text
        {
            get { return RtfText.ToPlainText(rtf); }
            set { rtf = RtfText.FromPlainText(value ?? ""); }
        }

        public string Rtf
        {
            get { return rtf; }
            set { rtf = string.IsNullOrEmpty(value) ? RtfText.FromPlainText("") : value; }
        }

        /// <summary>The RTF as stored in resources.</summary>
        public string SerializableRtfString
        {
            get { return rtf; }
            set { Rtf = value; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Rows stacked from the top; a row is as high as its highest cell.</summary>
    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRChildren<XRTableRow>(this);
        }

        public XRChildren<XRTableRow> Rows { get; }

        public void BeginInit() { }

        public void EndInit() { }

        public override float HeightF
        {
            get
            {
                float h = 0;
                foreach (XRTableRow r in Rows) h += r.HeightF;
                return Rows.Count == 0 ? base.HeightF : h;
            }
            set { base.HeightF = value; }
        }
    }

    /// <summary>Cells side by side, each with its WidthF.</summary>
    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            HeightF = 63.5f;
            Cells = new XRChildren<XRTableCell>(this);
        }

        public XRChildren<XRTableCell> Cells { get; }
    }

    public class XRTableCell : XRLabel
    {
        public override float HeightF
        {
            get { return Parent is XRTableRow row ? row.HeightF : base.HeightF; }
            set { base.HeightF = value; }
        }
    }
}

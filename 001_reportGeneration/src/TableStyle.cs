using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;

namespace reportGeneration
{
    /// <summary>
    /// Appearance of a table of TableReport, LargeTableReport or LargeTable. Widths are in tenths of
    /// a millimetre; totalWidth is the body width of an A4 page with ReportDinA4's margins.
    /// </summary>
    public class TableStyle
    {
        public Color dataOddBackColor = Color.FromArgb(242, 242, 242);
        public Color dataOddColor = Color.Black;
        public Color dataEvenBackColor = Color.White;
        public Color dataEvenColor = Color.Black;
        public Color headerCaptionBackgroundColor = Color.FromArgb(200, 200, 200);
        public Color headerCaptionColor = Color.Black;
        public Color headerBorderColor = Color.Black;
        public Color headerBackgroundColor = Color.FromArgb(220, 220, 220);
        public Color headerColor = Color.Black;
        public Color dataBorderColor = Color.Gray;
        public Font dataFont = new Font("Arial", 8f);
        public Font headerFont = new Font("Arial", 8f, FontStyle.Bold);
        public TextAlignment headerCaptionAlignment = TextAlignment.MiddleCenter;
        public TextAlignment headerTextAlignment = TextAlignment.MiddleCenter;
        public TextAlignment headerUnitAlignment = TextAlignment.MiddleCenter;
        public BorderSide firstLeftHeaderCellBorder = BorderSide.All;
        public BorderSide firstRightHeaderCellBorder = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
        public BorderSide firstMiddleHeaderCellBorder = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
        public BorderSide leftHeaderCellBorder = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
        public BorderSide rightHeaderCellBorder = BorderSide.Right | BorderSide.Bottom;
        public BorderSide middleHeaderCellBorder = BorderSide.Right | BorderSide.Bottom;
        public BorderSide leftCaptionHeaderCellBorder = BorderSide.All;
        public BorderSide rightCaptionHeaderCellBorder = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
        public BorderSide middleCaptionHeaderCellBorder = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
        public BorderSide firstSingleDataCellBorder = BorderSide.All;
        public BorderSide firstLeftDataCellBorder = BorderSide.All;
        public BorderSide firstRightDataCellBorder = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
        public BorderSide firstMiddleDataCellBorder = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
        public BorderSide singleDataCellBorder = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
        public BorderSide leftDataCellBorder = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
        public BorderSide rightDataCellBorder = BorderSide.Right | BorderSide.Bottom;
        public BorderSide middleDataCellBorder = BorderSide.Right | BorderSide.Bottom;
        public PaddingInfo headerCellPadding = new PaddingInfo(5, 5, 0, 0, 254F);
        public PaddingInfo dataCellPadding = new PaddingInfo(5, 5, 0, 0, 254F);
        public float headerBorderWith = 1f;
        public float dataBorderWith = 1f;
        public bool useHeaderCellBorders = true;
        public bool useHeaderDataAlignment = false;
        public bool headerUnitRow = true;
        public bool multiLine = true;
        public bool useDataCellBorders = true;
        public bool useHeader = true;
        public bool headerOnEveryPage = true;
        public bool calcAutoWidth = false;
        public int totalWidth = 1800;
        public double minCellWidth = 100;
        public double maxCellWidth = 1800;
    }

    /// <summary>
    /// The named table styles behind ReportDinA4.reportStyle. Each call gives a new style object,
    /// so a caller may change it without touching other tables.
    /// </summary>
    public class TableStyleSet
    {
        /// <summary>
        /// "grid" draws every cell border; any other name gives the standard style (borders on the
        /// header and data cells, grey header, alternating rows).
        /// </summary>
        public TableStyle getStyle(string tabStyleName)
        {
            TableStyle ts = new TableStyle();
            if (tabStyleName == "grid")
            {
                ts.firstMiddleHeaderCellBorder = ts.firstRightHeaderCellBorder = ts.firstLeftHeaderCellBorder = BorderSide.All;
                ts.middleHeaderCellBorder = ts.rightHeaderCellBorder = ts.leftHeaderCellBorder = BorderSide.All;
                ts.middleDataCellBorder = ts.rightDataCellBorder = ts.leftDataCellBorder = ts.singleDataCellBorder = BorderSide.All;
                ts.firstMiddleDataCellBorder = ts.firstRightDataCellBorder = ts.firstLeftDataCellBorder = ts.firstSingleDataCellBorder = BorderSide.All;
            }
            return ts;
        }
    }

    /// <summary>
    /// One column of TableReport, LargeTableReport or LargeTable. formatString is a composite
    /// format such as "{0:f2}"; fieldIndex is the position in an object row, fieldName the property
    /// of a TableData row.
    /// </summary>
    public class ColDesc
    {
        public int width;
        public string headerText;
        public string headerUnit;
        public string formatString;
        public string fieldName = "";
        public int fieldIndex;
        public int combineCells = 1;
        public TextAlignment alignment;
        public TextAlignment headerAlignment = TextAlignment.MiddleCenter;
        public TextAlignment headerUnitAlignment = TextAlignment.MiddleCenter;
        public bool useCustomHeaderAlignment;
        public bool useCustomColor;
        public bool useCustomFont;
        public bool useCustomPadding;
        public Color headerBackColor = Color.FromArgb(220, 220, 220);
        public Color headerColor = Color.Black;
        public Color evenBackColor = Color.White;
        public Color evenColor = Color.Black;
        public Color oddBackColor = Color.FromArgb(242, 242, 242);
        public Color oddColor = Color.Black;
        public Color color = Color.Black;
        public Font headerFont;
        public Font font;
        public PaddingInfo padding = new PaddingInfo(5, 5, 0, 0, 254F);
        /// <summary>Called for every data cell of the column after its default styling.</summary>
        public Action<XRTableCell, object> customCell;

        public ColDesc(int width, string headerText, string headerUnit, int fieldIndex, string formatString, TextAlignment alignment)
        {
            this.width = width;
            this.headerText = headerText;
            this.headerUnit = headerUnit;
            this.fieldIndex = fieldIndex;
            this.formatString = formatString;
            this.alignment = alignment;
        }
    }

    /// <summary>
    /// Base of the rows of TableReport and LargeTableReport; the tables read the public properties
    /// of the row's own type.
    /// </summary>
    public class TableData
    {
        /// <summary>
        /// Called by TableReport once a row is built, with its index and the number of rows, so a
        /// row type can style its row. The base does nothing.
        /// </summary>
        public virtual void CustomRowHandler(TableData row, XRTableRow xrRow, int rowIndex, int rowCount)
        {
        }
    }

    /// <summary>
    /// A text style of the label tables: colours, font and row height (tenths of a millimetre).
    /// </summary>
    public class ReportStyle
    {
        public Color backcolor;
        public Color textcolor;
        public Font font;
        public int height;

        public ReportStyle(Font font, Color textcolor, Color backcolor, int height)
        {
            this.font = font;
            this.textcolor = textcolor;
            this.backcolor = backcolor;
            this.height = height;
        }
    }

    /// <summary>
    /// A column of LargeTableReport_oldStyle, LargeTable and ReportGeneration.FillNonExTable.
    /// Alignment is "l", "c" or "r"; the format is a numeric format such as "f1" that
    /// FillNonExTable applies to the column's numbers; secondRow asks for a unit row.
    /// </summary>
    public class ReportColumnParams
    {
        public string _alignment;
        public bool _secondRow;
        /// <summary>Alignment of the header cell ("l", "c", "r"); empty means the column's.</summary>
        public string _headerFormat = "";
        public string _format;

        public ReportColumnParams(string header, string unit, string alignment, string format, int width)
            : this(header, unit, alignment, format, width, false)
        {
        }

        public ReportColumnParams(string header, string unit, string alignment, string format, int width, bool secondRow)
        {
            Header = header;
            Unit = unit;
            _alignment = alignment;
            _format = format;
            Width = width;
            _secondRow = secondRow;
        }

        public string Header { get; set; }

        public string Unit { get; set; }

        public int Width { get; set; }

        public string Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }
    }
}

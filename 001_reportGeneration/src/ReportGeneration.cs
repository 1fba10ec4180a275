using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace reportGeneration
{
    /// <summary>Builds one section of a report into the report frame br.</summary>
    public delegate void GenerateSubreport(BaseReport br, ReportGenerationSetting rgs);

    /// <summary>Lets the user edit the options of a chosen section; true when they were changed.</summary>
    public delegate bool EditSubreportOptions(ReportGenerationSetting rgs);

    /// <summary>False when a chosen section's options do not allow it to be built.</summary>
    public delegate bool VerifySubreportOptions(ReportGenerationSetting rgs);

    /// <summary>
    /// Shared text styles of the label tables and the fixed (non-expanding) label table.
    /// </summary>
    public static class ReportGeneration
    {
        public static ReportStyle boldSmallArial = new ReportStyle(new Font("Arial", 8f, FontStyle.Bold), Color.Black, Color.FromArgb(220, 220, 220), 45);

        public static ReportStyle normalSmallArial = new ReportStyle(new Font("Arial", 8f), Color.Black, Color.White, 45);

        public static ReportStyle normalSmallArialGray = new ReportStyle(new Font("Arial", 8f), Color.Black, Color.FromArgb(238, 238, 238), 45);

        /// <summary>The program's icon, for the library's own windows.</summary>
        public static Icon formIcon;

        /// <summary>
        /// Lays out a table of labels into target from top down: the header row (markers become
        /// markup), a unit row when the first column has secondRow, then one row per entry of rows
        /// in the even and odd styles. A value is shown with its column's format when it is a number
        /// of any type, as it is when it is a string; the cells keep their height.
        /// </summary>
        public static void FillNonExTable(List<ReportColumnParams> cols, List<List<object>> rows, float top, XRControlCollection target,
            ReportStyle header, ReportStyle even, ReportStyle odd, bool border)
        {
            Func<int, string> headerAlignment = i => string.IsNullOrEmpty(cols[i]._headerFormat) ? cols[i]._alignment : cols[i]._headerFormat;
            top = AddRow(cols, i => cols[i].Header, headerAlignment, top, target, header, border);
            if (cols.Count > 0 && cols[0]._secondRow)
                top = AddRow(cols, i => cols[i].Unit, headerAlignment, top, target, header, border);
            for (int r = 0; r < rows.Count; r++)
            {
                List<object> row = rows[r];
                top = AddRow(cols, i => i < row.Count ? FormatValue(row[i], cols[i]._format) : "", i => cols[i]._alignment,
                    top, target, r % 2 == 0 ? even : odd, border);
            }
        }

        private static float AddRow(List<ReportColumnParams> cols, Func<int, string> text, Func<int, string> alignment, float top,
            XRControlCollection target, ReportStyle style, bool border)
        {
            float left = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                XRLabel label = new XRLabel();
                target.Add(label);
                label.Dpi = 254F;
                label.LocationF = new PointF(left, top);
                label.SizeF = new SizeF(cols[i].Width, style.height);
                string t = text(i) ?? "";
                label.AllowMarkupText = ReportDinA4.isRtfText(t);
                label.Text = label.AllowMarkupText ? ReportDinA4.SetMarkupText(t) : t;
                label.Font = style.font;
                label.ForeColor = style.textcolor;
                label.BackColor = style.backcolor;
                label.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
                label.CanGrow = false;
                label.WordWrap = false;
                string a = alignment(i);
                label.TextAlignment = a == "c" ? TextAlignment.MiddleCenter : a == "r" ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
                if (border)
                    label.Borders = BorderSide.All;
                left += cols[i].Width;
            }
            return top + style.height;
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null || value is string)
                return (string)value ?? "";
            if (!string.IsNullOrEmpty(format) && value is IFormattable f)
                return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

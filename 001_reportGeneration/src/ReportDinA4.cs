using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace reportGeneration
{
    /// <summary>
    /// A report on A4 paper (2100 × 2970 tenths of a millimetre) with 15 mm left and right and
    /// 10 mm top and bottom margins, so its body is 1800 wide. It holds the named table styles and
    /// turns the inline markers {_…_} (subscript), {^…^} (superscript) and {%…%} (bold) into
    /// markup or rich text.
    /// </summary>
    public class ReportDinA4 : EmptyReport
    {
        public static TableStyleSet reportStyle = new TableStyleSet();

        public ReportDinA4()
        {
            PaperKind = PaperKind.A4;
            Margins = new DXMargins(150F, 150F, 100F, 100F);
        }

        /// <summary>
        /// "F{_d_}" gives "F&lt;sub&gt;d&lt;/sub&gt;", {^…^} gives sup and {%…%} gives b, the tags of a
        /// label with AllowMarkupText. Other text stays as it is; null gives "".
        /// </summary>
        public static string SetMarkupText(string text)
        {
            if (text == null)
                return "";
            return text.Replace("{_", "<sub>").Replace("_}", "</sub>").Replace("{^", "<sup>").Replace("^}", "</sup>")
                .Replace("{%", "<b>").Replace("%}", "</b>");
        }

        /// <summary>
        /// True for RTF and for text with one of the markers, which then needs markup or rich text.
        /// </summary>
        public static bool isRtfText(string text)
        {
            return text != null && (text.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal) || text.Contains("{_")
                || text.Contains("{^") || text.Contains("{%"));
        }

        /// <summary>
        /// Fills the rich text box that sits in the table cell: RTF is taken as it is, other text in
        /// the cell's font and colour with its markers as RTF switches. The cell keeps no text.
        /// </summary>
        public static void setRtfText(string text, XRTableCell cell, XRRichText rt)
        {
            rt.Font = cell.Font;
            rt.ForeColor = cell.ForeColor;
            rt.CanGrow = true;
            rt.SizeF = new SizeF(Math.Max(cell.WidthF - 2 * rt.LeftF, 0F), Math.Max(cell.HeightF - 2F, 40F));
            if (text.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                rt.Rtf = text;
            }
            else
            {
                // Setting Text escapes the marker braces as \{ and \}, which the switches replace.
                rt.Text = text;
                rt.Rtf = rt.Rtf.Replace("\\{^", "\\super ").Replace("^\\}", "\\nosupersub ").Replace("\\{_", "\\sub ")
                    .Replace("_\\}", "\\nosupersub ").Replace("\\{%", "\\b ").Replace("%\\}", "\\b0 ");
            }
            cell.Text = "";
        }
    }
}

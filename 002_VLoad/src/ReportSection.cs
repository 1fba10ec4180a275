using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using reportGeneration;

namespace VLoad
{
    /// <summary>
    /// What the report sections Report_ProjectData, Report_SystemData, Report_Evidence,
    /// Report_Dimensioning_detail_* and Report_Dimensioning_choise share: value texts, fixed label
    /// tables in a panel and the pair of drawings. Runs on the report thread.
    /// </summary>
    internal static class ReportSection
    {
        /// <summary>
        /// The value in the format, or "–" where the evidence left it at its start value
        /// (±double.MaxValue or its half) or it is no number.
        /// </summary>
        public static string Num(double v, string format)
        {
            return double.IsNaN(v) || double.IsInfinity(v) || Math.Abs(v) > 1e300 ? "–" : v.ToString(format);
        }

        /// <summary>
        /// The fatigue value, or NaN (printed "–") where there are no non-resting loads and the
        /// evidence left the value of an earlier calculation or its start value.
        /// </summary>
        public static double Fatigue(double v)
        {
            return Global.evidence.ErmuedungsEvidence() ? v : double.NaN;
        }

        /// <summary>The section caption in the heading font, listed in the preview's document map under text.</summary>
        public static void Caption(EmptyReport report, XRLabel caption, string text)
        {
            try
            {
                caption.Font = report.GetReportFont(EmptyReport.ReportFont.heading1);
                report.SetBookmark(caption, text);
            }
            catch (Exception) { }
        }

        public static List<object> Row(params object[] cells)
        {
            return new List<object>(cells);
        }

        /// <summary>
        /// A header row and the rows as labels into the panel; the columns left-aligned as far as
        /// leftColumns, the others centred. Texts may carry the markers {_…_}, {^…^}.
        /// </summary>
        public static void Table(XRPanel panel, int[] widths, string[] headers, List<List<object>> rows, int leftColumns = 1)
        {
            List<ReportColumnParams> cols = new List<ReportColumnParams>();
            for (int i = 0; i < widths.Length; i++)
                cols.Add(new ReportColumnParams(headers[i], "", i < leftColumns ? "l" : "c", "", widths[i]));
            ReportGeneration.FillNonExTable(cols, rows, 0, panel.Controls, ReportGeneration.boldSmallArial,
                ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
        }

        /// <summary>
        /// A table of quantities: symbol, meaning (the key's text in res), value and unit, under the
        /// header res holds for titleKey. res holds Head_Symbol, Head_Value and Head_Unit.
        /// </summary>
        public static void Quantities(XRPanel panel, ComponentResourceManager res, string titleKey,
            params (string symbol, string key, double value, string format, string unit)[] quantities)
        {
            List<List<object>> rows = new List<List<object>>();
            foreach (var q in quantities)
                rows.Add(Row(q.symbol, res.GetString(q.key), Num(q.value, q.format), q.unit));
            Table(panel, new[] { 300, 1050, 250, 200 },
                new[] { res.GetString("Head_Symbol"), res.GetString(titleKey), res.GetString("Head_Value"), res.GetString("Head_Unit") }, rows, 2);
        }

        /// <summary>
        /// The section drawing and the plan view at twice their box size. Without a plan view
        /// (profile without outline) its box is hidden and its caption says so.
        /// </summary>
        public static void Drawings(XRPictureBox section, DrawingType sectionType, XRPictureBox plan, DrawingType planType, XRLabel planCaption)
        {
            DynamicDrawing dd = new DynamicDrawing();
            section.Image = dd.GetImage(sectionType, section.Width * 2, section.Height * 2);
            plan.Image = dd.GetImage(planType, plan.Width * 2, plan.Height * 2);
            if (plan.Image == null)
            {
                plan.Visible = false;
                planCaption.Text += Properties.Common.No_profile_data;
            }
        }
    }
}

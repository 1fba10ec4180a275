using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Linq;

namespace reportGeneration
{
    /// <summary>
    /// The frame of a whole report: the sections are stacked in its Detail band as subreports, in
    /// the order they are added, with page breaks between them.
    /// </summary>
    public class BaseReport : EmptyReport
    {
        /// <summary>
        /// Places the report as a subreport offset below everything added so far; it takes the
        /// body width and grows to its content.
        /// </summary>
        public void AddSubReport(XtraReport report, float offset)
        {
            XRSubreport sub = new XRSubreport();
            sub.ReportSource = report;
            sub.SizeF = new SizeF(PageWidth - Margins.Left - Margins.Right, 10F);
            Append(sub, offset);
        }

        /// <summary>
        /// A page break offset below everything added so far: what is added next starts a new page.
        /// </summary>
        public void AddPageBrake(float offset)
        {
            Append(new XRPageBreak(), offset);
        }

        private void Append(XRControl control, float offset)
        {
            control.Dpi = 254F;
            control.LocationF = new PointF(0, Detail.Controls.Cast<XRControl>().Select(c => c.BottomF).DefaultIfEmpty(0F).Max() + offset);
            Detail.Controls.Add(control);
        }
    }

    /// <summary>
    /// A report frame whose texts default to Arial.
    /// </summary>
    public class BaseReportArial : BaseReport
    {
        public BaseReportArial()
        {
            Font = new Font("Arial", 9.75f);
        }
    }
}

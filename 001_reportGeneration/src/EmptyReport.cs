using DevExpress.XtraReports.UI;
using System.Drawing;

namespace reportGeneration
{
    /// <summary>
    /// Base of the report sections: the bands Detail, TopMargin and BottomMargin (the derived
    /// designer code adds them to Bands again, which keeps each once), the section heading fonts,
    /// and the bookmark that lists a section in the preview's document map. Units are tenths of a
    /// millimetre.
    /// </summary>
    public class EmptyReport : XtraReport
    {
        public enum ReportFont { heading1, Arial12Underline, Bold, boldArial }

        protected DetailBand Detail;
        protected TopMarginBand TopMargin;
        protected BottomMarginBand BottomMargin;

        public EmptyReport()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail.Name = "Detail";
            TopMargin.Name = "TopMargin";
            BottomMargin.Name = "BottomMargin";
            Detail.Dpi = TopMargin.Dpi = BottomMargin.Dpi = 254F;
            Dpi = 254F;
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
        }

        /// <summary>
        /// A new font each call: heading1 is the section title, Arial12Underline a subtitle, Bold
        /// and boldArial the captions of the evidence pages.
        /// </summary>
        public Font GetReportFont(ReportFont f)
        {
            switch (f)
            {
                case ReportFont.heading1: return new Font("Arial", 14f, FontStyle.Bold);
                case ReportFont.Arial12Underline: return new Font("Arial", 12f, FontStyle.Underline);
                case ReportFont.Bold: return new Font("Arial", 11f, FontStyle.Bold);
                default: return new Font("Arial", 10f, FontStyle.Bold);
            }
        }

        /// <summary>
        /// The control's text becomes an entry of the document map, e.g. the section caption.
        /// </summary>
        public void SetBookmark(XRControl control, string text)
        {
            control.Bookmark = text;
        }
    }
}

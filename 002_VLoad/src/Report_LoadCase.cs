/*
 * Produces the load-case page. The constructor styles the heading and bookmarks it. FillTable runs
 * once Global.evidence holds its combination lists and turns three of them into a four-column
 * table. That table is shown through a subreport and followed by a legend. Each group of rows
 * starts with a caption row, and a blank row separates the first group from the second and the
 * second from the third. The Detail band breaks the page after itself, so whatever follows starts
 * on a new page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Resources;
using VLoad.Properties;
using reportGeneration;

namespace VLoad
{
    public class Report_LoadCase : EmptyReportArial
    {
        #region Fields (2) 

        private IContainer components = null;
        private XRLabel xrLabelLoadcaseHeader;
        private XRSubreport xrSubreportLoadCase;
        private XRLabel xrLabelLegend;

        #endregion Fields 

        #region Constructors (1) 

        public Report_LoadCase()
        {
            InitializeComponent();
            try
            {
                xrLabelLoadcaseHeader.Font = GetReportFont(ReportFont.heading1);
                SetBookmark(xrLabelLoadcaseHeader, ReportText.Rgs_LoadCase);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the combination table from Global.evidence and assigns it to the subreport. Any
        /// exception is passed on to the report's builder.
        /// </summary>
        public void FillTable()
        {
            try
            {
                //Loadcases
                List<LargeTableData> list = new List<LargeTableData>();
            //column parameters
            List<ReportColumnParams> cp = new List<ReportColumnParams>();
            // Column widths add up to 1800 (1200 + 3 × 200), the same width the legend label gets
            // below, so the legend spans the table.
            cp.Add(new ReportColumnParams(ReportText.Lastfall, "", "l", "", 1200, true));
            cp.Add(new ReportColumnParams("F", "kN/m", "c", "f1", 200));
            cp.Add(new ReportColumnParams("H", "kN/m", "c", "f1", 200));
            cp.Add(new ReportColumnParams("M", "kNm/m", "c", "f1", 200));
            // Only the header of the first column is switched to "c"; the format given for its
            // cells stays "l".
            cp[0]._headerFormat = "c";

                //table --> text & data
                List<object> l = new List<object>();
                //1. list
                LargeTableData l1 = new LargeTableData();
                // A caption row puts its text in the first cell and leaves the three value cells
                // empty, so every row has all four cells.
                l1.Val1 = ReportText.Loadcase_staendig;
                l1.Val2 = "";
                l1.Val3 = "";
                l1.Val4 = "";
                list.Add(l1);
                foreach (LoadCase d in Global.evidence.combList)
                {
                    l1 = new LargeTableData();
                    l1.Val1 = d.desc;
                    // Values are stored as text with two decimals, e.g. F = 12.3 becomes "12.30",
                    // according to the current culture's number format.
                    l1.Val2 = d.F.ToString("f2");
                    l1.Val3 = d.H.ToString("f2");
                    l1.Val4 = d.M.ToString("f2");
                    list.Add(l1);
                }
                // This blank spacer row separates the first group from the second; no spacer
                // follows the third group.
                l1 = new LargeTableData();
                l1.Val1 = "";
                l1.Val2 = "";
                l1.Val3 = "";
                l1.Val4 = "";
                list.Add(l1);

                //2. list
                l1 = new LargeTableData();
                l1.Val1 = ReportText.Loadcase_haeufig;
                l1.Val2 = "";
                l1.Val3 = "";
                l1.Val4 = "";
                list.Add(l1);
                foreach (LoadCase d in Global.evidence.combListFreq)
                {
                    // Entries flagged ignore are dropped from the second and third groups only;
                    // the first group lists every entry of combList.
                    if (d.ignore)
                        continue;

                    l1 = new LargeTableData();
                    l1.Val1 = d.desc;
                    l1.Val2 = d.F.ToString("f2");
                    // H is shown as a dash in the second and third groups instead of a number.
                    l1.Val3 = "-";
                    l1.Val4 = d.M.ToString("f2");
                    list.Add(l1);
                }
                l1 = new LargeTableData();
                l1.Val1 = "";
                l1.Val2 = "";
                l1.Val3 = "";
                l1.Val4 = "";
                list.Add(l1);

                //3. list
                l1 = new LargeTableData();
                l1.Val1 = ReportText.Loadcase_nichtruhend;
                l1.Val2 = "";
                l1.Val3 = "";
                l1.Val4 = "";
                list.Add(l1);
                foreach (LoadCase d in Global.evidence.combListFreqNr)
                {
                    if (d.ignore)
                        continue;

                    l1 = new LargeTableData();
                    l1.Val1 = d.desc;
                    l1.Val2 = d.F.ToString("f2");
                    l1.Val3 = "-";
                    l1.Val4 = d.M.ToString("f2");
                    list.Add(l1);
                }

                // The rows go to a separate table report, which is laid out with the bold, normal
                // and gray small Arial styles. Only then is it attached as the subreport's source.
                LargeTableReport_oldStyle subReport = new LargeTableReport_oldStyle();
                subReport.SetData(list, cp);

            subReport.CreateLabelTable(ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
            xrSubreportLoadCase.ReportSource = subReport;
            XRLabel label = xrLabelLegend;
            label.Text = ReportText.Loadcase_Legende;
            label.Font = ReportGeneration.normalSmallArial.font;
            label.WidthF = 1800;
            // With a fixed width and word wrap, a long legend flows onto several lines instead of
            // growing sideways.
            label.WordWrap = true;
            label.Multiline = true;
            label.AutoWidth = false;
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods (1) 

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_LoadCase));
            this.xrLabelLoadcaseHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreportLoadCase = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLabelLegend = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelLegend,
            this.xrSubreportLoadCase,
            this.xrLabelLoadcaseHeader});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabelLoadcaseHeader
            // 
            resources.ApplyResources(this.xrLabelLoadcaseHeader, "xrLabelLoadcaseHeader");
            this.xrLabelLoadcaseHeader.Name = "xrLabelLoadcaseHeader";
            this.xrLabelLoadcaseHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrSubreportLoadCase
            // 
            resources.ApplyResources(this.xrSubreportLoadCase, "xrSubreportLoadCase");
            this.xrSubreportLoadCase.Name = "xrSubreportLoadCase";
            // 
            // xrLabelLegend
            // 
            resources.ApplyResources(this.xrLabelLegend, "xrLabelLegend");
            this.xrLabelLegend.Name = "xrLabelLegend";
            this.xrLabelLegend.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // Report_LoadCase
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion Methods 
    }
}

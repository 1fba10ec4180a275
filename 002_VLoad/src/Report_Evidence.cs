/*
 * Produces the evidence summary page. FillTable collects comparison rows into two tables, one for
 * the ultimate checks and one for the fatigue checks, and sets a closing verdict. A single flag,
 * passed by reference through every Compare call, turns false as soon as one comparison fails, so
 * the verdict reflects every compared row of both tables. Which rows appear depends on
 * Global.project.fixing and on whether the evidence reports non-resting loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using VLoad.Properties;
using reportGeneration;

namespace VLoad
{
    /// <summary>
    /// Report section with the summary of the evidence: each comparison "design value ≤
    /// resistance" as the main window shows it, with its result, and the overall result.
    /// </summary>
    public class Report_Evidence : EmptyReportArial
    {
        private IContainer components;
        private ComponentResourceManager resources;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelUlt;
        private XRPanel xrPanelFat;
        private XRLabel xrLabelResult;

        public Report_Evidence()
        {
            InitializeComponent();
            ReportSection.Caption(this, xrLabelCaption, ReportText.Rgs_Evidence);
        }

        /// <summary>
        /// Fills the comparisons from Global.evidence: F_d,max ≤ F_Rd,m, with fixing also
        /// H_d ≤ H_Rd,k and M_d ≤ M_Rd(F_d); the fatigue comparisons only where non-resting loads
        /// exist, otherwise the note that they are not needed. Equal values pass.
        /// </summary>
        public void FillTable()
        {
            try
            {
                Evidence ev = Global.evidence;
                bool fixing = Global.project.fixing;
                // Starts true and only Compare can clear it; rows marked as not needed leave it
                // untouched.
                bool ok = true;
                List<List<object>> rows = new List<List<object>>();
                rows.Add(Compare("Row_Fd", ev.F_d_max, ev.F_Rd_m, ref ok));
                if (fixing)
                {
                    rows.Add(Compare("Row_Hd", ev.H_d, ev.H_Rdk, ref ok));
                    rows.Add(Compare("Row_Md", ev.M_d_max, ev.M_Rd_Fd_max, ref ok));
                }
                Table(xrPanelUlt, "Head_Ult", rows);

                // A fresh list, because the ultimate rows were already handed to their panel.
                rows = new List<List<object>>();
                if (ev.ErmuedungsEvidence())
                {
                    rows.Add(Compare("Row_Fdfreq", ev.F_d_freq_max, ev.F_Rd_m_fat, ref ok));
                    if (fixing)
                    {
                        // The frequent combination with the highest |M| / M_Rd,fat(F), as the
                        // main window picks it; a zero resistance counts by |M| alone.
                        double a = 0, w = 0, r = double.MinValue;
                        // If the two lists differ in length, no combination is chosen: a and w
                        // stay 0, and the row reads 0.00 ≤ 0.00 and passes.
                        if (ev.combListFreq.Count == ev.M_Rd_fat_Fd_freq.Count)
                            for (int i = 0; i < ev.combListFreq.Count; i++)
                            {
                                double m = Math.Abs(ev.combListFreq[i].M);
                                double rd = ev.M_Rd_fat_Fd_freq[i];
                                // Example: |M| 30 with M_Rd 60 gives 0.5; then |M| 40 with M_Rd 50
                                // gives 0.8 and replaces it, so 40.00 ≤ 50.00 is printed. A zero
                                // resistance sets r to infinity, after which only a larger |M|
                                // with zero resistance can replace it. Negative resistances are
                                // never chosen.
                                if ((rd == 0 && m > a) || (rd > 0 && m / rd > r))
                                {
                                    r = m / rd;
                                    a = m;
                                    w = rd;
                                }
                            }
                        rows.Add(Compare("Row_Mdfreq", a, w, ref ok));
                    }
                }
                else
                {
                    rows.Add(ReportSection.Row(Res("Row_Fdfreq"), Common.EvidenceNotNeeded, "–"));
                    if (fixing)
                        rows.Add(ReportSection.Row(Res("Row_Mdfreq"), Common.EvidenceNotNeeded, "–"));
                }
                Table(xrPanelFat, "Head_Fat", rows);

                xrLabelResult.Text = Res(ok ? "Result_ok" : "Result_failed");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Checks one design value against its resistance, clears ok on failure and builds the
        /// three cells. A NaN on either side fails, since the comparison is then false. 12.345
        /// against 20 prints as 12.35 ≤ 20.00.
        /// </summary>
        private List<object> Compare(string key, double design, double resistance, ref bool ok)
        {
            bool pass = design <= resistance;
            ok &= pass;
            return ReportSection.Row(Res(key), string.Format(pass ? "{0:f2} ≤ {1:f2}" : "{0:f2} > {1:f2}", design, resistance),
                Res(pass ? "Val_ok" : "Val_failed"));
        }

        private string Res(string key)
        {
            return resources.GetString(key);
        }

        private void Table(XRPanel panel, string header, List<List<object>> rows)
        {
            // Three columns: the quantity's text, the comparison string and the result word.
            ReportSection.Table(panel, new[] { 750, 750, 300 }, new[] { Res(header), Res("Head_Compare"), Res("Head_Result") }, rows);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            resources = new ComponentResourceManager(typeof(Report_Evidence));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelUlt = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelFat = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelResult = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelResult,
            this.xrPanelFat,
            this.xrPanelUlt,
            this.xrLabelCaption});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabelCaption
            // 
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelUlt
            // 
            resources.ApplyResources(this.xrPanelUlt, "xrPanelUlt");
            this.xrPanelUlt.Name = "xrPanelUlt";
            // 
            // xrPanelFat
            // 
            resources.ApplyResources(this.xrPanelFat, "xrPanelFat");
            this.xrPanelFat.Name = "xrPanelFat";
            // 
            // xrLabelResult
            // 
            resources.ApplyResources(this.xrLabelResult, "xrLabelResult");
            this.xrLabelResult.Name = "xrLabelResult";
            this.xrLabelResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelResult.StylePriority.UseFont = false;
            // 
            // Report_Evidence
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}

/*
 * Builds the detailed dimensioning page for the case without fixing, with the same panel layout as
 * the fixing variant but shorter tables. The constructor sets up the layout and caption. FillTable
 * must follow once Global.evidence holds computed results, because the panels stay empty until
 * then.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using VLoad.Properties;
using reportGeneration;

namespace VLoad
{
    /// <summary>
    /// Report section with the dimensioning in detail, without fixing: the minimum stirrups
    /// (Pos 1), and for the transverse (Pos 2) and longitudinal reinforcement (Pos 3) the
    /// profile's coefficient, the axial forces and the required area.
    /// </summary>
    public class Report_Dimensioning_detail_no_fixing : EmptyReportArial
    {
        private IContainer components;
        private ComponentResourceManager resources;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelPos1;
        private XRPanel xrPanelPos2;
        private XRPanel xrPanelPos3;
        private XRLabel xrLabelPos1;
        private XRLabel xrLabelPos2;
        private XRLabel xrLabelPos3;

        public Report_Dimensioning_detail_no_fixing()
        {
            // Creates the caption label and the resource manager, so it has to run before the
            // caption call.
            InitializeComponent();
            ReportSection.Caption(this, xrLabelCaption, ReportText.Rgs_DimensioningDetail);
        }

        /// <summary>
        /// Fills the three tables from Global.evidence. The fatigue force (6.21 times the largest
        /// non-resting axial force) prints as "–" where there are no non-resting loads.
        /// </summary>
        public void FillTable()
        {
            try
            {
                Evidence ev = Global.evidence;
                // Pos 1 is a one-row table holding only the stirrup area in cm²/m, printed with
                // two decimals.
                ReportSection.Quantities(xrPanelPos1, resources, "Head_Pos1",
                    ("a{_Bü,K_}", "Desc_a_Bue_K", ev.a_Bue_K, "f2", "cm²/m"));
                // Pos 2 and Pos 3 both print ev.F_d_max and the same fatigue value, so the axial
                // force rows read identically in the two tables; only the coefficient and the
                // resulting area differ.
                ReportSection.Quantities(xrPanelPos2, resources, "Head_Pos2",
                    ("k{_QF_}", "Desc_k_QF", ev.k_QF, "f2", "cm²/MN"),
                    ("F{_d,max_}", "Desc_F_d_max", ev.F_d_max, "f2", "kN/m"),
                    ("F{^*^}{_d_}", "Desc_F_d_stern", ReportSection.Fatigue(ev.F_d_stern2), "f2", "kN/m"),
                    ("a{_SpQ_}", "Desc_a_SpQ", ev.a_SpQ, "f2", "cm²/m"));
                ReportSection.Quantities(xrPanelPos3, resources, "Head_Pos3",
                    ("k{_LF_}", "Desc_k_LF", ev.k_LF, "f2", "cm²·m/MN"),
                    ("F{_d,max_}", "Desc_F_d_max", ev.F_d_max, "f2", "kN/m"),
                    ("F{^*^}{_d_}", "Desc_F_d_stern", ReportSection.Fatigue(ev.F_d_stern2), "f2", "kN/m"),
                    ("A{_SpL_}", "Desc_A_SpL", ev.A_SpL, "f2", "cm²"));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Disposes the component container, if one exists, before the base report releases its own
        /// resources.
        /// </summary>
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
            resources = new ComponentResourceManager(typeof(Report_Dimensioning_detail_no_fixing));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelPos1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelPos2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelPos3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelPos1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos3 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPos3,
            this.xrPanelPos3,
            this.xrLabelPos2,
            this.xrPanelPos2,
            this.xrLabelPos1,
            this.xrPanelPos1,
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
            // xrPanelPos1
            // 
            resources.ApplyResources(this.xrPanelPos1, "xrPanelPos1");
            this.xrPanelPos1.Name = "xrPanelPos1";
            // 
            // xrLabelPos1
            // 
            resources.ApplyResources(this.xrLabelPos1, "xrLabelPos1");
            this.xrLabelPos1.Multiline = true;
            this.xrLabelPos1.Name = "xrLabelPos1";
            this.xrLabelPos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos1.StylePriority.UseFont = false;
            // 
            // xrPanelPos2
            // 
            resources.ApplyResources(this.xrPanelPos2, "xrPanelPos2");
            this.xrPanelPos2.Name = "xrPanelPos2";
            // 
            // xrLabelPos2
            // 
            resources.ApplyResources(this.xrLabelPos2, "xrLabelPos2");
            this.xrLabelPos2.Multiline = true;
            this.xrLabelPos2.Name = "xrLabelPos2";
            this.xrLabelPos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos2.StylePriority.UseFont = false;
            // 
            // xrPanelPos3
            // 
            resources.ApplyResources(this.xrPanelPos3, "xrPanelPos3");
            this.xrPanelPos3.Name = "xrPanelPos3";
            // 
            // xrLabelPos3
            // 
            resources.ApplyResources(this.xrLabelPos3, "xrLabelPos3");
            this.xrLabelPos3.Multiline = true;
            this.xrLabelPos3.Name = "xrLabelPos3";
            this.xrLabelPos3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos3.StylePriority.UseFont = false;
            // 
            // Report_Dimensioning_detail_no_fixing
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

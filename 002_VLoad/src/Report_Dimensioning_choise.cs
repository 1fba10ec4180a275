using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using VLoad.Properties;
using reportGeneration;

namespace VLoad
{
    /// <summary>
    /// Report section with the chosen reinforcement: for each position the bars the user chose,
    /// the required against the provided area, and the reinforcement drawings in section and plan.
    /// </summary>
    public class Report_Dimensioning_choise : EmptyReportArial
    {
        private IContainer components;
        private ComponentResourceManager resources;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelChoice;
        private XRLabel xrLabelNote;
        private XRLabel xrLabelTop;
        private XRLabel xrLabelBottom;
        private XRPictureBox xrPictureBoxTop;
        private XRPictureBox xrPictureBoxBottom;

        public Report_Dimensioning_choise()
        {
            InitializeComponent();
            ReportSection.Caption(this, xrLabelCaption, ReportText.Rgs_DimensioningChoise);
        }

        /// <summary>
        /// Fills the table from Global.project's choices and Global.evidence, with the required
        /// and provided areas as MainForm.UpdateSelectedDimensioningData computes them: the
        /// spacing of Pos 1 (shared by Pos 2) from s_list2 with fixing and from s_list without;
        /// without fixing Pos 2 needs only what Pos 1 leaves. A position not chosen shows "–".
        /// </summary>
        public void FillTables()
        {
            try
            {
                Project p = Global.project;
                Evidence ev = Global.evidence;
                List<double> spacings = p.fixing ? Global.s_list2 : Global.s_list;
                double req1 = p.fixing ? Math.Max(ev.a_Bue_K, 5.24) : 5.24;
                if (p.nominalReinforcementCalcType == 1)
                    req1 = Math.Max(req1, ev.A_konstr_buegel_ec2);
                double req2 = p.fixing ? Math.Max(ev.a_SpQ + ev.delta_a_SpQ, 5.24) : ev.a_SpQ;
                double req3 = Math.Max(ev.A_SpL, 2.36);

                bool spacing = p.pos1s > -1 && p.pos1s < spacings.Count;
                double s = spacing ? spacings[p.pos1s] : double.NaN;
                double prov1 = Area(p.pos1d) / (s / 100);
                List<List<object>> rows = new List<List<object>>();
                rows.Add(Row("Row_Pos1", Chosen(p.pos1d) && spacing ? string.Format("Ø {0:0} / {1:0.#} cm", Global.d_list[p.pos1d], s) : "–", req1, prov1, "cm²/m"));
                if (!p.fixing && p.noPos2)
                    rows.Add(ReportSection.Row(Res("Row_Pos2"), Res("Val_NoPos2"), "–", "–", "cm²/m"));
                else
                {
                    double prov2 = Area(p.pos2d) / (s / 100) * (p.pos2n == 1 ? 2 : 1);
                    string layers = p.pos2n == 1 ? Common.dimensioning_2lagig : p.pos2n == 0 ? Common.dimensioning_1lagig : "–";
                    rows.Add(Row("Row_Pos2", Chosen(p.pos2d) && spacing ? string.Format("Ø {0:0} / {1:0.#} cm, {2}", Global.d_list[p.pos2d], s, layers) : "–",
                        p.fixing ? req2 : Math.Max(req2 - prov1, 0), prov2, "cm²/m"));
                }
                bool count = p.pos3n > -1 && p.pos3n < Global.n_list.Count;
                rows.Add(Row("Row_Pos3", Chosen(p.pos3d) && count ? string.Format("{0} Ø {1:0}", Global.n_list[p.pos3n], Global.d_list[p.pos3d]) : "–",
                    req3, count ? Area(p.pos3d) * Global.n_list[p.pos3n] : double.NaN, "cm²"));
                int bars = 0;
                double area = double.NaN;
                if (Chosen(p.pos4d))
                    Global.GetPos4Info(ref bars, ref area);
                rows.Add(Row("Row_Pos4", Chosen(p.pos4d) ? (bars > 0 ? bars + " " : "") + string.Format("Ø {0:0}", Global.d_list[p.pos4d]) : "–", double.NaN, area, "cm²"));
                if (p.fixing)
                    rows.Add(Row("Row_Pos5", Chosen(p.pos5d) ? string.Format("Ø {0:0}", Global.d_list[p.pos5d]) : "–", double.NaN, double.NaN, ""));
                ReportSection.Table(xrPanelChoice, new[] { 450, 650, 250, 250, 200 },
                    new[] { Res("Head_Pos"), Res("Head_Choice"), Res("Head_Req"), Res("Head_Prov"), Res("Head_Unit") }, rows);

                // The reason why the choice does not suffice, as the status line gives it.
                xrLabelNote.Visible = Global.dimensioningErrorText != "";
                xrLabelNote.Text = Common.DimensioningErrorInit + Global.dimensioningErrorText;

                xrLabelTop.Text = p.fixing ? Common.ImageDesc_Dimensioning_fixing : Common.ImageDesc_Dimensioning_no_fixing;
                xrLabelBottom.Text = Common.ImageDesc_TopView;
                ReportSection.Drawings(xrPictureBoxTop, DrawingType.BewehrungQuerschnitt, xrPictureBoxBottom, DrawingType.BewehrungDraufsicht, xrLabelBottom);
            }
            catch (Exception) { throw; }
        }

        private static bool Chosen(int d)
        {
            return d > -1 && d < Global.d_list.Count;
        }

        /// <summary>Cross-section of one bar of the chosen diameter (mm) in cm², NaN when none is chosen.</summary>
        private static double Area(int d)
        {
            return Chosen(d) ? Math.Pow(Global.d_list[d] / 10 / 2, 2) * Math.PI : double.NaN;
        }

        private List<object> Row(string key, string choice, double required, double provided, string unit)
        {
            return ReportSection.Row(Res(key), choice, ReportSection.Num(required, "f2"), ReportSection.Num(provided, "f2"), unit);
        }

        private string Res(string key)
        {
            return resources.GetString(key);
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
            resources = new ComponentResourceManager(typeof(Report_Dimensioning_choise));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelChoice = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxTop = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBoxBottom = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxBottom,
            this.xrPictureBoxTop,
            this.xrLabelBottom,
            this.xrLabelTop,
            this.xrLabelNote,
            this.xrPanelChoice,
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
            // xrPanelChoice
            // 
            resources.ApplyResources(this.xrPanelChoice, "xrPanelChoice");
            this.xrPanelChoice.Name = "xrPanelChoice";
            // 
            // xrLabelNote
            // 
            resources.ApplyResources(this.xrLabelNote, "xrLabelNote");
            this.xrLabelNote.Multiline = true;
            this.xrLabelNote.Name = "xrLabelNote";
            this.xrLabelNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNote.StylePriority.UseFont = false;
            // 
            // xrLabelTop
            // 
            resources.ApplyResources(this.xrLabelTop, "xrLabelTop");
            this.xrLabelTop.Name = "xrLabelTop";
            this.xrLabelTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelBottom
            // 
            resources.ApplyResources(this.xrLabelBottom, "xrLabelBottom");
            this.xrLabelBottom.Name = "xrLabelBottom";
            this.xrLabelBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPictureBoxTop
            // 
            resources.ApplyResources(this.xrPictureBoxTop, "xrPictureBoxTop");
            this.xrPictureBoxTop.Name = "xrPictureBoxTop";
            this.xrPictureBoxTop.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrPictureBoxBottom
            // 
            resources.ApplyResources(this.xrPictureBoxBottom, "xrPictureBoxBottom");
            this.xrPictureBoxBottom.Name = "xrPictureBoxBottom";
            this.xrPictureBoxBottom.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // Report_Dimensioning_choise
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

/*
 * Builds the dimensioning section of the report. It has a bookmarked caption, then five numbered
 * positions, each a description label paired with a result label, plus two EC2 value rows, a
 * footnote and closing notes. The constructor lays out the controls and styles the caption.
 * FillTables must be called afterwards to write the results, which it reads from Global.evidence
 * and Global.project. Global.project.fixing decides which texts appear and which rows are shown.
 * In the fixing case the later rows are moved up to close the gap left by the hidden footnote.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using VLoad.Properties;
using DevExpress.XtraReports.UI;
using reportGeneration;

namespace VLoad
{
    public class Report_Dimensioning : EmptyReportArial
    {
        private IContainer components;
        private XRLabel xrLabelCaption;
        private XRLabel xrLabelDimCaption1;
        private XRLabel xrLabelDimCaption2;
        private XRLabel xrLabelDim1;
        private XRLabel xrLabelDim5;
        private XRLabel xrLabelDim4;
        private XRLabel xrLabelDim3;
        private XRLabel xrLabelDim2;
        private XRLabel xrLabelDim5Res;
        private XRLabel xrLabelDim4Res;
        private XRLabel xrLabelDim3Res;
        private XRLabel xrLabelDim2Res;
        private XRLabel xrLabelDim1Res;
        private XRLabel xrLabelNote;
        private XRLabel xrLabel3;
        private XRLabel xrLabelPos1Note;
        private XRLabel xrLabelLaengsEc2;
        private XRLabel xrLabelBuegelEc2;
        private XRLabel xrLabelLaengsEc2Val;
        private XRLabel xrLabelBuegelEc2Val;

        public Report_Dimensioning()
        {
            InitializeComponent();

            // If the caption font or the bookmark cannot be applied, the exception is ignored. The
            // report is then still built, with the resource font and no bookmark.
            try
            {
                xrLabelCaption.Font = GetReportFont(EmptyReport.ReportFont.Arial12Underline);
                this.SetBookmark(xrLabelCaption, ReportText.Rgs_Dimensioning);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Call this once per instance. The fixing branch subtracts the footnote height from the
        /// label positions on every call, so a second call would move the rows up a second time.
        /// Any exception is rethrown to the caller.
        /// </summary>
        public void FillTables()
        {
            try
            {
                if (Global.project.fixing)
                {
                    // The comparison is strict. An a_Bue_K of exactly 5.24 takes the fixing
                    // format, which prints the value and its double, for example 6.00 and 12.00.
                    if (Global.evidence.a_Bue_K < 5.24)
                    {
                        xrLabelDim1Res.Text = Common.DimensioningPos1_no_fixing;
                    }
                    else
                    {
                        xrLabelDim1Res.Text = string.Format(Common.DimensioningPos1_fixing,
                                                    Global.evidence.a_Bue_K,
                                                    Global.evidence.a_Bue_K * 2);
                    }

                    // This test uses >, so an a_SpQ of exactly 5.24 gets the minimum-dimension
                    // text. A value of 5.25 is formatted into DimensioningPos2.
                    if (Global.evidence.a_SpQ > 5.24)
                    {
                        xrLabelDim2Res.Text = string.Format(Common.DimensioningPos2,
                                                    Global.evidence.a_SpQ);
                    }
                    else
                    {
                        xrLabelDim2Res.Text = Common.DimensioningPos2_minDim;
                    }

                    // An A_SpL above 2.36 is printed as a value. At or below 2.36 the fixed
                    // minimum text is used instead.
                    if (Global.evidence.A_SpL > 2.36)
                    {
                        xrLabelDim3Res.Text = string.Format(Common.DimensioningPos3,
                                                    Global.evidence.A_SpL);
                    }
                    else
                    {
                        xrLabelDim3Res.Text = Common.DimensioningPos3_minDim;
                    }

                    // Dimensionierung Pos 4
                    if (Global.project.nominalReinforcementCalcType == 0)
                    {
                        // With calc type 0, all three Pos 4 related labels receive the same "none"
                        // text.
                        xrLabelDim4Res.Text = Common.NominalReinforcementCalcType_none;
                        xrLabelBuegelEc2Val.Text = Common.NominalReinforcementCalcType_none;
                        xrLabelLaengsEc2Val.Text = Common.NominalReinforcementCalcType_none;
                    }
                    else
                    {
                        int col = 0;
                        double VRdmax_leistungsf = 0;

                        // GetPos4Info fills both variables through ref. Only VRdmax_leistungsf is
                        // used here; col is not read.
                        Global.GetPos4Info(ref col, ref VRdmax_leistungsf);

                        xrLabelDim4Res.Text = string.Format(Common.DimensioningPos4, VRdmax_leistungsf);

                        // The stirrup and longitudinal EC2 values reuse the Pos 2 and Pos 3 format
                        // strings.
                        xrLabelBuegelEc2Val.Text = string.Format(Common.DimensioningPos2,
                                                        Global.evidence.A_konstr_buegel_ec2);

                        xrLabelLaengsEc2Val.Text = string.Format(Common.DimensioningPos3,
                                                         Global.evidence.A_konstr_laengs_ec2);
                    }

                    xrLabelDim5Res.Text = Common.DimensioningPos5;

                    // Fussnote zu Position 1 ausblenden und die folgenden Zeilen nach oben verschieben.
                    xrLabelPos1Note.Visible = false;
                    // The offset is the footnote's own height, so every label below it moves up by
                    // exactly that amount. A label left out of the list that follows would stay at
                    // its old position while its neighbours move.
                    float offset = xrLabelPos1Note.HeightF;

                    xrLabelDim2.TopF -= offset;
                    xrLabelDim2Res.TopF -= offset;
                    xrLabelDim3.TopF -= offset;
                    xrLabelDim3Res.TopF -= offset;
                    xrLabelDimCaption2.TopF -= offset;
                    xrLabelDim4.TopF -= offset;
                    xrLabelDim4Res.TopF -= offset;
                    xrLabelBuegelEc2.TopF -= offset;
                    xrLabelBuegelEc2Val.TopF -= offset;
                    xrLabelLaengsEc2.TopF -= offset;
                    xrLabelLaengsEc2Val.TopF -= offset;
                    xrLabelDim5.TopF -= offset;
                    xrLabelDim5Res.TopF -= offset;
                    xrLabel3.TopF -= offset;
                    xrLabelNote.TopF -= offset;
                }
                else
                {
                    // Without fixing, Pos 1 shows the no-fixing text whatever a_Bue_K is. Pos 2
                    // then shows a_SpQ minus 5.24, clamped at zero, with two decimals: 7.00 gives
                    // "1.76 cm²/m", and 4.00 gives "0.00 cm²/m".
                    xrLabelDim1Res.Text = Common.DimensioningPos1_no_fixing;

                    // in der Dimensionierung wird bereits die Mindestquerbewehrung von 5.24 cm²/m abgezogen.
                    xrLabelDim2Res.Text = string.Format("{0:f2} cm²/m",
                                                    Math.Max(Global.evidence.a_SpQ - 5.24, 0));

                    if (Global.evidence.A_SpL > 2.36)
                    {
                        xrLabelDim3Res.Text = string.Format(Common.DimensioningPos3,
                                                    Global.evidence.A_SpL);
                    }
                    else
                    {
                        xrLabelDim3Res.Text = Common.DimensioningPos3_minDim;
                    }

                    // Dimensionierung Pos 4
                    if (Global.project.nominalReinforcementCalcType == 0)
                    {
                        xrLabelDim4Res.Text = Common.NominalReinforcementCalcType_none;
                        xrLabelBuegelEc2Val.Text = Common.NominalReinforcementCalcType_none;
                        xrLabelLaengsEc2Val.Text = Common.NominalReinforcementCalcType_none;
                    }
                    else
                    {
                        int col = 0;
                        double VRdmax_leistungsf = 0;

                        // This fills Pos 4 the same way as the fixing branch, so a change to one
                        // branch needs the same change in the other.
                        Global.GetPos4Info(ref col, ref VRdmax_leistungsf);

                        xrLabelDim4Res.Text = string.Format(Common.DimensioningPos4, VRdmax_leistungsf);

                        xrLabelBuegelEc2Val.Text = string.Format(Common.DimensioningPos2,
                                                        Global.evidence.A_konstr_buegel_ec2);

                        xrLabelLaengsEc2Val.Text = string.Format(Common.DimensioningPos3,
                                                         Global.evidence.A_konstr_laengs_ec2);
                    }

                    // The Pos 5 text is still assigned here, but the row is hidden just below, so
                    // it does not print in this case.
                    xrLabelDim5Res.Text = Common.DimensioningPos5;

                    // Zeile ausblenden
                    xrLabelDim5.Visible = false;
                    xrLabelDim5Res.Visible = false;

                    // Fussnote, dass die Position 1 zu übersteuern ist.
                    xrLabelPos1Note.Text = ReportText.Pos1_no_fixing_note;
                    // The footnote and the rows below it keep their resource positions, so the
                    // space that the fixing branch removes stays in place here.
                    xrLabelPos1Note.Visible = true;
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Clean up any resources being used.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Report_Dimensioning));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim1Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim2Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim3Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim4Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim5Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos1Note = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBuegelEc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelLaengsEc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBuegelEc2Val = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelLaengsEc2Val = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelLaengsEc2Val,
            this.xrLabelBuegelEc2Val,
            this.xrLabelLaengsEc2,
            this.xrLabelBuegelEc2,
            this.xrLabelPos1Note,
            this.xrLabel3,
            this.xrLabelNote,
            this.xrLabelDim5Res,
            this.xrLabelDim4Res,
            this.xrLabelDim3Res,
            this.xrLabelDim2Res,
            this.xrLabelDim1Res,
            this.xrLabelDim5,
            this.xrLabelDim4,
            this.xrLabelDim3,
            this.xrLabelDim2,
            this.xrLabelDim1,
            this.xrLabelDimCaption2,
            this.xrLabelDimCaption1,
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
            // xrLabelDimCaption1
            // 
            resources.ApplyResources(this.xrLabelDimCaption1, "xrLabelDimCaption1");
            this.xrLabelDimCaption1.Name = "xrLabelDimCaption1";
            this.xrLabelDimCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDimCaption1.StylePriority.UseFont = false;
            // 
            // xrLabelDimCaption2
            // 
            resources.ApplyResources(this.xrLabelDimCaption2, "xrLabelDimCaption2");
            this.xrLabelDimCaption2.Name = "xrLabelDimCaption2";
            this.xrLabelDimCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDimCaption2.StylePriority.UseFont = false;
            // 
            // xrLabelDim1
            // 
            resources.ApplyResources(this.xrLabelDim1, "xrLabelDim1");
            this.xrLabelDim1.Name = "xrLabelDim1";
            this.xrLabelDim1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim1.StylePriority.UseFont = false;
            // 
            // xrLabelDim2
            // 
            resources.ApplyResources(this.xrLabelDim2, "xrLabelDim2");
            this.xrLabelDim2.Multiline = true;
            this.xrLabelDim2.Name = "xrLabelDim2";
            this.xrLabelDim2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim2.StylePriority.UseFont = false;
            // 
            // xrLabelDim3
            // 
            resources.ApplyResources(this.xrLabelDim3, "xrLabelDim3");
            this.xrLabelDim3.Multiline = true;
            this.xrLabelDim3.Name = "xrLabelDim3";
            this.xrLabelDim3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim3.StylePriority.UseFont = false;
            // 
            // xrLabelDim4
            // 
            resources.ApplyResources(this.xrLabelDim4, "xrLabelDim4");
            this.xrLabelDim4.Name = "xrLabelDim4";
            this.xrLabelDim4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim4.StylePriority.UseFont = false;
            // 
            // xrLabelDim5
            // 
            resources.ApplyResources(this.xrLabelDim5, "xrLabelDim5");
            this.xrLabelDim5.Name = "xrLabelDim5";
            this.xrLabelDim5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim5.StylePriority.UseFont = false;
            // 
            // xrLabelDim1Res
            // 
            resources.ApplyResources(this.xrLabelDim1Res, "xrLabelDim1Res");
            this.xrLabelDim1Res.Name = "xrLabelDim1Res";
            this.xrLabelDim1Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim2Res
            // 
            resources.ApplyResources(this.xrLabelDim2Res, "xrLabelDim2Res");
            this.xrLabelDim2Res.Name = "xrLabelDim2Res";
            this.xrLabelDim2Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim3Res
            // 
            resources.ApplyResources(this.xrLabelDim3Res, "xrLabelDim3Res");
            this.xrLabelDim3Res.Name = "xrLabelDim3Res";
            this.xrLabelDim3Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim4Res
            // 
            resources.ApplyResources(this.xrLabelDim4Res, "xrLabelDim4Res");
            this.xrLabelDim4Res.Name = "xrLabelDim4Res";
            this.xrLabelDim4Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim5Res
            // 
            resources.ApplyResources(this.xrLabelDim5Res, "xrLabelDim5Res");
            this.xrLabelDim5Res.Name = "xrLabelDim5Res";
            this.xrLabelDim5Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelNote
            // 
            resources.ApplyResources(this.xrLabelNote, "xrLabelNote");
            this.xrLabelNote.Name = "xrLabelNote";
            this.xrLabelNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNote.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            resources.ApplyResources(this.xrLabel3, "xrLabel3");
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabelPos1Note
            // 
            resources.ApplyResources(this.xrLabelPos1Note, "xrLabelPos1Note");
            this.xrLabelPos1Note.Name = "xrLabelPos1Note";
            this.xrLabelPos1Note.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos1Note.StylePriority.UseFont = false;
            // 
            // xrLabelBuegelEc2
            // 
            resources.ApplyResources(this.xrLabelBuegelEc2, "xrLabelBuegelEc2");
            this.xrLabelBuegelEc2.Name = "xrLabelBuegelEc2";
            this.xrLabelBuegelEc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBuegelEc2.StylePriority.UseFont = false;
            // 
            // xrLabelLaengsEc2
            // 
            resources.ApplyResources(this.xrLabelLaengsEc2, "xrLabelLaengsEc2");
            this.xrLabelLaengsEc2.Name = "xrLabelLaengsEc2";
            this.xrLabelLaengsEc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelLaengsEc2.StylePriority.UseFont = false;
            // 
            // xrLabelBuegelEc2Val
            // 
            resources.ApplyResources(this.xrLabelBuegelEc2Val, "xrLabelBuegelEc2Val");
            this.xrLabelBuegelEc2Val.Name = "xrLabelBuegelEc2Val";
            this.xrLabelBuegelEc2Val.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelLaengsEc2Val
            // 
            resources.ApplyResources(this.xrLabelLaengsEc2Val, "xrLabelLaengsEc2Val");
            this.xrLabelLaengsEc2Val.Name = "xrLabelLaengsEc2Val";
            this.xrLabelLaengsEc2Val.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // Report_Dimensioning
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

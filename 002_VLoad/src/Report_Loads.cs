/*
 * Produces the loads page. The constructor styles the caption and bookmarks it. FillTables reads
 * Global.project and Global.cdb to fill four load tables, two drawings and a profile note. Each
 * table is a list of column definitions plus one list of cell values per row, and
 * ReportGeneration.FillNonExTable places it inside a designer panel. The fixing flag adds an
 * eccentricity column, so the rows must add an e value under the same condition to keep cells in
 * line with columns. An empty load group gets its "no load" text on its caption label, that label
 * is hidden, and no table is built.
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
    public class Report_Loads : EmptyReportArial
    {
        #region Fields (9) 

        private IContainer components = null;
        private XRPanel xrPanelVariableHor;
        private XRLabel xrLabelVariableHor;
        private XRPanel xrPanelVariableVert;
        private XRLabel xrLabelVariableVert;
        private XRLabel xrLabelAlwaysHor;
        private XRPanel xrPanelAlwaysHor;
        private XRLabel xrLabelAlwaysVert;
        private XRPanel xrPanelAlwaysVert;
        private XRLabel xrLabelCaption;
        private XRPictureBox xrPictureBoxBottom;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxTop;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabelEGNote;

        #endregion Fields 

        #region Constructors (1) 

        public Report_Loads()
        {
            InitializeComponent();
            try
            {
                xrLabelCaption.Font = GetReportFont(ReportFont.heading1);
                SetBookmark(xrLabelCaption, ReportText.Rgs_Loads);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills every table, drawing and note from Global.project. One exception anywhere stops
        /// all later steps and is passed on to the report's builder.
        /// </summary>
        public void FillTables()
        {
            try
            {
            #region static loads

            //caption: load list
            //table
            List<List<object>> alwaysList = new List<List<object>>();
            
            //column parameters
            List<ReportColumnParams> cp = new List<ReportColumnParams>();
            // Columns are the description (1200 wide), G in kN/m (200 wide) and, only with fixing
            // on, e in cm (200 wide).
            cp.Add(new ReportColumnParams(ReportText.Belastung, "", "l", "", 1200, true));
            cp.Add(new ReportColumnParams("G", "kN/m", "c", "f1", 200));
            if (Global.project.fixing)
                cp.Add(new ReportColumnParams("e{_x_}", "cm", "c", "f0", 200));
            cp[0]._headerFormat = "c";

            //table --> text & data
          
            List<object> l = new List<object>();
                l.Add(ReportText.Load_Eigengewicht);
                // The self-weight row is computed, not read from a list: b and h are each divided
                // by 100, and their product is multiplied by 25.
                l.Add(Global.project.b / 100 * Global.project.h / 100 * 25);
                // The self-weight row gets an e of 0, so it has as many cells as the columns when
                // fixing is on.
                if (Global.project.fixing)
                    l.Add(0);
                alwaysList.Add(l);
                // Each vertical permanent load adds a row after the self-weight row. That row is
                // added unconditionally, so this table always has at least one row.
                foreach (AlwaysLoad alw in Global.project.alwaysVert)
                {
                    l = new List<object>();
                    l.Add(alw.desc);
                    l.Add(alw.g);
                    if (Global.project.fixing)
                        l.Add(alw.e);
                    alwaysList.Add(l);
                }

                //fill panel with table
                ReportGeneration.FillNonExTable(cp, alwaysList, 0, xrPanelAlwaysVert.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                #region all always hor

                //check
                if (Global.project.alwaysHor.Count == 0)
                {
                    // With no horizontal permanent loads, the caption gets the no-load text but is
                    // hidden, so neither text nor table appears and its panel is left unfilled.
                    xrLabelAlwaysHor.Text = ReportText.No_alwaysHor_load;
                    xrLabelAlwaysHor.Visible = false;
                }
                else
                {
                    //table
                    List<List<object>> alwaysHorList = new List<List<object>>();

                    //column parameters
                    List<ReportColumnParams> cpHor = new List<ReportColumnParams>();
                    cpHor.Add(new ReportColumnParams(ReportText.Belastung, "", "l", "", 1200, true));
                    cpHor.Add(new ReportColumnParams("G", "kN/m", "c", "f1", 200));
                    if (Global.project.fixing)
                        cpHor.Add(new ReportColumnParams("e{_y_}", "cm", "c", "f0", 200));
                    cpHor[0]._headerFormat = "c";

                    //table --> text & data
                    List<object> l2 = new List<object>();
                    foreach (AlwaysLoad alw in Global.project.alwaysHor)
                    {
                        l2 = new List<object>();
                        l2.Add(alw.desc);
                        l2.Add(alw.g);
                        if (Global.project.fixing)
                            l2.Add(alw.e);
                        alwaysHorList.Add(l2);
                    }

                   //fill panel with table
                    ReportGeneration.FillNonExTable(cpHor, alwaysHorList, 0, xrPanelAlwaysHor.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
                }

                #endregion all always hor

                #endregion static loads

                #region dynamic loads

                #region variable vert

                //caption: load list
                if (Global.project.variableVert.Count == 0)
                {
                    // The same empty-group rule as for horizontal permanent loads applies here and
                    // to the horizontal variable loads.
                    xrLabelVariableVert.Text = ReportText.No_variableVert_load;
                    xrLabelVariableVert.Visible = false;
                }
                else
                {
                    //table
                    List<List<object>> variableList = new List<List<object>>();
                    List<object> l3 = new List<object>();

                    //column parameters
                    List<ReportColumnParams> cp2 = new List<ReportColumnParams>();
                    // Vertical variable loads use a description column 800 wide, then Q, Q NR,
                    // optional e, and ψ0 to ψ2, each 100 wide. The row loop below must add values
                    // in exactly this order.
                    cp2.Add(new ReportColumnParams(ReportText.Belastung, "", "l", "", 800, true));
                    cp2.Add(new ReportColumnParams("Q", "kN/m", "c", "f1", 100));
                    cp2.Add(new ReportColumnParams("Q NR", "kN/m", "c", "f1", 100));
                    if (Global.project.fixing)
                    	cp2.Add(new ReportColumnParams("e{_x_}", "cm", "c", "f0", 100));
                    cp2.Add(new ReportColumnParams("ψ0", "", "c", "f1", 100));
                    cp2.Add(new ReportColumnParams("ψ1", "", "c", "f1", 100));
                    cp2.Add(new ReportColumnParams("ψ2", "", "c", "f1", 100));
                    cp2[0]._headerFormat = "c";

                    //table --> text & data
                    foreach (VariableLoad var in Global.project.variableVert)
                    {
                        l3 = new List<object>();
                        l3.Add(var.desc);
                        l3.Add(var.q);
                        // qNr fills the Q NR column, which only the vertical variable table has.
                        l3.Add(var.qNr);
                        if (Global.project.fixing)
                        	l3.Add(var.e);
                        l3.Add(var.psi0);
                        l3.Add(var.psi1);
                        l3.Add(var.psi2);
                        variableList.Add(l3);
                    }

                   //fill panel with table
                    ReportGeneration.FillNonExTable(cp2, variableList, 0, xrPanelVariableVert.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
                }

                #endregion

                #region variable hor

                //caption: load list
                if (Global.project.variableHor.Count == 0)
                {
                    xrLabelVariableHor.Text = ReportText.No_variableHor_load;
                    xrLabelVariableHor.Visible = false;
                }
                else
                {
                    //table
                    List<List<object>> variableHorList = new List<List<object>>();
                    List<object> l4 = new List<object>();
                    //column parameters
                    List<ReportColumnParams> cp2h = new List<ReportColumnParams>();
                    cp2h.Add(new ReportColumnParams(ReportText.Belastung, "", "l", "", 800, true));
                    // The horizontal variable table has no Q NR column, so its rows carry 5 cells
                    // without fixing and 6 with it, against 6 and 7 in the vertical table.
                    cp2h.Add(new ReportColumnParams("Q", "kN/m", "c", "f1", 100));
                    if (Global.project.fixing)
                        cp2h.Add(new ReportColumnParams("e{_y_}", "cm", "c", "f0", 100));
                    cp2h.Add(new ReportColumnParams("ψ0", "", "c", "f1", 100));
                    cp2h.Add(new ReportColumnParams("ψ1", "", "c", "f1", 100));
                    cp2h.Add(new ReportColumnParams("ψ2", "", "c", "f1", 100));
                    cp2h[0]._headerFormat = "c";

                    //table --> text & data
                    foreach (VariableLoad var in Global.project.variableHor)
                    {
                        l4 = new List<object>();
                    l4.Add(var.desc);
                    l4.Add(var.q);
                        if (Global.project.fixing)
                            l4.Add(var.e);
                    l4.Add(var.psi0);
                    l4.Add(var.psi1);
                    l4.Add(var.psi2);
                    variableHorList.Add(l4);
                }

                //fill panel with table
                    ReportGeneration.FillNonExTable(cp2h, variableHorList, 0, xrPanelVariableHor.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
                }

                #endregion

                #endregion dynamic loads

                #region templates

                //load drawings
                DynamicDrawing dd = new DynamicDrawing();
                // Drawings are requested at twice the box size, e.g. a 400 × 300 box asks for 800
                // × 600. The Squeeze sizing set in the designer then fits the larger image into
                // the box.
                int imageMultiplierForDrawing = 2; //improve image quality

                // BelastungQuerschnitt goes to the top picture box and BelastungDraufsicht to the
                // bottom one.
                xrPictureBoxTop.Image = dd.GetImage(DrawingType.BelastungQuerschnitt,
                    xrPictureBoxTop.Width * imageMultiplierForDrawing,
                    xrPictureBoxTop.Height * imageMultiplierForDrawing);

                xrPictureBoxBottom.Image = dd.GetImage(DrawingType.BelastungDraufsicht,
                    xrPictureBoxBottom.Width * imageMultiplierForDrawing,
                    xrPictureBoxBottom.Height * imageMultiplierForDrawing);

                //get profile name
                List<string> profileNames = new List<string>();
                // Collects, in database order, the names of every entry whose profile type matches
                // the project's. profileForm is then used as an index into this filtered list.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileType == Global.project.profileType)
                        profileNames.Add(entry.profileName);
                }
                DBEdit.DbEntry cEntry = null;
                // Takes the first entry in the whole list with the chosen name. If profileForm is
                // not a valid index into the filtered list, the indexer throws
                // ArgumentOutOfRangeException.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                    if (entry.profileName == profileNames[Global.project.profileForm])
                    {
                        cEntry = entry;
                        break;
                    }

                // When no bottom drawing was produced, xrLabel2 is hidden as well.
                if (xrPictureBoxBottom.Image == null)
                {
                    xrLabel2.Visible = false;
                }
                // When the matched profile has no points, the no-profile-data text is appended to
                // xrLabel2's existing text rather than replacing it.
                if (cEntry != null && cEntry._profileForm.pointList.Count == 0)
                {
                    xrLabel2.Text += Properties.Common.No_profile_data;
                }

                #endregion templates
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Loads));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelAlwaysVert = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelAlwaysVert = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelAlwaysHor = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelAlwaysHor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelVariableVert = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelVariableVert = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelVariableHor = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelVariableHor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxTop = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBoxBottom = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelEGNote = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelEGNote,
            this.xrLabel4,
            this.xrLabel3,
            this.xrPictureBoxBottom,
            this.xrLabel2,
            this.xrLabel1,
            this.xrPictureBoxTop,
            this.xrPanelVariableHor,
            this.xrLabelVariableHor,
            this.xrPanelVariableVert,
            this.xrLabelVariableVert,
            this.xrLabelAlwaysHor,
            this.xrPanelAlwaysHor,
            this.xrLabelAlwaysVert,
            this.xrPanelAlwaysVert,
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
            // xrPanelAlwaysVert
            // 
            resources.ApplyResources(this.xrPanelAlwaysVert, "xrPanelAlwaysVert");
            this.xrPanelAlwaysVert.Name = "xrPanelAlwaysVert";
            // 
            // xrLabelAlwaysVert
            // 
            resources.ApplyResources(this.xrLabelAlwaysVert, "xrLabelAlwaysVert");
            this.xrLabelAlwaysVert.Name = "xrLabelAlwaysVert";
            this.xrLabelAlwaysVert.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelAlwaysHor
            // 
            resources.ApplyResources(this.xrPanelAlwaysHor, "xrPanelAlwaysHor");
            this.xrPanelAlwaysHor.Name = "xrPanelAlwaysHor";
            // 
            // xrLabelAlwaysHor
            // 
            resources.ApplyResources(this.xrLabelAlwaysHor, "xrLabelAlwaysHor");
            this.xrLabelAlwaysHor.Name = "xrLabelAlwaysHor";
            this.xrLabelAlwaysHor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelVariableVert
            // 
            resources.ApplyResources(this.xrPanelVariableVert, "xrPanelVariableVert");
            this.xrPanelVariableVert.Name = "xrPanelVariableVert";
            // 
            // xrLabelVariableVert
            // 
            resources.ApplyResources(this.xrLabelVariableVert, "xrLabelVariableVert");
            this.xrLabelVariableVert.Name = "xrLabelVariableVert";
            this.xrLabelVariableVert.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelVariableHor
            // 
            resources.ApplyResources(this.xrPanelVariableHor, "xrPanelVariableHor");
            this.xrPanelVariableHor.Name = "xrPanelVariableHor";
            // 
            // xrLabelVariableHor
            // 
            resources.ApplyResources(this.xrLabelVariableHor, "xrLabelVariableHor");
            this.xrLabelVariableHor.Name = "xrLabelVariableHor";
            this.xrLabelVariableHor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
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
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel3
            // 
            resources.ApplyResources(this.xrLabel3, "xrLabel3");
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            resources.ApplyResources(this.xrLabel4, "xrLabel4");
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.StylePriority.UseFont = false;
            // 
            // xrLabelEGNote
            // 
            resources.ApplyResources(this.xrLabelEGNote, "xrLabelEGNote");
            this.xrLabelEGNote.Name = "xrLabelEGNote";
            this.xrLabelEGNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabelEGNote.StylePriority.UsePadding = false;
            // 
            // Report_Loads
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Methods 
    }
}

/*
 * Builds a report section from the current project: three two-column tables (profile, wall,
 * material) and two system drawings with their captions. The constructor lays out the controls
 * from resources and sets the caption; FillData must be called afterwards to put data into the
 * panels. Row labels and table headings are resource strings looked up through Res, so they follow
 * the same resource set as the layout. Each table goes through Table, which adds a header row of
 * the heading and an empty cell.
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
    /// Report section with the system: the wall profile and its values, the wall geometry with
    /// the fixing, concrete, exposition classes, cover and nominal reinforcement, and the system
    /// drawings in section and plan.
    /// </summary>
    public class Report_SystemData : EmptyReportArial
    {
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent; it serves both the designer layout and the row labels
        /// read by Res.
        /// </summary>
        private ComponentResourceManager resources;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelProfile;
        private XRPanel xrPanelWall;
        private XRPanel xrPanelMaterial;
        private XRLabel xrLabelTop;
        private XRLabel xrLabelBottom;
        private XRPictureBox xrPictureBoxTop;
        private XRPictureBox xrPictureBoxBottom;

        public Report_SystemData()
        {
            // Must come first: it creates resources and xrLabelCaption, which the caption call
            // then uses.
            InitializeComponent();
            ReportSection.Caption(this, xrLabelCaption, ReportText.Rgs_System);
        }

        /// <summary>
        /// Fills the tables and drawings from Global.project and the selected profile of
        /// Global.cdb. The concrete grade is the combo index, which skips the enum's value 0.
        /// </summary>
        public void FillData()
        {
            try
            {
                Project p = Global.project;
                DBEdit.DbEntry entry = DynamicDrawing.FindProfile();
                List<List<object>> rows = new List<List<object>>();
                // profileType is checked against both ends of typeDesc, so -1 or an index past the
                // list prints "–" instead of throwing.
                rows.Add(ReportSection.Row(Res("Row_ProfileType"), p.profileType > -1 && p.profileType < Global.cdb.typeDesc.Count ? Global.cdb.typeDesc[p.profileType].desc : "–"));
                rows.Add(ReportSection.Row(Res("Row_Profile"), entry != null ? entry.profileName : "–"));
                // Without a matching profile, only the type row and a "–" name row are printed,
                // and the six dimension rows are left out.
                if (entry != null)
                {
                    rows.Add(ReportSection.Row(Res("Row_A"), entry.A.ToString("f1")));
                    rows.Add(ReportSection.Row(Res("Row_SysB"), entry.B.ToString("f0")));
                    rows.Add(ReportSection.Row(Res("Row_hp"), entry.h.ToString("f1")));
                    rows.Add(ReportSection.Row(Res("Row_W"), entry.W.ToString("f0")));
                    rows.Add(ReportSection.Row(Res("Row_tF"), entry.t_F.ToString("f1")));
                    rows.Add(ReportSection.Row(Res("Row_tW"), entry.t_W.ToString("f1")));
                }
                Table(xrPanelProfile, "Head_Profile", rows);

                rows = new List<List<object>>();
                rows.Add(ReportSection.Row(Res("Row_Wall_b"), p.b.ToString("0.##")));
                rows.Add(ReportSection.Row(Res("Row_Wall_h"), p.h.ToString("0.##")));
                rows.Add(ReportSection.Row(Res("Row_Le"), p.Le.ToString("0.##")));
                rows.Add(ReportSection.Row(Res("Row_Fixing"), Res(p.fixing ? "Val_Fixing" : "Val_NoFixing")));
                Table(xrPanelWall, "Head_Wall", rows);

                // The exposition list is filled once, on first use, and reused by later reports.
                if (ExpositionClass.expositionList == null)
                    ExpositionClass.FillList();
                List<string> classes = new List<string>();
                foreach (int i in p.expClass)
                    classes.Add(ExpositionClass.expositionList[i].ExpClass);
                rows = new List<List<object>>();
                // The name table is read one place further on than the combo index; for example,
                // index 0 reads ConcreteTypeNames[1], while GetFckVal takes the index unshifted.
                rows.Add(ReportSection.Row(Res("Row_Concrete"), p.concrete > -1 ? Concrete.ConcreteTypeNames[p.concrete + 1] : "–"));
                rows.Add(ReportSection.Row(Res("Row_fck"), p.concrete > -1 ? Concrete.GetFckVal(p.concrete).ToString("f0") : "–"));
                // Two stored classes print as "A / B"; an empty expClass prints "–".
                rows.Add(ReportSection.Row(Res("Row_ExpClass"), classes.Count > 0 ? string.Join(" / ", classes) : "–"));
                rows.Add(ReportSection.Row(Res("Row_cnom"), p.cnom.ToString("0.#")));
                // Only calculation type 1 shows the DIN EN text; every other value shows the
                // "none" text.
                rows.Add(ReportSection.Row(Res("Row_Nominal"), p.nominalReinforcementCalcType == 1 ? Common.NominalReinforcementCalcType_DIN_EN : Common.NominalReinforcementCalcType_none));
                Table(xrPanelMaterial, "Head_Material", rows);

                // The section drawing's caption follows the fixing flag, like the fixing row in
                // the wall table.
                xrLabelTop.Text = p.fixing ? Common.ImageDesc_System_fixing : Common.ImageDesc_System_no_fixing;
                xrLabelBottom.Text = Common.ImageDesc_TopView;
                ReportSection.Drawings(xrPictureBoxTop, DrawingType.SystemQuerschnitt, xrPictureBoxBottom, DrawingType.SystemDraufsicht, xrLabelBottom);
            }
            catch (Exception) { throw; }
        }

        private string Res(string key)
        {
            // ResourceManager.GetString returns null for a key that is not in the resources.
            return resources.GetString(key);
        }

        private void Table(XRPanel panel, string header, List<List<object>> rows)
        {
            // Column widths are 1000 and 800, and the second header cell stays empty.
            ReportSection.Table(panel, new[] { 1000, 800 }, new[] { Res(header), "" }, rows, 2);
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
            resources = new ComponentResourceManager(typeof(Report_SystemData));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelProfile = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelWall = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelMaterial = new DevExpress.XtraReports.UI.XRPanel();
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
            this.xrPanelMaterial,
            this.xrPanelWall,
            this.xrPanelProfile,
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
            // xrPanelProfile
            // 
            resources.ApplyResources(this.xrPanelProfile, "xrPanelProfile");
            this.xrPanelProfile.Name = "xrPanelProfile";
            // 
            // xrPanelWall
            // 
            resources.ApplyResources(this.xrPanelWall, "xrPanelWall");
            this.xrPanelWall.Name = "xrPanelWall";
            // 
            // xrPanelMaterial
            // 
            resources.ApplyResources(this.xrPanelMaterial, "xrPanelMaterial");
            this.xrPanelMaterial.Name = "xrPanelMaterial";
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
            // Report_SystemData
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

/*
 * Builds the page frame for the printed output: a header label with the project name and number,
 * and a footer with the program name and version next to a page-number control, all placed around
 * the inherited Detail band. The constructor first builds the bands in InitializeComponent and
 * then fills the label texts from global program and project state.
 */
using System;
using System.ComponentModel;
using VLoad.Properties;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using reportGeneration;

namespace VLoad
{
    public class Report : BaseReportArial
    {
        private IContainer components;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabelPageFooter;
        private XRLabel xrLabelHeaderTop;
        private XRPageInfo xrPageInfo;

        public Report()
        {
            this.InitializeComponent();
            
            // The texts are set only after InitializeComponent, because the labels exist only from
            // then on. If Global.project is missing or the format fails, the exception is ignored
            // and the labels keep the text loaded from the resources.
            try
            {
                // The <sup> tag prints as a superscript because AllowMarkupText is switched on for
                // the footer label.
                string programVersion = $"{Global.programName}<sup>®</sup> {Global.version}";

                xrLabelHeaderTop.Text = string.Format(ReportText.Report_TopHeader, Global.project.projectName, Global.project.projectNr);

                xrLabelPageFooter.Text = programVersion;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Report));
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelHeaderTop = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPageFooter = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.Detail.StylePriority.UseFont = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelHeaderTop});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseBorders = false;
            // 
            // xrLabelHeaderTop
            // 
            this.xrLabelHeaderTop.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            resources.ApplyResources(this.xrLabelHeaderTop, "xrLabelHeaderTop");
            this.xrLabelHeaderTop.Name = "xrLabelHeaderTop";
            this.xrLabelHeaderTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelHeaderTop.StylePriority.UseBorders = false;
            this.xrLabelHeaderTop.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo,
            this.xrLabelPageFooter});
            resources.ApplyResources(this.PageFooter, "PageFooter");
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.StylePriority.UseBorders = false;
            // 
            // xrPageInfo
            // 
            resources.ApplyResources(this.xrPageInfo, "xrPageInfo");
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo.StylePriority.UseFont = false;
            this.xrPageInfo.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelPageFooter
            // 
            this.xrLabelPageFooter.AllowMarkupText = true;
            resources.ApplyResources(this.xrLabelPageFooter, "xrLabelPageFooter");
            this.xrLabelPageFooter.Name = "xrLabelPageFooter";
            this.xrLabelPageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPageFooter.StylePriority.UseFont = false;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Version = "24.2";
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

/*
 * Builds a static help page for the larger report. The designer code creates a caption label and a
 * rich-text box whose RTF content is loaded from the embedded resources. The constructor then
 * applies the shared heading font to the caption and registers it as a bookmark. No project data
 * is read at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VLoad.Properties;
using reportGeneration;

namespace VLoad
{
    public class Report_Help : EmptyReportArial
    {
        #region Fields (2) 

        private IContainer components = null;
        private XRRichText xrRichText1;
        private XRLabel xrLabelCaption;

        #endregion Fields 

        #region Constructors (1) 

        public Report_Help()
        {
            InitializeComponent();
            // If the font lookup or bookmark call throws, the exception is caught and dropped, and
            // the caption keeps its designer font.
            try
            {
                xrLabelCaption.Font = GetReportFont(ReportFont.heading1);
                SetBookmark(xrLabelCaption, ReportText.Rgs_Help);
            }
            catch (System.Exception ex)
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Help));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1,
            this.xrLabelCaption});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            // 
            // xrLabelCaption
            // 
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabelCaption.StylePriority.UseFont = false;
            this.xrLabelCaption.StylePriority.UsePadding = false;
            // 
            // xrRichText1
            // 
            resources.ApplyResources(this.xrRichText1, "xrRichText1");
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = ((string)(resources.GetObject("xrRichText1.SerializableRtfString")));
            // 
            // Report_Help
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Methods 
    }
}

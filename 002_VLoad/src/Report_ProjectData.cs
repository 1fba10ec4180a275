/*
 * Builds the project page from Global.project. FillData turns the project, client and contractor
 * fields into label–value rows and gives each set to its panel through the shared two-column Table
 * helper. FillData has to run after construction, which creates the panels and the resources that
 * the row labels come from.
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
    /// Report section with the project and its parties: name and number of the project, client
    /// and contractor with address, phone, fax and e-mail.
    /// </summary>
    public class Report_ProjectData : EmptyReportArial
    {
        private IContainer components;
        private ComponentResourceManager resources;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelProject;
        private XRPanel xrPanelClient;
        private XRPanel xrPanelContractor;

        public Report_ProjectData()
        {
            InitializeComponent();
            ReportSection.Caption(this, xrLabelCaption, ReportText.Rgs_Project);
        }

        /// <summary>
        /// Fills the three tables from Global.project. The addresses are stored as Base64 and get
        /// one row a line.
        /// </summary>
        public void FillData()
        {
            try
            {
                // Party is called twice, with the fields of one side each, so the client and
                // contractor tables have the same row order.
                Project p = Global.project;
                List<List<object>> rows = new List<List<object>>();
                rows.Add(ReportSection.Row(Res("Row_ProjectName"), p.projectName));
                rows.Add(ReportSection.Row(Res("Row_ProjectNr"), p.projectNr));
                Table(xrPanelProject, "Head_Project", rows);
                Table(xrPanelClient, "Head_Client", Party(p.client, p.clientAddress, p.clientPhone, p.clientFax, p.clientEmail));
                Table(xrPanelContractor, "Head_Contractor", Party(p.contractor, p.contractorAddress, p.contractorPhone, p.contractorFax, p.contractorEmail));
            }
            catch (Exception) { throw; }
        }

        private List<List<object>> Party(string name, string address, string phone, string fax, string email)
        {
            List<List<object>> rows = new List<List<object>>();
            rows.Add(ReportSection.Row(Res("Row_Name"), name));
            // Windows line breaks become single newlines before splitting, so each line yields one
            // row without a carriage return left at its end, whichever break style the stored text
            // uses.
            string[] lines = common.Common.fromBase64(address).Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
                rows.Add(ReportSection.Row(i == 0 ? Res("Row_Address") : "", lines[i]));
            rows.Add(ReportSection.Row(Res("Row_Phone"), phone));
            rows.Add(ReportSection.Row(Res("Row_Fax"), fax));
            rows.Add(ReportSection.Row(Res("Row_Email"), email));
            return rows;
        }

        private string Res(string key)
        {
            return resources.GetString(key);
        }

        private void Table(XRPanel panel, string header, List<List<object>> rows)
        {
            // The panel's title sits above the label column, and the value column's header is left
            // empty.
            ReportSection.Table(panel, new[] { 500, 1300 }, new[] { Res(header), "" }, rows, 2);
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
            resources = new ComponentResourceManager(typeof(Report_ProjectData));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelProject = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelClient = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelContractor = new DevExpress.XtraReports.UI.XRPanel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelContractor,
            this.xrPanelClient,
            this.xrPanelProject,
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
            // xrPanelProject
            // 
            resources.ApplyResources(this.xrPanelProject, "xrPanelProject");
            this.xrPanelProject.Name = "xrPanelProject";
            // 
            // xrPanelClient
            // 
            resources.ApplyResources(this.xrPanelClient, "xrPanelClient");
            this.xrPanelClient.Name = "xrPanelClient";
            // 
            // xrPanelContractor
            // 
            resources.ApplyResources(this.xrPanelContractor, "xrPanelContractor");
            this.xrPanelContractor.Name = "xrPanelContractor";
            // 
            // Report_ProjectData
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

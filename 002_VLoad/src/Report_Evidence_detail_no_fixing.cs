/*
 * Fills a report page with resistance and load values taken from Global.evidence and, when
 * Global.evidence.ErmuedungsEvidence() returns true, with a per-combination table placed in a
 * subreport. The constructor only sets up the caption; FillTable must be called afterwards to
 * write the values. Each value is written as brace markup text, and Global.SetRichtext then
 * receives the control to produce its Rtf. Without that evidence xrPanelErmuedung is hidden
 * instead of the table being built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using reportGeneration;
using DevExpress.XtraPrinting;

namespace VLoad
{
    /// <summary>
    /// GetReportFont and SetBookmark, used in the constructor, come from the base class
    /// EmptyReportArial.
    /// </summary>
    public class Report_Evidence_detail_no_fixing : EmptyReportArial
    {
        private System.ComponentModel.IContainer components;
        private XRRichText xrRichTextFrdm_mod;
        private XRRichText xrRichTextFdmax;
        private DevExpress.XtraReports.UI.XRPanel xrPanelErmuedung;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private XRRichText xrRichTextFdrm;
        private XRLabel xrLabelNote;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelFdfreq;
        /// <summary>
        /// Receives the table report built in FillTable; it sits in the Detail band outside
        /// xrPanelErmuedung, so hiding that panel leaves it in place.
        /// </summary>
        private XRSubreport xrSubreportFdFreqTable;

        /// <summary>
        /// Any exception stops filling and is passed on to the report's builder.
        /// </summary>
        public void FillTable()
        {
            try
            {
                // Collects names of Global.cdb.entryList entries whose profile type matches the
                // project's; indexing it with Global.project.profileForm below throws when that
                // value is out of range and the entry list is not empty.
                List<string> profileFilterList = new List<string>();
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileType == Global.project.profileType)
                    {
                        profileFilterList.Add(entry.profileName);
                    }
                }
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileName == profileFilterList[Global.project.profileForm])
                    {
                        break;
                    }
                }


                // Doubled braces are string.Format escapes, so an F_Rd_m of 12.345 gives the text
                // "F{_Rd,m_} = 12.3 kN/m" for SetRichtext.
                xrRichTextFdrm.Text = string.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                xrRichTextFdrm.Rtf = Global.SetRichtext(xrRichTextFdrm);
                xrRichTextFdmax.Text = string.Format("F{{_d_}} = {0:f1} kN/m ({1})", Global.evidence.F_d_max, Global.evidence.F_d_max_LC);
                xrRichTextFrdm_mod.Text = string.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                xrRichTextFrdm_mod.Rtf = Global.SetRichtext(xrRichTextFrdm_mod);
                xrRichTextFdmax.Rtf = Global.SetRichtext(xrRichTextFdmax);

                List<List<object>> listValues = new List<List<object>>();
                List<ReportColumnParams> paramList = new List<ReportColumnParams>();
                
                if (Global.evidence.ErmuedungsEvidence())
                {

                    List<LargeTableData> list = new List<LargeTableData>();
                    List<List<object>> values = new List<List<object>>();
                    List<ReportColumnParams> paramList1 = new List<ReportColumnParams>();
                    
           
                        // Seven columns, matched by position to Val1 to Val7 and to the entries of
                        // objectList below; each f1 or f2 format matches the ToString format of
                        // that value, so a new column needs a value in both places.
                        paramList1.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
                        paramList1.Add(new ReportColumnParams("F{_d,freq_}", "kN/m", "c", "f1", 200));
                        paramList1.Add(new ReportColumnParams("F{_d,freq,NR_}", "kN/m", "c", "f1", 200));
                        paramList1.Add(new ReportColumnParams("n{_NR,FM_}", "", "c", "f2", 200));
                        paramList1.Add(new ReportColumnParams("r{_fat,FM_}", "", "c", "f2", 200));
                        paramList1.Add(new ReportColumnParams("F{_Rd,m,fat_}", "kN/m", "c", "f1", 200));
                        paramList1.Add(new ReportColumnParams("F{_d,freq_} / F{_Rd,m,fat_}", "", "c", "f2", 200));

                        // Tracks the largest F / Frdmf ratio; it stays double.MinValue when
                        // combListFreq is empty.
                        double fmax = double.MinValue;

                        for (int i = 0; i < Global.evidence.combListFreq.Count; i++)
                        {
                            LoadCase lcFreq = Global.evidence.combListFreq[i];
                            // combListFreqNr is read in step with combListFreq, so it must hold at
                            // least as many entries or the lookup throws.
                            LoadCase lcFreqNr = Global.evidence.combListFreqNr[i];
                            // Example: F = 10 and Nr F = 5 give m0 = 0.5; k_c = 1.72 gives kc =
                            // 1.72 / 1.72 = 1.0; F_Rd_m = 20 gives Frdmf = 20 and ratio 0.5. An F
                            // of zero gives an infinite or NaN m0 without an exception.
                            double m0 = lcFreqNr.F / lcFreq.F;
                            double kc = Global.evidence.k_c / (1.22 + m0);
                            double Frdmf = kc * Global.evidence.F_Rd_m;
                            if (lcFreq.F / Frdmf > fmax)
                            {
                                fmax = lcFreq.F / Frdmf;
                            }

                        
                                List<object> objectList = new List<object>();                            
                                // desc must have at least five characters, or Substring throws and
                                // the report is not built.
                                objectList.Add(lcFreq.desc.Substring(0, 5));
                                objectList.Add(lcFreq.F);
                                objectList.Add(lcFreqNr.F);
                                objectList.Add(m0);
                                objectList.Add(kc);
                                objectList.Add(Frdmf);
                                objectList.Add(lcFreq.F / Frdmf);
                                values.Add(objectList);
                                
                                LargeTableData data = new LargeTableData();
                                data.Val1 = (lcFreq.desc.Substring(0, 5));
                                data.Val2 = lcFreq.F.ToString("f1");
                                data.Val3 = lcFreqNr.F.ToString("f1");
                                data.Val4 = m0.ToString("f2");
                                data.Val5 = kc.ToString("f2");
                                data.Val6 = Frdmf.ToString("f1");
                                data.Val7 = (lcFreq.F / Frdmf).ToString("f2");
                                list.Add(data);

                        }                                                             

                        // Data and column parameters are handed over before CreateLabelTable is
                        // called with the bold, normal and gray small fonts.
                        LargeTableReport_oldStyle report = new LargeTableReport_oldStyle();
                        report.SetData(list, paramList1);
                        report.CreateLabelTable(ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray,  false);
                        xrSubreportFdFreqTable.ReportSource = report;
                   
                }
                else
                {
                    // Hides xrPanelErmuedung together with its inner panel and label.
                    xrPanelErmuedung.Visible = false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public Report_Evidence_detail_no_fixing()
        {
            InitializeComponent();
            // InitializeComponent runs outside the try, so its failures reach the caller, while a
            // failure setting the caption font or bookmark is ignored.
            try
            {
                xrLabelCaption.Font = GetReportFont(ReportFont.boldArial);
                SetBookmark(xrLabelCaption, Properties.ReportText.Rgs_EvidenceDetail);
            }
            catch (Exception ex)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies layout and RTF content from the resource file, and places
        /// them in the Detail band with xrPanelFdfreq and xrLabel2 inside xrPanelErmuedung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Evidence_detail_no_fixing));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextFdrm = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextFdmax = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextFrdm_mod = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanelErmuedung = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelFdfreq = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreportFdFreqTable = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFrdm_mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportFdFreqTable,
            this.xrRichTextFrdm_mod,
            this.xrRichTextFdmax,
            this.xrPanelErmuedung,
            this.xrLabel1,
            this.xrRichTextFdrm,
            this.xrLabelNote,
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
            // xrLabelNote
            // 
            resources.ApplyResources(this.xrLabelNote, "xrLabelNote");
            this.xrLabelNote.Multiline = true;
            this.xrLabelNote.Name = "xrLabelNote";
            this.xrLabelNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNote.StylePriority.UseFont = false;
            // 
            // xrRichTextFdrm
            // 
            resources.ApplyResources(this.xrRichTextFdrm, "xrRichTextFdrm");
            this.xrRichTextFdrm.Name = "xrRichTextFdrm";
            this.xrRichTextFdrm.SerializableRtfString = resources.GetString("xrRichTextFdrm.SerializableRtfString");
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.StylePriority.UseFont = false;
            // 
            // xrRichTextFdmax
            // 
            resources.ApplyResources(this.xrRichTextFdmax, "xrRichTextFdmax");
            this.xrRichTextFdmax.Name = "xrRichTextFdmax";
            this.xrRichTextFdmax.SerializableRtfString = resources.GetString("xrRichTextFdmax.SerializableRtfString");
            // 
            // xrRichTextFrdm_mod
            // 
            resources.ApplyResources(this.xrRichTextFrdm_mod, "xrRichTextFrdm_mod");
            this.xrRichTextFrdm_mod.Name = "xrRichTextFrdm_mod";
            this.xrRichTextFrdm_mod.SerializableRtfString = resources.GetString("xrRichTextFrdm_mod.SerializableRtfString");
            // 
            // xrPanelErmuedung
            // 
            this.xrPanelErmuedung.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelFdfreq,
            this.xrLabel2});
            resources.ApplyResources(this.xrPanelErmuedung, "xrPanelErmuedung");
            this.xrPanelErmuedung.Name = "xrPanelErmuedung";
            // 
            // xrPanelFdfreq
            // 
            resources.ApplyResources(this.xrPanelFdfreq, "xrPanelFdfreq");
            this.xrPanelFdfreq.Name = "xrPanelFdfreq";
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.StylePriority.UseFont = false;
            // 
            // xrSubreportFdFreqTable
            // 
            resources.ApplyResources(this.xrSubreportFdFreqTable, "xrSubreportFdFreqTable");
            this.xrSubreportFdFreqTable.Name = "xrSubreportFdFreqTable";
            // 
            // Report_Evidence_detail_no_fixing
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFrdm_mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }


}

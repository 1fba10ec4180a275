/*
 * Registers the report sections this form can print and supplies a generator method for each one.
 * FillReportAvailableSettings first hands the shared report collections in Global to
 * reportContentControl. It then appends ten sections, each as a ReportGenerationSetting in
 * availableReportSettings plus a delegate in genSubDict under the same id, and finally adds two of
 * those ids to excludeReportGenerationSettingsIds. Each generator receives the BaseReport being
 * assembled, builds one subreport, appends it and ends it with a page break. Two generators choose
 * between a fixing and a no-fixing layout based on Global.project.fixing.
 */
using DevExpress.XtraEditors;
using System;
using VLoad.Properties;

namespace VLoad
{
	public partial class MainForm : XtraForm
	{
        #region ############## Setup Methoden ###################
        private void FillReportAvailableSettings()
        {
            // Any exception in this block is swallowed without a message, so a failure part-way
            // keeps the sections registered before it and drops the rest.
            try
            {
                // The collections are passed by ref, so this call can swap in new collection
                // objects; the additions below read Global afresh after it and land in whatever
                // collections it leaves there.
                reportContentControl.FillReportAvailableSettings(ref Global.availableReportSettings, ref Global.reportSettings, ref Global.excludeReportGenerationSettingsIds,
                    ref Global.genSubDict, ref Global.editSubDict, ref Global.verifySubDict);

                // One variable serves all ten sections, but each block assigns a new instance
                // before filling it; without that new instance, every list entry would be the same
                // object carrying the last block's texts and id.
                reportGeneration.ReportGenerationSetting rgs;

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_Project_long;
                rgs.shortDescription = ReportText.Rgs_Project;
                rgs.id = "Project";
                Global.availableReportSettings.Add(rgs);
                // The dictionary key is taken from rgs.id, so a setting and its generator always
                // share the same id; the delegate also binds this MainForm instance as its target.
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateProjectDataReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_Help_long;
                rgs.shortDescription = ReportText.Rgs_Help;
                rgs.id = "Help";
                Global.availableReportSettings.Add(rgs);
                // Help is registered with GenerateHelpReport, which adds Report_Help without any
                // fill call.
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateHelpReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_System_long;
                rgs.shortDescription = ReportText.Rgs_System;
                rgs.id = "SystemData";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateSystemdataReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_Loads_long;
                rgs.shortDescription = ReportText.Rgs_Loads;
                rgs.id = "Loads";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateLoadsReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_LoadCase_long;
                rgs.shortDescription = ReportText.Rgs_LoadCase;
                rgs.id = "LoadCase";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateLoadcaseReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_EvidenceDetail_long;
                rgs.shortDescription = ReportText.Rgs_EvidenceDetail;
                rgs.id = "EvidenceDetail";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateEvidenceDetailReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_Evidence_long;
                rgs.shortDescription = ReportText.Rgs_Evidence;
                rgs.id = "Evidence";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateEvidenceReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_DimensioningDetail_long;
                rgs.shortDescription = ReportText.Rgs_DimensioningDetail;
                rgs.id = "DimensioningDetail";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateDimensioningDetailReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_Dimensioning_long;
                rgs.shortDescription = ReportText.Rgs_Dimensioning;
                rgs.id = "Dimensioning";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateDimensioningReport));

                rgs = null;
                rgs = new reportGeneration.ReportGenerationSetting();
                rgs.longDescription = ReportText.Rgs_DimensioningChoise_long;
                rgs.shortDescription = ReportText.Rgs_DimensioningChoise;
                rgs.id = "DimensioningChoise";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new reportGeneration.GenerateSubreport(GenerateDimensioningChoiseReport));

                // These literals must match the ids set above; renaming "LoadCase" or
                // "DimensioningDetail" there without changing them here leaves the exclude list
                // pointing at ids that no section has.
                Global.excludeReportGenerationSettingsIds.Add("LoadCase");
                Global.excludeReportGenerationSettingsIds.Add("DimensioningDetail");
            }
            catch (Exception ex)
            {

            }
		}
		#endregion

		#region ############## Druck Methoden ###################
		/// <summary>
		/// Every generator follows the same pattern: build the subreport, fill it, add it to br
		/// with 0.0f, then add a page break. Any exception is passed on, so a section that fails to
		/// build stops the report and its error reaches the user.
		/// </summary>
		private void GenerateProjectDataReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
		{
			try
			{
				Report_ProjectData report = new Report_ProjectData();
				report.FillData();
				br.AddSubReport(report, 0.0f);
				br.AddPageBrake(0.0f);
			}
			catch (Exception ex)
			{
				// A bare throw rethrows the caught exception with its original stack trace, unlike
				// throw ex.
				throw;
			}
		}

		/// <summary>
		/// Its id "LoadCase" is one of the two ids added to excludeReportGenerationSettingsIds.
		/// </summary>
		private void GenerateLoadcaseReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
		{
			try
			{
				Report_LoadCase report = new Report_LoadCase();
				report.FillTable();
				br.AddSubReport(report, 0.0f);
				br.AddPageBrake(0.0f);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

        /// <summary>
        /// Global.project must be set when this runs, because its fixing flag picks
        /// Report_Evidence_detail_fixing or Report_Evidence_detail_no_fixing; both layouts are
        /// filled and placed the same way.
        /// </summary>
        private void GenerateEvidenceDetailReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                if (Global.project.fixing)
                {
                    Report_Evidence_detail_fixing report = new Report_Evidence_detail_fixing();
                    report.FillTable();
                    br.AddSubReport(report, 0.0f);
                    br.AddPageBrake(0.0f);
                }
                else
                {
                    Report_Evidence_detail_no_fixing report = new Report_Evidence_detail_no_fixing();
                    report.FillTable();
                    br.AddSubReport(report, 0.0f);
                    br.AddPageBrake(0.0f);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same fixing switch as the evidence detail section to choose between the two
        /// dimensioning detail layouts; its id is also in the exclude list.
        /// </summary>
        private void GenerateDimensioningDetailReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                if (Global.project.fixing)
                {
                    Report_Dimensioning_detail_fixing report = new Report_Dimensioning_detail_fixing();
                    report.FillTable();
                    br.AddSubReport(report, 0.0f);
                    br.AddPageBrake(0.0f);
                }
                else
                {
                    Report_Dimensioning_detail_no_fixing report = new Report_Dimensioning_detail_no_fixing();
                    report.FillTable();
                    br.AddSubReport(report, 0.0f);
                    br.AddPageBrake(0.0f);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Report_Evidence has a single layout, unlike the detail section, which switches on
        /// fixing.
        /// </summary>
        private void GenerateEvidenceReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                Report_Evidence report = new Report_Evidence();
                report.FillTable();
                br.AddSubReport(report, 0.0f);
                br.AddPageBrake(0.0f);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void GenerateSystemdataReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                Report_SystemData report = new Report_SystemData();
                report.FillData();
                br.AddSubReport(report, 0.0f);
                br.AddPageBrake(0.0f);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Report_Loads, Report_Dimensioning and Report_Dimensioning_choise are filled through
        /// FillTables, while the evidence and load case reports use FillTable and the project and
        /// system reports use FillData.
        /// </summary>
        private void GenerateLoadsReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                Report_Loads report = new Report_Loads();
                report.FillTables();
                br.AddSubReport(report, 0.0f);
                br.AddPageBrake(0.0f);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void GenerateDimensioningReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                Report_Dimensioning report = new Report_Dimensioning();
                report.FillTables();
                br.AddSubReport(report, 0.0f);
                br.AddPageBrake(0.0f);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void GenerateDimensioningChoiseReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                Report_Dimensioning_choise report = new Report_Dimensioning_choise();
                report.FillTables();
                br.AddSubReport(report, 0.0f);
                br.AddPageBrake(0.0f);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Report_Help is added as constructed, with no fill step before AddSubReport.
        /// </summary>
        private void GenerateHelpReport(reportGeneration.BaseReport br, reportGeneration.ReportGenerationSetting rgs)
        {
            try
            {
                Report_Help report = new Report_Help();
                br.AddSubReport(report, 0.0f);
                br.AddPageBrake(0.0f);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion


    }
}

/*
 * Builds a DevExpress report page that lists the design resistances of the selected profile and
 * then checks every load combination against a reduced moment resistance that depends on the
 * combination's axial force. When a fatigue check applies, it adds three more tables. Values come
 * from Global.evidence, and the cross section's A and W come from Global.cdb, found through the
 * project's profile type and form index. The constructor only lays out the controls and styles the
 * caption, so FillTable must be called afterwards to fill the rich text fields and build each
 * table. Each table is a LargeTableReport_oldStyle assigned to one subreport, and its rows are
 * formatted to strings before they are handed over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

namespace VLoad
{

    /// <summary>
    /// Inherits from reportGeneration.EmptyReportArial, which supplies the GetReportFont and
    /// SetBookmark calls made in the constructor.
    /// </summary>
    public class Report_Evidence_detail_fixing : reportGeneration.EmptyReportArial
    {
        /// <summary>
        /// Container that Dispose releases only when it is not null.
        /// </summary>
        private IContainer components;

        private XRLabel xrLabelNote;
        private XRLabel xrLabelCaption;

        private XRRichText xrRichTextHrdk;
        private XRRichText xrRichTextMrdk;
        private XRRichText xrRichTextMrds;
        private XRRichText xrRichTextFdrm;
        private XRLabel xrLabel1;
        private XRRichText xrRichTextFdmax;
        private XRRichText xrRichTextFrdm_mod;
        private XRRichText xrRichTextHrdk_mod;
        private XRRichText xrRichTextHdmax;
        /// <summary>
        /// Holds the fatigue heading xrLabel2. FillTable moves its top edge to the bottom of the
        /// load case table and hides it when no fatigue check applies.
        /// </summary>
        private XRPanel xrPanelErmuedung;
        private XRLabel xrLabel2;
        /// <summary>
        /// Receives the seven-column table of load combinations with axial force, moment, reduced
        /// moment resistance and utilization.
        /// </summary>
        private XRSubreport xrSubreportLfkTable;
        /// <summary>
        /// Receives the fatigue table of frequent axial forces and their ratio to the
        /// fatigue-reduced axial resistance; it is filled only when the fatigue check applies.
        /// </summary>
        private XRSubreport xrSubreportFdFreqTable;
        /// <summary>
        /// Receives the four-column fatigue summary of moment, reduced resistance and ratio per
        /// frequent combination.
        /// </summary>
        private XRSubreport xrSubreportErmued2Table;
        /// <summary>
        /// Receives the nine-column fatigue table that breaks the reduced moment resistance into
        /// its K and S parts.
        /// </summary>
        private XRSubreport xrSubreportErmuedTable;






        /// <summary>
        /// The designer controls exist only after InitializeComponent, so the caption is styled
        /// afterwards. A failure in styling or bookmarking is swallowed, which leaves the designer
        /// font but lets construction finish.
        /// </summary>
        public Report_Evidence_detail_fixing()
        {
            InitializeComponent();
            try
            {
                xrLabelCaption.Font = GetReportFont(ReportFont.Bold);

                SetBookmark(xrLabelCaption, global::VLoad.Properties.ReportText.Rgs_EvidenceDetail);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills every label and subreport from Global.evidence, Global.project and Global.cdb, so
        /// those must be loaded before this runs. An exception is passed on to the report's
        /// builder, which reports it instead of printing a partly filled page.
        /// </summary>
        public void FillTable()
        {
            try
            {
                // profileForm is an index into the names of only those database entries whose
                // profileType equals the project's, in entryList order. For example, with types
                // [X, Y, X] and profileForm 1, the chosen name is the third entry's. An index past
                // the filtered list throws and FillTable fails.
                List<String> profiles = new List<string>();
                foreach (DBEdit.DbEntry type in Global.cdb.entryList)
                {
                    if (type.profileType == Global.project.profileType)
                    {
                        profiles.Add(type.profileName);
                    }
                }

                DBEdit.DbEntry dbType = null;
                // Takes the first entry with the chosen name anywhere in the list, so if the same
                // name exists under two profile types, the earlier entry wins. dbType's A and W
                // are read only in the fatigue branch.
                foreach (DBEdit.DbEntry dbEntry in Global.cdb.entryList)
                {
                    if (dbEntry.profileName == profiles[Global.project.profileForm])
                    {
                        dbType = dbEntry;
                        break;
                    }
                }

                // The doubled braces are string.Format escapes that leave single braces in the
                // text. For example, F_Rd_m = 123.456 gives "F{_Rd,m_} = 123.5 kN/m", the same
                // sub-script markup the column headers below use.
                xrRichTextFdrm.Text = string.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                xrRichTextMrdk.Text = string.Format("M{{_Rd,K_}} = {0:f1} kNm/m", Global.evidence.M_Rd_K);
                xrRichTextMrds.Text = string.Format("M{{_Rd,S_}} = {0:f1} kNm/m", Global.evidence.M_Rd_S);
                xrRichTextHrdk.Text = string.Format("H{{_RD,K_}} = {0:f1} kN/m", Global.evidence.H_Rdk);
                // Each control is passed to Global.SetRichtext only after its Text has been set,
                // and the returned string replaces its Rtf.
                xrRichTextFdrm.Rtf = Global.SetRichtext(xrRichTextFdrm);
                xrRichTextMrdk.Rtf = Global.SetRichtext(xrRichTextMrdk);
                xrRichTextMrds.Rtf = Global.SetRichtext(xrRichTextMrds);
                xrRichTextHrdk.Rtf = Global.SetRichtext(xrRichTextHrdk);

                // The second placeholder is the load case name stored with the maximum, printed in
                // parentheses after the value.
                xrRichTextFdmax.Text = string.Format("F{{_d_}} = {0:f1} kN/m ({1})", Global.evidence.F_d_max, Global.evidence.F_d_max_LC);
                // F_Rd_m and H_Rdk are printed a second time here, next to the maximum design
                // values.
                xrRichTextFrdm_mod.Text = string.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                xrRichTextFrdm_mod.Rtf = Global.SetRichtext(xrRichTextFrdm_mod);
                xrRichTextFdmax.Rtf = Global.SetRichtext(xrRichTextFdmax);

                xrRichTextHdmax.Text = string.Format("H{{_d_}} = {0:f1} kN/m ({1})", Global.evidence.H_d, Global.evidence.H_d_LC);
                xrRichTextHrdk_mod.Text = string.Format("H{{_RD,K_}} = {0:f1} kN/m", Global.evidence.H_Rdk);
                xrRichTextHdmax.Rtf = Global.SetRichtext(xrRichTextHdmax);
                xrRichTextHrdk_mod.Rtf = Global.SetRichtext(xrRichTextHrdk_mod);





                // Seven column definitions, one for each of Val1 to Val7 in every row, in the same
                // order.
                List<reportGeneration.LargeTableData> largeDataClash = new List<reportGeneration.LargeTableData>();
                List<reportGeneration.ReportColumnParams> colsClash = new List<reportGeneration.ReportColumnParams>();
                colsClash.Add(new reportGeneration.ReportColumnParams(global::VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
                colsClash.Add(new reportGeneration.ReportColumnParams("F{_d_}", "kN/m", "c", "f1", 200));
                colsClash.Add(new reportGeneration.ReportColumnParams("M{_d_}", "kNm/m", "c", "f1", 200));
                colsClash.Add(new reportGeneration.ReportColumnParams("M{_Rd,K_}(F{_d_})", "kNm/m", "c", "f1", 200));
                colsClash.Add(new reportGeneration.ReportColumnParams("M{_Rd,S_}(F{_d_})", "kNm/m", "c", "f1", 200));
                colsClash.Add(new reportGeneration.ReportColumnParams("M{_Rd_}(F{_d_})", "kNm/m", "c", "f1", 200));
                colsClash.Add(new reportGeneration.ReportColumnParams("M{_d_} / M{_Rd_}(F{_d_})", "", "c", "f2", 200));

                // The first column's header gets format "c", while its cells keep "l".
                colsClash[0]._headerFormat = "c";

                // Running maximum of the utilization over all combinations. A combination with
                // zero reduced resistance and a nonzero moment sets it to infinity.
                double Mmax_ = 0;
                double ratioMax = double.MinValue;
                foreach (LoadCase lc in Global.evidence.combList)
                {
                    double Mrd_Kc = 0;
                    double Mrd_Sc = 0;
                    double Mrd_c = 0;

                    // Reduced resistance for this axial force. The K part falls linearly from
                    // M_Rd_K at F = 0 to zero at F = F_Rd_m. The S part rises linearly to M_Rd_S
                    // at F_Rd_m / 2 and falls back to zero at F_Rd_m. Both parts are clamped at
                    // zero. Example with M_Rd_K = 10, M_Rd_S = 4, F_Rd_m = 100: F = 25 gives 7.5 +
                    // 2.0 = 9.5, F = 75 gives 2.5 + 2.0 = 4.5, and F = 120 gives 0 + 0 = 0.
                    Mrd_Kc = Global.evidence.M_Rd_K * (1 - lc.F / Global.evidence.F_Rd_m);
                    Mrd_Kc = Math.Max(Mrd_Kc, 0);
                    if (lc.F <= Global.evidence.F_Rd_m / 2)
                        Mrd_Sc = 2 * Global.evidence.M_Rd_S * lc.F / Global.evidence.F_Rd_m;
                    else
                        Mrd_Sc = 2 * Global.evidence.M_Rd_S * (1 - lc.F / Global.evidence.F_Rd_m);
                    Mrd_Sc = Math.Max(Mrd_Sc, 0);
                    Mrd_c = Mrd_Kc + Mrd_Sc;

                    // With zero resistance, the division gives positive infinity for a nonzero
                    // moment and NaN for a zero moment. Only the first case can pass the test
                    // below, which then sets the ratio to infinity explicitly.
                    double ratioClosed = (Math.Abs(lc.M) / Mrd_c);
                    // A zero-capacity case outranks any finite ratio. Once the maximum is
                    // infinite, a finite ratio never replaces it, and only a zero-capacity case
                    // with a larger moment does.
                    if ((Mrd_c == 0 && Math.Abs(lc.M) > (double.IsPositiveInfinity(ratioMax) ? Mmax_ : 0)) || (Mrd_c > 0 && ratioClosed > ratioMax))
                    {
                        Mmax_ = Math.Abs(lc.M);
                        if (Mrd_c > 0)
                        {
                            ratioMax = ratioClosed;
                        }
                        else
                        {
                            ratioMax = double.PositiveInfinity;
                            ratioClosed = double.PositiveInfinity;
                        }
                    }


                    reportGeneration.LargeTableData ld = new reportGeneration.LargeTableData();
                    // desc must be at least 5 characters long, otherwise Substring throws and the
                    // report is not built.
                    ld.Val1 = lc.desc.Substring(0, 5);
                    // The moment is printed as its absolute value, matching the ratio, which also
                    // uses |M|.
                    ld.Val2 = lc.F.ToString("f1");
                    ld.Val3 = Math.Abs(lc.M).ToString("f1");
                    ld.Val4 = Mrd_Kc.ToString("f1");
                    ld.Val5 = Mrd_Sc.ToString("f1");
                    ld.Val6 = Mrd_c.ToString("f1");
                    ld.Val7 = (ratioClosed).ToString("f2");




                    largeDataClash.Add(ld);
                }

                // Builds the table as a separate report and shows it through the subreport.
                // CreateLabelTable receives the bold, normal and gray small Arial fonts.
                reportGeneration.LargeTableReport_oldStyle reportClash = new reportGeneration.LargeTableReport_oldStyle();
                reportClash.SetData(largeDataClash, colsClash);
                reportClash.CreateLabelTable(reportGeneration.ReportGeneration.boldSmallArial,
                                 reportGeneration.ReportGeneration.normalSmallArial,
                                 reportGeneration.ReportGeneration.normalSmallArialGray, false);

                xrSubreportLfkTable.ReportSource = reportClash;

                // Places the fatigue panel directly under the load case table's bottom edge. This
                // runs before the fatigue test, so the panel is moved even when it is later
                // hidden.
                xrPanelErmuedung.TopF = xrSubreportLfkTable.BottomF;


                // All three fatigue tables are built only when ErmuedungsEvidence returns true;
                // otherwise the panel is hidden.
                if (Global.evidence.ErmuedungsEvidence())
                {

                    List<reportGeneration.LargeTableData> largeDataFreq = new List<reportGeneration.LargeTableData>();
                    List<reportGeneration.ReportColumnParams> colsFreq = new List<reportGeneration.ReportColumnParams>();
                    colsFreq.Add(new reportGeneration.ReportColumnParams(global::VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
                    colsFreq.Add(new reportGeneration.ReportColumnParams("F{_d,freq_}", "kN/m", "c", "f1", 200));
                    colsFreq.Add(new reportGeneration.ReportColumnParams("F{_d,freq,NR_}", "kN/m", "c", "f1", 200));
                    colsFreq.Add(new reportGeneration.ReportColumnParams("n{_NR,FM_}", "", "c", "f2", 200));
                    colsFreq.Add(new reportGeneration.ReportColumnParams("r{_fat,FM_}", "", "c", "f2", 200));
                    colsFreq.Add(new reportGeneration.ReportColumnParams("F{_Rd,m,fat_}", "kN/m", "c", "f1", 200));
                    colsFreq.Add(new reportGeneration.ReportColumnParams("F{_d,freq_} / F{_Rd,m,fat_}", "", "c", "f2", 200));


                    ratioMax = double.MinValue;
                    // combListFreq and combListFreqNr are read at the same index, so the second
                    // list must be at least as long as the first.
                    for (int i = 0; i < Global.evidence.combListFreq.Count; i++)
                    {
                        LoadCase lcF = Global.evidence.combListFreq[i];
                        LoadCase lcF_NR = Global.evidence.combListFreqNr[i];
                        // n_NRFM divides the NR combination's term by the frequent combination's
                        // term. Each term is F / A plus |M| times 100 divided by W, using the
                        // profile found above, so dbType must not be null here. Example: if the NR
                        // term is half the frequent term, n_NRFM = 0.5. With k_c = 1 this gives
                        // r_fat_FM = 1 / 1.72 ≈ 0.58, so F_Rd_m = 100 becomes F_Rd_m_fat ≈ 58.1.
                        double n_NRFM = (lcF_NR.F / dbType.A + Math.Abs(lcF_NR.M * 100) / dbType.W) / (lcF.F / dbType.A + Math.Abs(lcF.M * 100) / dbType.W);
                        double r_fat_FM = Global.evidence.k_c / (1.22 + n_NRFM);
                        double F_Rd_m_fat = r_fat_FM * Global.evidence.F_Rd_m;

                        if (lcF.F / F_Rd_m_fat > ratioMax)
                            ratioMax = lcF.F / F_Rd_m_fat;

                        reportGeneration.LargeTableData ld = new reportGeneration.LargeTableData();
                        // The description is cut to five characters here as well.
                        ld.Val1 = lcF.desc.Substring(0, 5);
                        ld.Val2 = lcF.F.ToString("f1");
                        ld.Val3 = lcF_NR.F.ToString("f1");
                        ld.Val4 = n_NRFM.ToString("f1");
                        ld.Val5 = r_fat_FM.ToString("f1");
                        ld.Val6 = F_Rd_m_fat.ToString("f1");
                        ld.Val7 = (lcF.F / F_Rd_m_fat).ToString("f2");
                        largeDataFreq.Add(ld);
                    }
                    reportGeneration.LargeTableReport_oldStyle reportFreq = new reportGeneration.LargeTableReport_oldStyle();
                    reportFreq.SetData(largeDataFreq, colsFreq);
                    reportFreq.CreateLabelTable(reportGeneration.ReportGeneration.boldSmallArial,
                                                reportGeneration.ReportGeneration.normalSmallArial,
                                                reportGeneration.ReportGeneration.normalSmallArialGray, false);
                    xrSubreportFdFreqTable.ReportSource = reportFreq;










                    // The nine-column table shows the parts of the fatigue-reduced moment
                    // resistance, and the four-column table below shows only moment, resistance
                    // and ratio. The same loop adds one row per frequent combination to each.
                    List<reportGeneration.LargeTableData> largeData2 = new List<reportGeneration.LargeTableData>();
                    List<reportGeneration.ReportColumnParams> cols2 = new List<reportGeneration.ReportColumnParams>();

                    cols2.Add(new reportGeneration.ReportColumnParams(global::VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
                    cols2.Add(new reportGeneration.ReportColumnParams("n{_NR,MK_}", "", "c", "f2", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("r{_fat,MK_}", "", "c", "f2", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("M{_Rd,K,fat_}", "kNm/m", "c", "f1", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("M{_Rd,K,fat_} (F{_d,freq_})", "kNm/m", "c", "f1", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("n{_NR,FM_}", "", "c", "f2", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("r{_fat,FM_}", "", "c", "f2", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("M{_Rd,S,fat_}", "kNm/m", "c", "f1", 200));
                    cols2.Add(new reportGeneration.ReportColumnParams("M{_Rd,S,fat_} (F{_d,freq_})", "kNm/m", "c", "f1", 200));

                    cols2[0]._headerFormat = "c";

                    List<reportGeneration.LargeTableData> largeData = new List<reportGeneration.LargeTableData>();
                    List<reportGeneration.ReportColumnParams> cols = new List<reportGeneration.ReportColumnParams>();
                    cols.Add(new reportGeneration.ReportColumnParams(global::VLoad.Properties.ReportText.LFK, "", "l", "", 160, true));
                    cols.Add(new reportGeneration.ReportColumnParams("M{_d,freq_} (F{_d,freq_})", "kNm/m", "c", "f1", 260));
                    cols.Add(new reportGeneration.ReportColumnParams("M{_Rd,fat_} (F{_d,freq_})", "kNm/m", "c", "f1", 260));
                    cols.Add(new reportGeneration.ReportColumnParams("M{_d,freq_} (F{_d,freq_}) / M{_Rd,fat_} (F{_d,freq_})", "", "c", "f2", 560));



                    // Both maxima are reset so the fatigue combinations are ranked on their own.
                    Mmax_ = 0;
                    ratioMax = double.MinValue;
                    for (int i = 0; i < Global.evidence.combListFreq.Count; i++)
                    {
                        LoadCase lcMFE = Global.evidence.combListFreq[i];
                        // Recomputes the same n_NRFM, r_fat_FM and F_Rd_m_fat as the previous
                        // loop, from the same lists.
                        double n_NRFM = (Global.evidence.combListFreqNr[i].F / dbType.A + Math.Abs(Global.evidence.combListFreqNr[i].M * 100) / dbType.W) / (Global.evidence.combListFreq[i].F / dbType.A + Math.Abs(Global.evidence.combListFreq[i].M * 100) / dbType.W);
                        double r_fat_FM = Global.evidence.k_c / (1.22 + n_NRFM);
                        double F_Rd_m_fat = r_fat_FM * Global.evidence.F_Rd_m;

                        // When both moments are zero, the division gives NaN, which is replaced by
                        // 0, so r_fat_MK = k_c / 1.22. A zero frequent moment with a nonzero NR
                        // moment gives infinity, so r_fat_MK = 0.
                        double n_NRMK = Math.Abs(Global.evidence.combListFreqNr[i].M) / Math.Abs(Global.evidence.combListFreq[i].M);
                        if (double.IsNaN(n_NRMK))
                            n_NRMK = 0;
                        double r_fat_MK = Global.evidence.k_c / (1.22 + n_NRMK);
                        // The K part is reduced by the moment factor r_fat_MK, while the S part,
                        // like the axial resistance, uses r_fat_FM.
                        double M_Rd_K_fat = r_fat_MK * Global.evidence.M_Rd_K;
                        double M_Rd_S_fat = r_fat_FM * Global.evidence.M_Rd_S;



                        double Mrd2_Kc = 0;
                        double Mrd2_Sc = 0;
                        double Mrd2_c = 0;


                        // Same interaction as the first table, but with the fatigue-reduced
                        // resistances and the frequent axial force: the K part reaches zero at
                        // F_Rd_m_fat, and the S part peaks at F_Rd_m_fat / 2.
                        Mrd2_Kc = M_Rd_K_fat * (1 - lcMFE.F / F_Rd_m_fat);
                        Mrd2_Kc = Math.Max(Mrd2_Kc, 0);
                        if (lcMFE.F <= F_Rd_m_fat / 2)
                            Mrd2_Sc = 2 * M_Rd_S_fat * lcMFE.F / F_Rd_m_fat;
                        else
                            Mrd2_Sc = 2 * M_Rd_S_fat * (1 - lcMFE.F / F_Rd_m_fat);
                        Mrd2_Sc = Math.Max(Mrd2_Sc, 0);
                        Mrd2_c = Mrd2_Kc + Mrd2_Sc;

                        double ratio2 = (Math.Abs(lcMFE.M) / Mrd2_c);
                        // Zero-capacity cases and the running maximum follow the same rules as the
                        // first table.
                        if ((Mrd2_c == 0 && Math.Abs(lcMFE.M) > (double.IsPositiveInfinity(ratioMax) ? Mmax_ : 0)) || (Mrd2_c > 0 && ratio2 > ratioMax))
                        {
                            Mmax_ = Math.Abs(lcMFE.M);
                            if (Mrd2_c > 0)
                            {
                                ratioMax = ratio2;
                            }
                            else
                            {
                                ratioMax = double.PositiveInfinity;
                                ratio2 = double.PositiveInfinity;
                            }
                        }

                        // Val2 to Val9 fill the nine columns of cols2 in order. Each row starts
                        // with the same five-character description prefix as its row in the
                        // summary table.
                        reportGeneration.LargeTableData ld = new reportGeneration.LargeTableData();
                        ld.Val1 = lcMFE.desc.Substring(0, 5);
                        ld.Val2 = n_NRMK.ToString("f1");
                        ld.Val3 = r_fat_MK.ToString("f1");
                        ld.Val4 = M_Rd_K_fat.ToString("f1");
                        ld.Val5 = Mrd2_Kc.ToString("f1");
                        ld.Val6 = n_NRFM.ToString("f1");
                        ld.Val7 = r_fat_FM.ToString("f2");
                        ld.Val8 = M_Rd_S_fat.ToString("f2");
                        ld.Val9 = Mrd2_Sc.ToString("f2");
                        largeData2.Add(ld);

                        reportGeneration.LargeTableData ld2 = new reportGeneration.LargeTableData();
                        ld2.Val1 = lcMFE.desc.Substring(0, 5);
                        ld2.Val2 = Math.Abs(lcMFE.M).ToString("f1");
                        ld2.Val3 = (Mrd2_c).ToString("f1");
                        ld2.Val4 = ratio2.ToString("f2");
                        largeData.Add(ld2);
                    }
                    // The nine-column table goes to xrSubreportErmuedTable and the four-column
                    // summary goes to xrSubreportErmued2Table.
                    reportGeneration.LargeTableReport_oldStyle report = new reportGeneration.LargeTableReport_oldStyle();
                    report.SetData(largeData2, cols2);
                    report.CreateLabelTable(reportGeneration.ReportGeneration.boldSmallArial,
                                                reportGeneration.ReportGeneration.normalSmallArial,
                                                reportGeneration.ReportGeneration.normalSmallArialGray, false);

                    xrSubreportErmuedTable.ReportSource = report;

                    reportGeneration.LargeTableReport_oldStyle report2 = new reportGeneration.LargeTableReport_oldStyle();
                    report2.SetData(largeData, cols);
                    report2.CreateLabelTable(reportGeneration.ReportGeneration.boldSmallArial,
                                                reportGeneration.ReportGeneration.normalSmallArial,
                                                reportGeneration.ReportGeneration.normalSmallArialGray, false);
                    xrSubreportErmued2Table.ReportSource = report2;
                }
                else
                {
                    // Hiding the panel also hides xrLabel2, which sits inside it.
                    xrPanelErmuedung.Visible = false;
                }
            }
            catch (Exception) { throw; }
        }
        #region settigs

        /// <summary>
        /// Releases components only on an explicit dispose and only when it is not null, then
        /// always calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Positions, texts and RTF content come from the class's resource file.
        /// Every control is placed in the Detail band except xrLabel2, which is a child of
        /// xrPanelErmuedung and so moves and hides with it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Evidence_detail_fixing));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextFdrm = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextMrds = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextMrdk = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextHrdk = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextFdmax = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextFrdm_mod = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextHdmax = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextHrdk_mod = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanelErmuedung = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreportLfkTable = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportFdFreqTable = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportErmuedTable = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportErmued2Table = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrdk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFrdm_mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHdmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk_mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportErmued2Table,
            this.xrSubreportErmuedTable,
            this.xrSubreportFdFreqTable,
            this.xrSubreportLfkTable,
            this.xrPanelErmuedung,
            this.xrRichTextHrdk_mod,
            this.xrRichTextHdmax,
            this.xrRichTextFrdm_mod,
            this.xrRichTextFdmax,
            this.xrLabel1,
            this.xrRichTextHrdk,
            this.xrRichTextMrdk,
            this.xrRichTextMrds,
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
            // xrRichTextMrds
            // 
            resources.ApplyResources(this.xrRichTextMrds, "xrRichTextMrds");
            this.xrRichTextMrds.Name = "xrRichTextMrds";
            this.xrRichTextMrds.SerializableRtfString = resources.GetString("xrRichTextMrds.SerializableRtfString");
            // 
            // xrRichTextMrdk
            // 
            resources.ApplyResources(this.xrRichTextMrdk, "xrRichTextMrdk");
            this.xrRichTextMrdk.Name = "xrRichTextMrdk";
            this.xrRichTextMrdk.SerializableRtfString = resources.GetString("xrRichTextMrdk.SerializableRtfString");
            // 
            // xrRichTextHrdk
            // 
            resources.ApplyResources(this.xrRichTextHrdk, "xrRichTextHrdk");
            this.xrRichTextHrdk.Name = "xrRichTextHrdk";
            this.xrRichTextHrdk.SerializableRtfString = resources.GetString("xrRichTextHrdk.SerializableRtfString");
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
            // xrRichTextHdmax
            // 
            resources.ApplyResources(this.xrRichTextHdmax, "xrRichTextHdmax");
            this.xrRichTextHdmax.Name = "xrRichTextHdmax";
            this.xrRichTextHdmax.SerializableRtfString = resources.GetString("xrRichTextHdmax.SerializableRtfString");
            // 
            // xrRichTextHrdk_mod
            // 
            resources.ApplyResources(this.xrRichTextHrdk_mod, "xrRichTextHrdk_mod");
            this.xrRichTextHrdk_mod.Name = "xrRichTextHrdk_mod";
            this.xrRichTextHrdk_mod.SerializableRtfString = resources.GetString("xrRichTextHrdk_mod.SerializableRtfString");
            // 
            // xrPanelErmuedung
            // 
            this.xrPanelErmuedung.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            resources.ApplyResources(this.xrPanelErmuedung, "xrPanelErmuedung");
            this.xrPanelErmuedung.Name = "xrPanelErmuedung";
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.StylePriority.UseFont = false;
            // 
            // xrSubreportLfkTable
            // 
            resources.ApplyResources(this.xrSubreportLfkTable, "xrSubreportLfkTable");
            this.xrSubreportLfkTable.Name = "xrSubreportLfkTable";
            // 
            // xrSubreportFdFreqTable
            // 
            resources.ApplyResources(this.xrSubreportFdFreqTable, "xrSubreportFdFreqTable");
            this.xrSubreportFdFreqTable.Name = "xrSubreportFdFreqTable";
            // 
            // xrSubreportErmuedTable
            // 
            resources.ApplyResources(this.xrSubreportErmuedTable, "xrSubreportErmuedTable");
            this.xrSubreportErmuedTable.Name = "xrSubreportErmuedTable";
            // 
            // xrSubreportErmued2Table
            // 
            resources.ApplyResources(this.xrSubreportErmued2Table, "xrSubreportErmued2Table");
            this.xrSubreportErmued2Table.Name = "xrSubreportErmued2Table";
            // 
            // Report_Evidence_detail_fixing
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrdk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFrdm_mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHdmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk_mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}

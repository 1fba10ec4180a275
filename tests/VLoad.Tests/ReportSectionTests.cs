/*
 * Builds one calculated project and checks that each report section prints the evidence values
 * that project yields. Calculate fills the shared Global state (profile database, project,
 * evidence), so it must run before a report's FillTable or FillTables, which read that state.
 * Controls walks every band and its children depth-first, Texts keeps only the label texts, and
 * the tests compare those strings with values formatted from the same Evidence object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Xunit;

namespace VLoad.Tests
{
    public class ReportSectionTests
    {
        /// <summary>A project with fixing on the sample database's first profile (TP-300, with outline), its evidence calculated.</summary>
        private static Evidence Calculate()
        {
            Global.cdb = new DBEdit.ProfileDb();
            common.BaseConfigFile.Load(ProgramRun.ShippedProfileDb, Global.cdb);
            // The project has fixing set, so the fixing variants of the dimensioning and evidence
            // detail reports have values to show.
            Project p = new Project { fixing = true, Le = 20, nominalReinforcementCalcType = 1 };
            p.alwaysVert.Add(new AlwaysLoad { desc = "Auflast", g = 40, e = 2 });
            p.variableVert.Add(new VariableLoad { desc = "Verkehr", q = 20, qNr = 10, e = 3, psi0 = 0.7, psi1 = 0.5, psi2 = 0.3 });
            p.variableHor.Add(new VariableLoad { desc = "Anprall", q = 5, e = 10, psi0 = 0.7, psi1 = 0.5, psi2 = 0.3 });
            p.pos1d = 0; p.pos1s = 1; p.pos2d = 1; p.pos2n = 1; p.pos3d = 1; p.pos3n = 2; p.pos4d = 0; p.pos5d = 0;
            Global.project = p;
            Global.UpdateProfile_s_list(Global.cdb.entryList[0]);
            Global.evidence = new Evidence(null);
            Global.evidence.DoCalc();
            // A completed DoCalc leaves newCalcNeeded false, so the reports below read finished
            // results.
            Assert.False(Global.evidence.newCalcNeeded);
            return Global.evidence;
        }

        private static List<XRControl> Controls(XtraReport report)
        {
            List<XRControl> all = new List<XRControl>();
            // Recurses into nested controls, so labels inside panels or tables are found as well
            // as those directly on a band.
            void Add(XRControl c) { all.Add(c); foreach (XRControl child in c.Controls) Add(child); }
            foreach (Band b in report.Bands) Add(b);
            return all;
        }

        private static List<string> Texts(XtraReport report)
        {
            return Controls(report).OfType<XRLabel>().Select(l => l.Text).ToList();
        }

        private static bool HasPictures(XtraReport report)
        {
            // All is true when there are no picture boxes at all, so this only fails if some box
            // has no image.
            return Controls(report).OfType<XRPictureBox>().All(b => b.Image != null);
        }

        [Fact]
        public void EvidenceShowsEachComparisonAsTheMainWindowDoes()
        {
            Evidence ev = Calculate();
            Report_Evidence r = new Report_Evidence();
            r.FillTable();
            List<string> texts = Texts(r);
            // The sign follows the comparison, e.g. d = 10.5 and rd = 12 give "10.50 ≤ 12.00",
            // while d = 13 gives "13.00 > 12.00".
            foreach (var (d, rd) in new[] { (ev.F_d_max, ev.F_Rd_m), (ev.H_d, ev.H_Rdk), (ev.M_d_max, ev.M_Rd_Fd_max), (ev.F_d_freq_max, ev.F_Rd_m_fat) })
                Assert.Contains(string.Format(d <= rd ? "{0:f2} ≤ {1:f2}" : "{0:f2} > {1:f2}", d, rd), texts);
        }

        [Fact]
        public void DimensioningDetailWithFixingShowsTheCoefficientsForcesAndAreas()
        {
            Evidence ev = Calculate();
            Report_Dimensioning_detail_fixing r = new Report_Dimensioning_detail_fixing();
            r.FillTable();
            // Every expected value must appear among the label texts, with coefficients at three
            // decimals and the other values at two; any further labels do not matter.
            Assert.Superset(new HashSet<string> { ev.k_BM.ToString("f3"), ev.M_d_K1.ToString("f2"), ev.M_d_stern.ToString("f2"), ev.a_Bue_K.ToString("f2"),
                ev.k_QK.ToString("f3"), ev.F_d2.ToString("f2"), ev.a_SpQ.ToString("f2"), ev.F_d_stern3.ToString("f2"), ev.A_SpL.ToString("f2") },
                new HashSet<string>(Texts(r)));
            Report_Evidence_detail_fixing detail = new Report_Evidence_detail_fixing();
            detail.FillTable();
            // The M–N header is checked on the built pages, not on label texts, so the document is
            // created first.
            detail.CreateDocument();
            Assert.Contains("MRd,K(Fd)", ReportJobTests.Texts(detail.Pages));     // a header of the M–N table: "M{_Rd,K_}(F{_d_})"
        }

        [Fact]
        public void DimensioningChoiceSetsTheChosenBarsAgainstTheRequiredAreas()
        {
            Evidence ev = Calculate();
            Report_Dimensioning_choise r = new Report_Dimensioning_choise();
            r.FillTables();
            // s is s_list2[1] divided by 100, so s_list2[1] = 20 gives s = 0.2 and bar10 / s =
            // 0.785 / 0.2 ≈ 3.93; the required areas below are raised to fixed minimums with
            // Math.Max.
            double s = Global.s_list2[1] / 100, bar10 = Math.PI * 0.25, bar12 = Math.PI * 0.36;
            Assert.Superset(new HashSet<string> { Math.Max(ev.a_Bue_K, 5.24).ToString("f2"), (bar10 / s).ToString("f2"),
                Math.Max(ev.a_SpQ, 5.24).ToString("f2"), (2 * bar12 / s).ToString("f2"), Math.Max(ev.A_SpL, 2.36).ToString("f2"), (5 * bar12).ToString("f2") },
                new HashSet<string>(Texts(r)));
            Assert.True(HasPictures(r));
        }
    }
}

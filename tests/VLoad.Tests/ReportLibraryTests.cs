using DevExpress.XtraReports.UI;
using reportGeneration;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace VLoad.Tests
{
    public class ReportLibraryTests
    {
        private List<ReportGenerationSetting> available, chosen;
        private List<string> exclude = new List<string>(), allowed = new List<string>();
        private Dictionary<string, GenerateSubreport> gen;
        private Dictionary<string, EditSubreportOptions> edit;
        private Dictionary<string, VerifySubreportOptions> verify;

        /// <summary>Registers the sections as MainForm does: the library's call, then the sections, then Init.</summary>
        private ReportContentControl Chooser(params string[] ids)
        {
            ReportContentControl c = new ReportContentControl();
            c.FillReportAvailableSettings(ref available, ref chosen, ref exclude, ref gen, ref edit, ref verify);
            foreach (string id in ids)
                available.Add(new ReportGenerationSetting { id = id, shortDescription = id });
            c.Init(ref available, ref chosen, ref exclude, ref allowed, ref gen, ref edit, ref verify);
            return c;
        }

        [Fact]
        public void StandardSelectionLeavesOutExcludedIdsAndKeepsOrder()
        {
            using (ReportContentControl c = Chooser("Project", "Help", "LoadCase", "Loads", "DimensioningDetail", "Dimensioning"))
            {
                exclude.AddRange(new[] { "LoadCase", "DimensioningDetail" });
                c.FillReportStandardSettings();
                Assert.Equal(new[] { "Project", "Help", "Loads", "Dimensioning" }, chosen.Select(r => r.id));
            }
        }

        [Fact]
        public void CreateCustomSubReportsCallsChosenGeneratorsInOrderWithTheReport()
        {
            using (ReportContentControl c = Chooser("A", "B", "C"))
            {
                List<string> calls = new List<string>();
                BaseReport rep = new BaseReportArial();
                foreach (ReportGenerationSetting rgs in available)
                    gen.Add(rgs.id, (br, s) => calls.Add(s.id + (br == rep ? "" : "?")));
                chosen.Add(new ReportGenerationSetting(available[2]));
                chosen.Add(new ReportGenerationSetting(available[0]));
                c.CreateCustomSubReports(rep);
                Assert.Equal(new[] { "C", "A" }, calls);
            }
        }

        [Fact]
        public void FillNonExTableFormatsEachCellWithItsColumnsFormat()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                List<ReportColumnParams> cols = new List<ReportColumnParams>
                {
                    new ReportColumnParams("Belastung", "", "l", "", 1200, true),
                    new ReportColumnParams("G", "kN/m", "c", "f1", 200),
                    new ReportColumnParams("e{_x_}", "cm", "c", "f0", 200),
                };
                XRPanel panel = new XRPanel();
                ReportGeneration.FillNonExTable(cols, new List<List<object>> { new List<object> { "Eigengewicht", 3.14159, 7 } }, 0, panel.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
                string[] texts = panel.Controls.Cast<XRControl>().Select(l => l.Text).ToArray();
                Assert.Equal(new[] { "Belastung", "G", "e<sub>x</sub>", "", "kN/m", "cm", "Eigengewicht", "3,1", "7" }, texts);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void SetMarkupTextTurnsMarkersIntoMarkup()
        {
            Assert.Equal("M<sub>Rd,K</sub> x<sup>2</sup> <b>fett</b>", ReportDinA4.SetMarkupText("M{_Rd,K_} x{^2^} {%fett%}"));
        }
    }
}

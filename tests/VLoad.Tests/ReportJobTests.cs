using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using common;
using Xunit;
using static VLoad.Tests.EvidenceJobTests;
using static VLoad.Tests.ProgramRun;

namespace VLoad.Tests
{
    /// <summary>The report-content chooser, the report with its wait window and preview, Help and About (jobs.md U25–U30).</summary>
    public class ReportJobTests
    {
        /// <summary>
        /// Both list boxes sit inside the private reportContentControl, so they are reached in two
        /// reflection steps.
        /// </summary>
        private static ListBox List(MainForm main, string name) => F<ListBox>(F<Control>(main, "reportContentControl"), name);

        /// <summary>Opens the Report tab and moves every available section into the report.</summary>
        private static void ChooseAll(MainForm main)
        {
            F<XtraTabControl>(main, "xtraTabControlLeftMenu").SelectedTabPage = F<XtraTabPage>(main, "xtraTabPageReport");
            ListBox available = List(main, "listBoxAvailable");
            // The loop ends only because each Add click takes the selected entry out of the
            // available list. With two available entries it clicks twice, and the first test
            // expects the added sections at the end of Global.reportSettings, in list order.
            while (available.Items.Count > 0)
            {
                available.SelectedIndex = 0;
                F<Button>(F<Control>(main, "reportContentControl"), "buttonAdd").PerformClick();
            }
        }

        /// <summary>Every text printed on the built pages of the report.</summary>
        internal static List<string> Texts(PageList pages) => pages.SelectMany(p => Bricks(p)).Select(b => (string)b.GetType().GetField("Text").GetValue(b)).Where(t => t != null).ToList();

        /// <summary>
        /// Page keeps its bricks in a non-public Bricks property, so they are read by reflection.
        /// Texts then takes the public Text field of each brick's type and drops the nulls.
        /// </summary>
        internal static IEnumerable<object> Bricks(Page page) => ((IEnumerable)typeof(Page).GetProperty("Bricks", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Cast<object>();

        [Fact]
        public void ChooserShowsTheStandardSectionsAndTakesTheOthers()
        {
            string[] chosen = null, available = null, after = null;
            bool tab = false;
            new ProgramRun().Run(main =>
            {
                Evidence(main);
                tab = F<XtraTabPage>(main, "xtraTabPageReport").PageVisible;
                F<XtraTabControl>(main, "xtraTabControlLeftMenu").SelectedTabPage = F<XtraTabPage>(main, "xtraTabPageReport");
                chosen = List(main, "listBoxChosen").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                available = List(main, "listBoxAvailable").Items.Cast<object>().Select(o => o.ToString().Trim()).ToArray();
                ChooseAll(main);
                // The eight standard ids come first, then the two added ones in the order
                // ChooseAll moved them: LoadCase for Lastfallkombinationen and DimensioningDetail
                // for Bemessung im Detail, ten in all.
                after = Global.reportSettings.Select(s => s.id).ToArray();
            }, Save(P1()));

            Assert.True(tab);
            Assert.Equal(new[] { "Projektdaten", "Erläuterungen", "Systemdaten", "Belastung", "Nachweise im Detail", "Nachweise", "Bemessung", "Bewehrungswahl" }, chosen);
            Assert.Equal(new[] { "Lastfallkombinationen", "Bemessung im Detail" }, available);
            Assert.Equal(new[] { "Project", "Help", "SystemData", "Loads", "EvidenceDetail", "Evidence", "Dimensioning", "DimensioningChoise", "LoadCase", "DimensioningDetail" }, after);
        }

        [Fact]
        public void PreviewHoldsEveryChosenSectionWithItsValuesAndDrawings()
        {
            List<string> sections = null, texts = null;
            int pages = 0, pictures = 0;
            List<string> dialogs = new List<string>();
            Project p = P1();
            // The address is stored through Common.toBase64. The Subset check below expects its
            // two lines to be printed as two separate texts.
            p.clientAddress = Common.toBase64("Hauptstr. 1\n12345 Musterstadt");
            // Answer notes every dialog except the start notice and message boxes, so a modal
            // preview shows up in dialogs.
            new ProgramRun { Answer = f => Answer(f, dialogs) }.Run(main =>
            {
                Evidence(main);
                ChooseAll(main);
                sections = Global.reportSettings.Select(s => s.shortDescription).ToList();
                // The click builds the pages and brings up the preview, which ProgramRun's timer
                // answers. Once the click returns, the pages are read from the private rep field.
                F<BarLargeButtonItem>(main, "barLargeButtonItemReport").PerformClick();
                Report rep = F<Report>(main, "rep");
                pages = rep.Pages.Count;
                texts = Texts(rep.Pages);
                pictures = rep.Pages.SelectMany(Bricks).Count(b => b.GetType().GetField("Image").GetValue(b) != null);
            }, Save(p));

            Assert.Equal(new[] { "ReportPreviewForm" }, dialogs);                // the preview window, answered
            Assert.Contains(texts, t => t.StartsWith("Projekt: Test 1"));
            Assert.All(sections, s => Assert.Contains(texts, t => t.StartsWith(s)));
            // xUnit's Subset takes the superset first, so both address lines must each be one
            // whole printed text.
            Assert.Subset(new HashSet<string>(texts), new HashSet<string> { "Hauptstr. 1", "12345 Musterstadt" });      // the address, a line a row
            // The project number, profile and concrete, self-weight, Q1's row, F_d with its combination, the comparison,
            // Pos 4, EC2 minimum, the chosen stirrups, the 8th combination.
            foreach (string value in new[] { "T-001", "TP-300", "C30/37", "18,8", "20,0", "137,81 ≤ 450,00", "erf. a_s = 9,30 cm²/m", "Ø 12 / 12 cm", "1.35 * G1 + 1.5 * Q1", "344,6" })
                Assert.Contains(texts, t => t.Contains(value));
            Assert.Contains(texts, t => t.StartsWith("Fd = 137,8 kN/m (00008"));
            Assert.True(pictures >= 6);                                           // system, loads and reinforcement, each in section and plan
        }

        [Fact]
        public void CancelInTheWaitWindowStopsTheReportWithoutPreview()
        {
            Project p = P1();
            // The eight extra loads, with q = 3 for Q1 up to q = 10 for Q8, make the report
            // longer, so the timer below has time to catch the wait window while it is still
            // running.
            for (int i = 1; i <= 8; i++)
                p.variableVert.Add(new VariableLoad { desc = "Q" + i, q = 2 + i, qNr = 1, psi0 = 0.7, psi1 = 0.5, psi2 = 0.3 });
            string counter = null;
            List<string> dialogs = new List<string>();
            new ProgramRun { Answer = f => Answer(f, dialogs) }.Run(main =>
            {
                Evidence(main);
                ChooseAll(main);
                // This timer runs on the UI thread, so it ticks only while the Create Report click
                // below keeps pumping messages. It is disposed as soon as the click returns.
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        ReportWaitForm wait = Application.OpenForms.OfType<ReportWaitForm>().FirstOrDefault();
                        // It cancels only once, and only when the wait window is open, nothing was
                        // cancelled yet, and the counter shows a number that does not start with
                        // 0. This means at least one page was built, so a text like "0 Seiten
                        // erstellt" is skipped.
                        if (wait == null || counter != null || !wait.labelControlCreatedPages.Text.Any(char.IsDigit) || wait.labelControlCreatedPages.Text.StartsWith("0"))
                            return;
                        counter = wait.labelControlCreatedPages.Text;
                        wait.simpleButtonCancel.PerformClick();
                    };
                    timer.Start();
                    F<SimpleButton>(main, "simpleButtonCreateReport").PerformClick();
                }
            }, Save(p));

            Assert.Matches("^[1-9][0-9]* Seiten erstellt$", counter);
            // An empty list shows that, after the cancel, no preview or other modal window came up
            // besides the start notice and message boxes.
            Assert.Empty(dialogs);                                               // no preview
        }

        [Fact]
        public void HelpOpensTheManualOfTheLanguageAndTheApprovalThroughTheSystem()
        {
            // The program looks beside itself (Application.StartupPath: the tests' folder) for what it ships.
            string[] shipped = { "Bauartgenehmigung.pdf", "help/handbuch.html", "help/manual.html" };
            // There are three openings: Help in the default German, Help after the switch to
            // English, and the approval after switching back to German.
            string[] opened = OpenedBy(main =>
            {
                F<BarButtonItem>(main, "barButtonItemHelpShow").PerformClick();
                F<BarCheckItem>(main, "barCheckItemEnglish").PerformClick();
                F<BarButtonItem>(main, "barButtonItemHelpShow").PerformClick();
                F<BarCheckItem>(main, "barCheckItemGerman").PerformClick();
                F<BarButtonItem>(main, "barButtonItemZulassung").PerformClick();
            }, null, 3);

            // OpenedBy returns the log sorted by ordinal order. The shipped paths, all under the
            // same StartupPath, are already in that order, so the order of the launches does not
            // matter.
            Assert.Equal(shipped.Select(f => Path.Combine(Application.StartupPath, f)), opened);
        }

        [Fact]
        public void AboutOpensItsLinksAndStaysOpenAfterTheLiabilityNotice()
        {
            string name = null, notice = null;
            bool aboutOpen = false;
            string[] opened = OpenedBy(main => F<BarButtonItem>(main, "barButtonItemHelpAbout").PerformClick(), f =>
            {
                // The liability notice is an InfoForm. Its name and text are joined as "name:
                // text" so they can be checked against the About name below.
                if (f is InfoForm info)
                    notice = F<LabelControl>(info, "labelControlName").Text + ": " + F<LabelControl>(info, "labelControlInfo").Text;
                if (!(f is AboutForm))
                    return DialogResult.OK;
                name = F<LabelControl>(f, "labelControlName").Text;
                // LabelControl has no PerformClick, so the protected Control.OnClick is invoked by
                // reflection to raise each link's Click. The five links are the five log lines
                // OpenedBy waits for.
                foreach (string link in new[] { "labelControlLinkMelvolin", "labelControlSpundwandLink", "labelControlLinkFenlevik", "labelControlMelvolinEmail", "labelControlSpundwandEmail" })
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F<LabelControl>(f, link), new object[] { EventArgs.Empty });
                // The Haftung button opens the notice from inside this answer, and ProgramRun's
                // timer answers it from the message loop. After that, the About window must still
                // be visible with no DialogResult set.
                F<SimpleButton>(f, "simpleButtonHaftung").PerformClick();
                aboutOpen = f.Visible && f.DialogResult == DialogResult.None;
                return DialogResult.OK;
            }, 5);

            Assert.Equal("VLoad® 3.3", name);
            Assert.StartsWith(name + ": Haftungsausschluss", notice);
            Assert.True(aboutOpen);
            // Sorted by ordinal order, the two https links come before the three mailto addresses,
            // whatever order they were clicked in.
            Assert.Equal(new[] { "https://www.example.com", "https://www.example.org", "mailto:info@example.com", "mailto:software@example.org", "mailto:technik@example.com" }, opened);
        }

        /// <summary>Answers the dialogs after the start notice as ProgramRun does, noting the windows other than the save question.</summary>
        private static DialogResult Answer(Form f, List<string> dialogs)
        {
            if (!(f is StartForm) && f.GetType().Name != "MessageBoxForm")
                dialogs.Add(f.GetType().Name);
            return f is StartForm ? DialogResult.Yes : DialogResult.OK;
        }

        /// <summary>
        /// Runs the program with a stand-in xdg-open first on the PATH and gives what it was asked to open, in order,
        /// once count requests came.
        /// </summary>
        private static string[] OpenedBy(Action<MainForm> body, Func<Form, DialogResult> answer, int count)
        {
            // bin lies in the test process's own application-data folder, which ProgramRun deletes
            // when the domain unloads.
            string bin = Path.Combine(ProgramRun.AppData, "bin"), log = Path.Combine(bin, "opened.log");
            Directory.CreateDirectory(bin);
            // The log is cleared so that requests from an earlier call in the same process are not
            // counted.
            System.IO.File.Delete(log);
            // The script appends its first argument as one line to the log. The log path is
            // single-quoted inside the script.
            System.IO.File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first makes this xdg-open the one found by the program and by the
            // processes it starts. The old PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                ProgramRun run = new ProgramRun();
                if (answer != null)
                    run.Answer = f => f is StartForm ? DialogResult.Yes : answer(f);
                run.Run(body, Save(P1()));
                // The openings run as separate processes that may finish after Run returns, so the
                // log is polled for up to 50 × 100 ms = 5 s until it has count lines. After that,
                // whatever lines are there are returned, and if the log was never written,
                // ReadAllLines throws.
                for (int i = 0; i < 50 && (!System.IO.File.Exists(log) || System.IO.File.ReadAllLines(log).Length < count); i++)
                    Thread.Sleep(100);
                return System.IO.File.ReadAllLines(log).OrderBy(l => l, StringComparer.Ordinal).ToArray();  // started at once, logged in any order
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}

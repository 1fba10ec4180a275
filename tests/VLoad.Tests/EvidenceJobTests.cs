/*
 * Drives the evidence calculation and the bar dimensioning through the running main form, reading
 * results from named controls and from the shared Global state. P1 and P2 build the two fixture
 * projects, Save writes one under the test app-data folder so the program opens it at start, and
 * Evidence presses the toolbar's evidence button. Each test gathers values inside the run callback
 * and asserts only after the run returns, comparing with resource texts formatted with the
 * expected numbers. Evidence has to run before any bar check or a_SpQ override, because those read
 * Global.evidence and Global.project as the last evidence run left them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Xunit;
using static VLoad.Tests.ProgramRun;

namespace VLoad.Tests
{
    /// <summary>
    /// The evidence and the bar choice as a user runs them from the start (jobs.md U22–U24, fixtures P1/P2 of §3 on
    /// the sample database's first form TP-300: F_Rd,m 450, k_QF 10, k_LF 8), and the rules they rest on.
    /// </summary>
    public class EvidenceJobTests
    {
        /// <summary>P1: no fixing, Le 20, nominal reinforcement DIN EN, G1 g 50, Q1 Q 20 / Q_NR 10 / ψ 0.7, 0.5, 0.3.</summary>
        internal static Project P1()
        {
            // P1 sets no fixing, unlike P2, so its horizontal result field is expected to stay
            // hidden; every expected force below is derived from exactly these load values.
            Project p = new Project { projectName = "Test 1", projectNr = "T-001", profileName = "TP-300", Le = 20, nominalReinforcementCalcType = 1 };
            p.alwaysVert.Add(new AlwaysLoad { desc = "G1", g = 50 });
            p.variableVert.Add(new VariableLoad { desc = "Q1", q = 20, qNr = 10, psi0 = 0.7, psi1 = 0.5, psi2 = 0.3 });
            return p;
        }

        /// <summary>P2: fixing, Le 20, G1 g 50 e 5, H1 G 5, W1 Q 10 / ψ 0.7, 0.5, 0.3.</summary>
        internal static Project P2()
        {
            // P2's horizontal loads feed the horizontal result field that the second test reads,
            // first as saved and then with W1 raised.
            Project p = new Project { projectName = "Test 2", profileName = "TP-300", fixing = true, Le = 20 };
            p.alwaysVert.Add(new AlwaysLoad { desc = "G1", g = 50, e = 5 });
            p.alwaysHor.Add(new AlwaysLoad { desc = "H1", g = 5 });
            p.variableHor.Add(new VariableLoad { desc = "W1", q = 10, psi0 = 0.7, psi1 = 0.5, psi2 = 0.3 });
            return p;
        }

        /// <summary>The project saved as the program saves it, for its command line.</summary>
        internal static string Save(Project p)
        {
            // A fresh GUID file name keeps separate runs from overwriting each other's project
            // file.
            string file = Path.Combine(ProgramRun.AppData, Guid.NewGuid() + ".vld");
            // Project.Save reports success as a bool, so the test stops here rather than starting
            // the program without its file.
            Assert.True(Project.Save(file, p));
            return file;
        }

        /// <summary>
        /// Pressing the toolbar button runs the whole evidence path as a user would, so most tests
        /// below begin with it.
        /// </summary>
        internal static void Evidence(MainForm main) => F<BarLargeButtonItem>(main, "barLargeButtonItemEvidence").PerformClick();

        [Fact]
        public void EvidenceFromToolbarNavItemAndTabShowsTheResultsAndChoosesTheBars()
        {
            // seen gets one joined result text per start path, and bars gets one array of chosen
            // bar indices per path, so the path order cannot hide a difference.
            List<string> seen = new List<string>();
            List<int[]> bars = new List<int[]>();
            IEnumerable<double> combinations = null;
            new ProgramRun().Run(main =>
            {
                TextEdit fd = F<TextEdit>(main, "textEditEvidenceFd"), fdFreq = F<TextEdit>(main, "textEditEvidenceFdfreq");
                XtraTabControl tabs = F<XtraTabControl>(main, "xtraTabControlLeftMenu");
                NavBarItem item = F<NavBarItem>(main, "navBarItemStartEvidence");
                Action[] starts =
                {
                    () => Evidence(main),
                    () => typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null),
                    () => { tabs.SelectedTabPage = F<XtraTabPage>(main, "xtraTabPageInput"); tabs.SelectedTabPage = F<XtraTabPage>(main, "xtraTabPageEvidence"); },
                };
                // Three start paths: the toolbar button, the nav item's link through its
                // non-public RaiseLinkClicked, and a switch from the Input tab to the Evidence
                // tab; all three must give the same results.
                foreach (Action start in starts)
                {
                    // Marking the project changed has to discard the previous result: the next two
                    // asserts expect an empty F_d field and a disabled Report button before every
                    // start, including the second and the third.
                    Global.setNeedSave();
                    Assert.Equal("", fd.Text);
                    Assert.False(F<BarLargeButtonItem>(main, "barLargeButtonItemReport").Enabled);
                    start();
                    Project p = Global.project;
                    // F_d text, a " green" tag when its background is LightGreen, the
                    // frequent-load text and the stirrup text are joined, so one string compare
                    // covers three fields and the colour.
                    seen.Add(fd.Text + (fd.BackColor == Color.LightGreen ? " green" : "") + " | " + fdFreq.Text + " | " + F<TextEdit>(main, "textEditBuegelEc2").Text);
                    // The index order matches the expected array further down; noPos2 is stored as
                    // 1 or 0 so it fits in the same int array.
                    bars.Add(new[] { p.pos1d, p.pos1s, p.pos2d, p.pos2n, p.pos3d, p.pos3n, p.pos4d, p.noPos2 ? 1 : 0 });
                    Assert.True(F<BarLargeButtonItem>(main, "barLargeButtonItemReport").Enabled);
                    Assert.False(F<TextEdit>(main, "textEditEvidenceHd").Visible);
                }
                // Forces are rounded to two places and sorted, so the assertion does not depend on
                // the order in which combList is built; for example 18.75 + 50 = 68.75 is the
                // smallest, and each of the upper four is a lower one plus 45.
                combinations = Global.evidence.combList.Select(c => Math.Round(c.F, 2)).OrderBy(f => f).ToList();
            }, Save(P1()));

            // EG = 1 · 0.75 · 25 = 18.75 at 1.0/1.35, G1 at 1.0/1.35, Q1 off or at 1.5.
            Assert.Equal(new[] { 68.75, 75.31, 86.25, 92.81, 113.75, 120.31, 131.25, 137.81 }, combinations);
            // F_d,max 137.81 against F_Rd,m 450; F_d,freq 83.75 against r_fat 0.7658 · 450; stirrups EC2 9.30.
            Assert.All(seen, s => Assert.Equal("137,81 ≤ 450,00 green | 83,75 ≤ 344,61 | " + Text("DimensioningPos2", 9.30), s));
            // Automatic choice: Ø12 stirrups at s = 12 cm (9.42 ≥ 9.30, s_list index 3), Pos2 Ø12 one layer, Pos3 3 Ø12, Pos4 Ø10.
            Assert.All(bars, b => Assert.Equal(new[] { 1, 3, 1, 0, 1, 0, 0, 0 }, b));
        }

        /// <summary>
        /// P2 is run twice: as saved, H_d = 1.35 · 5 + 1.5 · 10 = 21.75 stays under 222 and the
        /// field is green, then with W1 at 120 and concrete index 0, 186.75 exceeds 169.42 and the
        /// field turns LightCoral.
        /// </summary>
        [Fact]
        public void ResultFieldsTurnRedWhenACheckFailsAndTheDimensioningIsHidden()
        {
            string green = null, red = null, fatigue = null;
            bool dimensioningShown = true, choiceEnabled = true, report = false;
            int combinations = 0;
            new ProgramRun().Run(main =>
            {
                TextEdit hd = F<TextEdit>(main, "textEditEvidenceHd");
                Evidence(main);
                green = hd.Text + (hd.BackColor == Color.LightGreen ? " green" : "");
                fatigue = F<TextEdit>(main, "textEditEvidenceFdfreq").Text;
                combinations = Global.evidence.combList.Count;
                Global.project.variableHor[0].q = 120;    // P2-H: H_d = 1.35 · 5 + 1.5 · 120
                Global.project.concrete = 0;              // C20/25: H_Rd,K = 222 · (20/30)^(2/3)
                // As in the first test, the project is marked changed before the second run,
                // because the loads and concrete were edited on Global.project directly rather
                // than through the form.
                Global.setNeedSave();
                Evidence(main);
                red = hd.Text + (hd.BackColor == Color.LightCoral ? " red" : "");
                // A failed check hides the Dimensioning nav group and disables the bar-choice
                // control, while Report still becomes enabled, as the asserts below expect.
                dimensioningShown = F<NavBarGroup>(main, "navBarGroupDimensioning").Visible;
                choiceEnabled = F<DimensioningControl>(main, "dimensioningControl1").Enabled;
                report = F<BarLargeButtonItem>(main, "barLargeButtonItemReport").Enabled;
            }, Save(P2()));

            Assert.Equal("21,75 ≤ 222,00 green", green);
            Assert.Equal(16, combinations);                       // four permanent loads and one variable one: 2 · 2 · 2 · 2 factor sets, W1 off or at 1.5
            // With P2 the frequent-load field shows the not-needed text instead of a comparison.
            Assert.Equal(Text("EvidenceNotNeeded"), fatigue);
            Assert.Equal("186,75 > 169,42 red", red);
            Assert.False(dimensioningShown);
            Assert.False(choiceEnabled);
            Assert.True(report);
        }

        /// <summary>
        /// Four snapshots in order: a stirrup spacing too wide for 9.30, a Pos1 diameter above
        /// Pos2's, the same with Pos2 left out so the clash moves to Pos3, and the state after the
        /// automatic choice, which restores spacing index 3 and the OK status.
        /// </summary>
        [Fact]
        public void ManualBarChoiceIsCheckedAtOnceAndTheAutomaticChoiceMendsIt()
        {
            var states = new List<(string status, string pos1, int pos1s, bool noPos2, bool pos2Enabled)>();
            new ProgramRun().Run(main =>
            {
                Evidence(main);
                F<NavBarGroup>(main, "navBarGroupDimensioningSpecifications").Expanded = true;
                DimensioningControl dc = F<DimensioningControl>(main, "dimensioningControl1");
                // Note records the status text, the selected-area label, the stored pos1s, noPos2
                // and whether the Pos2 diameter box is enabled; setting a combo index is all that
                // happens before it, so the check must run on that change alone.
                void Note() => states.Add((Status(main), dc.labelControlPos1selected.Text, Global.project.pos1s, Global.project.noPos2,
                    F<ComboBoxEdit>(dc, "comboBoxEditPos2d").Enabled));
                F<ComboBoxEdit>(dc, "comboBoxEditPos1s").SelectedIndex = 4;          // s = 13 cm: 8.70 < 9.30
                Note();
                F<ComboBoxEdit>(dc, "comboBoxEditPos1s").SelectedIndex = 3;
                F<ComboBoxEdit>(dc, "comboBoxEditPos1d").SelectedIndex = 3;          // Ø16 beside Pos2 Ø12
                Note();
                // Ticking noPos2 has to disable the Pos2 diameter box, which states[2].pos2Enabled
                // checks.
                F<CheckEdit>(dc, "checkEditNoPos2").Checked = true;                  // then Pos1 Ø16 beside Pos3 Ø12
                Note();
                F<SimpleButton>(dc, "simpleButtonDimensioningAuto").PerformClick();
                Note();
            }, Save(P1()));

            string error = Text("DimensioningErrorInit");
            Assert.Equal((error + Text("DimensioningError_too_small", 1), Text("Dimensioining_selected_format", 9.30, 8.70), 4, false, true), states[0]);
            Assert.Equal(error + Text("DimensioningError_durchmesser", 1, 2), states[1].status);
            Assert.Equal((error + Text("DimensioningError_durchmesser", 1, 3), true, false), (states[2].status, states[2].noPos2, states[2].pos2Enabled));
            Assert.Equal((Text("InputCheck_OK"), Text("Dimensioining_selected_format", 9.30, 9.42), 3, false, true), states[3]);
        }

        [Fact]
        public void UpliftStopsTheEvidenceWithItsMessageAndLeavesNoResult()
        {
            List<string> fields = new List<string>();
            Project p = P1();
            p.alwaysVert.Clear();
            // With G1 gone only the 18.75 term stays, so the ULS minimum 18.75 − 1.5 · 50 = −56.25
            // is negative and the first message must be the F_d error.
            p.variableVert[0] = new VariableLoad { desc = "Q", q = -50 };               // F = 18.75 − 1.5 · 50 < 0
            ProgramRun run = new ProgramRun().Run(main =>
            {
                Evidence(main);
                fields.Add(F<TextEdit>(main, "textEditEvidenceFd").Text);
                // ψ1 typed 3 instead of 0.3: the frequent F = 18.75 − 3 · 10 < 0, the ULS minimum 3.75 is not.
                Global.project.variableVert.Clear();
                Global.project.variableVert.Add(new VariableLoad { desc = "A", qNr = -10, psi1 = 3 });
                Global.project.variableVert.Add(new VariableLoad { desc = "B", qNr = 1, psi1 = 0.5, psi2 = 0.3 });
                Evidence(main);
                fields.Add(F<TextEdit>(main, "textEditEvidenceFd").Text + F<BarLargeButtonItem>(main, "barLargeButtonItemReport").Enabled);
            }, Save(p));

            string header = Text("EvidenceError_Header") + ": ";
            // Skip(1) drops the first recorded message; the rest must be exactly the two evidence
            // errors, in the order of the two runs.
            Assert.Equal(new[] { header + Text("EvidenceError_Fd_neg"), header + Text("EvidenceError_Fd_freq_neg") }, run.Messages.Skip(1));
            // F_d stays empty after the first run, and after the second the Report button is still
            // disabled, since neither run leaves a result.
            Assert.Equal(new[] { "", "False" }, fields);
        }

        [Fact]
        public void PlausibilityNamesTheFirstFailingCheckInItsOrder()
        {
            // Each step's change mends the check that failed before it, so every check fails once, in order.
            var steps = new (string key, Action<Project> mend)[]
            {
                ("no_profileForm", p => p.profileForm = 0), ("no_profileType", p => p.profileType = 0), ("no_b", p => p.b = 60),
                ("no_h", p => p.h = 40), ("no_Le", p => p.Le = 3), ("no_concrete", p => p.concrete = 2), ("no_cnom", p => p.cnom = 35),
                ("no_load", p =>
                {
                    // These loads are built to fail the later checks one after another: g −5 for
                    // alwaysPos, q 5 with qNr −1 for sameSign, ψ0 −0.1 for psiPos, and after q is
                    // set to 0 the lone negative qNr for onlyNeg.
                    p.alwaysVert.Add(new AlwaysLoad { g = -5 });
                    p.variableVert.Add(new VariableLoad { q = 5, qNr = -1, psi0 = -0.1 });
                }),
                ("b_value", p => p.b = 100), ("h_value", p => p.h = 75), ("Le_18", p => p.fixing = false), ("Le_5", p => p.Le = 20),
                ("alwaysPos", p => p.alwaysVert[0].g = 5), ("sameSign", p => p.variableVert[0].q = 0),
                ("psiPos", p => p.variableVert[0].psi0 = 0.7), ("onlyNeg", p => { }),
            };
            ProgramRun run = new ProgramRun().Run(main =>
            {
                // Global.project is replaced directly with every field invalid, so the first
                // Evidence must report no_profileForm; each mend then repairs only the check just
                // reported, and the last step needs none because no later check follows onlyNeg.
                Global.project = new Project { profileForm = -1, profileType = -1, b = 0, h = 0, Le = 0, concrete = -1, cnom = 0, fixing = true };
                foreach (var step in steps)
                {
                    // Evidence runs before the step's mend, so each run reports the state left by
                    // the previous steps; Le 3 first breaks the fixing rule Le_18 and, once fixing
                    // is off, the plain minimum Le_5.
                    Evidence(main);
                    step.mend(Global.project);
                }
            }, Save(P1()));

            // One plausibility message per step is expected, in step order, with nothing else
            // after the first recorded message.
            Assert.Equal(steps.Select(s => Text("Plausible_Header") + ": " + Text("Plausible_" + s.key)), run.Messages.Skip(1));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DimensioningCheckNamesTheFirstRuleTheChoiceBreaks(bool fixing)
        {
            // pos1d, pos1s, pos2d, pos2n, pos3d, pos3n, pos4d, pos5d, noPos2 (d: Ø10, 12, 14, 16; n: 3…10 bars)
            var cases = fixing
                ? new (int[] pos, double aSpQ, string key, object[] args)[]
                {
                    (new[] { 1, 0, 1, 0, 1, 0, 0, -1, 0 }, 0, "missing", new object[0]),
                    (new[] { 1, 0, -1, 0, 1, 0, 0, 0, 1 }, 0, "missing", new object[0]),       // Pos2 cannot be left out with fixing
                    (new[] { 1, 0, 1, 0, 1, 0, 0, 0, 0 }, 11, "pos2_2_layer", new object[0]),
                    (new[] { 1, 0, 1, 1, 1, 0, 0, 0, 0 }, 11, null, null),
                    (new[] { 1, 0, 1, 0, 0, 0, 0, 0, 0 }, 0, null, null),                 // 3 Ø10 = 2.356 rounds to 2.36
                    (new[] { 0, 0, 0, 0, 0, 0, 0, 3, 0 }, 0, "durchmesser_neben", new object[] { 5, 1 }),
                }
                : new (int[] pos, double aSpQ, string key, object[] args)[]
                {
                    (new[] { 1, 3, 1, 0, 1, -1, 0, -1, 0 }, 0, "missing", new object[0]),
                    (new[] { 1, 3, 1, 0, 1, 0, 0, -1, 1 }, 12, "pos2_required", new object[0]),
                    (new[] { 1, 3, 1, 0, 3, 0, 0, -1, 0 }, 0, "durchmesser", new object[] { 3, 2 }),
                    (new[] { 1, 3, 1, 0, 0, 0, 0, -1, 0 }, 0, null, null),                 // 3 Ø10 = 2.356 rounds to 2.36, as with fixing
                    (new[] { 1, 3, 1, 0, 1, 7, 0, -1, 0 }, 0, "pos3_dist_small", new object[0]), // 30 cm / 9 gaps
                    (new[] { 1, 3, 1, 0, 1, 0, 0, -1, 0 }, 0, null, null),
                };
            List<string> texts = new List<string>();
            new ProgramRun().Run(main =>
            {
                // One evidence run first, so Global.evidence exists when a_SpQ is overwritten for
                // each case.
                Evidence(main);
                foreach (var c in cases)
                {
                    Project p = Global.project;
                    (p.pos1d, p.pos1s, p.pos2d, p.pos2n, p.pos3d, p.pos3n, p.pos4d, p.pos5d, p.noPos2) =
                        (c.pos[0], c.pos[1], c.pos[2], c.pos[3], c.pos[4], c.pos[5], c.pos[6], c.pos[7], c.pos[8] == 1);
                    // a_SpQ replaces the computed required area, so each case picks which area
                    // rules apply; with fixing, 11 breaks pos2_2_layer when pos2n is 0 and passes
                    // when pos2n is 1.
                    Global.evidence.a_SpQ = c.aSpQ;
                    main.CheckDimensioningData();
                    // An OK check must leave dimensioningErrorText empty, since the expected text
                    // for a null key is only " ok".
                    texts.Add(Global.dimensioningErrorText + (Global.dimensioningOk ? " ok" : ""));
                }
            }, Save(fixing ? P2() : P1()));

            Assert.Equal(cases.Select(c => c.key == null ? " ok" : Text("DimensioningError_" + c.key, c.args)), texts);
        }
    }
}

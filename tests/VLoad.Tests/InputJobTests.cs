/*
 * Exercises the input side of the main form from a real program start: new, open, save and exit,
 * project and profile fields, system data, exposition classes, load tables, the status line and
 * the preview pictures. Every test goes through the local Run, which hands queued answers to the
 * dialogs in the order the program opens them; the start form always gets Yes and a dialog finding
 * the queue empty gets No, so each queue has to match the program's order of questions exactly.
 * Click, Open, Press and Type act on controls as a user does, and Saved and ProjectFile prepare
 * project files. Asserts read controls, Global state and the messages ProgramRun records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Xunit;
using static VLoad.Tests.ProgramRun;

namespace VLoad.Tests
{
    /// <summary>The input jobs run from the program's start: files, project data, profile, system data, loads, status line, drawings.</summary>
    public class InputJobTests
    {
        /// <summary>
        /// Project files for these tests live in a projects subfolder of the test app-data
        /// directory.
        /// </summary>
        private static readonly string Dir = Path.Combine(ProgramRun.AppData, "projects");

        /// <summary>Runs the program; each dialog after the start notice takes the next answer: a DialogResult, a file
        /// name for a file dialog, or a function of the dialog. Without one left the answer is No.</summary>
        private static ProgramRun Run(Action<MainForm> body, string file, params object[] answers)
        {
            // Only dialogs other than the start form dequeue an answer, so the queue starts with
            // the first question asked after the start.
            Queue<object> queue = new Queue<object>(answers);
            return new ProgramRun { Answer = f => f is StartForm ? DialogResult.Yes : Reply(f, queue.Count > 0 ? queue.Dequeue() : DialogResult.No) }
                .Run(body, file == null ? new string[0] : new[] { file });
        }

        private static DialogResult Reply(Form f, object answer)
        {
            if (answer is Func<Form, DialogResult> reply) return reply(f);
            // Answers are told apart by type: a function is called with the dialog, a string is
            // taken as a file name, and anything else is cast to DialogResult.
            if (!(answer is string file)) return (DialogResult)answer;
            // A file dialog: the name typed into its file name box, then Open / Save.
            ProgramRun.Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // The first visible button without a preset DialogResult is pressed as Open or Save,
            // and OK is then returned whatever the dialog did.
            ProgramRun.Controls(f).OfType<Button>().First(b => b.DialogResult == DialogResult.None && b.Visible).PerformClick();
            return DialogResult.OK;
        }

        private static void Click(MainForm m, string item) => F<BarItem>(m, item).PerformClick();

        private static void Open(MainForm m, string group) => F<NavBarGroup>(m, group).Expanded = true;

        /// <summary>
        /// Wraps the named rule's text in the InputCheck_Wrong text, as the status line shows a
        /// broken rule.
        /// </summary>
        private static string Wrong(string rule) => Text("InputCheck_Wrong", Text(rule));

        private static LoadControl Loads(MainForm m) => F<LoadControl>(m, "loadControlMain");

        /// <summary>
        /// Single throws unless the grid holds exactly one DataGridView, so a changed control
        /// layout shows up at once.
        /// </summary>
        private static DataGridView Table(Control grid) => ProgramRun.Controls(grid).OfType<DataGridView>().Single();

        /// <summary>Clicks the button of a load table's add or delete field.</summary>
        private static void Press(MainForm m, string buttonEdit) => ProgramRun.Controls(F<ButtonEdit>(Loads(m), buttonEdit)).OfType<Button>().Single().PerformClick();

        /// <summary>Types text into a cell of a load table, as a user does: focus, edit, leave.</summary>
        private static void Type(MainForm m, string grid, int row, string field, string text)
        {
            // The column is chosen by the GridColumn stored in each column's Tag, matched on
            // FieldName; Single throws if none or several match.
            DataGridView t = Table(F<GridControl>(Loads(m), grid));
            int col = Enumerable.Range(0, t.ColumnCount).Single(i => ((GridColumn)t.Columns[i].Tag).FieldName == field);
            // Focus, current cell, BeginEdit, editing-control text and EndEdit send the text
            // through the grid's own editing, so a German number such as "12,5" is read as 12.5 in
            // the project.
            t.Focus();
            t.CurrentCell = t[col, row];
            t.BeginEdit(true);
            t.EditingControl.Text = text;
            t.EndEdit();
        }

        private static string Saved(string name)
        {
            // CreateDirectory also returns an existing folder, and File.Delete does not throw for
            // a missing file, so each call yields a path with no file behind it.
            string file = Path.Combine(Directory.CreateDirectory(Dir).FullName, name);
            File.Delete(file);
            return file;
        }

        /// <summary>A project file of P1 with an address, a horizontal load with fixing, and the given file version.</summary>
        private static string ProjectFile(string name, int version)
        {
            Project p = EvidenceJobTests.P1();
            // The address is stored Base64-encoded; the command-line test expects the decoded
            // text, "\n" included, back in the memo.
            p.clientAddress = common.Common.toBase64("Weg 1\nOrt");
            p.fixing = true;
            p.alwaysVert[0].e = 5;
            p.alwaysHor.Add(new AlwaysLoad { desc = "H1", g = 5 });
            p.expClass.Add(3); // XC4
            // Under fixing pos1s indexes a different spacing list, so the open test can check the
            // stirrup list of the profile that was loaded: 50 cm / 4 = 12.5.
            p.pos1s = 1;        // with fixing an index into s_list2: TP-300's 50 cm / 4 stirrups
            string file = Saved(name);
            Assert.True(Project.Save(file, p));
            // Replace relies on Project.Save writing version 3, which the save-as test asserts; if
            // the tag were different, the replace would change nothing and the file would keep its
            // version.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<fileVersion>3<", "<fileVersion>" + version + "<"));
            return file;
        }

        [Fact]
        public void NewProjectShowsTheDefaultsAndAsksBeforeReplacingUnsavedWork()
        {
            Project first = null;
            ProgramRun run = Run(m =>
            {
                // Save starts disabled, before any project exists.
                Assert.False(F<BarItem>(m, "barLargeButtonItemSave").Enabled);
                Click(m, "barLargeButtonItemNew");
                first = Global.project;
                // A leading "*" in the title marks unsaved work; a new project shows the
                // unnamed-file text instead of a path.
                Assert.Equal("VLoad 3.3 (*" + Text("File_unnamed") + ")", m.Text);
                Assert.Equal(new object[] { 0, 0, 100m, 75m, 5m, "C30/37", "30", 35m, false, 0, Text("InputCheck_OK") }, new object[] {
                    F<ComboBoxEdit>(m, "comboBoxEditProfileType").SelectedIndex, F<ComboBoxEdit>(m, "comboBoxEditProfileForm").SelectedIndex,
                    F<SpinEdit>(m, "spinEditGeometry_b").Value, F<SpinEdit>(m, "spinEditGeometry_h").Value, F<SpinEdit>(m, "spinEditGeometry_Le").Value,
                    F<ComboBoxEdit>(m, "comboBoxEditConcrete").SelectedItem, F<TextEdit>(m, "textEditfck").Text, F<SpinEdit>(m, "spinEditCnom").Value,
                    F<RadioGroup>(m, "radioGroupFixing").EditValue, Table(F<GridControl>(Loads(m), "gridControlAlwaysVert")).RowCount, Status(m) });
                Assert.Equal(Color.LightGreen, F<StatusControl>(m, "statusControl1").BackColor);
                Assert.True(F<BarItem>(m, "barLargeButtonItemEvidence").Enabled);
                Assert.False(F<BarItem>(m, "barLargeButtonItemReport").Enabled);

                // The second New meets unsaved work and is answered Cancel, so the same project
                // object stays; the File-menu New is answered No, which discards it and creates
                // another.
                Click(m, "barLargeButtonItemNew");
                Assert.Same(first, Global.project);
                Click(m, "barButtonItemFileNew");
                Assert.NotSame(first, Global.project);
            }, null, DialogResult.Cancel, DialogResult.No);

            // Distinct collapses both questions to one entry, so both must carry the same header
            // and text.
            Assert.Equal(new[] { Text("Header_save") + ": " + Text("Question_save") }, run.Messages.Skip(1).Take(2).Distinct());
        }

        [Fact]
        public void ProjectDataIsKeptAndSaveAsShowsTheNewNameInTheTitle()
        {
            string file = Saved("saveas.vld"), address = null;
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                F<TextEdit>(m, "textEditProjectName").Text = "Test 1";
                F<TextEdit>(m, "textEditProjectNr").Text = "T-001";
                F<MemoEdit>(m, "memoEditClientAddress").Text = "Hauptstraße 1\r\n12345 Musterstadt";
                // The memo is read back instead of reusing the typed string, because the memo may
                // change line breaks; the Base64 check then compares with what the form really
                // holds.
                address = F<MemoEdit>(m, "memoEditClientAddress").Text;
                F<TextEdit>(m, "textEditContractorEmail").Text = "bau@example.org";
                Click(m, "barLargeButtonItemSaveAs");
                // The Save As dialog takes the queued path, and the title then shows it without
                // the "*" mark.
                Assert.Equal("VLoad 3.3 (" + file + ")", m.Text);
            }, null, file);

            string xml = File.ReadAllText(file);
            Assert.Contains("<projectName>Test 1</projectName>", xml);
            Assert.Contains("<clientAddress>" + common.Common.toBase64(address) + "</clientAddress>", xml);
            Assert.StartsWith("Hauptstraße 1", address);
            Assert.Contains("<contractorEmail>bau@example.org</contractorEmail>", xml);
            Assert.Contains("<fileVersion>3</fileVersion>", xml);
        }

        [Fact]
        public void AFileOnTheCommandLineOpensAtTheStartAndSaveWritesItWithoutADialog()
        {
            string file = ProjectFile("p1.vld", 3);
            ProgramRun run = Run(m =>
            {
                Assert.Equal("VLoad 3.3 (" + file + ")", m.Text);
                Assert.Equal("Weg 1\nOrt", F<MemoEdit>(m, "memoEditClientAddress").Text);
                Assert.Equal(new object[] { "Test 1", 20m, true, "XC4", 40m, 1 }, new object[] { F<TextEdit>(m, "textEditProjectName").Text,
                    F<SpinEdit>(m, "spinEditGeometry_Le").Value, F<RadioGroup>(m, "radioGroupFixing").EditValue, F<TextEdit>(m, "textEditExpClass").Text,
                    F<SpinEdit>(m, "spinEditCnom").Value, F<ComboBoxEdit>(m, "comboBoxEditNominalReinforcementCalcType").SelectedIndex });
                // The file holds G1, H1 and Q1 and no variable horizontal load, hence one row in
                // each of the first three tables.
                Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { "gridControlAlwaysVert", "gridControlAlwaysHor", "gridControlVariableVert", "gridControlVariableHor" }
                    .Select(g => Table(F<GridControl>(Loads(m), g)).RowCount));

                F<TextEdit>(m, "textEditProjectName").Text = "Test 2";
                // Editing the name adds the "*" mark; Save then writes to the opened file without
                // asking and clears the mark.
                Assert.Equal("VLoad 3.3 (*" + file + ")", m.Text);
                Click(m, "barLargeButtonItemSave");
                Assert.Equal("VLoad 3.3 (" + file + ")", m.Text);
            }, file);

            // Only the first recorded message exists, so no dialog appeared during Save.
            Assert.Single(run.Messages);
            Assert.Contains("<projectName>Test 2</projectName>", File.ReadAllText(file));
        }

        [Fact]
        public void AFileOfAnOlderVersionOpensWithTheProfileClearedAndTheMessage()
        {
            string file = ProjectFile("old.vld", 2);
            ProgramRun run = Run(m =>
            {
                // A version 2 file is opened with both profile indices reset to −1, the wall
                // profile group opened for a new choice and the info button disabled, while the
                // other data, such as the name, are kept.
                Assert.Equal(new[] { -1, -1 }, new[] { Global.project.profileType, Global.project.profileForm });
                Assert.Equal(-1, F<ComboBoxEdit>(m, "comboBoxEditProfileForm").SelectedIndex);
                Assert.True(F<NavBarGroup>(m, "navBarGroupWallProfile").Expanded);
                Assert.False(F<SimpleButton>(m, "simpleButtonPropertiesInfo").Enabled);
                Assert.Equal(Text("InputCheck_Missing"), Status(m));
                Assert.Equal("Test 1", Global.project.projectName);
            }, file);

            // The notice is the second recorded message, right after the first one.
            Assert.Equal(Text("Header_info") + ": " + Text("DatabaseChanged_Message", "VLoad 2.2"), run.Messages[1]);
        }

        [Fact]
        public void OpenAsksToSaveThenLoadsTheChosenFile()
        {
            string first = ProjectFile("first.vld", 3), file = ProjectFile("open.vld", 3);
            // The command-line file is switched to profileForm 1, so its stirrup list differs from
            // that of the file opened next.
            File.WriteAllText(first, File.ReadAllText(first).Replace("<profileForm>0<", "<profileForm>1<"));     // TP-400: stirrups at 10, 12, 15 cm
            Run(m =>
            {
                F<TextEdit>(m, "textEditProjectName").Text = "Test 2";
                Click(m, "barLargeButtonItemOpen");
                Assert.Equal("VLoad 3.3 (" + file + ")", m.Text);
                Assert.Equal("T-001", F<TextEdit>(m, "textEditProjectNr").Text);
                Assert.Equal("G1", Global.project.alwaysVert.Single().desc);
                // 12.5 is index 1 of the list belonging to the opened file's profile under fixing,
                // so the combo has been refilled after Open rather than kept from the first file.
                Assert.Equal((object)12.5, F<ComboBoxEdit>(F<DimensioningControl>(m, "dimensioningControl1"), "comboBoxEditPos1s").SelectedItem);
            }, first, DialogResult.No, file);
        }

        [Fact]
        public void AProjectOpenedAfterEditingALoadTableKeepsItsLoadNamesAndBarChoice()
        {
            Project p = EvidenceJobTests.P1();
            (p.pos1d, p.pos1s, p.pos2d, p.pos2n, p.pos3d, p.pos3n, p.pos4d) = (2, 5, 1, 0, 1, 1, 0);     // Pos 1 Ø14 s 14, Pos 3 4 Ø12
            string file = Saved("sel.vld"), again = Saved("sel3.vld");
            Assert.True(Project.Save(file, p));
            // Answers in order: No for the save question of the second New, No for the question
            // before Open, the file to open, then the Save As target.
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Open(m, "navBarGroupLoad");
                Press(m, "buttonEditVariableVertAdd");
                Type(m, "gridControlVariableVert", 0, "Psi2", "0,2");
                Click(m, "barLargeButtonItemNew");
                Click(m, "barLargeButtonItemOpen");
                EvidenceJobTests.Evidence(m);
                Click(m, "barLargeButtonItemSaveAs");
            }, null, DialogResult.No, DialogResult.No, file, again);

            Project kept = null;
            Assert.True(Project.Load(again, ref kept));
            // The typed ψ2 and the added row do not leak into the opened project, and the saved
            // bars 2, 5, 1, 1 stay after Evidence instead of being replaced by an automatic
            // choice.
            Assert.Equal(new object[] { "G1", "Q1", 2, 5, 1, 1 }, new object[] { kept.alwaysVert[0].desc, kept.variableVert[0].desc, kept.pos1d, kept.pos1s, kept.pos3d, kept.pos3n });
        }

        [Fact]
        public void AFailedOpenLeavesNoProjectAndExitAsksNothing()
        {
            string text = Saved("text.vld");
            // Text that is not a project file makes Project.Load fail, which the asserts below
            // expect to leave Global.project null.
            File.WriteAllText(text, "kein Projekt");
            ProgramRun run = Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                F<TextEdit>(m, "textEditProjectName").Text = "Test 1";
                Click(m, "barLargeButtonItemOpen");
                Assert.Null(Global.project);
                // With no project loaded, Exit closes the form without asking, as no queued answer
                // is left for it.
                Click(m, "barButtonItemFileExit");
                Assert.True(m.IsDisposed);
            }, null, DialogResult.No, text);

            // Only the parts before ':' are compared: a save question, the open dialog, then the
            // error.
            Assert.Equal(new[] { Text("Header_save"), "Open", Text("Header_error") }, run.Messages.Skip(1).Select(s => s.Split(':')[0]));
        }

        [Fact]
        public void ExitAsksToSaveAndStaysOnCancelOrACancelledSaveDialog()
        {
            // Answers: Cancel to the first exit question; Yes to the second, whose Save As dialog
            // is cancelled; and a last No that lets the form close after the body.
            ProgramRun run = Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Click(m, "barButtonItemFileExit");
                Assert.False(m.IsDisposed);
                Click(m, "barButtonItemFileExit");
                Assert.True(m.Visible);
                // A cancelled Save As leaves the form open and the project still unsaved.
                Assert.True(Global.needSave);
            }, null, DialogResult.Cancel, DialogResult.Yes, DialogResult.Cancel, DialogResult.No);

            Assert.Equal(new[] { Text("Header_save"), "Save As" }, run.Messages.Skip(1).Select(s => s.Split(':')[0]).Distinct());
            // Five messages in all: the first, three save questions and one Save As dialog.
            Assert.Equal(5, run.Messages.Count);
            Assert.True(Global.mf.IsDisposed);
        }

        [Fact]
        public void ProfileTypeAndFormShowTheirValuesPictureAndInfo()
        {
            List<DBEdit.DbEntry> wall = null;
            string[] info = null;
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Open(m, "navBarGroupWallProfile");
                // Choosing a profile type refills the form list with that type's database entries
                // in database order, so index 1 selects wall[1].
                F<ComboBoxEdit>(m, "comboBoxEditProfileType").SelectedIndex = 1;
                wall = Global.cdb.entryList.Where(e => e.profileType == 1).ToList();
                Assert.Equal(wall.Select(e => e.profileName), F<ComboBoxEdit>(m, "comboBoxEditProfileForm").Properties.Items.Cast<string>());
                F<ComboBoxEdit>(m, "comboBoxEditProfileForm").SelectedIndex = 1;
                Assert.Equal(new object[] { 1, 1, wall[1].profileName, wall[1].B.ToString("f0"), wall[1].h.ToString("f1"), wall[1].W.ToString("f0") },
                    new object[] { Global.project.profileType, Global.project.profileForm, Global.project.profileName,
                        F<TextEdit>(m, "textEditB").Text, F<TextEdit>(m, "textEdith").Text, F<TextEdit>(m, "textEditW").Text });
                Assert.NotNull(F<PictureEdit>(m, "pictureEditWallPicture").Image);
                // The minimum width follows the profile height: for h = 255, Math.Ceiling(44 +
                // 25.5) gives 70.
                Assert.Equal((decimal)Math.Ceiling(44 + wall[1].h / 10), F<SpinEdit>(m, "spinEditGeometry_b").Properties.MinValue);
                F<SimpleButton>(m, "simpleButtonPropertiesInfo").PerformClick();
            }, null, (Func<Form, DialogResult>)(f =>
            {
                info = new[] { "textEditF_Rdm", "textEditM_Rdk", "textEditk_qf" }.Select(n => F<TextEdit>(f, n).Text)
                    .Concat(new[] { wall[1].F_Rdm.ToString("f1"), wall[1].M_RdK.ToString("f1"), wall[1].k_QF.ToString("f3") }).ToArray();
                return DialogResult.OK;
            }));

            Assert.Equal(info.Skip(3), info.Take(3));
            // A comma in F_Rd,m confirms that the fields use the German decimal separator.
            Assert.Contains(",", info[0]);
        }

        [Fact]
        public void FixingSetsLeAndSwitchingItOffClearsTheHorizontalLoadsAndEccentricities()
        {
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Open(m, "navBarGroupSystemData");
                SpinEdit b = F<SpinEdit>(m, "spinEditGeometry_b"), h = F<SpinEdit>(m, "spinEditGeometry_h"), le = F<SpinEdit>(m, "spinEditGeometry_Le");
                // Out-of-range entries are clamped: b 50 rises to the profile minimum 74, h 200
                // falls to 120 and Le 3 rises to 5.
                b.Value = 50; h.Value = 200; le.Value = 3;
                Assert.Equal(new[] { 74.0, 120, 5 }, new[] { Global.project.b, Global.project.h, Global.project.Le });
                h.Value = 60; le.Value = 20;
                // h 60 is accepted by the spin box but breaks a later rule, which the status line
                // names.
                Assert.Equal(Wrong("InputCheck_h_value"), Status(m));
                h.Value = 75;
                le.Value = 10;
                // Turning fixing on raises Le from 10 to 18, and 5 is then refused, as 18 is the
                // minimum under fixing.
                F<RadioGroup>(m, "radioGroupFixing").SelectedIndex = 1;
                Assert.Equal(18m, le.Value);
                le.Value = 5;
                Assert.Equal(18.0, Global.project.Le);

                Open(m, "navBarGroupLoad");
                Assert.Equal(Text("ImageDesc_Load_fixing"), F<LabelControl>(m, "labelControlTopDesc").Text);
                Press(m, "buttonEditAlwaysVertAdd");
                Type(m, "gridControlAlwaysVert", 0, "E", "2,5");
                Press(m, "buttonEditAlwaysHorAdd");
                Press(m, "buttonEditVariableHorAdd");
                Assert.Equal(new[] { 1, 1, 2.5 }, new[] { Global.project.alwaysHor.Count, Global.project.variableHor.Count, Global.project.alwaysVert[0].e });

                // Turning fixing off removes both horizontal load lists and resets every
                // eccentricity to 0; turning it back on leaves those loads gone and shows e as
                // "0".
                F<RadioGroup>(m, "radioGroupFixing").SelectedIndex = 0;
                Assert.Equal(new[] { 0, 0, 0.0 }, new[] { Global.project.alwaysHor.Count, Global.project.variableHor.Count, Global.project.alwaysVert[0].e });
                Assert.Equal(0, Table(F<GridControl>(Loads(m), "gridControlAlwaysHor")).RowCount);
                Assert.False(F<GridControl>(Loads(m), "gridControlVariableHor").Enabled);
                F<RadioGroup>(m, "radioGroupFixing").SelectedIndex = 1;
                DataGridView vert = Table(F<GridControl>(Loads(m), "gridControlAlwaysVert"));
                Assert.Equal("0", vert.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => ((GridColumn)c.OwningColumn.Tag).FieldName == "E").Value);
                Assert.Empty(Global.project.alwaysHor);
            }, null);
        }

        [Fact]
        public void ExpositionClassesSetTheCoverAndTheMinimumGradeOneClassAGroup()
        {
            // Ticks XC1, XC4 and XF2 through the grid's non-public OnCellMouseClick; returning
            // Abort when XC1 is still ticked makes the later asserts fail if one class per group
            // is not kept.
            Func<Form, DialogResult> tick = f =>
            {
                DataGridView t = Table(F<GridControl>(f, "gridControlExpClass"));
                int col = Enumerable.Range(0, t.ColumnCount).Single(i => t.Columns[i] is DataGridViewCheckBoxColumn);
                MethodInfo click = typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string name in new[] { "XC1", "XC4", "XF2" })
                    click.Invoke(t, new object[] { new DataGridViewCellMouseEventArgs(col, ExpositionClass.expositionList.FindIndex(x => x.ExpClass == name), 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                return ExpositionClass.expositionList[0].selected ? DialogResult.Abort : DialogResult.OK; // XC1 unticked by XC4
            };
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Open(m, "navBarGroupSystemData");
                F<SimpleButton>(m, "simpleButtonExpClass").PerformClick();
                // XC4 with XF2 gives cover 40 and raises the concrete to C35/45.
                Assert.Equal(new object[] { "XC4 / XF2", 40m, "C35/45", "35" }, new object[] { F<TextEdit>(m, "textEditExpClass").Text,
                    F<SpinEdit>(m, "spinEditCnom").Value, F<ComboBoxEdit>(m, "comboBoxEditConcrete").SelectedItem, F<TextEdit>(m, "textEditfck").Text });
                // A cover below the exposition minimum 40 is refused, while 45 is kept.
                F<SpinEdit>(m, "spinEditCnom").Value = 30;
                Assert.Equal(40.0, Global.project.cnom);
                F<SpinEdit>(m, "spinEditCnom").Value = 45;
                Assert.Equal(45.0, Global.project.cnom);
                // The second exposition dialog is answered Cancel, which must leave the chosen
                // classes as they were.
                F<SimpleButton>(m, "simpleButtonExpClass").PerformClick();
                Assert.Equal("XC4 / XF2", F<TextEdit>(m, "textEditExpClass").Text);
            }, null, tick, DialogResult.Cancel);
        }

        [Fact]
        public void AGradeBelowTheExpositionMinimumIsRefusedWithTheMessage()
        {
            ProgramRun run = Run(m =>
            {
                ComboBoxEdit concrete = F<ComboBoxEdit>(m, "comboBoxEditConcrete");
                // The file's XC4 rules out index 0, so the choice returns to C30/37, index 2, with
                // an info message; C40/50 is allowed and marks the project changed.
                concrete.SelectedIndex = 0;
                Assert.Equal(new object[] { "C30/37", 2, "30" }, new object[] { concrete.SelectedItem, Global.project.concrete, F<TextEdit>(m, "textEditfck").Text });
                concrete.SelectedIndex = 4;
                Assert.Equal(new object[] { "C40/50", 4, "40", true }, new object[] { concrete.SelectedItem, Global.project.concrete, F<TextEdit>(m, "textEditfck").Text, Global.needSave });
            }, ProjectFile("xc4.vld", 3));

            Assert.Equal(Text("Header_info") + ": " + Text("Info_concrete_not_allowed"), run.Messages[1]);
        }

        [Fact]
        public void ConcreteInfoAndNominalReinforcementType()
        {
            ProgramRun run = Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Open(m, "navBarGroupSystemData");
                F<SimpleButton>(m, "infoButton").PerformClick();
                // needSave is cleared first, so the assert below shows that changing the
                // calculation type alone sets it.
                Global.needSave = false;
                F<ComboBoxEdit>(m, "comboBoxEditNominalReinforcementCalcType").SelectedIndex = 1;
                Assert.Equal(1, Global.project.nominalReinforcementCalcType);
                Assert.True(Global.needSave);
            }, null);

            // Only the text up to the first carriage return is compared with the recorded message.
            Assert.StartsWith(Text("Header_info") + ": " + Text("Concrete_info").Split('\r')[0], run.Messages[1]);
        }

        [Fact]
        public void LoadTablesAddEditInGermanNumbersAndDeleteAfterTheQuestion()
        {
            // Answers in order: OK for the maximum-loads notice, No to the first delete question
            // and Yes to the second.
            ProgramRun run = Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Open(m, "navBarGroupLoad");
                Press(m, "buttonEditAlwaysVertAdd");
                Type(m, "gridControlAlwaysVert", 0, "Desc", "G1");
                Type(m, "gridControlAlwaysVert", 0, "G", "12,5");
                Press(m, "buttonEditVariableVertAdd");
                Type(m, "gridControlVariableVert", 0, "Psi0", "0,7");
                Assert.Equal(new[] { 12.5, 0.7 }, new[] { Global.project.alwaysVert[0].g, Global.project.variableVert[0].psi0 });
                Assert.Equal("12,5", Table(F<GridControl>(Loads(m), "gridControlAlwaysVert"))[1, 0].Value);
                // Twenty more presses after the first load reach the limit; the last one only
                // shows the notice, leaving 20 loads.
                for (int i = 0; i < 20; i++) Press(m, "buttonEditAlwaysVertAdd");
                Assert.Equal(20, Global.project.alwaysVert.Count);
                // Row 0 holds G1, so the delete question names it; after the confirmed delete, row
                // 0 is one of the blank loads added later.
                Table(F<GridControl>(Loads(m), "gridControlAlwaysVert")).CurrentCell = Table(F<GridControl>(Loads(m), "gridControlAlwaysVert"))[0, 0];
                Press(m, "buttonEditAlwaysVertDel");
                Assert.Equal(20, Global.project.alwaysVert.Count);
                Press(m, "buttonEditAlwaysVertDel");
                Assert.Equal(19, Global.project.alwaysVert.Count);
                Assert.Equal("", Global.project.alwaysVert[0].desc);
            }, null, DialogResult.OK, DialogResult.No, DialogResult.Yes);

            Assert.Equal(new[] { Text("Header_info") + ": " + Text("Info_maxLoads", 20), Text("Header_delete") + ": " + Text("Question_delete_load", "G1") },
                run.Messages.Skip(1).Take(2));
        }

        [Fact]
        public void TheStatusLineShowsTheFirstFailingRuleInItsOrder()
        {
            List<string> shown = new List<string>();
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                Project p = Global.project;
                // Each field here breaks one rule; the first, empty step records the initial
                // status, which for a missing profile form is the missing-data text rather than a
                // broken rule.
                p.profileForm = -1; p.b = 50; p.h = 50; p.Le = 10; p.fixing = true;
                p.alwaysVert.Add(new AlwaysLoad { g = -1 });
                p.variableVert.Add(new VariableLoad { q = 3, qNr = -1, psi0 = -0.7 });
                // Each action repairs the rule just shown: Le 10 under fixing breaks Le_18, fixing
                // off with Le 4 breaks Le_5, q −3 matches qNr −1 in sign, and with both negative
                // onlyNeg holds until qNr becomes 0.
                Action[] mend = { () => p.profileForm = 0, () => p.b = 100, () => p.h = 75, () => { p.fixing = false; p.Le = 4; }, () => p.Le = 20,
                    () => p.alwaysVert[0].g = 5, () => p.variableVert[0].q = -3, () => p.variableVert[0].psi0 = 0.7, () => p.variableVert[0].qNr = 0 };
                foreach (Action step in new Action[] { () => { } }.Concat(mend))
                {
                    step();
                    m.CheckInputData();
                    shown.Add(Status(m));
                }
                // After the last step every rule holds, so the status shows OK and dataOk is true.
                Assert.True(Global.dataOk);
            }, null);

            Assert.Equal(new[] { Text("InputCheck_Missing") }.Concat(new[] { "b_value", "h_value", "Le_18", "Le_5", "alwaysPos", "sameSign", "psiPos", "onlyNeg" }
                .Select(r => Wrong("InputCheck_" + r))).Concat(new[] { Text("InputCheck_OK") }), shown);
        }

        [Fact]
        public void ThePreviewDrawingsFollowTheStep()
        {
            Run(m =>
            {
                Click(m, "barLargeButtonItemNew");
                PictureEdit top = F<PictureEdit>(m, "pictureEditTop"), bottom = F<PictureEdit>(m, "pictureEditBottom");
                LabelControl topDesc = F<LabelControl>(m, "labelControlTopDesc"), bottomDesc = F<LabelControl>(m, "labelControlBottomDesc");
                Assert.Equal(new[] { Text("ImageDesc_System_no_fixing"), Text("ImageDesc_TopView") }, new[] { topDesc.Text, bottomDesc.Text });
                Image system = top.Image;
                Assert.NotNull(system);
                Assert.NotNull(bottom.Image);
                Open(m, "navBarGroupLoad");
                Assert.Equal(Text("ImageDesc_Load_no_fixing"), topDesc.Text);
                // Opening the load group replaces the top picture with a new image object, not the
                // system one.
                Assert.NotSame(system, top.Image);
                F<ComboBoxEdit>(m, "comboBoxEditProfileType").SelectedIndex = 1;
                F<ComboBoxEdit>(m, "comboBoxEditProfileForm").SelectedIndex = 1;
                Assert.Equal(Text("ImageDesc_TopView") + Text("No_profile_data"), bottomDesc.Text);
                // The profile chosen here has no outline data, so the text is extended by
                // No_profile_data.
                Assert.Null(bottom.Image);                                            // a profile without outline has no plan view
                XtraTabControl tabs = F<XtraTabControl>(m, "xtraTabControlLeftMenu");
                tabs.SelectedTabPage = F<XtraTabPage>(m, "xtraTabPageEvidence");
                // The evidence tab shows the dimensioning picture for a project without fixing.
                Assert.Equal(Text("ImageDesc_Dimensioning_no_fixing"), topDesc.Text);
                Assert.NotNull(top.Image);
                // Bars chosen, then the wall lowered to 30 cm: 4.3 cm between the Pos 4 rows, one division on the sides.
                Project p = EvidenceJobTests.P1();
                (p.pos1d, p.pos1s, p.pos2d, p.pos2n, p.pos3d, p.pos3n, p.pos4d, p.h) = (1, 3, 1, 0, 1, 0, 0, 30);
                // The project is swapped in directly with a 30 cm wall and chosen bars, so the
                // next tab change has to draw with these values.
                Global.project = p;
                tabs.SelectedTabPage = F<XtraTabPage>(m, "xtraTabPageInput");
                // Clearing the image first means NotNull below can pass only if switching back to
                // the evidence tab draws the picture again.
                top.Image = null;
                tabs.SelectedTabPage = F<XtraTabPage>(m, "xtraTabPageEvidence");
                Assert.NotNull(top.Image);
            }, null);
        }
    }
}

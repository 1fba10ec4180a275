/*
 * Runs the program's startup through ProgramRun with scripted dialog answers and a callback on the
 * main window. Each test then checks the recorded messages, Global state and the settings file.
 * The tests share Global and the settings file, so a run's leftovers can affect the next run.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using static VLoad.Tests.ProgramRun;

namespace VLoad.Tests
{
    public class StartTests
    {
        [Fact]
        public void NoAtTheStartNoticeEndsTheProgramBeforeTheMainWindow()
        {
            // Every dialog is answered No, and the callback fails the test if the main window
            // appears at all.
            ProgramRun run = new ProgramRun { Answer = f => DialogResult.No }.Run(main => Assert.Fail("main window opened"));

            Assert.Null(run.Main);
            Assert.Null(Global.mf);
            Assert.StartsWith("VLoad:", Assert.Single(run.Messages));
            // The settings file is there even though the program ended before the main window.
            Assert.True(File.Exists(SettingsFile));
        }

        [Fact]
        public void TheLanguageChosenInTheMenuIsWrittenOnCloseAndReadAtTheNextStart()
        {
            string menu = null;
            bool english = false;

            ProgramRun first = new ProgramRun().Run(main => F<BarCheckItem>(main, "barCheckItemEnglish").PerformClick());
            // KeepSettings makes the second run read the file the first run wrote on close.
            ProgramRun next = new ProgramRun { KeepSettings = true }.Run(main =>
            {
                menu = F<BarSubItem>(main, "barSubItemLanguage").Caption;
                english = F<BarCheckItem>(main, "barCheckItemEnglish").Checked;
            });

            Assert.Equal("de-DE", first.Culture.Name);
            Assert.Contains(Text("Header_info") + ": " + Text("Language_changed"), first.Messages);
            Assert.Contains("<language>en</language>", File.ReadAllText(SettingsFile));
            Assert.Equal("en", Global.options.language);
            Assert.Equal("en-US", next.Culture.Name);
            Assert.Equal("Language", menu);
            Assert.StartsWith("VLoad: This program", next.Messages[0]);
            Assert.True(english);
        }

        [Fact]
        public void WithoutTheProfileDatabaseTheErrorShowsAndTheMainWindowCloses()
        {
            // Without the database, the error follows the start notice, which is why Messages[1]
            // is checked; finally restores the database for later tests.
            UseProfileDb(false);
            try
            {
                ProgramRun run = new ProgramRun().Run(main => Assert.Fail("main window stayed open"));

                Assert.Equal(Text("Header_error") + ": " + Text("Error_DbError"), run.Messages[1]);
                Assert.True(Global.mf.IsDisposed);
            }
            finally
            {
                UseProfileDb(true);
            }
        }
    }
}

using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace VLoad.Tests
{
    public class StartTests
    {
        [Fact]
        public void NoAtTheStartNoticeEndsTheProgramBeforeTheMainWindow()
        {
            File.Delete(ProgramRun.SettingsFile);

            ProgramRun run = new ProgramRun { Answer = f => DialogResult.No }.Run(main => Assert.Fail("main window opened"));

            Assert.Null(run.Main);
            Assert.Null(Global.mf);
            Assert.StartsWith("VLoad:", Assert.Single(run.Messages));
            Assert.True(File.Exists(ProgramRun.SettingsFile));
        }

        [Fact]
        public void TheLanguageChosenInTheMenuIsWrittenOnCloseAndReadAtTheNextStart()
        {
            File.Delete(ProgramRun.SettingsFile);

            ProgramRun first = new ProgramRun().Run(main => ProgramRun.Field<BarCheckItem>(main, "barCheckItemEnglish").PerformClick());
            ProgramRun next = new ProgramRun { Answer = f => DialogResult.No }.Run(null);

            Assert.Equal("de-DE", first.Culture.Name);
            Assert.Contains(ProgramRun.Common("Header_info", "de") + ": " + ProgramRun.Common("Language_changed", "de"), first.Messages);
            Assert.Contains("<language>en</language>", File.ReadAllText(ProgramRun.SettingsFile));
            Assert.Equal("en", Global.options.language);
            Assert.Equal("en-US", next.Culture.Name);
        }

        [Fact]
        public void TheLanguageOptionSelectsTheCultureAndTheTexts()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ProgramRun.SettingsFile));
            UserOptions.SaveSettingsFile(new UserOptions { language = "fr" }, ProgramRun.SettingsFile);
            string menu = null;
            bool english = false;

            ProgramRun run = new ProgramRun().Run(main =>
            {
                menu = ProgramRun.Field<BarSubItem>(main, "barSubItemLanguage").Caption;
                english = ProgramRun.Field<BarCheckItem>(main, "barCheckItemEnglish").Checked;
            });

            Assert.Equal("en-US", run.Culture.Name);
            Assert.Equal("Language", menu);
            Assert.StartsWith("VLoad: This program", run.Messages[0]);
            Assert.True(english);
        }

        [Fact]
        public void WithoutTheProfileDatabaseTheErrorShowsAndTheMainWindowCloses()
        {
            File.Delete(ProgramRun.SettingsFile);
            ProgramRun.UseProfileDb(false);
            try
            {
                ProgramRun run = new ProgramRun().Run(main => Assert.Fail("main window stayed open"));

                Assert.Equal(ProgramRun.Common("Header_error", "de") + ": " + ProgramRun.Common("Error_DbError", "de"), run.Messages[1]);
                Assert.True(Global.mf.IsDisposed);
            }
            finally
            {
                ProgramRun.UseProfileDb(true);
            }
        }
    }
}

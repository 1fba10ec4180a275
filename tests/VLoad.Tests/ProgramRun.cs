using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VLoad.Tests
{
    /// <summary>
    /// Runs the program as a user starts it: Program.Main with its arguments, as a fresh process
    /// (Global's statics reset), settings.xml under a test application-data folder, the culture
    /// from the language option, StartForm answered, MainForm reading profileDb.vdb from
    /// Application.StartupPath. The body runs on the UI thread once MainForm is shown; then the
    /// window is closed. A timer answers every modal dialog (StartForm, message boxes, ErrorBox,
    /// ...) through <see cref="Answer"/> and records "caption: text" in <see cref="Messages"/>.
    /// Use: var run = new ProgramRun { Answer = f => ... }.Run(main => { ...PerformClick()...; }, projectFile);
    /// </summary>
    public sealed class ProgramRun
    {
        /// <summary>The application-data folder of this test process (Mono reads XDG_CONFIG_HOME).</summary>
        public static readonly string AppData = Path.Combine(Path.GetTempPath(), "VLoad.Tests-" + Process.GetCurrentProcess().Id);

        public static string SettingsFile => Path.Combine(AppData, "VLoad", "settings.xml");

        /// <summary>Where MainForm reads the database: the runner's folder (build-and-test.sh runs it from the tests' folder).</summary>
        public static string ProfileDbFile => Path.Combine(Application.StartupPath, "profileDb.vdb");

        /// <summary>Answers a modal dialog (it may fill the dialog in first). Default: Yes to StartForm, OK else.</summary>
        public Func<Form, DialogResult> Answer = f => f is StartForm ? DialogResult.Yes : DialogResult.OK;

        /// <summary>Starts with the settings.xml an earlier run left; without it the program starts with its defaults (German).</summary>
        public bool KeepSettings;

        public readonly List<string> Messages = new List<string>();

        /// <summary>The main window once it was shown; null when the program ended before.</summary>
        public MainForm Main;

        /// <summary>The UI culture the program had set when the first dialog came up.</summary>
        public CultureInfo Culture;

        private readonly HashSet<Form> answered = new HashSet<Form>();
        private Action<MainForm> body;
        private Exception error;

        static ProgramRun()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            // Mono's file dialogs start on the desktop folder and refuse a typed name where that folder is missing.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(AppData).FullName, "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + AppData + "\"\n");
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Directory.Delete(AppData, true);
            UseProfileDb(true);
        }

        /// <summary>The profileDb.vdb that the build copies beside the tests.</summary>
        public static string ShippedProfileDb => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profileDb.vdb");

        /// <summary>Puts the shipped profileDb.vdb where MainForm reads it, or moves it aside.</summary>
        public static void UseProfileDb(bool present)
        {
            string aside = ProfileDbFile + ".aside";
            if (File.Exists(aside) && !File.Exists(ProfileDbFile))
                File.Move(aside, ProfileDbFile);
            File.Delete(aside);
            if (!present)
                File.Move(ProfileDbFile, aside);
            else if (Path.GetFullPath(ProfileDbFile) != Path.GetFullPath(ShippedProfileDb))
                File.Copy(ShippedProfileDb, ProfileDbFile, true);
        }

        /// <summary>Runs Program.Main(args) to its end, body inside the shown main window; rethrows the body's failure.</summary>
        public ProgramRun Run(Action<MainForm> body, params string[] args)
        {
            this.body = body;
            if (!KeepSettings)
                File.Delete(SettingsFile);
            typeof(Global).TypeInitializer.Invoke(null, null);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            Stopwatch watch = Stopwatch.StartNew();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Tick(watch.Elapsed.TotalSeconds > 60);
                timer.Start();
                try
                {
                    typeof(MainForm).Assembly.GetType("VLoad.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
                }
                finally
                {
                    timer.Stop();
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return this;
        }

        private void Tick(bool timedOut)
        {
            if (Culture == null)
                Culture = Thread.CurrentThread.CurrentUICulture;
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            foreach (Form f in open.Where(f => (f.Modal || timedOut) && answered.Add(f)))
            {
                Action close = () =>
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    lock (Messages)
                        Messages.Add(f.Text + ": " + (text?.GetValue(f) ?? string.Join("\n", Controls(f).OfType<TextBoxBase>().Select(t => t.Text))));
                    DialogResult r = timedOut ? DialogResult.Cancel : Answer(f);
                    // A message box gets its result set: Mono gives its No button the result Cancel.
                    IButtonControl button = text != null ? null : Controls(f).OfType<IButtonControl>().FirstOrDefault(b => b.DialogResult == r && ((Control)b).Visible);
                    if (button != null && !timedOut)
                        button.PerformClick();
                    else
                        f.DialogResult = r;
                    if (timedOut)
                        f.Close();
                };
                // Answered from the message loop, not inside this tick: a dialog that the answer opens is answered too.
                f.BeginInvoke(close);
            }
            if (timedOut && error == null)
                error = new TimeoutException("The program did not end; open: " + string.Join(", ", open.Select(f => f.Text)));
            if (Main == null && Global.mf != null && Global.mf.Visible && !open.Any(f => f.Modal))
            {
                Main = Global.mf;
                Main.BeginInvoke(new Action(() =>
                {
                    try { body?.Invoke(Main); }
                    catch (Exception ex) { error = ex; }
                    Main.Close();
                }));
            }
        }

        /// <summary>A German text of the program's Common resources, filled in with the arguments when there are any.</summary>
        public static string Text(string key, params object[] args)
        {
            string text = new ResourceManager("VLoad.Properties.Common", typeof(MainForm).Assembly).GetString(key, new CultureInfo("de"));
            return args.Length == 0 ? text : string.Format(new CultureInfo("de-DE"), text, args);
        }

        /// <summary>The text of the main window's status line.</summary>
        public static string Status(MainForm main) => F<LabelControl>(F<StatusControl>(main, "statusControl1"), "labelControlMsg").Text;

        /// <summary>The control and all controls inside it.</summary>
        public static IEnumerable<Control> Controls(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Controls));

        /// <summary>A private field of a form, e.g. a designer control: F&lt;ComboBoxEdit&gt;(main, "comboBoxEditConcrete").</summary>
        public static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }
}

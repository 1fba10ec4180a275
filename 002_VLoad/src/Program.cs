/*
 * Starts the application: it registers skins, loads embedded fonts, makes sure a settings file
 * exists in the user's application data folder, reads it, and sets the thread culture from its
 * language value. It then shows StartForm as a modal dialog and runs MainForm only when that
 * dialog returns Yes, passing the first command-line argument as a file to open. Any exception
 * during startup ends in a message box showing its text.
 */
using System;
using System.Windows.Forms;
using DevExpress.UserSkins;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;

namespace VLoad
{
	static class Program
	{
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
            try
            {
                DevExpress.UserSkins.BonusSkins.Register();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                try
                {
                    // The four names must match embedded resources named "VLoad." plus the file
                    // name; a missing one is skipped silently, and the empty catch keeps a font
                    // failure from stopping startup.
                    AddFont("VAGRounded-Black.ttf");
                    AddFont("VAGRounded-Bold.ttf");
                    AddFont("VAGRounded-Light.ttf");
                    AddFont("VAGRounded-Thin.ttf");
                }
                catch (Exception ex)
                {

                }

                // Stays empty when no argument is given, and MainForm receives it either way.
                string openFilename = "";
                if (args.Length > 0)
                {
                    openFilename = args[0];
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                #region Einstellungen und Bauteildaten laden
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                
                if (!System.IO.Directory.Exists(path + @"\VLoad"))
                    System.IO.Directory.CreateDirectory(path + @"\VLoad");

                Global.settingsPath = path + @"\VLoad\settings.xml";

                // On first start the current Global.options are written out, so the load below has
                // a file to read.
                if (!System.IO.File.Exists(Global.settingsPath))
                {
                    UserOptions.SaveSettingsFile(Global.options, Global.settingsPath);
                }

                UserOptions.LoadSettingsFile(ref Global.options, Global.settingsPath);


                // Any language value other than "de" falls back to en-US. The culture is set
                // before StartForm and MainForm are created, so the texts they look up from
                // resources while being built use it.
                if (Global.options.language == "de")
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
                }
                else
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                }

                #endregion

                StartForm sf = new StartForm();

                if (sf.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }

                Application.Run(new MainForm(openFilename));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

        /// <summary>
        /// Copies an embedded font into unmanaged memory and registers it with Global.pfc; if no
        /// resource has that name, the stream is null and nothing happens.
        /// </summary>
        private static void AddFont(string name)
        {
            try
            {
                // That is the private font
                Stream fontStream =
                    Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "VLoad." + name);


                if (fontStream != null)
                {
                    // read the font into a byte pointer
                    IntPtr fontMemPointer = System.Runtime.InteropServices.Marshal.AllocCoTaskMem((int)fontStream.Length);
                    // AddMemoryFont takes a pointer and a length, so the bytes are first read into
                    // a managed array and then copied into the block from AllocCoTaskMem.
                    byte[] fontdata = new byte[fontStream.Length];
                    fontStream.Read(fontdata, 0, (int)fontStream.Length);
                    Marshal.Copy(fontdata, 0, fontMemPointer, (int)fontStream.Length);

                    // pass this to the pfc (important!)
                    Global.pfc.AddMemoryFont(fontMemPointer, (int)fontStream.Length);

                    // clean up; the memory stays, since the collection reads the font from it as
                    // long as it lives
                    fontStream.Close();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}

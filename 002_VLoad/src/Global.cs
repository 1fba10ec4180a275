/*
 * Holds the program's shared state in static fields: the open project, its file name and save
 * flag, the main window, check results, the profile database, the evidence calculation, report
 * setting lists and value lists. Edits call setNeedSave, which marks the project changed and has
 * the main window refresh and recheck its data, but does nothing while loading is set. The other
 * helpers show message boxes and dialogs, open documents, turn typed markers into rich text, fill
 * s_list2 from a profile entry, and compute the bar count and total bar area that GetPos4Info
 * returns.
 */
using common;
using DBEdit;
using reportGeneration;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VLoad
{
	public static class Global
	{
		public static Project project = null;

		public static string filename = "";

		/// <summary>
		/// Set only by setNeedSave, and only when loading is false.
		/// </summary>
		public static bool needSave = false;

		public static MainForm mf = null;

		/// <summary>
		/// While true, setNeedSave leaves needSave and the main window untouched.
		/// </summary>
		public static bool loading = false;

		public static bool dataOk = false;

		public static bool dimensioningOk = false;

		public static string dimensioningErrorText = "";

		public static bool evidenceOk = false;

		public static ProfileDb cdb = new ProfileDb();

		public static Evidence evidence = new Evidence(wf: null);

		public static string programName = "VLoad";

		public static string version = "3.3";

		public static Dictionary<string, GenerateSubreport> genSubDict = new Dictionary<string, GenerateSubreport>();

		public static Dictionary<string, EditSubreportOptions> editSubDict = new Dictionary<string, EditSubreportOptions>();

		public static Dictionary<string, VerifySubreportOptions> verifySubDict = new Dictionary<string, VerifySubreportOptions>();

		public static List<ReportGenerationSetting> availableReportSettings = new List<ReportGenerationSetting>();

		public static List<ReportGenerationSetting> reportSettings = new List<ReportGenerationSetting>();

		public static List<string> excludeReportGenerationSettingsIds = new List<string>();

		public static List<string> allowedReportGenerationSettingsIds = new List<string>();

		public static PrivateFontCollection pfc = new PrivateFontCollection();

		/// <summary>
		/// Values are picked by index: GetPos4Info reads the entries at project.pos1d, pos2d and
		/// pos4d and divides each by 10.
		/// </summary>
		public static List<double> d_list = new List<double>();

		public static List<double> s_list = new List<double>();

		public static List<int> n_list = new List<int>();

		/// <summary>
		/// Filled by UpdateProfile_s_list from a profile entry; unlike the other lists it starts
		/// empty.
		/// </summary>
		public static List<double> s_list2 = new List<double>();

		public static UserOptions options = new UserOptions();

		public static string settingsPath = "";

		public static int fileVersion = 3;

		/// <summary>
		/// Runs once, before the first use of any member of Global, and clears each list before
		/// filling it.
		/// </summary>
		static Global()
		{
			try
			{
				d_list.Clear();
				d_list.Add(10.0);
				d_list.Add(12.0);
				d_list.Add(14.0);
				d_list.Add(16.0);
				s_list.Clear();
				s_list.Add(9.0);
				s_list.Add(10.0);
				s_list.Add(11.0);
				s_list.Add(12.0);
				s_list.Add(13.0);
				s_list.Add(14.0);
				s_list.Add(15.0);
				n_list.Clear();
				n_list.Add(3);
				n_list.Add(4);
				n_list.Add(5);
				n_list.Add(6);
				n_list.Add(7);
				n_list.Add(8);
				n_list.Add(9);
				n_list.Add(10);
			}
			catch (Exception)
			{
			}
		}

		public static void setNeedSave()
		{
			// Treats every change as one that invalidates the evidence result.
			setNeedSave(newCalcNeeded: true);
		}

		/// <summary>
		/// Works on a copy of the box's RTF and leaves the box unchanged. A typed brace is stored
		/// in RTF as \{, so text {^2^} arrives as \{^2^\} and comes back as \super 2\nosupersub; _
		/// gives subscript in the same way, and % gives bold through \b and \b0.
		/// </summary>
		public static string SetRichtext(DevExpress.XtraReports.UI.XRRichText box)
		{
			try
			{
				return box.Rtf.Replace("\\{^", "\\super ").Replace("^\\}", "\\nosupersub ").Replace("\\{_", "\\sub ")
					.Replace("_\\}", "\\nosupersub ")
					.Replace("\\{%", "\\b ")
					.Replace("%\\}", "\\b0 ");
			}
			catch (Exception)
			{
				// If reading or rewriting the RTF throws, the plain text is returned with no
				// formatting.
				return box.Text;
			}
		}

		public static void setNeedSave(bool newCalcNeeded)
		{
			try
			{
				// Values set while loading therefore never mark the project as changed.
				if (!loading)
				{
					needSave = true;
					if (mf != null)
					{
						// The view is updated and the dimensioning and input data are rechecked
						// before the evidence result is reset; with newCalcNeeded false, the last
						// result stays in place.
						mf.UpdateView();
						mf.CheckDimensioningData();
						mf.CheckInputData();
						mf.UpdateSelectedDimensioningData();
						if (newCalcNeeded)
						{
							mf.ResetEvidenceResult();
							evidence.newCalcNeeded = true;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Switches off automatic scaling for a Form or UserControl; any other object is ignored.
		/// </summary>
		public static void SetScale(object o)
		{
			try
			{
				if (o is Form)
				{
					((Form)o).AutoScaleMode = AutoScaleMode.None;
				}
				else if (o is UserControl)
				{
					((UserControl)o).AutoScaleMode = AutoScaleMode.None;
				}
			}
			catch (Exception)
			{
			}
		}

		public static void Error(string msg, string caption)
		{
			DevExpress.XtraEditors.XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		public static void ErrorForm(string msg, string caption)
		{
			// The evidence calculation reports from its own thread; its message is shown on the window thread.
			if (mf != null && mf.InvokeRequired)
			{
				// Invoke waits for the delegate to finish, so the calling thread stays blocked
				// until the dialog is closed.
				mf.Invoke(new MethodInvoker(() => ErrorForm(msg, caption)));
				return;
			}
			ErrorBox errorBox = new ErrorBox(caption, msg);
			((Form)errorBox).ShowDialog();
		}

		public static void InfoForm(string msg, string caption)
		{
			InfoBox infoBox = new InfoBox(caption, msg);
			((Form)infoBox).ShowDialog();
		}

		public static void Info(string msg, string caption)
		{
			DevExpress.XtraEditors.XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static DialogResult Question(string msg, string caption)
		{
			return DevExpress.XtraEditors.XtraMessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Opens a document, web address or mail link with the program the system has for it.
		/// Mono on Linux no longer hands these to the desktop (Process.Start throws there), so
		/// xdg-open gets them, a file with its full path and its backslashes turned.
		/// </summary>
		public static void Open(string target)
		{
			Open(new System.Diagnostics.ProcessStartInfo(target));
		}

		public static void Open(System.Diagnostics.ProcessStartInfo info)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// A name containing a colon, such as a web or mail link or a drive path, is passed
				// as is. Any other name is resolved against WorkingDirectory, or against the
				// current directory when WorkingDirectory is empty.
				string target = info.FileName.Contains(":") ? info.FileName
					: System.IO.Path.GetFullPath(System.IO.Path.Combine(info.WorkingDirectory, info.FileName.Replace('\\', '/')));
				// The target is quoted so that a path with spaces stays one argument.
				info = new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false };
			}
			// On other platforms the given start info is used unchanged.
			System.Diagnostics.Process.Start(info);
		}

		public static DialogResult CancelQuestion(string msg, string caption)
		{
			return DevExpress.XtraEditors.XtraMessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Lists the spacings from the largest count down to the smallest. For example, _B = 300,
		/// maxBueg = 5 and minBueg = 3 give a width of 30 and the values 6.0, 7.5 and 10.0. If
		/// maxBueg is below minBueg, the list stays empty.
		/// </summary>
		public static void UpdateProfile_s_list(DbEntry entry)
		{
			try
			{
				s_list2.Clear();
				double width = entry._B / 10.0;
				_ = entry.partLength / 10.0;
				for (int count = entry.maxBueg; count >= entry.minBueg; count--)
				{
					s_list2.Add(Math.Round(width / (double)count, 1));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Results come back through count and A. If anything throws, such as a profileForm index
		/// past the matching profiles or an index outside d_list, both keep the caller's values.
		/// </summary>
		public static void GetPos4Info(ref int count, ref double A)
		{
			try
			{
				List<string> profileNames = new List<string>();
				foreach (DbEntry entry in cdb.entryList)
				{
					if (entry.profileType == project.profileType)
					{
						profileNames.Add(entry.profileName);
					}
				}
				DbEntry profile = null;
				foreach (DbEntry entry2 in cdb.entryList)
				{
					// profileForm indexes only the names of profiles whose type matches the
					// project, but this search takes the first entry with that name, of any type.
					if (entry2.profileName == profileNames[project.profileForm])
					{
						profile = entry2;
						break;
					}
				}
				double d1 = d_list[project.pos1d] / 10.0;
				double d2 = 0.0;
				// Without fixing, d2 stays 0 and widens neither innerWidth nor the lower edge.
				if (project.fixing)
				{
					d2 = d_list[project.pos2d] / 10.0;
				}
				_ = d_list[project.pos3d];
				double d4 = d_list[project.pos4d] / 10.0;
				double b = project.b;
				double h = project.h;
				double profileHeight = profile.h / 10.0;
				_ = (b - profileHeight) / 2.0;
				double cover = project.cnom / 10.0;
				double le = project.Le;
				double innerWidth = Math.Truncate(project.b - 2.0 * project.cnom / 10.0 - 2.0 * d2 - d1);
				_ = Math.Truncate(project.h - 2.0 * project.cnom / 10.0 - d1);
				double lowerEdge = le + d4 + d2 / 2.0;
				double top = h - cover - d1 - d4 / 2.0;
				double bottom = lowerEdge - d4 / 2.0 - d2 / 2.0;
				double left = (b - innerWidth) / 2.0 + d1 / 2.0 + d4 / 2.0;
				double right = b - (b - innerWidth) / 2.0 - d1 / 2.0 - d4 / 2.0;
				int barCount = 0;
				int divisions = 3;
				double spacing = (right - left) / (double)divisions;
				// Moves the division count one step at a time until the bar spacing lies between 5
				// and 15. For example, right - left = 40 with 3 divisions gives 13.3, which
				// already fits, so 4 bars are placed across. It never goes below one division,
				// which a side shorter than 5 keeps.
				while ((spacing < 5.0 && divisions > 1) || spacing > 15.0)
				{
					if (spacing < 5.0)
					{
						divisions--;
					}
					else if (spacing > 15.0)
					{
						divisions++;
					}
					spacing = (right - left) / (double)divisions;
				}
				// The horizontal row holds one bar more than its number of divisions.
				barCount += divisions + 1;
				divisions = 1;
				spacing = (top - bottom) / (double)divisions;
				// The vertical side starts at one division and grows. For example, top - bottom =
				// 40 gives spacings of 40, 20 and then 13.3, ending at 3 divisions.
				while ((spacing < 5.0 && divisions > 1) || spacing > 15.0)
				{
					if (spacing < 5.0)
					{
						divisions--;
					}
					else if (spacing > 15.0)
					{
						divisions++;
					}
					spacing = (top - bottom) / (double)divisions;
				}
				// Each of the two sides adds one bar per division.
				barCount += 2 * divisions;
				// Area is the circle area for d4 times the bar count; d4 = 1.2 with 10 bars gives
				// about 11.31.
				double area = Math.Pow(d4 / 2.0, 2.0) * Math.PI * (double)barCount;
				count = barCount;
				A = area;
			}
			catch (Exception)
			{
			}
		}
	}
}

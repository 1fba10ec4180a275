/*
 * Main window of the VLoad program: it holds the current project, the profile and material inputs,
 * the evidence results and the report settings, and mirrors edits back into the shared Global
 * state. The constructor prepares the controls but does not read any file. Load happens later, in
 * the Shown handler: it reads the profile database, fills the profile-type and concrete lists, and
 * only then opens a start file, because UpdateProject checks the stored indices against those
 * lists. New, Open, Save and closing the form all go through the same needSave prompt before the
 * project is replaced or the form is left. UpdateView then turns the presence of a project and its
 * state into enabled commands and the window title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using DBEdit;
using reportGeneration;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraBars;
using VLoad.Properties;
using common;

namespace VLoad
{
	/// <summary>
	/// Hauptformular des Programms
	/// </summary>
	public partial class MainForm : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManagerMain;
		private DevExpress.XtraBars.Bar barToolbar;
		private DevExpress.XtraBars.Bar barMenu;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarSubItem barSubItemFile;
		private DevExpress.XtraBars.BarSubItem barSubItemHelp;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNew;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileNew;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileOpen;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileSave;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileSaveAs;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileExit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHelpShow;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHelpAbout;
		private DevExpress.XtraNavBar.NavBarControl navBarControlInput;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupProjectData;
		private DevExpress.XtraEditors.PanelControl panelControlLeft;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlLeftMenu;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageInput;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageEvidence;
		private StatusControl statusControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageReport;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupWallProfile;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupSystemData;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupLoad;
		private DevExpress.XtraNavBar.NavBarControl navBarControlEvidence;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupEvidence;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupEvidenceResult;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupDimensioning;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupDimensioningSpecifications;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerProjectData;
		private DevExpress.XtraEditors.LabelControl labelControlClientEmail;
		private DevExpress.XtraEditors.TextEdit textEditClientEmail;
		private DevExpress.XtraEditors.LabelControl labelControlClientFax;
		private DevExpress.XtraEditors.TextEdit textEditClientFax;
		private DevExpress.XtraEditors.LabelControl labelControlClientPhone;
		private DevExpress.XtraEditors.MemoEdit memoEditClientAddress;
		private DevExpress.XtraEditors.TextEdit textEditClientPhone;
		private DevExpress.XtraEditors.LabelControl labelControlClientAddress;
		private DevExpress.XtraEditors.TextEdit textEditClient;
		private DevExpress.XtraEditors.LabelControl labelControlClient;
		private DevExpress.XtraEditors.TextEdit textEditProjectName;
		private DevExpress.XtraEditors.LabelControl labelControlProjectName;
		private DevExpress.XtraEditors.TextEdit textEditProjectNr;
		private DevExpress.XtraEditors.LabelControl labelControlProjectNr;
		private DevExpress.XtraEditors.LabelControl labelControlContractorEmail;
		private DevExpress.XtraEditors.TextEdit textEditContractorEmail;
		private DevExpress.XtraEditors.LabelControl labelControlContractorFax;
		private DevExpress.XtraEditors.TextEdit textEditContractorFax;
		private DevExpress.XtraEditors.LabelControl labelControlContractorPhone;
		private DevExpress.XtraEditors.MemoEdit memoEditContractorAddress;
		private DevExpress.XtraEditors.TextEdit textEditContractorPhone;
		private DevExpress.XtraEditors.LabelControl labelControlContractorAddress;
		private DevExpress.XtraEditors.TextEdit textEditContractor;
		private DevExpress.XtraEditors.LabelControl labelControlContractor;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemOpen;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSave;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSaveAs;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerWallProfile;
		private DevExpress.XtraEditors.LabelControl labelControlProfileForm;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProfileForm;
		private DevExpress.XtraEditors.LabelControl labelControlProfileType;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProfileType;
		private DevExpress.XtraEditors.LabelControl labelControlW;
		private DevExpress.XtraEditors.TextEdit textEditW;
		private DevExpress.XtraEditors.LabelControl labelControlA;
		private DevExpress.XtraEditors.TextEdit textEditA;
		private DevExpress.XtraEditors.LabelControl labelControlt_W;
		private DevExpress.XtraEditors.TextEdit textEditt_W;
		private DevExpress.XtraEditors.LabelControl labelControlh;
		private DevExpress.XtraEditors.TextEdit textEdith;
		private DevExpress.XtraEditors.LabelControl labelControlt_F;
		private DevExpress.XtraEditors.TextEdit textEditt_F;
		private DevExpress.XtraEditors.LabelControl labelControlB;
		private DevExpress.XtraEditors.TextEdit textEditB;
		private DevExpress.XtraEditors.LabelControl labelControlProfileData;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerSystemData;
		private DevExpress.XtraEditors.RadioGroup radioGroupFixing;
		private DevExpress.XtraEditors.LabelControl labelControlMaterial;
		private DevExpress.XtraEditors.SpinEdit spinEditGeometry_Le;
		private DevExpress.XtraEditors.LabelControl labelControlGeometry_Le;
		private DevExpress.XtraEditors.SpinEdit spinEditGeometry_h;
		private DevExpress.XtraEditors.LabelControl labelControlGeometry_h;
		private DevExpress.XtraEditors.SpinEdit spinEditGeometry_b;
		private DevExpress.XtraEditors.LabelControl labelControlGeometry_b;
		private DevExpress.XtraEditors.LabelControl labelControlGeometry;
		private DevExpress.XtraEditors.PictureEdit pictureEditWallPicture;
		private DevExpress.XtraEditors.LabelControl labelControlConcrete;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditConcrete;
		private DevExpress.XtraEditors.SimpleButton simpleButtonExpClass;
		private DevExpress.XtraEditors.TextEdit textEditExpClass;
		private DevExpress.XtraEditors.LabelControl labelControlExpClass;
		private DevExpress.XtraEditors.LabelControl labelControlCnom;
		private DevExpress.XtraEditors.TextEdit textEditfck;
		private DevExpress.XtraEditors.LabelControl labelControlfck;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerLoads;
		private LoadControl loadControlMain;
		private DevExpress.XtraEditors.SpinEdit spinEditCnom;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControlImages;
		private DevExpress.XtraEditors.PictureEdit pictureEditTop;
		private DevExpress.XtraEditors.PictureEdit pictureEditBottom;
		private DevExpress.XtraEditors.LabelControl labelControlBottomDesc;
		private DevExpress.XtraEditors.LabelControl labelControlTopDesc;
		private DefaultLookAndFeel defaultLookAndFeelMain;
		private DevExpress.XtraNavBar.NavBarItem navBarItemStartEvidence;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerEvidenceResult;
		private DevExpress.XtraEditors.TextEdit textEditEvidenceMd;
		private DevExpress.XtraEditors.LabelControl labelControlEvidenceMd;
		private DevExpress.XtraEditors.LabelControl labelControlEvidence1Caption;
		private DevExpress.XtraEditors.TextEdit textEditEvidenceFd;
		private DevExpress.XtraEditors.LabelControl labelControlEvidenceFd;
		private DevExpress.XtraEditors.TextEdit textEditEvidenceMdfreq;
		private DevExpress.XtraEditors.LabelControl labelControlEvidenceMdfreq;
		private DevExpress.XtraEditors.TextEdit textEditEvidenceFdfreq;
		private DevExpress.XtraEditors.LabelControl labelControlEvidenceFdfreq;
		private DevExpress.XtraEditors.LabelControl labelControlTirednessEvidence;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCreateReport;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlRight;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageImage;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageReportControl;
		private ReportContentControl reportContentControl;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemReport;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerDimensioning;
		private DevExpress.XtraEditors.TextEdit textEditDimensioning5;
		private DevExpress.XtraEditors.LabelControl labelControlDimensioning5;
		private DevExpress.XtraEditors.LabelControl labelControlDimensioning4;
		private DevExpress.XtraEditors.TextEdit textEditDimensioning3;
		private DevExpress.XtraEditors.LabelControl labelControlDimensioning3;
		private DevExpress.XtraEditors.TextEdit textEditDimensioning2;
		private DevExpress.XtraEditors.LabelControl labelControlDimensioning2;
		private DevExpress.XtraEditors.LabelControl labelControlDimensioning1;
		private DevExpress.XtraEditors.TextEdit textEditEvidenceHd;
		private DevExpress.XtraEditors.LabelControl labelControlEvidenceHd;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEvidence;
		private DevExpress.XtraEditors.LabelControl labelControlDimCaption2;
		private DevExpress.XtraEditors.LabelControl labelControlDimCaption1;
		private DevExpress.XtraEditors.MemoEdit memoEditDimensioning4;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZulassung;
		private DevExpress.XtraEditors.MemoEdit memoEditDimensioning1;
		protected DevExpress.XtraEditors.SimpleButton infoButton;
		protected DevExpress.XtraEditors.SimpleButton simpleButtonPropertiesInfo;
		private DevExpress.XtraEditors.LabelControl labelControlProperties;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerDimensioningDetail;
		private DimensioningControl dimensioningControl1;
		private BarSubItem barSubItemLanguage;
		private BarCheckItem barCheckItemGerman;
		private BarCheckItem barCheckItemEnglish;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNominalReinforcementCalcType;
		private DevExpress.XtraEditors.LabelControl labelControlNomimalReinforcementCalcType;
		private DevExpress.XtraEditors.TextEdit textEditBuegelEc2;
		private DevExpress.XtraEditors.LabelControl labelControlBuegelEc2;
		private DevExpress.XtraEditors.TextEdit textEditLaengesEc2;
		private DevExpress.XtraEditors.LabelControl labelControlLaengsEc2;
		private int minConcrete;
		private int maxCnom;
		private Thread calcThread;
		private Thread reportThread;
		private Report rep;
		private Exception reportError;
		/// <summary>
		/// Path passed on the command line. It is kept here and opened in MainForm_Shown once the
		/// profile database and combo lists exist; an empty string means no start file.
		/// </summary>
		private string startFile = "";

		public MainForm(string filename)
		{
			InitializeComponent();
			try
			{
				// Exposition classes are filled before any project is shown, since UpdateProject
				// calls UpdateExpClass.
				ExpositionClass.FillList();
				// Global.mf publishes this form instance through Global.
				Global.mf = this;
				// Global.loading is held true only while the language check item is set from the
				// saved options, and is cleared right after.
				Global.loading = true;
				// Any language value other than "de" selects English.
				if (Global.options.language == "de")
				{
					barCheckItemGerman.Checked = true;
				}
				else
				{
					barCheckItemEnglish.Checked = true;
				}
				Global.loading = false;
				UpdateView();
				navBarGroupControlContainerLoads.AutoScroll = true;
				navBarGroupProjectData.Expanded = true;
				navBarGroupEvidence.Expanded = true;
				xtraTabControlRight.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
				xtraTabPageReport.PageVisible = false;
				FillReportAvailableSettings();
				// The report control receives the shared report settings, the include and exclude
				// id lists and the three dictionaries by reference, so it works on the same
				// objects held in Global.
				reportContentControl.Init(ref Global.availableReportSettings, ref Global.reportSettings, ref Global.excludeReportGenerationSettingsIds, ref Global.allowedReportGenerationSettingsIds, ref Global.genSubDict, ref Global.editSubDict, ref Global.verifySubDict);
				reportContentControl.UpdateControls();
				ReportGeneration.formIcon = Icon;
				// The list has exactly two entries, so index 0 means none and index 1 means the
				// DIN EN method. UpdateProject selects an entry with
				// Global.project.nominalReinforcementCalcType as a plain index into this list.
				comboBoxEditNominalReinforcementCalcType.Properties.Items.Clear();
				comboBoxEditNominalReinforcementCalcType.Properties.Items.Add(VLoad.Properties.Common.NominalReinforcementCalcType_none);
				comboBoxEditNominalReinforcementCalcType.Properties.Items.Add(VLoad.Properties.Common.NominalReinforcementCalcType_DIN_EN);
				startFile = filename;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Derives the window title and the enabled state of the commands from Global.project,
		/// Global.needSave, Global.filename and Global.evidence.newCalcNeeded. It is called again
		/// after saving and loading, so the title and buttons follow those values.
		/// </summary>
		public void UpdateView()
		{
			try
			{
				string title = string.Format("{0} {1}", Global.programName, Global.version);
				// Without a project the whole input panel and every save, report and evidence
				// command are disabled, and the title shows only program name and version.
				if (Global.project == null)
				{
					Text = title;
					panelControlLeft.Enabled = false;
					barButtonItemFileSave.Enabled = false;
					barButtonItemFileSaveAs.Enabled = false;
					barLargeButtonItemSave.Enabled = false;
					barLargeButtonItemSaveAs.Enabled = false;
					barLargeButtonItemReport.Enabled = false;
					barLargeButtonItemEvidence.Enabled = false;
				}
				else
				{
					panelControlLeft.Enabled = true;
					barButtonItemFileSave.Enabled = true;
					barButtonItemFileSaveAs.Enabled = true;
					barLargeButtonItemSave.Enabled = true;
					barLargeButtonItemSaveAs.Enabled = true;
					// While a new calculation is pending, report creation and the dimensioning
					// control are switched off. This branch disables the dimensioning control but
					// has no matching line that enables it.
					if (Global.evidence.newCalcNeeded)
					{
						barLargeButtonItemReport.Enabled = false;
						dimensioningControl1.Enabled = false;
					}
					else
					{
						barLargeButtonItemReport.Enabled = true;
					}
					barLargeButtonItemEvidence.Enabled = true;
					string modified = "";
					string name = VLoad.Properties.Common.File_unnamed;
					// Title format is "name version (marker file)". For example, an unsaved new
					// project gives "name version (*" followed by the unnamed-file text and ")",
					// while a saved project at a known path has no asterisk and shows the path.
					if (Global.needSave)
					{
						modified = "*";
					}
					if (Global.filename != "")
					{
						name = Global.filename;
					}
					Text = string.Format("{0} ({1}{2})", title, modified, name);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Replaces the current project with an empty one after the usual save prompt. Choosing
		/// Cancel, or choosing Yes when the save then fails or is aborted, keeps the old project.
		/// </summary>
		private void barButtonItemFileNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				if (Global.needSave)
				{
					DialogResult result = Global.CancelQuestion(VLoad.Properties.Common.Question_save, VLoad.Properties.Common.Header_save);
					if (result == DialogResult.Cancel)
					{
						return;
					}
					if (result == DialogResult.Yes && !SaveFile(false))
					{
						return;
					}
				}
				Global.project = new Project();
				// The new project is stamped with the current file format, so UpdateProject does
				// not treat it as an old file and shows no conversion message.
				Global.project.fileVersion = Global.fileVersion;
				// An empty filename makes the next plain save open a dialog, and makes the title
				// show the unnamed-file text.
				Global.filename = "";
				Global.setNeedSave();
				// A new project has no evidence results, so a calculation is required before a
				// report.
				Global.evidence.newCalcNeeded = true;
				UpdateProject();
				reportContentControl.FillReportStandardSettings();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Writes Global.project and returns true only when the file was written. It returns false
		/// when the dialog is cancelled, when Project.Save reports failure, or when an exception
		/// occurs; callers use this to decide whether to go on discarding the project or closing.
		/// </summary>
		private bool SaveFile(bool saveAs)
		{
			try
			{
				// A known filename is reused unless saveAs is true. With no filename yet, even a
				// plain save falls through to the dialog.
				if (Global.filename != "" && !saveAs)
				{
					// The current file version is written into the project before each save, so a
					// saved file is no longer seen as an older format when it is loaded again.
					Global.project.fileVersion = Global.fileVersion;
					if (!Project.Save(Global.filename, Global.project))
					{
						Global.Error(VLoad.Properties.Common.Error_save_failed, VLoad.Properties.Common.Header_error);
						return false;
					}
					Global.needSave = false;
				}
				else
				{
					SaveFileDialog dialog = new SaveFileDialog();
					dialog.Filter = VLoad.Properties.Common.File_FilterString;
					if (dialog.ShowDialog() != DialogResult.OK)
					{
						return false;
					}
					Global.project.fileVersion = Global.fileVersion;
					if (!Project.Save(dialog.FileName, Global.project))
					{
						Global.Error(VLoad.Properties.Common.Error_save_failed, VLoad.Properties.Common.Header_error);
						return false;
					}
					// Global.filename changes only after a successful write, so a failed Save As
					// keeps the previous target path.
					Global.filename = dialog.FileName;
					Global.needSave = false;
				}
				UpdateView();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Opening without a path shows a file dialog; see the overload.
		/// </summary>
		private void LoadFile()
		{
			LoadFile("");
		}

		/// <summary>
		/// Loads a project from filename, or from a dialog when filename is empty, after the usual
		/// save prompt. Both branches behave the same way. On success the path is remembered and
		/// the form is filled through UpdateProject. On failure Global.project becomes null, so
		/// UpdateView disables the input panel and the save commands.
		/// </summary>
		private void LoadFile(string filename)
		{
			try
			{
				if (Global.needSave)
				{
					DialogResult result = Global.CancelQuestion(VLoad.Properties.Common.Question_save, VLoad.Properties.Common.Header_save);
					if (result == DialogResult.Cancel)
					{
						// Cancel, or a Yes whose save fails, leaves the current project untouched
						// and shows no open dialog.
						return;
					}
					if (result == DialogResult.Yes && !SaveFile(false))
					{
						return;
					}
				}
				if (filename == "")
				{
					OpenFileDialog dialog = new OpenFileDialog();
					dialog.Filter = VLoad.Properties.Common.File_FilterString;
					// Cancelling the open dialog changes nothing. If the user chose Yes at the
					// save prompt, the save has already happened by this point.
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						if (Project.Load(dialog.FileName, ref Global.project))
						{
							Global.filename = dialog.FileName;
							Global.needSave = false;
							UpdateProject();
						}
						else
						{
							Global.project = null;
							Global.needSave = false;
							Global.Error(VLoad.Properties.Common.Error_load_failed, VLoad.Properties.Common.Header_error);
						}
						// Loaded projects hold no evidence results, so a recalculation is always
						// required, whether the load succeeded or not.
						Global.evidence.newCalcNeeded = true;
						UpdateView();
						reportContentControl.FillReportStandardSettings();
					}
				}
				else
				{
					if (Project.Load(filename, ref Global.project))
					{
						Global.filename = filename;
						Global.needSave = false;
						UpdateProject();
					}
					else
					{
						Global.project = null;
						Global.needSave = false;
						Global.Error(VLoad.Properties.Common.Error_load_failed, VLoad.Properties.Common.Header_error);
					}
					Global.evidence.newCalcNeeded = true;
					UpdateView();
					reportContentControl.FillReportStandardSettings();
				}
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItemFileOpen_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				LoadFile();
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItemFileSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				SaveFile(false);
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItemFileSaveAs_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				SaveFile(true);
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItemFileExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Copies every value of Global.project into the input controls and upgrades older files.
		/// Global.loading is true while the fields are written. Order matters here: profileForm is
		/// saved at the start, because selecting a profile type runs
		/// comboBoxEditProfileType_SelectedIndexChanged. That handler refills the form list and
		/// sets profileForm to 0, so the saved value is written back afterwards.
		/// </summary>
		private void UpdateProject()
		{
			try
			{
				Global.loading = true;
				ResetEvidenceResult();
				textEditProjectNr.Text = Global.project.projectNr;
				textEditProjectName.Text = Global.project.projectName;
				textEditClient.Text = Global.project.client;
				textEditClientEmail.Text = Global.project.clientEmail;
				textEditClientFax.Text = Global.project.clientFax;
				textEditClientPhone.Text = Global.project.clientPhone;
				// Addresses are stored Base64 encoded in the project; the address edit handlers
				// encode with toBase64 again, so the pair round-trips.
				memoEditClientAddress.Text = common.Common.fromBase64(Global.project.clientAddress);
				textEditContractor.Text = Global.project.contractor;
				textEditContractorEmail.Text = Global.project.contractorEmail;
				textEditContractorFax.Text = Global.project.contractorFax;
				textEditContractorPhone.Text = Global.project.contractorPhone;
				memoEditContractorAddress.Text = common.Common.fromBase64(Global.project.contractorAddress);
				// Saved before the profile type combo is set. Its change handler overwrites
				// Global.project.profileForm with 0.
				int profileForm = Global.project.profileForm;
				spinEditGeometry_b.EditValue = Global.project.b;
				bool databaseChanged = false;
				// Files older than the current format lose their profile selection: both indices
				// become -1, so the user has to pick the profile again. For example, fileVersion 1
				// names "VLoad 2.0" in the message; any older version number not listed names just
				// "VLoad".
				if (Global.project.fileVersion < Global.fileVersion)
				{
					databaseChanged = true;
					Global.project.profileType = -1;
					Global.project.profileForm = profileForm = -1;
					string oldVersion = "VLoad";
					if (Global.project.fileVersion == 0)
					{
						oldVersion = "VLoad 1.1";
					}
					else if (Global.project.fileVersion == 1)
					{
						oldVersion = "VLoad 2.0";
					}
					else if (Global.project.fileVersion == 2)
					{
						oldVersion = "VLoad 2.2";
					}
					Global.Info(string.Format(VLoad.Properties.Common.DatabaseChanged_Message, oldVersion), VLoad.Properties.Common.Header_info);
				}
				// Clearing to -1 first means that assigning the stored type below is always a
				// change. The change handler therefore runs and refills the form list even when
				// the same type was selected before; at -1 the handler does nothing.
				comboBoxEditProfileType.SelectedIndex = -1;
				comboBoxEditProfileForm.SelectedIndex = -1;
				comboBoxEditProfileForm.Properties.Items.Clear();
				// Out-of-range stored indices, including -1 from an upgrade, leave the combo empty
				// instead of selecting a wrong entry.
				if (Global.project.profileType > -1 && Global.project.profileType < Global.cdb.typeDesc.Count)
				{
					comboBoxEditProfileType.SelectedIndex = Global.project.profileType;
				}
				else
				{
					comboBoxEditProfileType.SelectedIndex = -1;
				}
				// Restores the form index that the profile type handler reset to 0. It is then
				// checked against the form list that this handler just refilled.
				Global.project.profileForm = profileForm;
				if (Global.project.profileForm > -1 && Global.project.profileForm < comboBoxEditProfileForm.Properties.Items.Count)
				{
					comboBoxEditProfileForm.SelectedIndex = Global.project.profileForm;
				}
				else
				{
					comboBoxEditProfileForm.SelectedIndex = -1;
				}
				// The concrete index is checked against the list filled in MainForm_Shown, which
				// is why a start file is only opened after that list exists.
				if (Global.project.concrete > -1 && Global.project.concrete < comboBoxEditConcrete.Properties.Items.Count)
				{
					comboBoxEditConcrete.SelectedIndex = Global.project.concrete;
				}
				else
				{
					comboBoxEditConcrete.SelectedIndex = -1;
				}
				spinEditCnom.EditValue = Global.project.cnom;
				radioGroupFixing.EditValue = Global.project.fixing;
				// Fixing changes the lower limit of Le: 18 when true, 5 when false. The limit is
				// set before Le is assigned, so the loaded value meets the range for this fixing.
				if (Global.project.fixing)
				{
					spinEditGeometry_Le.Properties.MinValue = 18m;
				}
				else
				{
					spinEditGeometry_Le.Properties.MinValue = 5m;
				}
				spinEditGeometry_h.EditValue = Global.project.h;
				spinEditGeometry_Le.EditValue = Global.project.Le;
				UpdateFck();
				UpdateExpClass();
				dimensioningControl1.UpdateData();
				loadControlMain.UpdateData();
				xtraTabControlLeftMenu.SelectedTabPage = xtraTabPageInput;
				// The handler is called directly because assigning SelectedTabPage does not raise
				// the event when the input page is already selected.
				xtraTabControlLeftMenu_SelectedPageChanged(null, null);
				navBarGroupProjectData.Expanded = true;
				navBarGroupEvidence.Expanded = true;
				comboBoxEditNominalReinforcementCalcType.SelectedIndex = Global.project.nominalReinforcementCalcType;
				CheckInputData();
				Global.loading = false;
				// After an upgrade the wall profile group is opened, so the profile that was reset
				// is the first thing the user sees.
				if (databaseChanged)
				{
					navBarGroupWallProfile.Expanded = true;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each project data handler from here on copies one edit field into Global.project and
		/// then calls Global.setNeedSave(false).
		/// </summary>
		private void textEditProjectNr_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.projectNr = textEditProjectNr.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditProjectName_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.projectName = textEditProjectName.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditClient_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.client = textEditClient.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void memoEditClientAddress_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.clientAddress = common.Common.toBase64(memoEditClientAddress.Text);
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditClientPhone_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.clientPhone = textEditClientPhone.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditClientFax_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.clientFax = textEditClientFax.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditClientEmail_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.clientEmail = textEditClientEmail.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractor_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.contractor = textEditContractor.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void memoEditContractorAddress_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.contractorAddress = common.Common.toBase64(memoEditContractorAddress.Text);
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractorPhone_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.contractorPhone = textEditContractorPhone.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractorFax_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.contractorFax = textEditContractorFax.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractorEmail_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				Global.project.contractorEmail = textEditContractorEmail.Text;
				Global.setNeedSave(false);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If there are unsaved changes, closing asks whether to save first. Cancel, or a Yes whose
		/// save fails, keeps the form open by setting e.Cancel.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				if (Global.needSave)
				{
					DialogResult result = Global.CancelQuestion(VLoad.Properties.Common.Question_save, VLoad.Properties.Common.Header_save);
					if (result == DialogResult.Cancel)
					{
						e.Cancel = true;
					}
					else if (result == DialogResult.Yes && !SaveFile(false))
					{
						e.Cancel = true;
					}
				}
				// The user options are written on every close attempt, including a close that was
				// cancelled above.
				UserOptions.SaveSettingsFile(Global.options, Global.settingsPath);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Load runs once the window is shown. The profile database comes from profileDb.vdb in the
		/// program folder; if it cannot be loaded, an error is shown and the form closes.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			try
			{
				ProfileDb.startPath = Application.StartupPath;
				if (!common.BaseConfigFile.Load(ProfileDb.startPath + "\\profileDb.vdb", Global.cdb))
				{
					Global.Error(VLoad.Properties.Common.Error_DbError, VLoad.Properties.Common.Header_error);
					Close();
					return;
				}
				else
				{
					// Combo entries follow the order of Global.cdb.typeDesc, so a selected index
					// is also an index into typeDesc and into DbEntry.profileType.
					comboBoxEditProfileType.Properties.Items.Clear();
					foreach (ProfileType profileType in Global.cdb.typeDesc)
					{
						comboBoxEditProfileType.Properties.Items.Add(profileType.desc);
					}
				}
				// Enum value 0 is skipped and each other value adds its name, looked up by its
				// integer value, in the order Enum.GetValues returns. The combo index therefore
				// does not equal the enum value: with contiguous values starting at 1, value 1
				// lands at index 0.
				foreach (Concrete.ConcreteTypes concreteType in Enum.GetValues(typeof(Concrete.ConcreteTypes)))
				{
					if (concreteType != 0)
					{
						comboBoxEditConcrete.Properties.Items.Add(Concrete.ConcreteTypeNames[(int)concreteType]);
					}
				}
				loadControlMain.BestFit();
				if (startFile != "")
				{
					// A start file is opened only after the database and concrete lists are
					// filled, because UpdateProject checks stored indices against them.
					LoadFile(startFile);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Selecting a profile type fills the form list with every database entry of that type, in
		/// entryList order, and clears the six profile value fields. It shows the type's picture,
		/// stores the type in the project and selects the first form. An index of -1, as set during
		/// UpdateProject, does nothing.
		/// </summary>
		private void comboBoxEditProfileType_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int profileType = comboBoxEditProfileType.SelectedIndex;
				if (profileType > -1)
				{
					comboBoxEditProfileForm.Properties.Items.Clear();
					foreach (DbEntry entry in Global.cdb.entryList)
					{
						if (entry.profileType == profileType)
						{
							comboBoxEditProfileForm.Properties.Items.Add(entry.profileName);
						}
					}
					textEditA.Text = "";
					textEditB.Text = "";
					textEdith.Text = "";
					textEditW.Text = "";
					textEditt_F.Text = "";
					textEditt_W.Text = "";
					pictureEditWallPicture.Image = Global.cdb.typeDesc[profileType].image;
					Global.project.profileType = profileType;
					Global.setNeedSave();
					// The properties info button is switched off whenever the type changes; this
					// handler never enables it again.
					simpleButtonPropertiesInfo.Enabled = false;
					// The first form of the new type becomes the default. UpdateProject restores
					// its own saved form index after this runs.
					Global.project.profileForm = 0;
					comboBoxEditProfileForm.SelectedIndex = 0;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}

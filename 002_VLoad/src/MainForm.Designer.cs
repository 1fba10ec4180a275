using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using System.Windows.Forms;

namespace VLoad
{
    partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainerControlImages = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControlTopDesc = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditTop = new DevExpress.XtraEditors.PictureEdit();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barToolbar = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSaveAs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEvidence = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLanguage = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemGerman = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemHelpShow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZulassung = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelpAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlBottomDesc = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditBottom = new DevExpress.XtraEditors.PictureEdit();
            this.navBarControlInput = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupSystemData = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerSystemData = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.comboBoxEditNominalReinforcementCalcType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlNomimalReinforcementCalcType = new DevExpress.XtraEditors.LabelControl();
            this.infoButton = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditCnom = new DevExpress.XtraEditors.SpinEdit();
            this.textEditfck = new DevExpress.XtraEditors.TextEdit();
            this.labelControlfck = new DevExpress.XtraEditors.LabelControl();
            this.textEditExpClass = new DevExpress.XtraEditors.TextEdit();
            this.labelControlExpClass = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCnom = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExpClass = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlConcrete = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditConcrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            this.spinEditGeometry_Le = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlGeometry_Le = new DevExpress.XtraEditors.LabelControl();
            this.spinEditGeometry_h = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlGeometry_h = new DevExpress.XtraEditors.LabelControl();
            this.spinEditGeometry_b = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlGeometry_b = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGeometry = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupFixing = new DevExpress.XtraEditors.RadioGroup();
            this.navBarGroupControlContainerProjectData = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelControlContractorEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditContractorEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractorFax = new DevExpress.XtraEditors.LabelControl();
            this.textEditContractorFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractorPhone = new DevExpress.XtraEditors.LabelControl();
            this.memoEditContractorAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textEditContractorPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractorAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditContractor = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractor = new DevExpress.XtraEditors.LabelControl();
            this.labelControlClientEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditClientEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientFax = new DevExpress.XtraEditors.LabelControl();
            this.textEditClientFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientPhone = new DevExpress.XtraEditors.LabelControl();
            this.memoEditClientAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textEditClientPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditClient = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClient = new DevExpress.XtraEditors.LabelControl();
            this.textEditProjectName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProjectName = new DevExpress.XtraEditors.LabelControl();
            this.textEditProjectNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProjectNr = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainerWallProfile = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButtonPropertiesInfo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlProperties = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditWallPicture = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlW = new DevExpress.XtraEditors.LabelControl();
            this.textEditW = new DevExpress.XtraEditors.TextEdit();
            this.labelControlA = new DevExpress.XtraEditors.LabelControl();
            this.textEditA = new DevExpress.XtraEditors.TextEdit();
            this.labelControlt_W = new DevExpress.XtraEditors.LabelControl();
            this.textEditt_W = new DevExpress.XtraEditors.TextEdit();
            this.labelControlh = new DevExpress.XtraEditors.LabelControl();
            this.textEdith = new DevExpress.XtraEditors.TextEdit();
            this.labelControlt_F = new DevExpress.XtraEditors.LabelControl();
            this.textEditt_F = new DevExpress.XtraEditors.TextEdit();
            this.labelControlB = new DevExpress.XtraEditors.LabelControl();
            this.textEditB = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProfileData = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProfileForm = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditProfileForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlProfileType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditProfileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.navBarGroupControlContainerLoads = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.loadControlMain = new LoadControl();
            this.navBarGroupProjectData = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupWallProfile = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupLoad = new DevExpress.XtraNavBar.NavBarGroup();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlLeftMenu = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInput = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageEvidence = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControlEvidence = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupEvidenceResult = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerEvidenceResult = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.textEditEvidenceHd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceHd = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceMdfreq = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceMdfreq = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceFdfreq = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceFdfreq = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTirednessEvidence = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceMd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceMd = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEvidence1Caption = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceFd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceFd = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainerDimensioning = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.textEditLaengesEc2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLaengsEc2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBuegelEc2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBuegelEc2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDimensioning1 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDimensioning4 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDimCaption2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDimCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDimensioning5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDimensioning5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDimensioning4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDimensioning3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDimensioning3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDimensioning2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDimensioning2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDimensioning1 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainerDimensioningDetail = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.dimensioningControl1 = new DimensioningControl();
            this.navBarGroupEvidence = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemStartEvidence = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupDimensioning = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupDimensioningSpecifications = new DevExpress.XtraNavBar.NavBarGroup();
            this.xtraTabPageReport = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonCreateReport = new DevExpress.XtraEditors.SimpleButton();
            this.statusControl1 = new StatusControl();
            this.defaultLookAndFeelMain = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraTabControlRight = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageReportControl = new DevExpress.XtraTab.XtraTabPage();
            this.reportContentControl = new reportGeneration.ReportContentControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages.Panel1)).BeginInit();
            this.splitContainerControlImages.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages.Panel2)).BeginInit();
            this.splitContainerControlImages.Panel2.SuspendLayout();
            this.splitContainerControlImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlInput)).BeginInit();
            this.navBarControlInput.SuspendLayout();
            this.navBarGroupControlContainerSystemData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNominalReinforcementCalcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCnom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConcrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_Le.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFixing.Properties)).BeginInit();
            this.navBarGroupControlContainerProjectData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditContractorAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectNr.Properties)).BeginInit();
            this.navBarGroupControlContainerWallProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWallPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditt_W.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdith.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditt_F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProfileForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProfileType.Properties)).BeginInit();
            this.navBarGroupControlContainerLoads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeftMenu)).BeginInit();
            this.xtraTabControlLeftMenu.SuspendLayout();
            this.xtraTabPageInput.SuspendLayout();
            this.xtraTabPageEvidence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlEvidence)).BeginInit();
            this.navBarControlEvidence.SuspendLayout();
            this.navBarGroupControlContainerEvidenceResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceHd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceMdfreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceFdfreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceFd.Properties)).BeginInit();
            this.navBarGroupControlContainerDimensioning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLaengesEc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuegelEc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDimensioning1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDimensioning4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning2.Properties)).BeginInit();
            this.navBarGroupControlContainerDimensioningDetail.SuspendLayout();
            this.xtraTabPageReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).BeginInit();
            this.xtraTabControlRight.SuspendLayout();
            this.xtraTabPageImage.SuspendLayout();
            this.xtraTabPageReportControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControlImages
            // 
            resources.ApplyResources(this.splitContainerControlImages, "splitContainerControlImages");
            this.splitContainerControlImages.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControlImages.Horizontal = false;
            this.splitContainerControlImages.Name = "splitContainerControlImages";
            // 
            // splitContainerControlImages.Panel1
            // 
            this.splitContainerControlImages.Panel1.Controls.Add(this.labelControlTopDesc);
            this.splitContainerControlImages.Panel1.Controls.Add(this.pictureEditTop);
            resources.ApplyResources(this.splitContainerControlImages.Panel1, "splitContainerControlImages.Panel1");
            // 
            // splitContainerControlImages.Panel2
            // 
            this.splitContainerControlImages.Panel2.Controls.Add(this.labelControlBottomDesc);
            this.splitContainerControlImages.Panel2.Controls.Add(this.pictureEditBottom);
            resources.ApplyResources(this.splitContainerControlImages.Panel2, "splitContainerControlImages.Panel2");
            this.splitContainerControlImages.SplitterPosition = 365;
            // 
            // labelControlTopDesc
            // 
            resources.ApplyResources(this.labelControlTopDesc, "labelControlTopDesc");
            this.labelControlTopDesc.Name = "labelControlTopDesc";
            // 
            // pictureEditTop
            // 
            resources.ApplyResources(this.pictureEditTop, "pictureEditTop");
            this.pictureEditTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditTop.MenuManager = this.barManagerMain;
            this.pictureEditTop.Name = "pictureEditTop";
            this.pictureEditTop.Properties.ReadOnly = true;
            this.pictureEditTop.Properties.ShowMenu = false;
            this.pictureEditTop.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditTop.Resize += new System.EventHandler(this.pictureEditTop_Resize);
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolbar,
            this.barMenu});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.barSubItemHelp,
            this.barButtonItemFileNew,
            this.barButtonItemFileOpen,
            this.barButtonItemFileSave,
            this.barButtonItemFileSaveAs,
            this.barButtonItemFileExit,
            this.barLargeButtonItemNew,
            this.barButtonItemHelpAbout,
            this.barButtonItemHelpShow,
            this.barLargeButtonItemOpen,
            this.barLargeButtonItemSave,
            this.barLargeButtonItemSaveAs,
            this.barLargeButtonItemReport,
            this.barLargeButtonItemEvidence,
            this.barButtonItemZulassung,
            this.barSubItemLanguage,
            this.barCheckItemGerman,
            this.barCheckItemEnglish});
            this.barManagerMain.MainMenu = this.barMenu;
            this.barManagerMain.MaxItemId = 21;
            // 
            // barToolbar
            // 
            this.barToolbar.BarName = "Befehle";
            this.barToolbar.DockCol = 0;
            this.barToolbar.DockRow = 1;
            this.barToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEvidence),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemReport)});
            this.barToolbar.OptionsBar.AllowQuickCustomization = false;
            this.barToolbar.OptionsBar.DrawDragBorder = false;
            this.barToolbar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barToolbar, "barToolbar");
            // 
            // barLargeButtonItemNew
            // 
            resources.ApplyResources(this.barLargeButtonItemNew, "barLargeButtonItemNew");
            this.barLargeButtonItemNew.Id = 7;
            this.barLargeButtonItemNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemNew.ImageOptions.Image")));
            this.barLargeButtonItemNew.Name = "barLargeButtonItemNew";
            this.barLargeButtonItemNew.ShowCaptionOnBar = false;
            this.barLargeButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileNew_ItemClick);
            // 
            // barLargeButtonItemOpen
            // 
            resources.ApplyResources(this.barLargeButtonItemOpen, "barLargeButtonItemOpen");
            this.barLargeButtonItemOpen.Id = 10;
            this.barLargeButtonItemOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemOpen.ImageOptions.Image")));
            this.barLargeButtonItemOpen.Name = "barLargeButtonItemOpen";
            this.barLargeButtonItemOpen.ShowCaptionOnBar = false;
            this.barLargeButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileOpen_ItemClick);
            // 
            // barLargeButtonItemSave
            // 
            resources.ApplyResources(this.barLargeButtonItemSave, "barLargeButtonItemSave");
            this.barLargeButtonItemSave.Id = 11;
            this.barLargeButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemSave.ImageOptions.Image")));
            this.barLargeButtonItemSave.Name = "barLargeButtonItemSave";
            this.barLargeButtonItemSave.ShowCaptionOnBar = false;
            this.barLargeButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSave_ItemClick);
            // 
            // barLargeButtonItemSaveAs
            // 
            resources.ApplyResources(this.barLargeButtonItemSaveAs, "barLargeButtonItemSaveAs");
            this.barLargeButtonItemSaveAs.Id = 12;
            this.barLargeButtonItemSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemSaveAs.ImageOptions.Image")));
            this.barLargeButtonItemSaveAs.Name = "barLargeButtonItemSaveAs";
            this.barLargeButtonItemSaveAs.ShowCaptionOnBar = false;
            this.barLargeButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAs_ItemClick);
            // 
            // barLargeButtonItemEvidence
            // 
            resources.ApplyResources(this.barLargeButtonItemEvidence, "barLargeButtonItemEvidence");
            this.barLargeButtonItemEvidence.Id = 15;
            this.barLargeButtonItemEvidence.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemEvidence.ImageOptions.Image")));
            this.barLargeButtonItemEvidence.Name = "barLargeButtonItemEvidence";
            this.barLargeButtonItemEvidence.ShowCaptionOnBar = false;
            this.barLargeButtonItemEvidence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEvidence_ItemClick);
            // 
            // barLargeButtonItemReport
            // 
            resources.ApplyResources(this.barLargeButtonItemReport, "barLargeButtonItemReport");
            this.barLargeButtonItemReport.Id = 14;
            this.barLargeButtonItemReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemReport.ImageOptions.Image")));
            this.barLargeButtonItemReport.Name = "barLargeButtonItemReport";
            this.barLargeButtonItemReport.ShowCaptionOnBar = false;
            this.barLargeButtonItemReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemReport_ItemClick);
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Hauptmenü";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemLanguage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemHelp)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // barSubItemFile
            // 
            resources.ApplyResources(this.barSubItemFile, "barSubItemFile");
            this.barSubItemFile.Id = 0;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileExit, true)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonItemFileNew
            // 
            resources.ApplyResources(this.barButtonItemFileNew, "barButtonItemFileNew");
            this.barButtonItemFileNew.Id = 2;
            this.barButtonItemFileNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileNew.ImageOptions.Image")));
            this.barButtonItemFileNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileNew.ImageOptions.LargeImage")));
            this.barButtonItemFileNew.Name = "barButtonItemFileNew";
            this.barButtonItemFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileNew_ItemClick);
            // 
            // barButtonItemFileOpen
            // 
            resources.ApplyResources(this.barButtonItemFileOpen, "barButtonItemFileOpen");
            this.barButtonItemFileOpen.Id = 3;
            this.barButtonItemFileOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileOpen.ImageOptions.Image")));
            this.barButtonItemFileOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileOpen.ImageOptions.LargeImage")));
            this.barButtonItemFileOpen.Name = "barButtonItemFileOpen";
            this.barButtonItemFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileOpen_ItemClick);
            // 
            // barButtonItemFileSave
            // 
            resources.ApplyResources(this.barButtonItemFileSave, "barButtonItemFileSave");
            this.barButtonItemFileSave.Id = 4;
            this.barButtonItemFileSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSave.ImageOptions.Image")));
            this.barButtonItemFileSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSave.ImageOptions.LargeImage")));
            this.barButtonItemFileSave.Name = "barButtonItemFileSave";
            this.barButtonItemFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSave_ItemClick);
            // 
            // barButtonItemFileSaveAs
            // 
            resources.ApplyResources(this.barButtonItemFileSaveAs, "barButtonItemFileSaveAs");
            this.barButtonItemFileSaveAs.Id = 5;
            this.barButtonItemFileSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSaveAs.ImageOptions.Image")));
            this.barButtonItemFileSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSaveAs.ImageOptions.LargeImage")));
            this.barButtonItemFileSaveAs.Name = "barButtonItemFileSaveAs";
            this.barButtonItemFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAs_ItemClick);
            // 
            // barButtonItemFileExit
            // 
            resources.ApplyResources(this.barButtonItemFileExit, "barButtonItemFileExit");
            this.barButtonItemFileExit.Id = 6;
            this.barButtonItemFileExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileExit.ImageOptions.Image")));
            this.barButtonItemFileExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileExit.ImageOptions.LargeImage")));
            this.barButtonItemFileExit.Name = "barButtonItemFileExit";
            this.barButtonItemFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileExit_ItemClick);
            // 
            // barSubItemLanguage
            // 
            resources.ApplyResources(this.barSubItemLanguage, "barSubItemLanguage");
            this.barSubItemLanguage.Id = 18;
            this.barSubItemLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGerman),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemEnglish)});
            this.barSubItemLanguage.Name = "barSubItemLanguage";
            // 
            // barCheckItemGerman
            // 
            this.barCheckItemGerman.BindableChecked = true;
            resources.ApplyResources(this.barCheckItemGerman, "barCheckItemGerman");
            this.barCheckItemGerman.Checked = true;
            this.barCheckItemGerman.GroupIndex = 1;
            this.barCheckItemGerman.Id = 19;
            this.barCheckItemGerman.Name = "barCheckItemGerman";
            this.barCheckItemGerman.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGerman_CheckedChanged);
            // 
            // barCheckItemEnglish
            // 
            resources.ApplyResources(this.barCheckItemEnglish, "barCheckItemEnglish");
            this.barCheckItemEnglish.GroupIndex = 1;
            this.barCheckItemEnglish.Id = 20;
            this.barCheckItemEnglish.Name = "barCheckItemEnglish";
            this.barCheckItemEnglish.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEnglish_CheckedChanged);
            // 
            // barSubItemHelp
            // 
            resources.ApplyResources(this.barSubItemHelp, "barSubItemHelp");
            this.barSubItemHelp.Id = 1;
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZulassung),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpAbout)});
            this.barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemHelpShow
            // 
            resources.ApplyResources(this.barButtonItemHelpShow, "barButtonItemHelpShow");
            this.barButtonItemHelpShow.Id = 9;
            this.barButtonItemHelpShow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpShow.ImageOptions.Image")));
            this.barButtonItemHelpShow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpShow.ImageOptions.LargeImage")));
            this.barButtonItemHelpShow.Name = "barButtonItemHelpShow";
            this.barButtonItemHelpShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelpShow_ItemClick);
            // 
            // barButtonItemZulassung
            // 
            resources.ApplyResources(this.barButtonItemZulassung, "barButtonItemZulassung");
            this.barButtonItemZulassung.Id = 16;
            this.barButtonItemZulassung.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemZulassung.ImageOptions.Image")));
            this.barButtonItemZulassung.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemZulassung.ImageOptions.LargeImage")));
            this.barButtonItemZulassung.Name = "barButtonItemZulassung";
            this.barButtonItemZulassung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZulassung_ItemClick);
            // 
            // barButtonItemHelpAbout
            // 
            resources.ApplyResources(this.barButtonItemHelpAbout, "barButtonItemHelpAbout");
            this.barButtonItemHelpAbout.Id = 8;
            this.barButtonItemHelpAbout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpAbout.ImageOptions.Image")));
            this.barButtonItemHelpAbout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpAbout.ImageOptions.LargeImage")));
            this.barButtonItemHelpAbout.Name = "barButtonItemHelpAbout";
            this.barButtonItemHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelpAbout_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerMain;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerMain;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerMain;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerMain;
            // 
            // labelControlBottomDesc
            // 
            resources.ApplyResources(this.labelControlBottomDesc, "labelControlBottomDesc");
            this.labelControlBottomDesc.Name = "labelControlBottomDesc";
            // 
            // pictureEditBottom
            // 
            resources.ApplyResources(this.pictureEditBottom, "pictureEditBottom");
            this.pictureEditBottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditBottom.MenuManager = this.barManagerMain;
            this.pictureEditBottom.Name = "pictureEditBottom";
            this.pictureEditBottom.Properties.ReadOnly = true;
            this.pictureEditBottom.Properties.ShowMenu = false;
            this.pictureEditBottom.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditBottom.Resize += new System.EventHandler(this.pictureEditBottom_Resize);
            // 
            // navBarControlInput
            // 
            this.navBarControlInput.ActiveGroup = this.navBarGroupSystemData;
            this.navBarControlInput.Appearance.GroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.navBarControlInput.Appearance.GroupHeader.ForeColor = System.Drawing.Color.White;
            this.navBarControlInput.Appearance.GroupHeader.Options.UseBackColor = true;
            this.navBarControlInput.Appearance.GroupHeader.Options.UseForeColor = true;
            this.navBarControlInput.Appearance.GroupHeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(2)))));
            this.navBarControlInput.Appearance.GroupHeaderActive.Options.UseBackColor = true;
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(2)))));
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.Options.UseBackColor = true;
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerProjectData);
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerWallProfile);
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerSystemData);
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerLoads);
            resources.ApplyResources(this.navBarControlInput, "navBarControlInput");
            this.navBarControlInput.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupProjectData,
            this.navBarGroupWallProfile,
            this.navBarGroupSystemData,
            this.navBarGroupLoad});
            this.navBarControlInput.Name = "navBarControlInput";
            this.navBarControlInput.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControlInput.View = new DevExpress.XtraNavBar.ViewInfo.Office3ViewInfoRegistrator();
            this.navBarControlInput.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControlInput_ActiveGroupChanged);
            // 
            // navBarGroupSystemData
            // 
            resources.ApplyResources(this.navBarGroupSystemData, "navBarGroupSystemData");
            this.navBarGroupSystemData.ControlContainer = this.navBarGroupControlContainerSystemData;
            this.navBarGroupSystemData.Expanded = true;
            this.navBarGroupSystemData.GroupClientHeight = 399;
            this.navBarGroupSystemData.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupSystemData.Name = "navBarGroupSystemData";
            // 
            // navBarGroupControlContainerSystemData
            // 
            this.navBarGroupControlContainerSystemData.Controls.Add(this.comboBoxEditNominalReinforcementCalcType);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlNomimalReinforcementCalcType);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.infoButton);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditCnom);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.textEditfck);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlfck);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.textEditExpClass);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlExpClass);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlCnom);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.simpleButtonExpClass);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlConcrete);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.comboBoxEditConcrete);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlMaterial);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditGeometry_Le);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry_Le);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditGeometry_h);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry_h);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditGeometry_b);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry_b);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.radioGroupFixing);
            this.navBarGroupControlContainerSystemData.Name = "navBarGroupControlContainerSystemData";
            resources.ApplyResources(this.navBarGroupControlContainerSystemData, "navBarGroupControlContainerSystemData");
            // 
            // comboBoxEditNominalReinforcementCalcType
            // 
            resources.ApplyResources(this.comboBoxEditNominalReinforcementCalcType, "comboBoxEditNominalReinforcementCalcType");
            this.comboBoxEditNominalReinforcementCalcType.MenuManager = this.barManagerMain;
            this.comboBoxEditNominalReinforcementCalcType.Name = "comboBoxEditNominalReinforcementCalcType";
            this.comboBoxEditNominalReinforcementCalcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditNominalReinforcementCalcType.Properties.Buttons"))))});
            this.comboBoxEditNominalReinforcementCalcType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditNominalReinforcementCalcType.Properties.Items"),
            resources.GetString("comboBoxEditNominalReinforcementCalcType.Properties.Items1")});
            this.comboBoxEditNominalReinforcementCalcType.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.comboBoxEditNominalReinforcementCalcType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditNominalReinforcementCalcType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditNominalReinforcementCalcType_SelectedIndexChanged);
            // 
            // labelControlNomimalReinforcementCalcType
            // 
            this.labelControlNomimalReinforcementCalcType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNomimalReinforcementCalcType.Appearance.Font")));
            this.labelControlNomimalReinforcementCalcType.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlNomimalReinforcementCalcType, "labelControlNomimalReinforcementCalcType");
            this.labelControlNomimalReinforcementCalcType.Name = "labelControlNomimalReinforcementCalcType";
            // 
            // infoButton
            // 
            resources.ApplyResources(this.infoButton, "infoButton");
            this.infoButton.Cursor = System.Windows.Forms.Cursors.Help;
            this.infoButton.ImageOptions.Image = global::VLoad.Properties.Resources.information_icon_stuart_klein;
            this.infoButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.infoButton.Name = "infoButton";
            this.infoButton.Click += new System.EventHandler(this.infoButton_Click);
            // 
            // spinEditCnom
            // 
            resources.ApplyResources(this.spinEditCnom, "spinEditCnom");
            this.spinEditCnom.MenuManager = this.barManagerMain;
            this.spinEditCnom.Name = "spinEditCnom";
            this.spinEditCnom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCnom.Properties.IsFloatValue = false;
            this.spinEditCnom.Properties.Mask.EditMask = resources.GetString("spinEditCnom.Properties.Mask.EditMask");
            this.spinEditCnom.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditCnom.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditCnom.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.spinEditCnom.EditValueChanged += new System.EventHandler(this.spinEditCnom_EditValueChanged);
            // 
            // textEditfck
            // 
            resources.ApplyResources(this.textEditfck, "textEditfck");
            this.textEditfck.MenuManager = this.barManagerMain;
            this.textEditfck.Name = "textEditfck";
            this.textEditfck.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlfck
            // 
            this.labelControlfck.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlfck, "labelControlfck");
            this.labelControlfck.Name = "labelControlfck";
            // 
            // textEditExpClass
            // 
            resources.ApplyResources(this.textEditExpClass, "textEditExpClass");
            this.textEditExpClass.MenuManager = this.barManagerMain;
            this.textEditExpClass.Name = "textEditExpClass";
            this.textEditExpClass.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlExpClass
            // 
            this.labelControlExpClass.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlExpClass, "labelControlExpClass");
            this.labelControlExpClass.Name = "labelControlExpClass";
            // 
            // labelControlCnom
            // 
            this.labelControlCnom.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlCnom, "labelControlCnom");
            this.labelControlCnom.Name = "labelControlCnom";
            // 
            // simpleButtonExpClass
            // 
            resources.ApplyResources(this.simpleButtonExpClass, "simpleButtonExpClass");
            this.simpleButtonExpClass.Name = "simpleButtonExpClass";
            this.simpleButtonExpClass.Click += new System.EventHandler(this.simpleButtonExpClass_Click);
            // 
            // labelControlConcrete
            // 
            this.labelControlConcrete.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlConcrete, "labelControlConcrete");
            this.labelControlConcrete.Name = "labelControlConcrete";
            // 
            // comboBoxEditConcrete
            // 
            resources.ApplyResources(this.comboBoxEditConcrete, "comboBoxEditConcrete");
            this.comboBoxEditConcrete.MenuManager = this.barManagerMain;
            this.comboBoxEditConcrete.Name = "comboBoxEditConcrete";
            this.comboBoxEditConcrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditConcrete.Properties.Buttons"))))});
            this.comboBoxEditConcrete.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.comboBoxEditConcrete.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditConcrete.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditConcrete_SelectedIndexChanged);
            // 
            // labelControlMaterial
            // 
            this.labelControlMaterial.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMaterial.Appearance.Font")));
            this.labelControlMaterial.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlMaterial, "labelControlMaterial");
            this.labelControlMaterial.Name = "labelControlMaterial";
            // 
            // spinEditGeometry_Le
            // 
            resources.ApplyResources(this.spinEditGeometry_Le, "spinEditGeometry_Le");
            this.spinEditGeometry_Le.MenuManager = this.barManagerMain;
            this.spinEditGeometry_Le.Name = "spinEditGeometry_Le";
            this.spinEditGeometry_Le.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGeometry_Le.Properties.IsFloatValue = false;
            this.spinEditGeometry_Le.Properties.Mask.EditMask = resources.GetString("spinEditGeometry_Le.Properties.Mask.EditMask");
            this.spinEditGeometry_Le.Properties.MaxValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.spinEditGeometry_Le.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditGeometry_Le.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.spinEditGeometry_Le.EditValueChanged += new System.EventHandler(this.spinEditGeometry_Le_EditValueChanged);
            // 
            // labelControlGeometry_Le
            // 
            this.labelControlGeometry_Le.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlGeometry_Le, "labelControlGeometry_Le");
            this.labelControlGeometry_Le.Name = "labelControlGeometry_Le";
            // 
            // spinEditGeometry_h
            // 
            resources.ApplyResources(this.spinEditGeometry_h, "spinEditGeometry_h");
            this.spinEditGeometry_h.MenuManager = this.barManagerMain;
            this.spinEditGeometry_h.Name = "spinEditGeometry_h";
            this.spinEditGeometry_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGeometry_h.Properties.IsFloatValue = false;
            this.spinEditGeometry_h.Properties.Mask.EditMask = resources.GetString("spinEditGeometry_h.Properties.Mask.EditMask");
            this.spinEditGeometry_h.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.spinEditGeometry_h.Properties.MinValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditGeometry_h.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.spinEditGeometry_h.EditValueChanged += new System.EventHandler(this.spinEditGeometry_h_EditValueChanged);
            // 
            // labelControlGeometry_h
            // 
            this.labelControlGeometry_h.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlGeometry_h, "labelControlGeometry_h");
            this.labelControlGeometry_h.Name = "labelControlGeometry_h";
            // 
            // spinEditGeometry_b
            // 
            resources.ApplyResources(this.spinEditGeometry_b, "spinEditGeometry_b");
            this.spinEditGeometry_b.MenuManager = this.barManagerMain;
            this.spinEditGeometry_b.Name = "spinEditGeometry_b";
            this.spinEditGeometry_b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGeometry_b.Properties.IsFloatValue = false;
            this.spinEditGeometry_b.Properties.Mask.EditMask = resources.GetString("spinEditGeometry_b.Properties.Mask.EditMask");
            this.spinEditGeometry_b.Properties.MaxValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinEditGeometry_b.Properties.MinValue = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.spinEditGeometry_b.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.spinEditGeometry_b.EditValueChanged += new System.EventHandler(this.spinEditGeometry_b_EditValueChanged);
            // 
            // labelControlGeometry_b
            // 
            this.labelControlGeometry_b.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlGeometry_b, "labelControlGeometry_b");
            this.labelControlGeometry_b.Name = "labelControlGeometry_b";
            // 
            // labelControlGeometry
            // 
            this.labelControlGeometry.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlGeometry.Appearance.Font")));
            this.labelControlGeometry.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlGeometry, "labelControlGeometry");
            this.labelControlGeometry.Name = "labelControlGeometry";
            // 
            // radioGroupFixing
            // 
            resources.ApplyResources(this.radioGroupFixing, "radioGroupFixing");
            this.radioGroupFixing.MenuManager = this.barManagerMain;
            this.radioGroupFixing.Name = "radioGroupFixing";
            this.radioGroupFixing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFixing.Properties.Items"), resources.GetString("radioGroupFixing.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFixing.Properties.Items2"), resources.GetString("radioGroupFixing.Properties.Items3"))});
            this.radioGroupFixing.SelectedIndexChanged += new System.EventHandler(this.radioGroupFixing_SelectedIndexChanged);
            // 
            // navBarGroupControlContainerProjectData
            // 
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlContractorEmail);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditContractorEmail);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlContractorFax);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditContractorFax);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlContractorPhone);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.memoEditContractorAddress);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditContractorPhone);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlContractorAddress);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditContractor);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlContractor);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlClientEmail);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditClientEmail);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlClientFax);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditClientFax);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlClientPhone);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.memoEditClientAddress);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditClientPhone);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlClientAddress);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditClient);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlClient);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditProjectName);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlProjectName);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.textEditProjectNr);
            this.navBarGroupControlContainerProjectData.Controls.Add(this.labelControlProjectNr);
            this.navBarGroupControlContainerProjectData.Name = "navBarGroupControlContainerProjectData";
            resources.ApplyResources(this.navBarGroupControlContainerProjectData, "navBarGroupControlContainerProjectData");
            // 
            // labelControlContractorEmail
            // 
            resources.ApplyResources(this.labelControlContractorEmail, "labelControlContractorEmail");
            this.labelControlContractorEmail.Name = "labelControlContractorEmail";
            // 
            // textEditContractorEmail
            // 
            resources.ApplyResources(this.textEditContractorEmail, "textEditContractorEmail");
            this.textEditContractorEmail.MenuManager = this.barManagerMain;
            this.textEditContractorEmail.Name = "textEditContractorEmail";
            this.textEditContractorEmail.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditContractorEmail.EditValueChanged += new System.EventHandler(this.textEditContractorEmail_EditValueChanged);
            // 
            // labelControlContractorFax
            // 
            resources.ApplyResources(this.labelControlContractorFax, "labelControlContractorFax");
            this.labelControlContractorFax.Name = "labelControlContractorFax";
            // 
            // textEditContractorFax
            // 
            resources.ApplyResources(this.textEditContractorFax, "textEditContractorFax");
            this.textEditContractorFax.MenuManager = this.barManagerMain;
            this.textEditContractorFax.Name = "textEditContractorFax";
            this.textEditContractorFax.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditContractorFax.EditValueChanged += new System.EventHandler(this.textEditContractorFax_EditValueChanged);
            // 
            // labelControlContractorPhone
            // 
            resources.ApplyResources(this.labelControlContractorPhone, "labelControlContractorPhone");
            this.labelControlContractorPhone.Name = "labelControlContractorPhone";
            // 
            // memoEditContractorAddress
            // 
            resources.ApplyResources(this.memoEditContractorAddress, "memoEditContractorAddress");
            this.memoEditContractorAddress.MenuManager = this.barManagerMain;
            this.memoEditContractorAddress.Name = "memoEditContractorAddress";
            this.memoEditContractorAddress.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.memoEditContractorAddress.EditValueChanged += new System.EventHandler(this.memoEditContractorAddress_EditValueChanged);
            // 
            // textEditContractorPhone
            // 
            resources.ApplyResources(this.textEditContractorPhone, "textEditContractorPhone");
            this.textEditContractorPhone.MenuManager = this.barManagerMain;
            this.textEditContractorPhone.Name = "textEditContractorPhone";
            this.textEditContractorPhone.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditContractorPhone.EditValueChanged += new System.EventHandler(this.textEditContractorPhone_EditValueChanged);
            // 
            // labelControlContractorAddress
            // 
            resources.ApplyResources(this.labelControlContractorAddress, "labelControlContractorAddress");
            this.labelControlContractorAddress.Name = "labelControlContractorAddress";
            // 
            // textEditContractor
            // 
            resources.ApplyResources(this.textEditContractor, "textEditContractor");
            this.textEditContractor.MenuManager = this.barManagerMain;
            this.textEditContractor.Name = "textEditContractor";
            this.textEditContractor.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditContractor.EditValueChanged += new System.EventHandler(this.textEditContractor_EditValueChanged);
            // 
            // labelControlContractor
            // 
            resources.ApplyResources(this.labelControlContractor, "labelControlContractor");
            this.labelControlContractor.Name = "labelControlContractor";
            // 
            // labelControlClientEmail
            // 
            resources.ApplyResources(this.labelControlClientEmail, "labelControlClientEmail");
            this.labelControlClientEmail.Name = "labelControlClientEmail";
            // 
            // textEditClientEmail
            // 
            resources.ApplyResources(this.textEditClientEmail, "textEditClientEmail");
            this.textEditClientEmail.MenuManager = this.barManagerMain;
            this.textEditClientEmail.Name = "textEditClientEmail";
            this.textEditClientEmail.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditClientEmail.EditValueChanged += new System.EventHandler(this.textEditClientEmail_EditValueChanged);
            // 
            // labelControlClientFax
            // 
            resources.ApplyResources(this.labelControlClientFax, "labelControlClientFax");
            this.labelControlClientFax.Name = "labelControlClientFax";
            // 
            // textEditClientFax
            // 
            resources.ApplyResources(this.textEditClientFax, "textEditClientFax");
            this.textEditClientFax.MenuManager = this.barManagerMain;
            this.textEditClientFax.Name = "textEditClientFax";
            this.textEditClientFax.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditClientFax.EditValueChanged += new System.EventHandler(this.textEditClientFax_EditValueChanged);
            // 
            // labelControlClientPhone
            // 
            resources.ApplyResources(this.labelControlClientPhone, "labelControlClientPhone");
            this.labelControlClientPhone.Name = "labelControlClientPhone";
            // 
            // memoEditClientAddress
            // 
            resources.ApplyResources(this.memoEditClientAddress, "memoEditClientAddress");
            this.memoEditClientAddress.MenuManager = this.barManagerMain;
            this.memoEditClientAddress.Name = "memoEditClientAddress";
            this.memoEditClientAddress.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.memoEditClientAddress.EditValueChanged += new System.EventHandler(this.memoEditClientAddress_EditValueChanged);
            // 
            // textEditClientPhone
            // 
            resources.ApplyResources(this.textEditClientPhone, "textEditClientPhone");
            this.textEditClientPhone.MenuManager = this.barManagerMain;
            this.textEditClientPhone.Name = "textEditClientPhone";
            this.textEditClientPhone.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditClientPhone.EditValueChanged += new System.EventHandler(this.textEditClientPhone_EditValueChanged);
            // 
            // labelControlClientAddress
            // 
            resources.ApplyResources(this.labelControlClientAddress, "labelControlClientAddress");
            this.labelControlClientAddress.Name = "labelControlClientAddress";
            // 
            // textEditClient
            // 
            resources.ApplyResources(this.textEditClient, "textEditClient");
            this.textEditClient.MenuManager = this.barManagerMain;
            this.textEditClient.Name = "textEditClient";
            this.textEditClient.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditClient.EditValueChanged += new System.EventHandler(this.textEditClient_EditValueChanged);
            // 
            // labelControlClient
            // 
            resources.ApplyResources(this.labelControlClient, "labelControlClient");
            this.labelControlClient.Name = "labelControlClient";
            // 
            // textEditProjectName
            // 
            resources.ApplyResources(this.textEditProjectName, "textEditProjectName");
            this.textEditProjectName.MenuManager = this.barManagerMain;
            this.textEditProjectName.Name = "textEditProjectName";
            this.textEditProjectName.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditProjectName.EditValueChanged += new System.EventHandler(this.textEditProjectName_EditValueChanged);
            // 
            // labelControlProjectName
            // 
            resources.ApplyResources(this.labelControlProjectName, "labelControlProjectName");
            this.labelControlProjectName.Name = "labelControlProjectName";
            // 
            // textEditProjectNr
            // 
            resources.ApplyResources(this.textEditProjectNr, "textEditProjectNr");
            this.textEditProjectNr.MenuManager = this.barManagerMain;
            this.textEditProjectNr.Name = "textEditProjectNr";
            this.textEditProjectNr.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditProjectNr.EditValueChanged += new System.EventHandler(this.textEditProjectNr_EditValueChanged);
            // 
            // labelControlProjectNr
            // 
            resources.ApplyResources(this.labelControlProjectNr, "labelControlProjectNr");
            this.labelControlProjectNr.Name = "labelControlProjectNr";
            // 
            // navBarGroupControlContainerWallProfile
            // 
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.simpleButtonPropertiesInfo);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProperties);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.pictureEditWallPicture);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlW);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditW);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlA);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditA);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlt_W);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditt_W);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlh);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEdith);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlt_F);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditt_F);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlB);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditB);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProfileData);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProfileForm);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.comboBoxEditProfileForm);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProfileType);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.comboBoxEditProfileType);
            this.navBarGroupControlContainerWallProfile.Name = "navBarGroupControlContainerWallProfile";
            resources.ApplyResources(this.navBarGroupControlContainerWallProfile, "navBarGroupControlContainerWallProfile");
            // 
            // simpleButtonPropertiesInfo
            // 
            resources.ApplyResources(this.simpleButtonPropertiesInfo, "simpleButtonPropertiesInfo");
            this.simpleButtonPropertiesInfo.Cursor = System.Windows.Forms.Cursors.Help;
            this.simpleButtonPropertiesInfo.ImageOptions.Image = global::VLoad.Properties.Resources.information_icon_stuart_klein;
            this.simpleButtonPropertiesInfo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonPropertiesInfo.Name = "simpleButtonPropertiesInfo";
            this.simpleButtonPropertiesInfo.Click += new System.EventHandler(this.simpleButtonPropertiesInfo_Click);
            // 
            // labelControlProperties
            // 
            this.labelControlProperties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlProperties.Appearance.Font")));
            this.labelControlProperties.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlProperties, "labelControlProperties");
            this.labelControlProperties.Name = "labelControlProperties";
            // 
            // pictureEditWallPicture
            // 
            resources.ApplyResources(this.pictureEditWallPicture, "pictureEditWallPicture");
            this.pictureEditWallPicture.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditWallPicture.MenuManager = this.barManagerMain;
            this.pictureEditWallPicture.Name = "pictureEditWallPicture";
            this.pictureEditWallPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlW
            // 
            this.labelControlW.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlW, "labelControlW");
            this.labelControlW.Appearance.Options.UseTextOptions = true;
            this.labelControlW.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlW.Name = "labelControlW";
            // 
            // textEditW
            // 
            resources.ApplyResources(this.textEditW, "textEditW");
            this.textEditW.MenuManager = this.barManagerMain;
            this.textEditW.Name = "textEditW";
            this.textEditW.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlA
            // 
            this.labelControlA.AllowHtmlString = true;
            this.labelControlA.Appearance.Options.UseTextOptions = true;
            this.labelControlA.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlA, "labelControlA");
            this.labelControlA.Name = "labelControlA";
            // 
            // textEditA
            // 
            resources.ApplyResources(this.textEditA, "textEditA");
            this.textEditA.MenuManager = this.barManagerMain;
            this.textEditA.Name = "textEditA";
            this.textEditA.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlt_W
            // 
            this.labelControlt_W.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlt_W, "labelControlt_W");
            this.labelControlt_W.Appearance.Options.UseTextOptions = true;
            this.labelControlt_W.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlt_W.Name = "labelControlt_W";
            // 
            // textEditt_W
            // 
            resources.ApplyResources(this.textEditt_W, "textEditt_W");
            this.textEditt_W.MenuManager = this.barManagerMain;
            this.textEditt_W.Name = "textEditt_W";
            this.textEditt_W.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlh
            // 
            this.labelControlh.AllowHtmlString = true;
            this.labelControlh.Appearance.Options.UseTextOptions = true;
            this.labelControlh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlh, "labelControlh");
            this.labelControlh.Name = "labelControlh";
            // 
            // textEdith
            // 
            resources.ApplyResources(this.textEdith, "textEdith");
            this.textEdith.MenuManager = this.barManagerMain;
            this.textEdith.Name = "textEdith";
            this.textEdith.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlt_F
            // 
            this.labelControlt_F.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlt_F, "labelControlt_F");
            this.labelControlt_F.Appearance.Options.UseTextOptions = true;
            this.labelControlt_F.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlt_F.Name = "labelControlt_F";
            // 
            // textEditt_F
            // 
            resources.ApplyResources(this.textEditt_F, "textEditt_F");
            this.textEditt_F.MenuManager = this.barManagerMain;
            this.textEditt_F.Name = "textEditt_F";
            this.textEditt_F.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlB
            // 
            this.labelControlB.AllowHtmlString = true;
            this.labelControlB.Appearance.Options.UseTextOptions = true;
            this.labelControlB.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlB, "labelControlB");
            this.labelControlB.Name = "labelControlB";
            // 
            // textEditB
            // 
            resources.ApplyResources(this.textEditB, "textEditB");
            this.textEditB.MenuManager = this.barManagerMain;
            this.textEditB.Name = "textEditB";
            this.textEditB.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlProfileData
            // 
            this.labelControlProfileData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlProfileData.Appearance.Font")));
            this.labelControlProfileData.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlProfileData, "labelControlProfileData");
            this.labelControlProfileData.Name = "labelControlProfileData";
            // 
            // labelControlProfileForm
            // 
            resources.ApplyResources(this.labelControlProfileForm, "labelControlProfileForm");
            this.labelControlProfileForm.Name = "labelControlProfileForm";
            // 
            // comboBoxEditProfileForm
            // 
            resources.ApplyResources(this.comboBoxEditProfileForm, "comboBoxEditProfileForm");
            this.comboBoxEditProfileForm.MenuManager = this.barManagerMain;
            this.comboBoxEditProfileForm.Name = "comboBoxEditProfileForm";
            this.comboBoxEditProfileForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProfileForm.Properties.Buttons"))))});
            this.comboBoxEditProfileForm.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.comboBoxEditProfileForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditProfileForm.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditProfileForm_SelectedIndexChanged);
            // 
            // labelControlProfileType
            // 
            resources.ApplyResources(this.labelControlProfileType, "labelControlProfileType");
            this.labelControlProfileType.Name = "labelControlProfileType";
            // 
            // comboBoxEditProfileType
            // 
            resources.ApplyResources(this.comboBoxEditProfileType, "comboBoxEditProfileType");
            this.comboBoxEditProfileType.MenuManager = this.barManagerMain;
            this.comboBoxEditProfileType.Name = "comboBoxEditProfileType";
            this.comboBoxEditProfileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProfileType.Properties.Buttons"))))});
            this.comboBoxEditProfileType.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.comboBoxEditProfileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditProfileType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditProfileType_SelectedIndexChanged);
            // 
            // navBarGroupControlContainerLoads
            // 
            this.navBarGroupControlContainerLoads.Controls.Add(this.loadControlMain);
            this.navBarGroupControlContainerLoads.Name = "navBarGroupControlContainerLoads";
            resources.ApplyResources(this.navBarGroupControlContainerLoads, "navBarGroupControlContainerLoads");
            // 
            // loadControlMain
            // 
            resources.ApplyResources(this.loadControlMain, "loadControlMain");
            this.loadControlMain.Name = "loadControlMain";
            // 
            // navBarGroupProjectData
            // 
            resources.ApplyResources(this.navBarGroupProjectData, "navBarGroupProjectData");
            this.navBarGroupProjectData.ControlContainer = this.navBarGroupControlContainerProjectData;
            this.navBarGroupProjectData.GroupClientHeight = 423;
            this.navBarGroupProjectData.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupProjectData.Name = "navBarGroupProjectData";
            // 
            // navBarGroupWallProfile
            // 
            resources.ApplyResources(this.navBarGroupWallProfile, "navBarGroupWallProfile");
            this.navBarGroupWallProfile.ControlContainer = this.navBarGroupControlContainerWallProfile;
            this.navBarGroupWallProfile.GroupClientHeight = 423;
            this.navBarGroupWallProfile.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupWallProfile.Name = "navBarGroupWallProfile";
            // 
            // navBarGroupLoad
            // 
            resources.ApplyResources(this.navBarGroupLoad, "navBarGroupLoad");
            this.navBarGroupLoad.ControlContainer = this.navBarGroupControlContainerLoads;
            this.navBarGroupLoad.GroupClientHeight = 540;
            this.navBarGroupLoad.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupLoad.Name = "navBarGroupLoad";
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.Controls.Add(this.xtraTabControlLeftMenu);
            this.panelControlLeft.Controls.Add(this.statusControl1);
            resources.ApplyResources(this.panelControlLeft, "panelControlLeft");
            this.panelControlLeft.Name = "panelControlLeft";
            // 
            // xtraTabControlLeftMenu
            // 
            resources.ApplyResources(this.xtraTabControlLeftMenu, "xtraTabControlLeftMenu");
            this.xtraTabControlLeftMenu.Name = "xtraTabControlLeftMenu";
            this.xtraTabControlLeftMenu.SelectedTabPage = this.xtraTabPageInput;
            this.xtraTabControlLeftMenu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInput,
            this.xtraTabPageEvidence,
            this.xtraTabPageReport});
            this.xtraTabControlLeftMenu.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlLeftMenu_SelectedPageChanged);
            // 
            // xtraTabPageInput
            // 
            this.xtraTabPageInput.Controls.Add(this.navBarControlInput);
            this.xtraTabPageInput.Name = "xtraTabPageInput";
            resources.ApplyResources(this.xtraTabPageInput, "xtraTabPageInput");
            // 
            // xtraTabPageEvidence
            // 
            this.xtraTabPageEvidence.Controls.Add(this.navBarControlEvidence);
            this.xtraTabPageEvidence.Name = "xtraTabPageEvidence";
            resources.ApplyResources(this.xtraTabPageEvidence, "xtraTabPageEvidence");
            // 
            // navBarControlEvidence
            // 
            this.navBarControlEvidence.ActiveGroup = this.navBarGroupEvidenceResult;
            this.navBarControlEvidence.Appearance.ButtonHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(2)))));
            this.navBarControlEvidence.Appearance.ButtonHotTracked.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.GroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.navBarControlEvidence.Appearance.GroupHeader.ForeColor = System.Drawing.Color.White;
            this.navBarControlEvidence.Appearance.GroupHeader.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.GroupHeader.Options.UseForeColor = true;
            this.navBarControlEvidence.Appearance.GroupHeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(2)))));
            this.navBarControlEvidence.Appearance.GroupHeaderActive.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(2)))));
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.ItemHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(2)))));
            this.navBarControlEvidence.Appearance.ItemHotTracked.Options.UseBackColor = true;
            this.navBarControlEvidence.Controls.Add(this.navBarGroupControlContainerEvidenceResult);
            this.navBarControlEvidence.Controls.Add(this.navBarGroupControlContainerDimensioning);
            this.navBarControlEvidence.Controls.Add(this.navBarGroupControlContainerDimensioningDetail);
            resources.ApplyResources(this.navBarControlEvidence, "navBarControlEvidence");
            this.navBarControlEvidence.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupEvidence,
            this.navBarGroupEvidenceResult,
            this.navBarGroupDimensioning,
            this.navBarGroupDimensioningSpecifications});
            this.navBarControlEvidence.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemStartEvidence});
            this.navBarControlEvidence.Name = "navBarControlEvidence";
            this.navBarControlEvidence.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth1")));
            this.navBarControlEvidence.View = new DevExpress.XtraNavBar.ViewInfo.Office3ViewInfoRegistrator();
            // 
            // navBarGroupEvidenceResult
            // 
            resources.ApplyResources(this.navBarGroupEvidenceResult, "navBarGroupEvidenceResult");
            this.navBarGroupEvidenceResult.ControlContainer = this.navBarGroupControlContainerEvidenceResult;
            this.navBarGroupEvidenceResult.Expanded = true;
            this.navBarGroupEvidenceResult.GroupClientHeight = 423;
            this.navBarGroupEvidenceResult.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupEvidenceResult.Name = "navBarGroupEvidenceResult";
            // 
            // navBarGroupControlContainerEvidenceResult
            // 
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.textEditEvidenceHd);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlEvidenceHd);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.textEditEvidenceMdfreq);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlEvidenceMdfreq);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.textEditEvidenceFdfreq);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlEvidenceFdfreq);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlTirednessEvidence);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.textEditEvidenceMd);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlEvidenceMd);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlEvidence1Caption);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.textEditEvidenceFd);
            this.navBarGroupControlContainerEvidenceResult.Controls.Add(this.labelControlEvidenceFd);
            this.navBarGroupControlContainerEvidenceResult.Name = "navBarGroupControlContainerEvidenceResult";
            resources.ApplyResources(this.navBarGroupControlContainerEvidenceResult, "navBarGroupControlContainerEvidenceResult");
            // 
            // textEditEvidenceHd
            // 
            resources.ApplyResources(this.textEditEvidenceHd, "textEditEvidenceHd");
            this.textEditEvidenceHd.MenuManager = this.barManagerMain;
            this.textEditEvidenceHd.Name = "textEditEvidenceHd";
            this.textEditEvidenceHd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditEvidenceHd.Properties.Appearance.Font")));
            this.textEditEvidenceHd.Properties.Appearance.Options.UseFont = true;
            this.textEditEvidenceHd.Properties.ReadOnly = true;
            this.textEditEvidenceHd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlEvidenceHd
            // 
            this.labelControlEvidenceHd.AllowHtmlString = true;
            this.labelControlEvidenceHd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEvidenceHd.Appearance.Font")));
            this.labelControlEvidenceHd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEvidenceHd, "labelControlEvidenceHd");
            this.labelControlEvidenceHd.Name = "labelControlEvidenceHd";
            // 
            // textEditEvidenceMdfreq
            // 
            resources.ApplyResources(this.textEditEvidenceMdfreq, "textEditEvidenceMdfreq");
            this.textEditEvidenceMdfreq.MenuManager = this.barManagerMain;
            this.textEditEvidenceMdfreq.Name = "textEditEvidenceMdfreq";
            this.textEditEvidenceMdfreq.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditEvidenceMdfreq.Properties.Appearance.Font")));
            this.textEditEvidenceMdfreq.Properties.Appearance.Options.UseFont = true;
            this.textEditEvidenceMdfreq.Properties.ReadOnly = true;
            this.textEditEvidenceMdfreq.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlEvidenceMdfreq
            // 
            this.labelControlEvidenceMdfreq.AllowHtmlString = true;
            this.labelControlEvidenceMdfreq.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEvidenceMdfreq.Appearance.Font")));
            this.labelControlEvidenceMdfreq.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEvidenceMdfreq, "labelControlEvidenceMdfreq");
            this.labelControlEvidenceMdfreq.Name = "labelControlEvidenceMdfreq";
            // 
            // textEditEvidenceFdfreq
            // 
            resources.ApplyResources(this.textEditEvidenceFdfreq, "textEditEvidenceFdfreq");
            this.textEditEvidenceFdfreq.MenuManager = this.barManagerMain;
            this.textEditEvidenceFdfreq.Name = "textEditEvidenceFdfreq";
            this.textEditEvidenceFdfreq.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditEvidenceFdfreq.Properties.Appearance.Font")));
            this.textEditEvidenceFdfreq.Properties.Appearance.Options.UseFont = true;
            this.textEditEvidenceFdfreq.Properties.ReadOnly = true;
            this.textEditEvidenceFdfreq.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlEvidenceFdfreq
            // 
            this.labelControlEvidenceFdfreq.AllowHtmlString = true;
            this.labelControlEvidenceFdfreq.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEvidenceFdfreq.Appearance.Font")));
            this.labelControlEvidenceFdfreq.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEvidenceFdfreq, "labelControlEvidenceFdfreq");
            this.labelControlEvidenceFdfreq.Name = "labelControlEvidenceFdfreq";
            // 
            // labelControlTirednessEvidence
            // 
            this.labelControlTirednessEvidence.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTirednessEvidence.Appearance.Font")));
            this.labelControlTirednessEvidence.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTirednessEvidence, "labelControlTirednessEvidence");
            this.labelControlTirednessEvidence.Name = "labelControlTirednessEvidence";
            // 
            // textEditEvidenceMd
            // 
            resources.ApplyResources(this.textEditEvidenceMd, "textEditEvidenceMd");
            this.textEditEvidenceMd.MenuManager = this.barManagerMain;
            this.textEditEvidenceMd.Name = "textEditEvidenceMd";
            this.textEditEvidenceMd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditEvidenceMd.Properties.Appearance.Font")));
            this.textEditEvidenceMd.Properties.Appearance.Options.UseFont = true;
            this.textEditEvidenceMd.Properties.ReadOnly = true;
            this.textEditEvidenceMd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlEvidenceMd
            // 
            this.labelControlEvidenceMd.AllowHtmlString = true;
            this.labelControlEvidenceMd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEvidenceMd.Appearance.Font")));
            this.labelControlEvidenceMd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEvidenceMd, "labelControlEvidenceMd");
            this.labelControlEvidenceMd.Name = "labelControlEvidenceMd";
            // 
            // labelControlEvidence1Caption
            // 
            this.labelControlEvidence1Caption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEvidence1Caption.Appearance.Font")));
            this.labelControlEvidence1Caption.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEvidence1Caption, "labelControlEvidence1Caption");
            this.labelControlEvidence1Caption.Name = "labelControlEvidence1Caption";
            // 
            // textEditEvidenceFd
            // 
            resources.ApplyResources(this.textEditEvidenceFd, "textEditEvidenceFd");
            this.textEditEvidenceFd.MenuManager = this.barManagerMain;
            this.textEditEvidenceFd.Name = "textEditEvidenceFd";
            this.textEditEvidenceFd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditEvidenceFd.Properties.Appearance.Font")));
            this.textEditEvidenceFd.Properties.Appearance.Options.UseFont = true;
            this.textEditEvidenceFd.Properties.ReadOnly = true;
            this.textEditEvidenceFd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlEvidenceFd
            // 
            this.labelControlEvidenceFd.AllowHtmlString = true;
            this.labelControlEvidenceFd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEvidenceFd.Appearance.Font")));
            this.labelControlEvidenceFd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEvidenceFd, "labelControlEvidenceFd");
            this.labelControlEvidenceFd.Name = "labelControlEvidenceFd";
            // 
            // navBarGroupControlContainerDimensioning
            // 
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditLaengesEc2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlLaengsEc2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditBuegelEc2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlBuegelEc2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.memoEditDimensioning1);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.memoEditDimensioning4);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimCaption2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimCaption1);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditDimensioning5);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning5);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning4);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditDimensioning3);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning3);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditDimensioning2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning1);
            this.navBarGroupControlContainerDimensioning.Name = "navBarGroupControlContainerDimensioning";
            resources.ApplyResources(this.navBarGroupControlContainerDimensioning, "navBarGroupControlContainerDimensioning");
            this.navBarGroupControlContainerDimensioning.Click += new System.EventHandler(this.navBarGroupControlContainerDimensioning_Click);
            // 
            // textEditLaengesEc2
            // 
            resources.ApplyResources(this.textEditLaengesEc2, "textEditLaengesEc2");
            this.textEditLaengesEc2.MenuManager = this.barManagerMain;
            this.textEditLaengesEc2.Name = "textEditLaengesEc2";
            this.textEditLaengesEc2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditLaengesEc2.Properties.Appearance.Font")));
            this.textEditLaengesEc2.Properties.Appearance.Options.UseFont = true;
            this.textEditLaengesEc2.Properties.ReadOnly = true;
            this.textEditLaengesEc2.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlLaengsEc2
            // 
            this.labelControlLaengsEc2.AllowHtmlString = true;
            this.labelControlLaengsEc2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLaengsEc2.Appearance.Font")));
            this.labelControlLaengsEc2.Appearance.Options.UseFont = true;
            this.labelControlLaengsEc2.Appearance.Options.UseTextOptions = true;
            this.labelControlLaengsEc2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlLaengsEc2, "labelControlLaengsEc2");
            this.labelControlLaengsEc2.Name = "labelControlLaengsEc2";
            // 
            // textEditBuegelEc2
            // 
            resources.ApplyResources(this.textEditBuegelEc2, "textEditBuegelEc2");
            this.textEditBuegelEc2.MenuManager = this.barManagerMain;
            this.textEditBuegelEc2.Name = "textEditBuegelEc2";
            this.textEditBuegelEc2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditBuegelEc2.Properties.Appearance.Font")));
            this.textEditBuegelEc2.Properties.Appearance.Options.UseFont = true;
            this.textEditBuegelEc2.Properties.ReadOnly = true;
            this.textEditBuegelEc2.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlBuegelEc2
            // 
            this.labelControlBuegelEc2.AllowHtmlString = true;
            this.labelControlBuegelEc2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlBuegelEc2.Appearance.Font")));
            this.labelControlBuegelEc2.Appearance.Options.UseFont = true;
            this.labelControlBuegelEc2.Appearance.Options.UseTextOptions = true;
            this.labelControlBuegelEc2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlBuegelEc2, "labelControlBuegelEc2");
            this.labelControlBuegelEc2.Name = "labelControlBuegelEc2";
            // 
            // memoEditDimensioning1
            // 
            resources.ApplyResources(this.memoEditDimensioning1, "memoEditDimensioning1");
            this.memoEditDimensioning1.MenuManager = this.barManagerMain;
            this.memoEditDimensioning1.Name = "memoEditDimensioning1";
            this.memoEditDimensioning1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoEditDimensioning1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditDimensioning1.Properties.Appearance.Font")));
            this.memoEditDimensioning1.Properties.Appearance.Options.UseFont = true;
            this.memoEditDimensioning1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning1.Properties.ReadOnly = true;
            this.memoEditDimensioning1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditDimensioning1.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // memoEditDimensioning4
            // 
            resources.ApplyResources(this.memoEditDimensioning4, "memoEditDimensioning4");
            this.memoEditDimensioning4.MenuManager = this.barManagerMain;
            this.memoEditDimensioning4.Name = "memoEditDimensioning4";
            this.memoEditDimensioning4.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoEditDimensioning4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditDimensioning4.Properties.Appearance.Font")));
            this.memoEditDimensioning4.Properties.Appearance.Options.UseFont = true;
            this.memoEditDimensioning4.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditDimensioning4.Properties.ReadOnly = true;
            this.memoEditDimensioning4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditDimensioning4.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlDimCaption2
            // 
            this.labelControlDimCaption2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimCaption2.Appearance.Font")));
            this.labelControlDimCaption2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDimCaption2, "labelControlDimCaption2");
            this.labelControlDimCaption2.Name = "labelControlDimCaption2";
            // 
            // labelControlDimCaption1
            // 
            this.labelControlDimCaption1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimCaption1.Appearance.Font")));
            this.labelControlDimCaption1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDimCaption1, "labelControlDimCaption1");
            this.labelControlDimCaption1.Name = "labelControlDimCaption1";
            // 
            // textEditDimensioning5
            // 
            resources.ApplyResources(this.textEditDimensioning5, "textEditDimensioning5");
            this.textEditDimensioning5.MenuManager = this.barManagerMain;
            this.textEditDimensioning5.Name = "textEditDimensioning5";
            this.textEditDimensioning5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditDimensioning5.Properties.Appearance.Font")));
            this.textEditDimensioning5.Properties.Appearance.Options.UseFont = true;
            this.textEditDimensioning5.Properties.ReadOnly = true;
            this.textEditDimensioning5.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlDimensioning5
            // 
            this.labelControlDimensioning5.AllowHtmlString = true;
            this.labelControlDimensioning5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimensioning5.Appearance.Font")));
            this.labelControlDimensioning5.Appearance.Options.UseFont = true;
            this.labelControlDimensioning5.Appearance.Options.UseTextOptions = true;
            this.labelControlDimensioning5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlDimensioning5, "labelControlDimensioning5");
            this.labelControlDimensioning5.Name = "labelControlDimensioning5";
            // 
            // labelControlDimensioning4
            // 
            this.labelControlDimensioning4.AllowHtmlString = true;
            this.labelControlDimensioning4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimensioning4.Appearance.Font")));
            this.labelControlDimensioning4.Appearance.Options.UseFont = true;
            this.labelControlDimensioning4.Appearance.Options.UseTextOptions = true;
            this.labelControlDimensioning4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlDimensioning4, "labelControlDimensioning4");
            this.labelControlDimensioning4.Name = "labelControlDimensioning4";
            // 
            // textEditDimensioning3
            // 
            resources.ApplyResources(this.textEditDimensioning3, "textEditDimensioning3");
            this.textEditDimensioning3.MenuManager = this.barManagerMain;
            this.textEditDimensioning3.Name = "textEditDimensioning3";
            this.textEditDimensioning3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditDimensioning3.Properties.Appearance.Font")));
            this.textEditDimensioning3.Properties.Appearance.Options.UseFont = true;
            this.textEditDimensioning3.Properties.ReadOnly = true;
            this.textEditDimensioning3.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlDimensioning3
            // 
            this.labelControlDimensioning3.AllowHtmlString = true;
            this.labelControlDimensioning3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimensioning3.Appearance.Font")));
            this.labelControlDimensioning3.Appearance.Options.UseFont = true;
            this.labelControlDimensioning3.Appearance.Options.UseTextOptions = true;
            this.labelControlDimensioning3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlDimensioning3, "labelControlDimensioning3");
            this.labelControlDimensioning3.Name = "labelControlDimensioning3";
            // 
            // textEditDimensioning2
            // 
            resources.ApplyResources(this.textEditDimensioning2, "textEditDimensioning2");
            this.textEditDimensioning2.MenuManager = this.barManagerMain;
            this.textEditDimensioning2.Name = "textEditDimensioning2";
            this.textEditDimensioning2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditDimensioning2.Properties.Appearance.Font")));
            this.textEditDimensioning2.Properties.Appearance.Options.UseFont = true;
            this.textEditDimensioning2.Properties.ReadOnly = true;
            this.textEditDimensioning2.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // labelControlDimensioning2
            // 
            this.labelControlDimensioning2.AllowHtmlString = true;
            this.labelControlDimensioning2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimensioning2.Appearance.Font")));
            this.labelControlDimensioning2.Appearance.Options.UseFont = true;
            this.labelControlDimensioning2.Appearance.Options.UseTextOptions = true;
            this.labelControlDimensioning2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlDimensioning2, "labelControlDimensioning2");
            this.labelControlDimensioning2.Name = "labelControlDimensioning2";
            // 
            // labelControlDimensioning1
            // 
            this.labelControlDimensioning1.AllowHtmlString = true;
            this.labelControlDimensioning1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimensioning1.Appearance.Font")));
            this.labelControlDimensioning1.Appearance.Options.UseFont = true;
            this.labelControlDimensioning1.Appearance.Options.UseTextOptions = true;
            this.labelControlDimensioning1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlDimensioning1, "labelControlDimensioning1");
            this.labelControlDimensioning1.Name = "labelControlDimensioning1";
            // 
            // navBarGroupControlContainerDimensioningDetail
            // 
            this.navBarGroupControlContainerDimensioningDetail.Controls.Add(this.dimensioningControl1);
            this.navBarGroupControlContainerDimensioningDetail.Name = "navBarGroupControlContainerDimensioningDetail";
            resources.ApplyResources(this.navBarGroupControlContainerDimensioningDetail, "navBarGroupControlContainerDimensioningDetail");
            // 
            // dimensioningControl1
            // 
            resources.ApplyResources(this.dimensioningControl1, "dimensioningControl1");
            this.dimensioningControl1.Name = "dimensioningControl1";
            // 
            // navBarGroupEvidence
            // 
            resources.ApplyResources(this.navBarGroupEvidence, "navBarGroupEvidence");
            this.navBarGroupEvidence.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStartEvidence)});
            this.navBarGroupEvidence.Name = "navBarGroupEvidence";
            // 
            // navBarItemStartEvidence
            // 
            this.navBarItemStartEvidence.AppearanceHotTracked.BackColor = System.Drawing.Color.CornflowerBlue;
            this.navBarItemStartEvidence.AppearanceHotTracked.Options.UseBackColor = true;
            resources.ApplyResources(this.navBarItemStartEvidence, "navBarItemStartEvidence");
            this.navBarItemStartEvidence.ImageOptions.LargeImageIndex = 10;
            this.navBarItemStartEvidence.Name = "navBarItemStartEvidence";
            this.navBarItemStartEvidence.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemStartEvidence_LinkClicked);
            // 
            // navBarGroupDimensioning
            // 
            resources.ApplyResources(this.navBarGroupDimensioning, "navBarGroupDimensioning");
            this.navBarGroupDimensioning.ControlContainer = this.navBarGroupControlContainerDimensioning;
            this.navBarGroupDimensioning.GroupClientHeight = 540;
            this.navBarGroupDimensioning.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupDimensioning.Name = "navBarGroupDimensioning";
            // 
            // navBarGroupDimensioningSpecifications
            // 
            resources.ApplyResources(this.navBarGroupDimensioningSpecifications, "navBarGroupDimensioningSpecifications");
            this.navBarGroupDimensioningSpecifications.ControlContainer = this.navBarGroupControlContainerDimensioningDetail;
            this.navBarGroupDimensioningSpecifications.GroupClientHeight = 80;
            this.navBarGroupDimensioningSpecifications.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupDimensioningSpecifications.Name = "navBarGroupDimensioningSpecifications";
            // 
            // xtraTabPageReport
            // 
            this.xtraTabPageReport.Controls.Add(this.simpleButtonCreateReport);
            this.xtraTabPageReport.Name = "xtraTabPageReport";
            resources.ApplyResources(this.xtraTabPageReport, "xtraTabPageReport");
            // 
            // simpleButtonCreateReport
            // 
            resources.ApplyResources(this.simpleButtonCreateReport, "simpleButtonCreateReport");
            this.simpleButtonCreateReport.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonCreateReport.ImageOptions.ImageIndex")));
            this.simpleButtonCreateReport.Name = "simpleButtonCreateReport";
            this.simpleButtonCreateReport.Click += new System.EventHandler(this.simpleButtonCreateReport_Click);
            // 
            // statusControl1
            // 
            this.statusControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.statusControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.statusControl1, "statusControl1");
            this.statusControl1.Name = "statusControl1";
            // 
            // defaultLookAndFeelMain
            // 
            this.defaultLookAndFeelMain.LookAndFeel.SkinName = "WXI";
            // 
            // xtraTabControlRight
            // 
            resources.ApplyResources(this.xtraTabControlRight, "xtraTabControlRight");
            this.xtraTabControlRight.Name = "xtraTabControlRight";
            this.xtraTabControlRight.SelectedTabPage = this.xtraTabPageImage;
            this.xtraTabControlRight.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageImage,
            this.xtraTabPageReportControl});
            // 
            // xtraTabPageImage
            // 
            this.xtraTabPageImage.Controls.Add(this.splitContainerControlImages);
            this.xtraTabPageImage.Name = "xtraTabPageImage";
            resources.ApplyResources(this.xtraTabPageImage, "xtraTabPageImage");
            // 
            // xtraTabPageReportControl
            // 
            this.xtraTabPageReportControl.Controls.Add(this.reportContentControl);
            this.xtraTabPageReportControl.Name = "xtraTabPageReportControl";
            resources.ApplyResources(this.xtraTabPageReportControl, "xtraTabPageReportControl");
            // 
            // reportContentControl
            // 
            resources.ApplyResources(this.reportContentControl, "reportContentControl");
            this.reportContentControl.Name = "reportContentControl";
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlRight);
            this.Controls.Add(this.panelControlLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages.Panel1)).EndInit();
            this.splitContainerControlImages.Panel1.ResumeLayout(false);
            this.splitContainerControlImages.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages.Panel2)).EndInit();
            this.splitContainerControlImages.Panel2.ResumeLayout(false);
            this.splitContainerControlImages.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages)).EndInit();
            this.splitContainerControlImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlInput)).EndInit();
            this.navBarControlInput.ResumeLayout(false);
            this.navBarGroupControlContainerSystemData.ResumeLayout(false);
            this.navBarGroupControlContainerSystemData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNominalReinforcementCalcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCnom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConcrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_Le.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFixing.Properties)).EndInit();
            this.navBarGroupControlContainerProjectData.ResumeLayout(false);
            this.navBarGroupControlContainerProjectData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditContractorAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectNr.Properties)).EndInit();
            this.navBarGroupControlContainerWallProfile.ResumeLayout(false);
            this.navBarGroupControlContainerWallProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWallPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditt_W.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdith.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditt_F.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProfileForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProfileType.Properties)).EndInit();
            this.navBarGroupControlContainerLoads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeftMenu)).EndInit();
            this.xtraTabControlLeftMenu.ResumeLayout(false);
            this.xtraTabPageInput.ResumeLayout(false);
            this.xtraTabPageEvidence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlEvidence)).EndInit();
            this.navBarControlEvidence.ResumeLayout(false);
            this.navBarGroupControlContainerEvidenceResult.ResumeLayout(false);
            this.navBarGroupControlContainerEvidenceResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceHd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceMdfreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceFdfreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceFd.Properties)).EndInit();
            this.navBarGroupControlContainerDimensioning.ResumeLayout(false);
            this.navBarGroupControlContainerDimensioning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLaengesEc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuegelEc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDimensioning1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDimensioning4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning2.Properties)).EndInit();
            this.navBarGroupControlContainerDimensioningDetail.ResumeLayout(false);
            this.xtraTabPageReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).EndInit();
            this.xtraTabControlRight.ResumeLayout(false);
            this.xtraTabPageImage.ResumeLayout(false);
            this.xtraTabPageReportControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

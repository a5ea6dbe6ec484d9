/*
 * Constructor of the main ribbon window, running start-up in a fixed order while the splash shows
 * progress. It sets the option defaults, creates the docked tool controls, records the
 * executable's folder, builds the designer UI, and runs each Init step after its own SetSplashForm
 * percent and message. After configuration, menus and ribbon visibility, licensing runs: a
 * server-time check, then server, cloud or file certification chosen from registry values. Its
 * result in Configuration.IsCertifyLicense decides whether plugins load. Finally the dock panels
 * close, background workers start, the IPC server starts and the splash closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;

using Jalrirel.VIZZARD.Controls;
using DevExpress.XtraBars;
using PeldaNo;
using System.Collections.Generic;
using Jalrirel.VIZZARD.Main;

using System.IO;
using System.ComponentModel;
using Jalrirel.VIZZARD.Main.KIOSK;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Dialogs;

using Jalrirel.License.Core;
using DevExpress.XtraSplashScreen;
using System.Runtime.InteropServices;
using System.ServiceModel;
using Jalrirel.VIZZARD.LicenseService;
using Timeline.Control;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// 응용 프로그램(VIZZARD)의 메인 Form 
    /// </summary>
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        #region Field
        /// <summary>
        /// These tool controls are created at the start of the constructor, before
        /// InitializeComponent and every Init step, so all of them exist by the time those steps
        /// run.
        /// </summary>
        private PanelControl panel;
        private NodePropertyControl propertyCtrl;
        private ViewSettingControl viewSettingCtrl;
        private MarkupControl markupCtrl;
        private CommentsControl commentsCtrl;
        private SelectGroupClashItemUserControl SelectClashCtrl;
        private ClashControl ClashCtrl;
        private ClashResultControl ClashResult;
        private SectionControl sectionCtrl;
        private HiddenListControl hiddenCtrl;
        private Controls.GroupControl groupCtrl;
        private TimelineControl timelineCtrl;
        private TimelineControl2 timelineCtrl2;
        private ProcessTimelineControl processTimelineCtrl;
        private TimeLineTabControl timelineTabCtrl;
        private AnimationListControl animationCtrl;
        private AnimationListControl2 animationCtrl2;

        private Simulation.Control.SimulationCtrl simulationCtrl;
        private AvatarPathControl avatarCtrl;
        private FastSearchControl fastSearchCtrl;
        private NodeListControl outlineSearchCtrl;
        private ClashResultPartCtrl clashResultPartCtrl;
        /// <summary>
        /// Two instances of the same control type, fixed at construction to Move mode and to Rotate
        /// mode.
        /// </summary>
        private Jalrirel.VIZZARD.Controls.ChangeObjectLocationControl MoveCtrl;
        private Jalrirel.VIZZARD.Controls.ChangeObjectLocationControl RotateCtrl;
        private CompareControl compareCtrl;
        private ConfigurationControl configCtrl;

        private bool _IsOpened2DFile;

        
        private string Open2DFileName = string.Empty;
        public int OpenFileFilterIndex = 0;
        public int AddFileFilterIndex = 0;
        public int Open2DFileFilterIndex = 0;

        /// <summary>
        /// CPU 사용량을 구하기 위한 PerformanceCounter 객체
        /// </summary>
        private PerformanceCounter cpuCounter = null;

        /// <summary>
        /// Process 사용량을 구하기 위한 PerformanceCounter 객체
        /// </summary>
        private PerformanceCounter processCounter = null;

        /// <summary>
        /// RAM 사용량을 구하기 위한 PerformanceCounter 객체
        /// </summary>
        private PerformanceCounter ramCounter = null;

       
        /// <summary>
        /// Captured when the field is initialized; the constructor attaches the UnhandledException
        /// handler to it only after InitializeComponent.
        /// </summary>
        AppDomain currentDomain = AppDomain.CurrentDomain;
        #endregion

        #region Construction
        /// <summary>
        /// 응용프로그램 메인 생성자
        /// </summary>
        public FrmMain()
        {
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] FrmMain()");

            // Start values for animation, view, clash, markup and measurement options, assigned
            // before InitializeComponent and the Init steps so that those steps find them already
            // set.
            m_ShowAnimationMoveLine = false;
            ShowCollisionBoxChange = false;
            bMoveModelBox = false;
            _UseViewVolume = false;
            _RenderMode = RenderModes.SMOOTH;
            ClashResultViewZoomList = new List<DescriptonVO>();

            _ClashCheckMultiThread = false;
            _UseClashShowRange = false;
            // The clash display range starts at 100 but stays inactive while _UseClashShowRange is
            // false.
            _ClashShowRange = 100;
            bSetClashResult = true;

            IsMarkupSurfaceModelSelection = false;
            MarkupNoteType = Review_Kind.RK_NONE;
            CanSymbal = false;
            SymballText = string.Empty;
            bUseAssemblyName = true;

            _bMarkupFontBold = false;
            _UseDistanceMeasureTextAlignment = false;
            _DistanceMeasureTextAlignmentType = 2;
            _DistanceMeasureTextAlignmentOffset = 5;
            _GeoMeasureCicleAsEdgePos = false;
            _bMeasureFontBold = false;

            panel = new PanelControl();
            propertyCtrl = new NodePropertyControl();
            viewSettingCtrl = new ViewSettingControl();
            markupCtrl = new MarkupControl();
            commentsCtrl = new CommentsControl();
            SelectClashCtrl = new SelectGroupClashItemUserControl();
            ClashCtrl = new ClashControl();
            ClashResult = new ClashResultControl();
            sectionCtrl = new SectionControl();
            hiddenCtrl = new HiddenListControl();
            groupCtrl = new Controls.GroupControl();
            timelineCtrl = new TimelineControl();
            timelineCtrl2 = new TimelineControl2();
            processTimelineCtrl = new ProcessTimelineControl();
            timelineTabCtrl = new TimeLineTabControl();
            animationCtrl = new AnimationListControl();
            animationCtrl2 = new AnimationListControl2();
            avatarCtrl = new AvatarPathControl();
            fastSearchCtrl = new FastSearchControl();
            outlineSearchCtrl = new NodeListControl();
            clashResultPartCtrl = new ClashResultPartCtrl();
            compareCtrl = new CompareControl();
            configCtrl = new ConfigurationControl();
            PlugInControlList = new List<Control>();

            // Plugins starts null; LoadPlugins, further down, is called only when a license has
            // been certified.
            Plugins = null;
            SHContrls = null;

            dicPlugin = new Dictionary<string, Guid>();

            simulationCtrl = new Simulation.Control.SimulationCtrl();

            CanSectionMoveEdit = true;
            SectionMoveSpinLeft = false;
            SectionMoveSpinRight = false;
            SectionHandleType = 0;

            _IsDrawMode = false;
            Opened2DFiles = new Dictionary<string, string>();

            MoveCtrl = new Controls.ChangeObjectLocationControl(Dialogs.DialogAxisModes.Move);
            RotateCtrl = new Controls.ChangeObjectLocationControl(Dialogs.DialogAxisModes.Rotate);

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitializeComponent() - Start");

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] 응용프로그램 경로 설정 - Start");
            
            DebugManager.Show("Construction", "Set App. Path");
            // The folder of the running executable becomes Configuration.ApplicationRunPath; for
            // example, C:\Tools\app.exe gives C:\Tools.
            string appRunPath = Application.ExecutablePath;
            FileInfo file = new FileInfo(appRunPath);
            Configuration.ApplicationRunPath = file.DirectoryName;

            // The splash is shown and set to 0 percent before any heavy work; the later
            // SetSplashForm calls raise the percent step by step and reach 100 at the end.
            ShowLogo();
            SetSplashForm(0, "Initialize Form...");

            DebugManager.Show("Application Run Path", Configuration.ApplicationRunPath);

            InitializeComponent();

            // Attached only after InitializeComponent, so an exception thrown earlier in
            // construction does not reach this handler.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);

            // HasFlag tests a single bit of the mode flags, so debug mode can be combined with
            // others such as NO_LOGO_MODE.
            if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE))
                AllocConsole();

            DebugManager.Show("Construction", "Start Form");

            // The DevExpress menu font becomes the default font for all DevExpress editors and is
            // also kept in the defaultFont field.
            Font defaultFont = DevExpress.XtraEditors.WindowsFormsSettings.DefaultMenuFont;
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = defaultFont;
            this.defaultFont = defaultFont;

            this.Cursor = Cursors.Default;

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] 응용프로그램 설정(2D MDI 설정) - Start");

            // The static App references are set here because InitializeComponent has now created
            // the dock manager and the 2D dock panels, so code using App sees these live objects.
            App.frmMain = this;
            App.docMng = this.dockManager;
            App.dpView = this.dockPanelView2D;
            App.dpReview = this.dockPanelMarkup2D;

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Version String - Start");

            Version appVersion = new Version(Application.ProductVersion);
            Configuration.ApplicationShortVersion = string.Format("V{0}.{1}", appVersion.Major, appVersion.Minor);
            if (Configuration.CustomizeFeature == CustomizeFeatures.DEFAULT)
            {
                Configuration.ApplicationVersion = string.Format("{0}.{1}.{2}", appVersion.Major, appVersion.Minor, appVersion.Build);
                DebugManager.Show("Version", Configuration.ApplicationVersion + "." + appVersion.Revision.ToString());
            }
            else
            {
                Configuration.ApplicationVersion = string.Format("{0}.{1}.{2}.{3}", appVersion.Major, appVersion.Minor, appVersion.Build, appVersion.Revision);
                DebugManager.Show("Version", Configuration.ApplicationVersion);
            }

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Form Main Icon 설정 - Start");

            // The window icon depends on the product type, the OEM build flag and the
            // customization; any other product type gets the default icon.
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                if (!Configuration.Build_OEM)
                    this.Icon = Properties.Resources.VIZZARD;
                else
                    this.Icon = Properties.Resources._3DFastView;
            }
            else if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (Configuration.CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP)
                    this.Icon = Properties.Resources.VIZZARD;
                else
                {
                    this.Icon = Properties.Resources.TELNEDOR;
                }
            }
            else
            {
                this.Icon = Properties.Resources.VIZZARD;
            }

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Load Lanugage - Start");

            DebugManager.Show("Construction", "Load Lanugage");

            SetSplashForm(11, "Initialize Lanugage...");

            // The XML language file is read from the startup folder only when UseLanguage is on;
            // SetLanguage, further down, runs under the same flag.
            if (ResourceManager.UseLanguage)
            {
                string strLanguageFile = System.Windows.Forms.Application.StartupPath + "\\VIZZARD.xml";
                ResourceManager.Load(strLanguageFile, LanguageType.KOREAN);
            }

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Init Menu - Start");

            SetSplashForm(13, "Initialize Menu...");

            DebugManager.Show("Construction", "Init Menu");
            SetSplashForm(15, "Initialize SkinGallery...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitSkinGallery - Start");
            InitSkinGallery();

            SetSplashForm(17, "Initialize HintMessage...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Init_HintMessage - Start");
            Init_HintMessage();

            SetSplashForm(19, "Initialize TabMdiManager...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Init_TabMdiManager - Start");
            Init_TabMdiManager();

            // The 3D core is set up before the feature Init steps, and its vizcore reference is
            // handed to ClashResult only after Init_Controls.
            SetSplashForm(20, "Initialize VIZCore3D...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Init_VIZCore3D - Start");
            Init_VIZCore3D();

            SetSplashForm(30, "Initialize Home...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] [VIZZARD] InitHome - Start");
            InitHome();

            SetSplashForm(31, "Initialize View...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitView - Start");
            InitView();

            SetSplashForm(32, "Initialize Avatar...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitAvatar - Start");
            InitAvatar();

            SetSplashForm(33, "Initialize Control...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitControl - Start");
            initControl();

            SetSplashForm(34, "Initialize Markup...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitMarkup - Start");
            InitMarkup();

            SetSplashForm(35, "Initialize Measure...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitMeasure - Start");
            InitMeasure();

            SetSplashForm(36, "Initialize Frame...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitFrame - Start");
            InitFrame();

            SetSplashForm(37, "Initialize Clash...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitClash - Start");
            InitClash();

            SetSplashForm(38, "Initialize Section...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitSection - Start");
            InitSection();

            SetSplashForm(39, "Initialize Export...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitExport - Start");
            InitExport();

            SetSplashForm(40, "Initialize Controls...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Init_Controls - Start");
            Init_Controls();


            // ClashResult was created at the start of the constructor, but it receives the 3D core
            // reference only now, after Init_VIZCore3D has run.
            ClashResult.vizcore = vizcore;
            SetSplashForm(50, "Initialize Configuration...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] App 환경설정 - Start");
            // The stored settings load after the start values above were assigned, so any setting
            // this restores takes precedence over them.
            LoadAppConfiguration();

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] InitMostRecentFiles - Start");
            DebugManager.Show("Construction", "Load Recent File & Folders");

            // The recent-file list comes from the recent-items control that InitializeComponent
            // created.
            InitMostRecentFiles(recentItemControl1.MRUFileList);

            if (ResourceManager.UseLanguage)
            {
                SetLanguage();
            }
            DebugManager.Show("Construction", "Show/Hide Menu");
            // Any exception from Init_Menu is swallowed, and start-up continues with whatever menu
            // state was reached.
            try
            {
                SetSplashForm(60, "Initialize Menu...");
                System.Diagnostics.Trace.TraceInformation("[VIZZARD] Init_Menu - Start");
                Init_Menu();
            }
            catch (Exception ex)
            {
            }

            SetSplashForm(65, "Initialize Performance Counter...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Performance Counter - Start");

            DebugManager.Show("Construction", "Start Performance Counter");
            // With the counter enabled, the status item starts with -- placeholders and bwp_DoWork
            // is started on a BackgroundWorker thread; with it disabled, the item is blanked and
            // hidden.
            if (Configuration.ShowPerformanceCounter)
            {
                barStaticItemPerformance.Caption = string.Format("CPU: {0} % / RAM: {1} MB", "--", "--");

                BackgroundWorker bwp = new BackgroundWorker();
                bwp.DoWork += new DoWorkEventHandler(bwp_DoWork);
                bwp.RunWorkerAsync();
            }
            else
            {
                barStaticItemPerformance.Caption = string.Empty;
                barStaticItemPerformance.Visibility = BarItemVisibility.Never;
            }

            SetSplashForm(70, "Initialize Garbage Data...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] 임시 폴더 파일 삭제 - Start");
            DebugManager.Show("Construction", "Clear Garbage");
            ClearTemporaryPath();

            SetSplashForm(75, "Initialize Specific Configuration");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Load Specific Config. - Start");

            DebugManager.Show("Construction", "Load Specific Config.");
            LoadUserMenuBeforeLoadingFile();
            UserViewDrawStateStop();


            // These fixed visibility settings run after Init_Menu and
            // LoadUserMenuBeforeLoadingFile, so for any item that those also touch, these values
            // win.
            rpgConfiguration_Home.Visible = true;
            rpgConfiguration_Control.Visible = true;
            rpgConfiguration_Markup.Visible = true;
            rpgConfiguration_Measure.Visible = true;
            rpgConfiguration_Search.Visible = true;
            // The section page of the configuration ribbon is hidden, while the section options
            // group set further down stays visible.
            rpgConfiguration_Section.Visible = false;
            rpgConfiguration_View.Visible = true;
            rpgConfiguration_Animation.Visible = true;
            rpgConfiguration_Animation2.Visible = true;
            ckAutoUnload.Visibility = BarItemVisibility.Never;
            btnAutoLoadModelStructure.Visibility = BarItemVisibility.Never;
            btnHomeUseShapeCache.Visibility = BarItemVisibility.Never;
            cbSelectNodeMode.Visibility = BarItemVisibility.Never;
            btnSelectColor.Visibility = BarItemVisibility.Never;
            ckCreateEdge.Visibility = BarItemVisibility.Never;
            ckReadEdge.Visibility = BarItemVisibility.Never;
            ckUseVideoRam.Visibility = BarItemVisibility.Never;
            ckUseVisibleSave.Visibility = BarItemVisibility.Never;
            btnViewAnimation.Visibility = BarItemVisibility.Never;
            btnShowAutoFit.Visibility = BarItemVisibility.Never;
            btnInertiaRotate.Visibility = BarItemVisibility.Never;
            btnLockZAxis.Visibility = BarItemVisibility.Never;
            btnViewLinearVelocity.Visibility = BarItemVisibility.Never;
            btnViewAngularVeolocty.Visibility = BarItemVisibility.Never;
            txtBoxHeight.Visibility = BarItemVisibility.Never;
            txtBoxRadius.Visibility = BarItemVisibility.Never;
            txtFilpHeight.Visibility = BarItemVisibility.Never;
            rpgSearchDefault.Visible = false;
            rpgNavigationPerformance.Visible = false;
            rpgSearchViewUser.Visible = false;
            rpgMarkupNote.Visible = false;
            rpgSymbolOption.Visible = false;
            rpgExceptionWord.Visible = false;
            btnRepeatMeasure.Visibility = BarItemVisibility.Never;
            ckPrefix.Visibility = BarItemVisibility.Never;
            btnHideMeasureBackground.Visibility = BarItemVisibility.Never;
            btnMeasureBackgroundColor.Visibility = BarItemVisibility.Never;
            btnMeasureFontColor.Visibility = BarItemVisibility.Never;
            btnMeasureFontSize.Visibility = BarItemVisibility.Never;
            chkShipGridAsPositionMeasureCoord.Visibility = BarItemVisibility.Never;
            btnDxDyDz.Visibility = BarItemVisibility.Never;
            ckRepeatMeasure.Visibility = BarItemVisibility.Never;
            ckMeasureSelectPoint.Visibility = BarItemVisibility.Never;
            btnMeasureFloat.Visibility = BarItemVisibility.Never;
            cbMeasureUnit.Visibility = BarItemVisibility.Never;
            btnMeasureUnitDisplay.Visibility = BarItemVisibility.Never;
            rpgSectionOption.Visible = true;
            btnControlPerspectiveDegree.Visibility = BarItemVisibility.Never;
            btnControlGradationColor1.Visibility = BarItemVisibility.Never;
            btnControlGradationColor2.Visibility = BarItemVisibility.Never;
            btnMeasureLineColor.Visibility = BarItemVisibility.Never;
            btnMeasureArrowColor.Visibility = BarItemVisibility.Never;
            btnMeasureLineWidth.Visibility = BarItemVisibility.Never;
            btnMeasureArrowSize.Visibility = BarItemVisibility.Never;
            // The geometry-editing buttons and the edit-measure group are shown or hidden together
            // under the single IsRaltatiaBtnActive flag.
            if(Configuration.IsRaltatiaBtnActive)
            {
                btnMergeBody.Visibility = BarItemVisibility.Always;
                btnMoveVertexPosition.Visibility = BarItemVisibility.Always;
                btnMoveVertexPosLinePro.Visibility = BarItemVisibility.Always;
                btnMoveVertexPosSurfacePro.Visibility = BarItemVisibility.Always;
                btnMoveVertexPosLineWithSurface.Visibility = BarItemVisibility.Always;
                btnGeoCutSurfaceBySurfacees.Visibility = BarItemVisibility.Always;
                btnSimplifyMesh.Visibility = BarItemVisibility.Always;
                rpgEditMeasure.Visible = true;
            }
            else
            {
                btnMergeBody.Visibility = BarItemVisibility.Never;
                btnMoveVertexPosition.Visibility = BarItemVisibility.Never;
                btnMoveVertexPosLinePro.Visibility = BarItemVisibility.Never;
                btnMoveVertexPosSurfacePro.Visibility = BarItemVisibility.Never;
                btnMoveVertexPosLineWithSurface.Visibility = BarItemVisibility.Never;
                btnGeoCutSurfaceBySurfacees.Visibility = BarItemVisibility.Never;
                btnSimplifyMesh.Visibility = BarItemVisibility.Never;
                rpgEditMeasure.Visible = false;
            }

            DebugManager.Show("Construction", "Enable Language");
            // Security setup is hidden whenever ExportLock is on, for either product type. The
            // branches differ only in the cylinder-plane measure button, which DAView hides and
            // the other branch shows, and in the case-crash group, which only the non-DAView
            // branch hides. The touch-mode group is hidden in both branches.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (Configuration.ExportLock)
                    btnSetupSecurity.Visibility = BarItemVisibility.Never;
                else
                    btnSetupSecurity.Visibility = BarItemVisibility.Always;

                btnMeasureCylinderPlaneDistance.Visibility = BarItemVisibility.Never;

                rpgTouchMode.Visible = false;
            }
            else
            {
                //VIZZARD menu control
                if (Configuration.ExportLock)
                    btnSetupSecurity.Visibility = BarItemVisibility.Never;
                else
                    btnSetupSecurity.Visibility = BarItemVisibility.Always;
                    
                btnMeasureCylinderPlaneDistance.Visibility = BarItemVisibility.Always;
                rgpCaseCrash.Visible = false;

                rpgTouchMode.Visible = false;
            }

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Auth. License - Start");

            DebugManager.Show("Construction", "Auth. License");
            SetSplashForm(80, "Initialize License...");

            // Clock check. When online, the server time is fetched and compared with the local
            // date. A mismatch shows the WRONG_PC_TIME message and sets ForceKillProcess, and a
            // match records the date through WriteCurrentDate. If any part of the call fails,
            // CheckRegistryDate decides instead. Offline environments only record the date.
            if (!Configuration.NoInternetEnv)
            {
                try
                {
                    BasicHttpBinding myBinding = null;
                    myBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                    EndpointAddress endpointAd = null;
                    endpointAd = new EndpointAddress(Configuration.ClientEndPoint);

                    ClientServiceClient svc = new ClientServiceClient(myBinding, endpointAd);

                    string serverTimeC = svc.GetServerTime();
                    // The server reply is compressed and has to be decompressed before it can be
                    // compared with the local date.
                    serverTimeC = CompressionHelper.DecompressString(serverTimeC);
                    if (!DateTimeUtil.CompareLocalDate(serverTimeC))
                    {
                        LicenseClient licenseClient = new LicenseClient();
                        string errorMsg = licenseClient.GetCertificationResultMessage(CertificationResultCodes.WRONG_PC_TIME, Configuration.GetLanguageType().ToString().ToEnum<LanguageCodes>());

                        MessageBox.Show(errorMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Configuration.ForceKillProcess = true;
                    }
                    else
                    {
                        WriteCurrentDate();
                    }
                }
                catch (Exception ex)
                {
                    // The catch covers a failed connection, decompression or comparison alike;
                    // ForceKillProcess is set only when CheckRegistryDate returns false.
                    if (!CheckRegistryDate())
                        Configuration.ForceKillProcess = true;
                }
            }
            else
            {
                System.Diagnostics.Trace.TraceInformation("[VIZZARD] WriteCurrentDate - Start");
                WriteCurrentDate();
            }

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Load Auth. Info. - Start");
            DebugManager.Show("Construction", "Load Auth. Info.");

            string strCertifyType = string.Empty;
            CertifiedLicenseTypes cType = CertifiedLicenseTypes.NONE;
            string serverIp = string.Empty;
            string serverPort = string.Empty;
            string licenseCode = string.Empty;
            string macAdress = string.Empty;
            string licenseFilePath = string.Empty;
            // All license values are read from a per-product registry key: the license root, a
            // backslash, then the ProductType name.
            string softwareProductRegistryPath = LicenseConfiguration.RegistryLicenseRoot + "\\" + Configuration.ProductType.ToString();
            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath);

            strCertifyType = RegistryHelper.GetRegistryValue(softwareProductRegistryPath, "CertifiedLicenseType", true);
            // An empty value leaves cType at NONE; otherwise the number is taken as a
            // CertifiedLicenseTypes value.
            if (!string.IsNullOrEmpty(strCertifyType))
            {
                cType = (CertifiedLicenseTypes)Convert.ToInt32(strCertifyType);
            }

            //Server License
            serverIp = RegistryHelper.GetRegistryValue(softwareProductRegistryPath, "LICENSE_SERVER_IP", true);
            serverPort = RegistryHelper.GetRegistryValue(softwareProductRegistryPath, "LICENSE_SERVER_PORT", true);

            // A server IP or port that contains ● is discarded and resets certification to NONE,
            // so the server branch below is not taken.
            string sFind = "●";
            if (serverIp.IndexOf(sFind) != -1)
            {
                serverIp = string.Empty;
                cType = CertifiedLicenseTypes.NONE;
                Configuration.IsCertifyLicense = false;
            }

            if (serverPort.IndexOf(sFind) != -1)
            {
                serverPort = string.Empty;
                cType = CertifiedLicenseTypes.NONE;
                Configuration.IsCertifyLicense = false;
            }

            //Cloud License
            licenseCode = RegistryHelper.GetRegistryValue(softwareProductRegistryPath, "LicenseCode", true);
            macAdress = RegistryHelper.GetRegistryValue(softwareProductRegistryPath, "MACAddress", true);

            //File License
            licenseFilePath = RegistryHelper.GetRegistryValue(softwareProductRegistryPath, "LicenseFile", true);

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Check License File. - Start");
            DebugManager.Show("Construction", "Check License File");
            // File pre-check. Each of these cases resets cType to NONE and clears
            // CertifiedLicenseType and LicenseFile in the registry: an empty path, an absent file,
            // a file that ReadLicense returns null for (the file is then deleted), or a file whose
            // products have all expired. Any of them means the file branch below is not taken.
            if (cType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                if (!string.IsNullOrEmpty(licenseFilePath))
                {
                    if (File.Exists(licenseFilePath))
                    {
                        LicenseFileReader fileReader = new LicenseFileReader();
                        LicenseVO licenseFileInfomation = fileReader.ReadLicense(licenseFilePath);

                        if (licenseFileInfomation == null)
                        {
                            try
                            {
                                // A failed delete is ignored; the registry reset that follows
                                // still runs.
                                File.Delete(licenseFilePath);
                            }
                            catch (Exception ex)
                            {
                            }

                            cType = CertifiedLicenseTypes.NONE;
                            Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "LicenseFile", "", true);
                        }

                        if (licenseFileInfomation != null)
                        {
                            // Counts the expired products. The license is dropped only when all of
                            // them have passed UseExpirationDate, so 2 expired out of 3 keeps it.
                            // An empty product list also counts as all expired, because 0 equals
                            // 0.
                            int matchCount = 0;
                            foreach (ProductVO regInfo in licenseFileInfomation.Products)
                            {
                                if (regInfo.UseExpirationDate < DateTime.Now)
                                {
                                    matchCount = matchCount + 1;
                                }
                            }

                            if (matchCount == licenseFileInfomation.Products.Count)
                            {
                                cType = CertifiedLicenseTypes.NONE;
                                Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "LicenseFile", "", true);
                            }
                        }
                   }
                    else
                    {
                        cType = CertifiedLicenseTypes.NONE;
                        Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                        RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "LicenseFile", "", true);
                    }
                }
                else
                {
                    cType = CertifiedLicenseTypes.NONE;
                    Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                    RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, softwareProductRegistryPath, "LicenseFile", "", true);
                }
            }

            // The server branch needs both an IP and a port. A port that does not convert to an
            // integer skips certification without a message, and IsCertifyLicense is left
            // unchanged.
            if (cType == CertifiedLicenseTypes.LICENSE_SERVER && !string.IsNullOrEmpty(serverIp) && !string.IsNullOrEmpty(serverPort))
            {
                #region Server License
                bool bServerPort = false;
                int serverPortNum = 0;
                try
                {
                    serverPortNum = Convert.ToInt32(serverPort);
                    bServerPort = true;
                }
                catch (Exception ex)
                {
                }

                if (bServerPort)
                {
                    // An existing licenseClient is reused, and only its server address and port
                    // are updated.
                    if (Configuration.licenseClient == null)
                        Configuration.licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                    Configuration.licenseClient.ServerIp = serverIp;
                    Configuration.licenseClient.ServerPort = Convert.ToInt32(serverPort);

                    // Certification sends the product type, whether the process is 64-bit, and
                    // ApplicationVersion.
                    CertificationResultCodes resultCode = Configuration.licenseClient.CertifyLicenseV2(serverIp, Convert.ToInt32(serverPort), Configuration.ProductType, Environment.Is64BitProcess, Configuration.ApplicationVersion);
                    string resultMessage = Configuration.licenseClient.GetCertificationResultMessage(resultCode, Configuration.GetLanguageType().ToString().ToEnum<LanguageCodes>());

                    bool bResult = resultCode == CertificationResultCodes.AUTHENTICATION_SUCCESS ? true : false;

                    if (!bResult)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        MessageBox.Show(resultMessage, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Configuration.IsCertifyLicense = false;
                    }
                    else
                    {
                        Configuration.IsCertifyLicense = true;
                        Configuration.CertifiedLicenseType = CertifiedLicenseTypes.LICENSE_SERVER;
                        Configuration.CertifyLicenseCode = Configuration.licenseClient.GetLicenseCode();
                        // After a successful certification, a keep-alive runs with an interval of
                        // 3,600,000 ms (one hour), and the client's OnKillProcess event is routed
                        // to DeactivateLicense.
                        Configuration.licenseClient.EnableKeepAliveThread(true, 3600000); //1 Hour
                        Configuration.licenseClient.OnKillProcess += new Action<bool>(DeactivateLicense);
                    }
                }
                #endregion
            }
            else if (cType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
            {
                #region Cloud License
                try
                {
                    BasicHttpBinding myBinding = null;
                    myBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                    EndpointAddress endpointAd = null;
                    endpointAd = new EndpointAddress(Configuration.ClientEndPoint);

                    ClientServiceClient svc = new ClientServiceClient(myBinding, endpointAd);

                    string productcode = string.Empty;
                    // The product code is the ProductCodeTypes name of ProductType with
                    // underscores turned into hyphens; for example, AB_CD becomes AB-CD.
                    productcode = Convert.ToString((ProductCodeTypes)Configuration.ProductType).Replace("_", "-");

                    string productTypeStr = string.Empty;
                    productTypeStr = Convert.ToString((int)Configuration.ProductType);

                    // Packed in this order: product code, license code, MAC address, machine name,
                    // user name, x64 or x86, then version.
                    List<string> paramList = new List<string>();
                    paramList.Add(productcode);

                    paramList.Add(licenseCode);
                    paramList.Add(macAdress);
                    paramList.Add(Environment.MachineName);
                    paramList.Add(Environment.UserName);

                    paramList.Add(Environment.Is64BitProcess ? "x64" : "x86");
                    paramList.Add(Configuration.ApplicationVersion);

                    string package = CompressionHelper.PackageString(paramList);

                    string resultC = string.Empty;

                    // Inner try: a failed call or an unreadable reply closes the splash, shows the
                    // network message, closes the client and sets ForceKillProcess. The outer
                    // catch does the same, without closing the client, for failures while building
                    // the binding or the client.
                    try
                    {
                        resultC = svc.CertifyUserEx(package);
                        string resultResC = CompressionHelper.DecompressString(resultC);
                        // The decompressed reply is the integer value of a
                        // CertificationResultCodes.
                        CertificationResultCodes resultCode = (CertificationResultCodes)Convert.ToInt32(resultResC);

                        // On any code other than success, the type is reset to NONE and the
                        // localized message for that code is shown.
                        if (resultCode != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                            Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;

                            LicenseClient licenseClient = new LicenseClient();
                            string resultMessage = licenseClient.GetCertificationResultMessage(resultCode, Configuration.GetLanguageType().ToString().ToEnum<LanguageCodes>());
                            MessageBox.Show(resultMessage, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            Configuration.IsCertifyLicense = false;
                            Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        }
                        else
                        {
                            Configuration.IsCertifyLicense = true;
                            Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;
                            Configuration.CertifyLicenseCode = licenseCode;

                            try
                            {
                                string licenseCheckInMessage = svc.GetLicenseDateInfo(licenseCode, productTypeStr);

                                // The reply is split on '/', and its first field is taken as the
                                // expiry date.
                                string[] array = licenseCheckInMessage.Split(new char[] { '/' });
                                string serverDate = array[0];
                                string usableCount = array[1];

                                DateTime licenseExpireDate = Convert.ToDateTime(serverDate);
                                DateTime currDate = DateTime.Now;

                                TimeSpan duration = licenseExpireDate - currDate;
                                // TotalDays is rounded to the nearest integer and one is added:
                                // 29.6 days gives 31, so no warning; 28.2 gives 29, so the warning
                                // shows. Any exception in this block leaves the warning hidden.
                                int remainDays = Convert.ToInt32(duration.TotalDays) + 1;

                                if (remainDays <= 30)
                                {
                                    barStaticItemLicense.Visibility = BarItemVisibility.Always;
                                    string strDateRemain = string.Format(ResourceManager.GetResource("MSG0156", "라이선스 기간이 {0}일 남았습니다."), remainDays);
                                    barStaticItemLicense.Caption = strDateRemain;
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                        svc.Close();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        MessageBox.Show(ResourceManager.GetResource("MSG0145", "네트워크 연결이 불안정 합니다. 잠시 후, 다시 시도 하여 주시기 바랍니다."), 
                                               "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Default;

                        svc.Close();
                        Configuration.ForceKillProcess = true;

                        Configuration.IsCertifyLicense = false;
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    MessageBox.Show(ResourceManager.GetResource("MSG0145", "네트워크 연결이 불안정 합니다. 잠시 후, 다시 시도 하여 주시기 바랍니다."), 
                                           "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    Configuration.ForceKillProcess = true;

                    Configuration.IsCertifyLicense = false;
                }
                #endregion
            }
            else if (cType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                #region File License
                // File branch. When online, a server time that disagrees with the local date
                // blocks certification; an unreachable server leaves it allowed.
                bool bNodeokedFileSatisfied = true;
                if (!Configuration.NoInternetEnv)
                {
                    try
                    {
                        BasicHttpBinding myBinding = null;
                        myBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                        EndpointAddress endpointAd = null;
                        endpointAd = new EndpointAddress(Configuration.ClientEndPoint);

                        ClientServiceClient svc = new ClientServiceClient(myBinding, endpointAd);

                        string serverTimeC = svc.GetServerTime();
                        svc.Close();

                        serverTimeC = CompressionHelper.DecompressString(serverTimeC);

                        if (!DateTimeUtil.CompareLocalDate(serverTimeC))
                        {
                            Configuration.IsCertifyLicense = false;
                            Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            bNodeokedFileSatisfied = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        //서버에 연결할 수 없다.
                    }
                }

                //서버와 연결된 상태에서 날짜 조작이 없을 경우
                if (bNodeokedFileSatisfied)
                {
                    // A new node-locked client replaces any existing one; CertifyLicense reads the
                    // file at licenseFilePath and returns its contents through licenseInfomation.
                    Configuration.licenseClient = new LicenseClient(LicenseClientModes.NODELOCKED_LICENSE);

                    LicenseVO licenseInfomation = new LicenseVO();
                    CertificationResultCodes resultCode = Configuration.licenseClient.CertifyLicense(licenseFilePath, Configuration.ProductType, out licenseInfomation);
                    if (resultCode != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                    {
                        Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        Configuration.CertifyLicenseCode = licenseInfomation.LicenseCode;

                        string resultMessage = Configuration.licenseClient.GetCertificationResultMessage(resultCode, Configuration.GetLanguageType().ToString().ToEnum<LanguageCodes>());
                        MessageBox.Show(resultMessage, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Configuration.IsCertifyLicense = false;
                        Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    }
                    else
                    {
                        Configuration.IsCertifyLicense = true;
                        Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_FILE;
                        Configuration.CertifyLicenseCode = licenseInfomation.LicenseCode;

                        if (licenseInfomation != null)
                        {
                            string licenseCodeF = licenseInfomation.LicenseCode;

                            string productcodeF = string.Empty;
                            productcodeF = Convert.ToString((ProductCodeTypes)Configuration.ProductType).Replace("_", "-");

                            // After success, the loop finds the first product of this ProductType
                            // and checks whether any of its hardware MAC addresses is among the
                            // values of the local network interface table; the first match is
                            // used.
                            bool bExistMacAddress = false;
                            string prodMac = string.Empty;
                            foreach (ProductVO prod in licenseInfomation.Products)
                            {
                                if (prod.ProductType == Configuration.ProductType)
                                {
                                    Dictionary<string, string> macInterFaces = HardwareHelper.GetNetworkInterfacesTable();
                                    foreach (HardwareVO hard in prod.Hardware)
                                    {
                                        if (macInterFaces.ContainsValue(hard.MacAddress))
                                        {
                                            bExistMacAddress = true;
                                            prodMac = hard.MacAddress;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }

                            if (bExistMacAddress)
                            {
                                // When a MAC matched and the environment is online, the same
                                // package as in the cloud branch is sent with the file's license
                                // code and that MAC. Any failure is ignored, so the file license
                                // stays certified.
                                if (!Configuration.NoInternetEnv)
                                {
                                    try
                                    {
                                        BasicHttpBinding myBinding = null;
                                        myBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                                        EndpointAddress endpointAd = null;
                                        endpointAd = new EndpointAddress(Configuration.ClientEndPoint);

                                        ClientServiceClient svc = new ClientServiceClient(myBinding, endpointAd);

                                        List<string> paramList = new List<string>();
                                        paramList.Add(productcodeF);

                                        paramList.Add(licenseCodeF);
                                        paramList.Add(prodMac);
                                        paramList.Add(Environment.MachineName);
                                        paramList.Add(Environment.UserName);

                                        paramList.Add(Environment.Is64BitProcess ? "x64" : "x86");
                                        paramList.Add(Configuration.ApplicationVersion);

                                        string package = CompressionHelper.PackageString(paramList);

                                        string resultC = string.Empty;
                                        resultC = svc.CertifyUserEx(package);

                                        svc.Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        //서버에 엑세스 할 수 없는 경우
                                    }
                                }
                            }
                        }
                    }

                    // The expiry warning uses the same days-left rule as the cloud branch, applied
                    // to this product's UseExpirationDate, and it is reached after a failed
                    // certification too.
                    if (licenseInfomation != null)
                    {
                        ProductVO prodV = licenseInfomation.GetProduct(Configuration.ProductType);
                        if (prodV != null)
                        {
                            #region Show Expire Day Remain
                            DateTime currDate = DateTime.Now;

                            TimeSpan duration = prodV.UseExpirationDate - currDate;
                            int remainDays = Convert.ToInt32(duration.TotalDays) + 1;

                            if (remainDays <= 30)
                            {
                                barStaticItemLicense.Visibility = BarItemVisibility.Always;
                                string strDateRemain = string.Format(ResourceManager.GetResource("MSG0156", "라이선스 기간이 {0}일 남았습니다."), remainDays);
                                barStaticItemLicense.Caption = strDateRemain;
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    Configuration.IsCertifyLicense = false;
                    Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                }
                #endregion
            }
            else
            {
                // Every other case ends uncertified, including a server type that has no IP or
                // port.
                Configuration.IsCertifyLicense = false;
                Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
            }

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] 간섭검사 결과 필터링 템플릿 파일 - Start");

            #region ClashTest Result Save Rule Deploy
            try
            {
                DebugManager.Show("Construction", "Init. ClashTest Filter Files");
                // When a deployed filter template exists, it replaces the local template: the old
                // file is deleted and the deployed one copied in. Any error in this step is
                // swallowed.
                if (File.Exists(Configuration.ClashTestOption.ResultFilterTemplateDeployFile))
                {
                    if (File.Exists(ClashResultConfiguration.GetTemplateFilePath()))
                    {
                        File.Delete(ClashResultConfiguration.GetTemplateFilePath());
                    }
                    if(!File.Exists(ClashResultConfiguration.GetTemplateFilePath()))
                        File.Copy(Configuration.ClashTestOption.ResultFilterTemplateDeployFile, ClashResultConfiguration.GetTemplateFilePath());
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Load Plugins - Start");
            DebugManager.Show("Construction", "Load Plugins");
            SetSplashForm(90, "Initialize Plugins...");

            // Plugins load only with a certified license; otherwise LoadPlugins is skipped and
            // only a debug message is written.
            if (Configuration.IsCertifyLicense)
                LoadPlugins();//Load Plugins
            else
                DebugManager.Show("No License - Do Not Load Plugins.");


            // Every dock panel is closed within one BeginUpdate/EndUpdate pair, so the window
            // starts with no tool panel open.
            dockManager.BeginUpdate();
            for (int i = 0; i < dockManager.Panels.Count; i++)
            {
                dockManager.Panels[i].Close();
            }
            dockManager.EndUpdate();

            SetLanguageDockPanel();
         
            SetSplashForm(95, "Initialize Printer...");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Thread Paper_Size - Start");

            DebugManager.Show("Construction", "Thread Paper_Size");
            // bwPaperSize_DoWork runs on a BackgroundWorker thread, and the constructor does not
            // wait for it to finish.
            BackgroundWorker bwPaperSize = new BackgroundWorker();
            bwPaperSize.DoWork += new DoWorkEventHandler(bwPaperSize_DoWork);
            bwPaperSize.RunWorkerAsync();

            StartIpcServer();

            DebugManager.Show("Construction", "Finish Form");
            SetSplashForm(100, "Initializing Complete ...");
            // The 100 percent update is sent in every case, but the splash is closed here only
            // when NO_LOGO_MODE is not set.
            if (!Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_LOGO_MODE))
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Finish Form");
        }
        #endregion
    }
}

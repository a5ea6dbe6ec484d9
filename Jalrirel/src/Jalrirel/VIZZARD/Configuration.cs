/*
 * Holds process-wide settings as static members of a sealed class, together with a string-to-enum
 * helper. The static constructor runs once, before any static member is first used and after all
 * field initializers. It first fixes the build profile (product family, product type and
 * customization) and then derives the feature flags, license behaviour and importable formats from
 * it, so those profile assignments must stay above the checks that read them. IsAllowExtension
 * filters file extensions through the resulting SupportFileFormat flags, and GetProgramTitle
 * builds the window title and updates ApplicationName along the way. The language methods store
 * the UI language under RegistryAppPath, and the message-box dictionary records per-type
 * enablement.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using Jalrirel.VIZZARD.Options;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using Jalrirel.License.Core;
using RegistryHelper = PeldaNo.Utility.Win32.RegistryHelper;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// The configuration.
    /// </summary>
    public sealed class Configuration
    {

        #region [.fields.]

        /// <summary>플러그인으로 개발된 인스턴스임(CLASHTEST에서만 사용한다.)</summary>
        public static bool IsClashTestPlugin = false;

        public static bool IsLoadUserMenu { get; set; }
       
        public static ProductMajorTypes ProductMajorType = ProductMajorTypes.VIZZARD;
        public static Jalrirel.VIZZARD.Options.FileFilters FileFilter { get; set; }
        public static Jalrirel.VIZZARD.Options.ClashTestOptions ClashTestOption { get; set; }
        public static Jalrirel.VIZZARD.Options.SnapShotOptions SnapShotOption { get; set; }
        public static string RegistryAppRootPath { get; set; }
        public static string RegistryAppPath { get; set; }
        public static Jalrirel.VIZZARD.Util.GroupManager GroupMng { get; set; }

        public static CustomizeFeatures CustomizeFeature = CustomizeFeatures.JALRIVO_SHIP;

        public static CertifiedLicenseTypes CertifiedLicenseType = CertifiedLicenseTypes.NONE;

        public static SUPPORT_FILE_FORMATS SupportFileFormat;
        #endregion

        
        /// <summary>
        /// Declared with no initializer and not assigned anywhere in this class, so it stays null
        /// until other code sets it.
        /// </summary>
        public static LicenseClient licenseClient;

        #region [.properties.]
        /// <summary>
        /// Page-setup values start here. Margins default to 10 each and zoom to 100, with centering
        /// off and landscape off.
        /// </summary>
        public static bool Landscape = false;

        public static int PageIndex = 0;
        public static int MarginLeft = 10;
        public static int MarginRight = 10;
        public static int MarginTop = 10;
        public static int MarginBottom = 10;
        public static bool PaperCenterHorizontal = false;
        public static bool PaperCenterVertical = false;
        public static bool PrintZoom = true;
        public static int PrintZoomValue = 100;
        public static int FitFirst = 1;
        public static int FitSecond = 1;

        #region [.Walk Rotation methods.]
        /// <summary>
        /// 기존 VIZZARD FRAME 값을 제어하기 위한 추가
        /// </summary>
        private static bool _IsOpenFrameFile = false;

        /// <summary>
        /// Raised by the IsOpenFrameFile setter when it is assigned true.
        /// </summary>
        public static event Action OpenFrameFile;

        public static bool IsOpenFrameFile
        {
            get { return _IsOpenFrameFile; }
            set 
            {
                 _IsOpenFrameFile = value;
                 // Assigning true raises OpenFrameFile synchronously on every assignment, even if
                 // the flag was already true. The event is invoked without a null check, so a
                 // handler must be subscribed before this is set to true, or the call throws
                 // NullReferenceException. Assigning false only stores the value.
                 if( value ) OpenFrameFile();
            }
        }

        public static PeldaNo.Animation2VO SelectedAnimation2VO = null;
        public static bool bNewAnimation = false;
        #endregion
    
        #endregion
 
        #region [.security settings.]
        /// <summary>
        /// 프로덕트 인증 관련
        /// </summary>
        public static bool IsCertifyLicense { get; set; }

        /// <summary>
        /// 인증서 정보
        /// </summary>
        public static string CertifyLicenseCode { get; set; }
        #endregion

        #region [.LicenseCloud 관련.]

        /// <summary>
        /// LicenseCloud 적용을 위한 플래그
        /// </summary>
        public static bool UseLicenseCloud { get; set; }

        /// <summary>
        /// Internet 없는 최종 고객 환경에서는 단말기에서는 Accelator_Web 서비스를 이용하여 Skyman License를 사용한다.
        /// </summary>
        public static bool NoInternetEnv { get; set; }

        public static string ClientEndPoint { get; set; }
        
        // 현재 프로덕트에 현재 제품인지 어떤 형태인지
        public static ProductTypes ProductType = ProductTypes.VIZZARD_1_MANAGER;

        /// <summary>
        /// Static field initializers run in textual order, so this reads ProductType after its
        /// initializer and starts out true. The static constructor recomputes it after it reassigns
        /// ProductType. A later change to ProductType does not update this flag by itself.
        /// </summary>
        public static bool IsManagerProduct = (ProductType == ProductTypes.VIZZARD_1_MANAGER);
        #endregion
 

        #region print environment variables.
        public static List<PaperSize> PaperSizes { get; set; }
        public static bool bUseShaderFunction = true;
        #endregion

        #region [.string message.]        
        /// <summary>명령 문자열</summary>
        public static string SecurityPassword;
        /// <summary>사용 종료일</summary>
        public static string SecurityExpireDate;

        #endregion

        #region [.string messages for version, date message.]
        /// <summary>
        /// 강제로 3D 모델 Changed 상태를 제거를 위함
        /// </summary>
        public static bool IgnoreModelChangedStatus = false;

        /// <summary>
        /// 강제 종료 기능을 위한 플래그
        /// </summary>
        public static bool ForceKillProcess = false;

        /// <summary>
        /// BaseMainForm에 실행 환경에 따라 다른 화면을 보여 주기 위함
        /// </summary>
        public static VIZZARD_ENVIRONMENT_FLAGS VIZZARD_MODE = VIZZARD_ENVIRONMENT_FLAGS.NONE;

        public static string CustomPlugin = string.Empty;

        public static string CustomLogoImage = string.Empty;

        public static string CustomKIOSKFormType = string.Empty;

        #endregion

 
        #region configuration values

        #region [.boolean.]
        /// <summary>
        /// Created empty by the initializer and never filled in this class.
        /// </summary>
        public static List<string> SimpleViewFiles = new List<string>();

        public static List<string> SimpleViewNodes = new List<string>();

        /// <summary>
        /// 프로그램 실행 시 자동화 모드인지 여부
        /// </summary>
        public static bool StartupApp = false;
        #endregion
        #region [.string.]

        /// <summary>
        /// Both version strings are still empty while the static constructor runs. Anything the
        /// constructor builds from ApplicationShortVersion therefore uses the empty value.
        /// </summary>
        public static string ApplicationVersion = "";
        public static string ApplicationShortVersion = "";
        /// <summary>
        /// 프로그램 메뉴에서 실행할 수 있도록 실행 파일 위치 확인
        /// </summary>
        public static string ApplicationRunPath { get; set; }
        /// <summary>
        /// 라이션스 파일 위치
        /// </summary>
        public static string LicenseFilePath { get { return string.Format(@"{0}\VIZZARD.lic", ApplicationRunPath); } }

        #endregion


        #region [.EntryConnector settings.]
        public static string EntryConnectorAddress { get; set; }
        #endregion
        /// <summary>
        /// 실행시 마지막 인스턴스를 체크하기 위하여 추가하였음.
        /// </summary>
        public static string StartUpFileName { get; set; }

        public static string[] ApplicationArguments { get; set; }

        /// <summary>
        /// 동작 확인 클릭시 전시 SECOND가 바뀌도록 설정하기 위하여 추가하였음. - Walk Rotation calculator 최적화
        /// </summary>
        public static float UserViewAutoPlayInterval { get; set; }
        /// <summary>
        /// 성능 계산은 기본적으로 화면에 보여주지 아니하도록 처리함. (기본키 KEY_MSGCOUNT:NO)
        /// </summary>
        public static bool ShowPerformanceCounter { get; set; }

        /// <summary>
        /// 3D 애니메이션 작동시 child all select 용도로 추가함
        /// </summary>
        public static bool IsViewAnimation { get; set; }

        #endregion

        #region [.color settings.]
        public static Color ControlGradationColor1 { get; set; }
        public static Color ControlGradationColor2 { get; set; }
        #endregion

        #region [.constructor.]
        /// <summary>
        /// Initializes static members of the Configuration class.
        /// </summary>
        static Configuration()
        {
           

            #region [.초기 환경 설정.]
            // Field initializers have already run by this point. Each assignment below overrides
            // them, and later assignments in this body override earlier ones, so the order of
            // these regions decides the final values.
            Landscape = false;

            /// <summary>
            /// 완전 화면 프린트 처리를 위한 VIZZARD Logo Image 영역의 활성화 여부
            /// </summary>
            IsCustomClashTestMode = false;
            /// <summary>
            /// 완전 화면 프린트 처리를 위한 Clash Custom Check UI 영역의 활성화 여부
            /// </summary>
            CustomClashTaskVO = null;

            // The message-box dictionary, temp-folder list and CustomUI object are created here
            // rather than at their declarations. Methods such as EnableMessagebox depend on this
            // constructor having run first.
            CustomUI = new CustomUIVO();

            /// <summary>
            /// 2015-08-07 20:42 Infogrid의 연결 버튼을 활성화할지 결정
            /// </summary>
            IsInforgetBtnActive = false;
            /// <summary>
            /// DCS 시스템을 위한 모델 변경
            /// </summary>
            IsDCS = false;

            /// <summary>
            /// MeesageBox 직접적인 활성화 여부
            /// </summary>
            dicMessagebox = new Dictionary<MESSAGEBOX_TYPES, bool>();

            ScreenLocationIdx = 0;
            TempfolderList = new List<string>();

            // Multi사용 여부에 따라 ClashCheck UI의 Grid위치가 조절되며, BaseMainForm.cs에 컨트롤이 활성화는 Learning을 위해서 활성화 되어 있음
            UseMultiClashCheck = true;
            IsShowCylinderSide = true;

            // VELRAREN_SHIP에서 OEM 형태로 사용할 경우..
            // SAT/JT/RVT/DGN/PLT/DXF/DWG를 변환하지 않고 순수하게 VIZ을 보여 주기 위함
            ExportLock = false;

            // 프로젝트기준으로 빌드 방식을 달리함
            // POMIT은 형태를 달리하여 제작함
            // JALRIVO_SHIP은 기본이고 조건에 따라 custom feature가 달라짐
            // DAEHAN은 기본으로 테스트 빌드와 상용으로 빌드를 독립적으로 처리함.
            Build_OEM = false;
            #endregion

            #region [.라이센스 환경 체크 유무.]
            // Product family, product type and customization are fixed in this region. The format,
            // license and feature checks further down read them, so they must be set before those
            // checks run.
            ProductMajorType = ProductMajorTypes.VIZZARD;

            // default with Build_OEM
            Build_OEM = false;

            ClientEndPoint = "http://license.vendor.example/ClientService.svc";

            ProductType = ProductTypes.VIZZARD_1_MANAGER;

            CustomizeFeature = CustomizeFeatures.JALRIVO_SHIP;
            NoInternetEnv = false;

            IsCertifyLicense = false;

            ForceKillProcess = false;

            CertifiedLicenseType = CertifiedLicenseTypes.NONE;

            // Recomputed here because ProductType was just reassigned. With VIZZARD_1_MANAGER this
            // gives true.
            IsManagerProduct = (ProductType == ProductTypes.VIZZARD_1_MANAGER);

            UseLicenseCloud = true;
            #endregion

            #region [.store property.]
            // 기능구현 준비중으로 기능 제외함
            UseXrayMode = false;
            UseXrayMode = IsAdminDevelopmentMode();

            // Xray 실행 모드가 동작하면 영상 쇠짐현상 발생함.
            UseXrayMode = true;

            // 팬텀 & X-Ray Edge 처리용
            UseSilhouetteEdge = false;
            UseSilhouetteEdge = IsAdminDevelopmentMode();

            // true용도는 Xray & ExTool 단말기 테스트를 위함
            UseSilhouetteEdge = true;

            // CheckData를 즉시 성능 테스트를 하기 위함
            IsClashChecking = false;
            #endregion

            #region [.적용영역.]
            UseMergeNode = false;

            // Applies only to the DAView family. It turns off cylinder sides and multi clash check
            // and switches to the no-internet, no-cloud license mode. With the default VIZZARD
            // family this block is skipped.
            if (ProductMajorType == ProductMajorTypes.DAView)
            {
                IsShowCylinderSide = false;
                UseMultiClashCheck = false;
                NoInternetEnv = true;
                UseLicenseCloud = false;
            }

            // Placed after the unconditional X-ray and silhouette settings above, so a STANDARD
            // product ends with both turned off. With the default MANAGER type the block is
            // skipped and both stay true.
            if (ProductType == ProductTypes.VIZZARD_1_STANDARD)
            {
                UseXrayMode = false;

                // 라이선스가 STANDARD이면서 DEFAULT로 빌드 되었을시에는 아래 변수가 false 처리됨.
                UseSilhouetteEdge = false;
                
            }

            // With the default JALRIVO_SHIP customization this clears the UseLicenseCloud value
            // set true above, so the default build ends with cloud licensing off.
            if (CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP || CustomizeFeature == CustomizeFeatures.SELVONIX || CustomizeFeature == CustomizeFeatures.QUAVILOR_HEAVY)
            {
                UseLicenseCloud = false;
            }

            DebugManager.Show(string.Format("UserDomain : {0}", Environment.GetEnvironmentVariable("USERDOMAIN")));
            string abc = Environment.GetEnvironmentVariable("USERDOMAIN");
            // The domain is trimmed and upper-cased before the comparison. A match forces
            // NoInternetEnv to true, whatever the product settings chose earlier.
            if(Environment.GetEnvironmentVariable("USERDOMAIN").Trim().ToUpper() == "TELVOVIO") NoInternetEnv = true;
            #endregion

            #region [.supporting format.]
            // Starts from VIZ alone, and each branch below adds formats with bitwise OR. The
            // VIZZARD DEFAULT branch and the DAView SELVONIX branch assign instead, which replaces
            // the starting value. Example with the defaults, VIZZARD plus JALRIVO_SHIP: VIZ | JT,
            // so IsAllowExtension later accepts .jt but rejects .sat, .dgn and .dwg.
            SupportFileFormat = SUPPORT_FILE_FORMATS.VIZ;

            if( ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                if (CustomizeFeature == CustomizeFeatures.DEFAULT || CustomizeFeature == CustomizeFeatures.DEFAULT_WITH_SIMULATION)
                {
                    SupportFileFormat = SUPPORT_FILE_FORMATS.SAT | SUPPORT_FILE_FORMATS.JT;
                }
                else if (CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP)
                {
                    // Adds JT to the VIZ start value, giving VIZ | JT.
                    SupportFileFormat = SupportFileFormat | SUPPORT_FILE_FORMATS.JT;
                }
                else if (CustomizeFeature == CustomizeFeatures.QUAVILOR_HEAVY)
                {
                    SupportFileFormat = SupportFileFormat | SUPPORT_FILE_FORMATS.SAT | SUPPORT_FILE_FORMATS.JT | SUPPORT_FILE_FORMATS.DGN;
                }
                else if(CustomizeFeature == CustomizeFeatures.ALL)
                {
                    SupportFileFormat = SupportFileFormat | SUPPORT_FILE_FORMATS.SAT | SUPPORT_FILE_FORMATS.JT | SUPPORT_FILE_FORMATS.DGN;
                }
            }
            else if (ProductMajorType == ProductMajorTypes.DAView)
            {
                if (CustomizeFeature == CustomizeFeatures.DEFAULT)
                {
                    // ExportLock was set false earlier in this constructor, so a DAView DEFAULT
                    // build gains SAT, JT and DWG_DXF here.
                    if( ExportLock == false )
                        SupportFileFormat = SupportFileFormat | SUPPORT_FILE_FORMATS.SAT | SUPPORT_FILE_FORMATS.JT | SUPPORT_FILE_FORMATS.DWG_DXF;
                }
                else if (CustomizeFeature == CustomizeFeatures.SELVONIX)
                {
                    // EXPORT_LOCK -> OEM 안됨.
                    SupportFileFormat = SUPPORT_FILE_FORMATS.VIZ;
                }
                else if (CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP )
                {
                    SupportFileFormat = SupportFileFormat | SUPPORT_FILE_FORMATS.JT | SUPPORT_FILE_FORMATS.DWG_DXF;
                }
                
            }
            #endregion

            #region [.환경 변수.]
            // Built once, while ApplicationShortVersion is still empty, so the path ends at the
            // VIZZARD folder under local application data. Later assignments to the version do not
            // change Projection2DTempFilePath. The path properties further down, by contrast,
            // recompute on every read.
            string strTempfilePath = string.Format(@"{0}\Jalrirel\VIZZARD\{1}", Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ApplicationShortVersion );
            Projection2DTempFilePath = strTempfilePath + "\\";


            Save2DProjectionFilter = "Autodesk(*.dwg)|*.dwg";

            #region [.VIZZARD environment settings.]
            // File filter, clash-test and snapshot options are created as fresh default objects.
            // Other code reads them through the static properties.
            FileFilter = new FileFilters();

            ClashTestOption = new ClashTestOptions();

            SnapShotOption = new SnapShotOptions();

            RegistryAppRootPath = @"Software\Jalrirel";
            RegistryAppPath = @"Software\Jalrirel\VIZZARD";

            PaperSizes = new List<PaperSize>();
            #endregion

            #region [.security settings.]
            SecurityPassword = string.Empty;
            SecurityExpireDate = string.Empty;
            #endregion
            #endregion

            #region [.init variables.]
            IsLoadUserMenu = false;
            IgnoreModelChangedStatus = false;
            #endregion
            #region [.group.]
            GroupMng = new Util.GroupManager();
            #endregion
            #region [.performance.]
            // The performance counter is hidden for the VIZZARD family and shown for any other
            // family.
            if (ProductMajorType == ProductMajorTypes.VIZZARD)
                ShowPerformanceCounter = false;
            else
                ShowPerformanceCounter = true;
            #endregion

            #region [.animation.]
            IsViewAnimation = false;

            IsClashTestPlugin = false;

            UserViewAutoPlayInterval = 1f;
            #endregion

            #region [.SIMULATION INFO.]
            SimulationOption = new SimulationOptions();
            // Simulation output defaults to the folder of the executable that started the
            // application.
            SimulationOption.SavePath = System.Windows.Forms.Application.StartupPath;
            #endregion

            #region [.DXF Filter.]
            IsLoadFilterExcludingFile = false;
            #endregion

            #region [.Simplified Model.]
            IsOnlyVisibleNodeSave = false;
            #endregion 

            #endregion

            
        }

        /// <summary>
        /// Returns true only when Environment.MachineName matches one of five fixed names exactly.
        /// The == comparison is ordinal and case-sensitive.
        /// </summary>
        private static bool IsAdminDevelopmentMode()
        {
            string abc = Environment.MachineName;

            if (Environment.MachineName == "DEVADMIN-PC") return true;
            if (Environment.MachineName == "DEVADMIN-MAC") return true;
            if (Environment.MachineName == "DEVADMIN-DELL") return true;
            if (Environment.MachineName == "DEVADMIN-SURFACE") return true;
            if (Environment.MachineName == "DESKTOP-S1DG3F0") return true;

            return false;
        }

        #region [.language Setting methods.]
        public static LanguageType GetLanguageType()
        {
            try
            {
                // The registry setup call runs on every read, before the Language value is
                // fetched.
                RegistryHelper.InitRegistryConfiguration(RegistryAppRootPath, RegistryAppPath);

                string str = RegistryHelper.GetRegistryValue(RegistryAppPath, "Language");
                // The stored text is mapped to a LanguageType by ResourceManager, so what an
                // unrecognized value gives is decided there.
                return ResourceManager.GetLanguageType(str);
            }
            catch (System.Exception)
            {
            }

            // Reached only when the setup, the registry read or the mapping throws. Every
            // exception is swallowed and Korean is used.
            return LanguageType.KOREAN;
        }

        public static void SetRegistryLanguageType(LanguageType type)
        {
            try
            {
                // The language name is written in lower case. Any exception is swallowed, so
                // callers cannot tell whether the value was saved.
                RegistryHelper.SetRegistryValue(RegistryAppRootPath, RegistryAppPath, "Language", ResourceManager.GetLanguageString(type).ToLower());
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region [.user methods.]
        /// <summary>
        /// Build 버전에 따라서 동작이 이루어지도록 체크함
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool IsAllowExtension(string file)
        {
            // Null or empty input is rejected before any file-system call.
            if( string.IsNullOrEmpty(file)) return false;

            // 실제 파일 확인
            // OPEN 또느 APPEND로 완결됨.
            if (File.Exists(file))
            {
                FileInfo fInfo = new FileInfo(file);
                // The extension is lower-cased before comparison, so .JT and .jt are treated the
                // same.
                string extension = fInfo.Extension.ToLower();

                // Files with no extension, and the VIZ, DAV and RVT-family extensions, are
                // accepted whatever SupportFileFormat holds.
                if (string.IsNullOrEmpty(extension) || extension.Equals(".viz") || extension.Equals(".vizxml") || extension.Equals(".sitf")) return true;
                if (extension.Equals(".dav") || extension.Equals(".davxml")) return true;
                if (extension.Equals(".rvt") || extension.Equals(".rev") || extension.Equals(".rvm")) return true;

                // SAT, JT and DGN files are accepted only when the matching flag was set by the
                // static constructor.
                if (SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.SAT) && extension.Equals(".sat")) return true;
                if (SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.JT) && extension.Equals(".jt")) return true;
                if (SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DGN) && extension.Equals(".dgn")) return true;

                // The single DWG_DXF flag opens both the DWG/DXF extensions and the HPGL/PLT plot
                // extensions.
                if (SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF))
                {
                    if (extension.Equals(".dwg") || extension.Equals(".dxf")) return true;
                    if (extension.Equals(".hpgl") || extension.Equals(".hpgl2") || extension.Equals(".hgl") || extension.Equals(".hpg") || extension.Equals(".plt")) return true;
                }
            }
            else
            {
                // 파일이 없으면 NEW로 처리 옵션
                return true;
            }

            // An existing file whose extension matched none of the checks is refused.
            return false;
        }
        #endregion

        public static string ApplicationName { get; set; }

        public static string GetProgramTitle(string filename)
        {
            // Overrides are applied in order and the last match wins: the manager or standard
            // name, then DCS, then OEM, then DAView unless the customization is VELRAREN_SHIP. The
            // result is also stored in ApplicationName as a side effect.
            ApplicationName = (IsManagerProduct)?"VIZZARD Manager":"VIZZARD Standard";

            if (IsDCS == true) ApplicationName = "3D모델 디지털 협업 지원 시스템";

            if (Build_OEM == true)
            {
                ApplicationName = IsManagerProduct ? "3D Shipbuilding FastView Professional" : "3D Shipbuilding FastView Standard";
            }

            if (Configuration.ProductMajorType == Jalrirel.VIZZARD.ProductMajorTypes.DAView)
            {
                if (Configuration.CustomizeFeature != Jalrirel.VIZZARD.CustomizeFeatures.VELRAREN_SHIP)
                {
                    ApplicationName = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0197", "다뷰(3D Advanced View) 시스템");
                }
            }

            // If querying the process bitness throws, the bitness text becomes empty.
            string bits = "64-bit";
            try
            {
                if (Environment.Is64BitProcess)
                    bits = "64-bit";
                else
                    bits = "32-bit";
            }
            catch (Exception e) { bits = string.Empty; }

            // In DCS mode the title is the bare application name. Otherwise it adds the version
            // label from resource TXT0198, the version and the bitness, plus the process id when
            // the DEBUG_MODE flag is set.
            if (string.IsNullOrEmpty(filename))
            {
                if (IsDCS)
                {
                    return ApplicationName;
                } else
                {
                    if (VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE))
                    {
                        return string.Format("{0} ({1} {2} / {3} / PID:{4})", ApplicationName
                            , ResourceManager.GetResource("TXT0198", "버전")
                            , ApplicationVersion, bits, Process.GetCurrentProcess().Id);
                    }
                    else
                    {
                        return string.Format("{0} ({1} {2} / {3})", ApplicationName
                            , ResourceManager.GetResource("TXT0198", "버전")
                            , ApplicationVersion, bits);
                    }
                }
            }
            else
            {
                // FileInfo.Name drops the directory, so non-DCS titles show only the file name.
                // The DCS branch prints the filename argument exactly as passed.
                System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                if (IsDCS)
                {
                    return string.Format("{0} - [{1}]", ApplicationName, filename);
                }
                else
                {
                    if (VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE))
                    {
                        // The argument order puts the PID (argument 5) before the file name
                        // (argument 4). Example: "VIZZARD Manager (버전 x / 64-bit PID:1234) -
                        // [a.viz]", where 버전 is the resource fallback.
                        return string.Format("{0} ({1} {2} / {3} PID:{5}) - [{4}]", ApplicationName
                            , ResourceManager.GetResource("TXT0198", "버전")
                            , ApplicationVersion, bits, fi.Name, Process.GetCurrentProcess().Id);
                    }
                    else
                    {
                        return string.Format("{0} ({1} {2} / {3}) - [{4}]", ApplicationName
                            , ResourceManager.GetResource("TXT0198", "버전")
                            , ApplicationVersion, bits, fi.Name);
                    }
                }
            }        
        }

        /// <summary>
        /// Inserts a new entry or overwrites an existing one, so repeated calls for the same type
        /// keep only the latest value.
        /// </summary>
        public static void EnableMessagebox(MESSAGEBOX_TYPES MessageBoxType, bool Enable)
        {
            if (dicMessagebox.ContainsKey(MessageBoxType))
            {
                dicMessagebox[MessageBoxType] = Enable;
            }
            else
            {
                dicMessagebox.Add(MessageBoxType, Enable);
            }
        }

        /// <summary>
        /// A type that was never registered counts as enabled, so message boxes show by default.
        /// </summary>
        public static bool IsEnableMessagebox(MESSAGEBOX_TYPES MessageBoxType)
        {
            if (dicMessagebox.ContainsKey(MessageBoxType))
            {
                return dicMessagebox[MessageBoxType];
            }

            return true;
        }

        /// <summary>
        /// This path and the three below are built on every read from local application data and
        /// the current ApplicationShortVersion. Each file lives in the same per-version folder.
        /// </summary>
        public static string DevRibbonQuickAccessXML
        {
            get
            {
                string itemPath = string.Format(@"{0}\Jalrirel\VIZZARD\{1}", Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ApplicationShortVersion);
                return string.Format(@"{0}\UserQuickAccessMenu.xml", itemPath);
            }
        }

        public static string DevDockPanelLayoutXML
        {
            get
            {
                string itemPath = string.Format(@"{0}\Jalrirel\VIZZARD\{1}", Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ApplicationShortVersion);
                return string.Format(@"{0}\DockPanelLayout.xml", itemPath);
            }
        }

        /// <summary>
        /// 3DEXPERIENCE 쪽에서 가져온 건
        /// </summary>
        public static Jalrirel.VIZZARD.Options.SimulationOptions SimulationOption { get; set; }
 
        public static string DockManagerPath
        {
            get
            {
                string itemPath = string.Format(@"{0}\Jalrirel\VIZZARD\{1}", Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ApplicationShortVersion);
                return string.Format(@"{0}\Config_DockManager.xml", itemPath);
            }
        }

        public static string PluginConfigPath
        {
            get
            {
                string itemPath = string.Format(@"{0}\Jalrirel\VIZZARD\{1}", Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ApplicationShortVersion);
                return string.Format(@"{0}\Config_Plugin.xml", itemPath);
            }
        }
        /// <summary>
        /// 최신 버전에서 필터 로딩을 하지 않고 처리하기 위한 기능 처리
        /// </summary>
        public static bool IsLoadFilterExcludingFile { get; set; }
        /// <summary>
        /// The Filter folder sits under ApplicationRunPath, so the value depends on that property
        /// being set first.
        /// </summary>
        public static string FilterExcludingFilePath
        {
            get
            {
                return string.Format(@"{0}\Filter", ApplicationRunPath);
            }
        }

        #region [.silhouette & xray.]
        /// <summary>
        /// Default On
        /// </summary>
        public static bool UseXrayMode { get; set; }
        /// <summary>
        /// VIZZARD.exe Standard에서 Xray 모드 이용하기 위함
        /// </summary>
        public static bool UseSilhouetteEdge { get; set; }
        public static bool IsOnlyVisibleNodeSave { get; set; }
        #endregion

        #region [.2D Projection.]
        public static string Projection2DTempFilePath { get; set; }
        public static string Save2DProjectionFilter { get; set; }
        #endregion

        /// <summary>
        /// Created empty by the static constructor and only declared here.
        /// </summary>
        public static List<string> TempfolderList;

        /// <summary>
        /// Path Tree와 Open Button 간의 거리를 좁히기 위해서 이동한다.
        /// </summary>
        public static int ScreenLocationIdx;

        #region [.Merge Node.]
        public static bool UseMergeNode { get; set; }
        public static string MergeNodeRulePath { get; set; }
        #endregion

 
        /// <summary>
        /// 전체화면 Print를 수행도록 링크함
        /// </summary>
        public static bool IsSaveScreenIndex = false;

        public static bool IsCustomClashTestMode;
        public static ClashTaskVO CustomClashTaskVO;
        public static CustomUIVO CustomUI;
        public static bool IsInforgetBtnActive;
        /// <summary>
        /// Whether the ribbon shows the body-merge and vertex-move editing buttons; off unless a build turns it on.
        /// </summary>
        public static bool IsRaltatiaBtnActive;
        public static bool IsDCS;
        /// <summary>
        /// Created empty by the static constructor. EnableMessagebox fills it and
        /// IsEnableMessagebox reads it.
        /// </summary>
        public static Dictionary<MESSAGEBOX_TYPES, bool> dicMessagebox;

        #region [.Multi Clash Ceck -> IsClashChecking.]
        /// <summary>
        /// Timestamp로 검토하여 수행 시간을 짧게 수행하는 기능
        /// 
        /// </summary>
        public static bool UseMultiClashCheck = true;
        public static bool IsShowCylinderSide = true;
        public static bool IsClashChecking { get; set; }
        #endregion

        /// <summary>
        /// Export 기능 제한을 위해서 추가였음. 2014/09/03
        /// </summary>
        public static bool ExportLock = false;

        /// <summary>
        /// 3DEXPERIENCE DUMMY 실행 처리가 되도록 기능 지원함
        /// </summary>
        public static bool Build_OEM = false;

    }
    #region [.extension methods.]
    public static class ExtensionMethods
    {
        /// <summary>
        /// T must be an enum type, or Enum.IsDefined throws ArgumentException.
        /// </summary>
        public static T ToEnum<T>(this string value)
        {
            // For string input, IsDefined matches member names only, and case-sensitively. Numeric
            // strings and names in a different case therefore return default(T), and the
            // ignoreCase flag on Parse never widens what is accepted.
            if (!Enum.IsDefined(typeof(T), value)) return default(T);

            return (T)Enum.Parse(typeof(T), value, true);
        }
    }
    #endregion
}

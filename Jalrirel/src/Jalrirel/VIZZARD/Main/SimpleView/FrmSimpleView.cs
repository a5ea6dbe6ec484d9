/*
 * Hosts one 3D viewer control in a form, but only after a runtime key has been registered and the
 * license checked, both from the constructor; once the viewer reports it is initialized, the form
 * opens the configured model files and shows the configured nodes. The license check first
 * compares the local clock with a server time, or with a time last written to the registry. It
 * then reads the stored license settings from the registry, resets node-locked file settings that
 * no longer hold, and certifies through a license server, a cloud service or a local license file.
 * Results go into static Configuration flags: ForceKillProcess makes the constructor drop the
 * viewer and the Load handler exit. A license-server certification also starts a keep-alive whose
 * kill notification leads to a one-time disconnect dialog.
 */
using PeldaNo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Main.SimpleView
{
    public partial class FrmSimpleView : Form
    {
        /// <summary>
        /// Stays null when viewer creation failed or a license step set ForceKillProcess; then it
        /// is never added to the form and its initialized event is never subscribed, so OpenNAdd
        /// and FindNode never run.
        /// </summary>
        public KIOSK.VIZCore3DControl VIZCoreCtrl;

        /// <summary>
        /// Set once the disconnect dialog has been scheduled, so repeated kill notifications from
        /// the license client lead to only one dialog.
        /// </summary>
        private bool IsShowDisconnectedAlertDlg;
        /// <summary>
        /// Set in DisconnectedLicense right after the disconnect dialog returns.
        /// </summary>
        private bool IsForceClosingByLicense;

        /// <summary>
        /// Passed together with GetRuntimeKey to RegisterRuntimeKey in Init_VIZView.
        /// </summary>
        public string GetModuleName()
        {
            return "Jalrirel VIZZARD";
        }

        /// <summary>
        /// Chooses the key by Configuration.ProductMajorType; for any type other than the two
        /// handled cases the result stays string.Empty, and that is what RegisterRuntimeKey
        /// receives.
        /// </summary>
        public string GetRuntimeKey()
        {
            string rtnValue = string.Empty;
            switch (Configuration.ProductMajorType)
            {
                case ProductMajorTypes.VIZZARD:
                    rtnValue = "VIZZARD_RUNTIME_KEY_PLACEHOLDER";
                    break;

                case ProductMajorTypes.DAView:
                    rtnValue = "DAVIEW_RUNTIME_KEY_PLACEHOLDER";
                    break;
            }
            return rtnValue;
        }

        /// <summary>
        /// Order matters: InitializeComponent wires the Load handler that exits when
        /// ForceKillProcess is set, InitSimpleView then creates the viewer and runs the license
        /// check, and only a non-null viewer is docked to fill the form and subscribed to its
        /// initialized event.
        /// </summary>
        public FrmSimpleView()
        {
            VIZCoreCtrl = null;
            IsShowDisconnectedAlertDlg = false;
            IsForceClosingByLicense = false;

            InitializeComponent();

            VIZCoreCtrl = InitSimpleView();
            if (VIZCoreCtrl != null)
            {
                VIZCoreCtrl.Dock = DockStyle.Fill;
                this.Controls.Add(VIZCoreCtrl);
                // File opening waits for this event so OpenDocument and AddDocuments are only
                // called on a viewer whose engine has finished initializing.
                VIZCoreCtrl.OnInitializedVIZCoreEvent += VIZCoreCtrl_OnInitializedVIZCoreEvent;
            }
        }

        #region Other event handler

        /// <summary>
        /// Files are opened first so that FindObject in FindNode searches the loaded models.
        /// </summary>
        private void VIZCoreCtrl_OnInitializedVIZCoreEvent(object sender, EventArgs e)
        {
            OpenNAdd();
            FindNode();
        }

        #endregion Other event handler

        /// <summary>
        /// The viewer is created before the license check, so a runtime-key failure and the license
        /// check can both set ForceKillProcess; if either did, or anything throws, null is returned
        /// and the constructor leaves the form without a viewer.
        /// </summary>
        private KIOSK.VIZCore3DControl InitSimpleView()
        {
            try
            {
                KIOSK.VIZCore3DControl rtnValue = Init_VIZView();

                CheckLicense();

                if (Configuration.ForceKillProcess == false)
                {
                    return rtnValue;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Hands this form to the control through SetFormEvent before InitControl, then registers
        /// the runtime key against its vizcore. A failed registration shows an error and sets
        /// ForceKillProcess but still returns the control; InitSimpleView discards it afterwards
        /// because of the flag. Any exception, including a COMException from the control, gives
        /// null.
        /// </summary>
        private KIOSK.VIZCore3DControl Init_VIZView()
        {
            try
            {
                KIOSK.VIZCore3DControl ctrlVIZView = new KIOSK.VIZCore3DControl();
                ctrlVIZView.SetFormEvent(this);
                ctrlVIZView.InitControl();

                bool bResult = Jalrirel.VIZZARD.Interface.IVIZZARD.RegisterRuntimeKey(ctrlVIZView.vizcore, GetModuleName(), GetRuntimeKey());

                if (bResult == false)
                {
                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0071", "[RegisterRuntimeKey] 라이선스가 만료 되었거나, 라이선스 설정이 옳바르지 않습니다."), Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Configuration.ForceKillProcess = true;
                }

                return ctrlVIZView;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// With no configured files nothing is opened; exactly one file goes through OpenDocument,
        /// and two or more go through a single AddDocuments call, e.g. three paths become a
        /// three-element array.
        /// </summary>
        private void OpenNAdd()
        {
            if (Configuration.SimpleViewFiles.Count == 1)
            {
                VIZCoreCtrl.OpenDocument(Configuration.SimpleViewFiles[0]);
            }
            else if (Configuration.SimpleViewFiles.Count > 1)
            {
                VIZCoreCtrl.AddDocuments(Configuration.SimpleViewFiles.ToArray());
            }
        }

        /// <summary>
        /// Collects the matches for every configured object name first, then shows them all while
        /// rendering is disabled, so the view is redrawn once at the end rather than after each
        /// ShowObject.
        /// </summary>
        private void FindNode()
        {
            List<NodeVO> lstAllNodeVO = new List<NodeVO>();

            /* 노드 매칭 후 보이기 */
            for (int i = 0; i < Configuration.SimpleViewNodes.Count; i++)
            {
                string objectName = Configuration.SimpleViewNodes[i];
                // Results from all names are concatenated without removing duplicates, so
                // ShowObject can be called more than once for the same node.
                List<NodeVO> lstNodeVO = VIZCoreCtrl.FindObject(objectName, true, false, false, false, false, false);
                lstAllNodeVO.AddRange(lstNodeVO);
            }

            /* 찾은 노드 보이기 */
            VIZCoreCtrl.EnableRender(false);
            for (int i = 0; i < lstAllNodeVO.Count; i++)
            {
                NodeVO nvo = lstAllNodeVO[i];
                // An index of -1 is skipped rather than passed to ShowObject.
                int ThisIndex = VIZCoreCtrl.GetNodeIndexByID(nvo.Id);
                if (ThisIndex != -1)
                    VIZCoreCtrl.ShowObject(ThisIndex, true);
            }
            // Re-enabling rendering after the loop lets the view draw all newly shown nodes in one
            // pass.
            VIZCoreCtrl.EnableRender(true);
        }

        /// <summary>
        /// 라이선스 인증을 실행 합니다. 라이선스는 동일한 구조가 여러 프로그램에서 사용 됨.
        /// </summary>
        private void CheckLicense()
        {
            // Runs in four phases: a clock check against the license server, loading the stored
            // license settings, clearing node-locked file settings that no longer hold, and
            // certifying by the stored license type. Only the clock checks and cloud network
            // failures set ForceKillProcess; a refused certification otherwise leaves
            // IsCertifyLicense false without stopping the process.
            DebugManager.Show("Construction", "Auth. License");

            #region Online Server Check

            // Online, the server time must agree with the local date; offline environments skip
            // the comparison and only record the current local time for later checks.
            if (Configuration.NoInternetEnv == false)
            {
                try
                {
                    System.ServiceModel.BasicHttpBinding _BasicHttpBinding = null;
                    _BasicHttpBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);

                    System.ServiceModel.EndpointAddress _EndpointAddress = null;
                    _EndpointAddress = new System.ServiceModel.EndpointAddress(Configuration.ClientEndPoint);

                    LicenseService.ClientServiceClient client = new LicenseService.ClientServiceClient(_BasicHttpBinding, _EndpointAddress);

                    // The server returns its time compressed, so it is decompressed before
                    // CompareLocalDate sees it.
                    string serverTime = client.GetServerTime();
                    serverTime = Jalrirel.License.Core.CompressionHelper.DecompressString(serverTime);

                    // A local clock that disagrees with the server shows the wrong-PC-time message
                    // and stops the process.
                    if (Jalrirel.License.Core.DateTimeUtil.CompareLocalDate(serverTime) == false)
                    {
                        Jalrirel.License.Core.LicenseClient _LicenseClient = new Jalrirel.License.Core.LicenseClient();
                        string sErrMsg = _LicenseClient.GetCertificationResultMessage(Jalrirel.License.Core.CertificationResultCodes.WRONG_PC_TIME,
                                                                                                                ExtensionMethods.ToEnum<Jalrirel.License.Core.LanguageCodes>(Configuration.GetLanguageType().ToString()));

                        MessageBox.Show(sErrMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Configuration.ForceKillProcess = true;
                    }
                    else
                    {
                        // 라이선스 서버 시간 매칭 정상 성공이면, 현재 로컬 날짜를 레지스트리에 저장 해 둔다.
                        WriteCurrentDate();
                    }
                }
                catch (Exception)
                {
                    // When the server cannot be reached, the time last recorded in the registry is
                    // used instead: if it lies after the current time the process is stopped, and
                    // having no record at all passes.
                    if (CheckRegistryDate() == false)
                        Configuration.ForceKillProcess = true;
                }
            }
            else
            {
                WriteCurrentDate();
            }

            #endregion Online Server Check

            #region Get Information

            DebugManager.Show("Construction", "Load Auth. Info.");
            string sCertifiedLicenseType = string.Empty;
            Jalrirel.License.Core.CertifiedLicenseTypes eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
            string sServerIP = string.Empty;
            string sServerPort = string.Empty;
            string sLicenseCode = string.Empty;
            string sMacAddress = string.Empty;
            string sLicenseFilePath = string.Empty;

            // All license settings for this product live under the license root key plus a subkey
            // named after Configuration.ProductType; WriteCurrentDate and ReadCurrentDate rebuild
            // the same path.
            string sPath = Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot + "\\" + Configuration.ProductType.ToString();
            Jalrirel.License.Core.RegistryHelper.InitRegistryConfiguration(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath);

            // The type is stored as the enum's integer value written as text and cast back here; a
            // missing value leaves NONE, and a non-numeric one makes Convert.ToInt32 throw out of
            // CheckLicense, which InitSimpleView turns into a null viewer.
            sCertifiedLicenseType = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "CertifiedLicenseType", true);
            if (string.IsNullOrEmpty(sCertifiedLicenseType) == false)
            {
                eCertifiedLicenseType = (Jalrirel.License.Core.CertifiedLicenseTypes)Convert.ToInt32(sCertifiedLicenseType);
            }

            sServerIP = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "LICENSE_SERVER_IP", true);
            sServerPort = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "LICENSE_SERVER_PORT", true);

            // An IP or port containing this marker character is treated as unusable: the value is
            // cleared and the type reset to NONE, so certification falls through to the final else
            // branch.
            string sDynString = "●";
            if (sServerIP.IndexOf(sDynString) != -1)
            {
                sServerIP = string.Empty;
                eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                Configuration.IsCertifyLicense = false;
            }

            if (sServerPort.IndexOf(sDynString) != -1)
            {
                sServerPort = string.Empty;
                eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                Configuration.IsCertifyLicense = false;
            }

            // The license code and MAC address feed the cloud request; the license file path is
            // checked next and is used by node-locked file certification.
            sLicenseCode = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "LicenseCode", true);
            sMacAddress = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "MACAddress", true);
            sLicenseFilePath = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "LicenseFile", true);;

            DebugManager.Show("Construction", "Check License File");

            // For a node-locked file license, a missing path, a missing file, a file ReadLicense
            // cannot parse, or a license whose products have all expired each reset the type to
            // NONE locally, in Configuration and in the registry, and clear the stored file path,
            // so the next start does not see this license again.
            if (eCertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                if (string.IsNullOrEmpty(sLicenseFilePath) == false)
                {
                    if (System.IO.File.Exists(sLicenseFilePath) == true)
                    {
                        Jalrirel.License.Core.LicenseFileReader _Reader = new Jalrirel.License.Core.LicenseFileReader();
                        Jalrirel.License.Core.LicenseVO pLicense = _Reader.ReadLicense(sLicenseFilePath);

                        // An unreadable license file is also deleted; a failed delete is ignored
                        // and the reset still happens.
                        if (pLicense == null)
                        {
                            try
                            {
                                System.IO.File.Delete(sLicenseFilePath);
                            }
                            catch (Exception) { }

                            eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                            Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                            Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                            Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "LicenseFile", "", true);
                        }
                        else
                        {
                            // Counts products whose use period ended before now; e.g. two products
                            // with one still valid gives 1 of 2 and the license is kept, while
                            // both expired gives 2 of 2 and it is reset. A license with no
                            // products gives 0 of 0 and is reset too.
                            int localCount = 0;

                            foreach (Jalrirel.License.Core.ProductVO oPro in pLicense.Products)
                            {
                                if (oPro.UseExpirationDate < DateTime.Now)
                                {
                                    localCount++;
                                }
                            }

                            if (localCount == pLicense.Products.Count)
                            {
                                eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                                Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                                Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                                Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "LicenseFile", "", true);
                            }
                        }
                    }
                    else
                    {
                        eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                        Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                        Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                        Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "LicenseFile", "", true);
                    }
                }
                else
                {
                    eCertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                    Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                    Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);
                    Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "LicenseFile", "", true);
                }
            }
            #endregion Get Information

            #region Start Certify

            // 라이선스 서비스 방식
            if ((eCertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.LICENSE_SERVER) &&
                (string.IsNullOrEmpty(sServerIP) == false) && (string.IsNullOrEmpty(sServerPort) == false))
            {
                // Server mode needs a non-empty IP and port, and the port must parse as an
                // integer; otherwise this branch does nothing further.
                bool bPortCheck = false;
                try
                {
                    int pPort = Convert.ToInt32(sServerPort);
                    bPortCheck = true;
                }
                catch (Exception) { }

                if (bPortCheck == true)
                {
                    // An existing license client is reused and only its server address is updated.
                    if (Configuration.licenseClient == null)
                        Configuration.licenseClient = new Jalrirel.License.Core.LicenseClient(Jalrirel.License.Core.LicenseClientModes.USING_LICENSE_SERVER);
                    Configuration.licenseClient.ServerIp = sServerIP;
                    Configuration.licenseClient.ServerPort = Convert.ToInt32(sServerPort);
                    // CertifyLicenseV2 receives the product type, process bitness and application
                    // version; only AUTHENTICATION_SUCCESS counts as certified.
                    Jalrirel.License.Core.CertificationResultCodes result = Configuration.licenseClient.CertifyLicenseV2(sServerIP, Convert.ToInt32(sServerPort), Configuration.ProductType, Environment.Is64BitProcess, Configuration.ApplicationVersion);
                    string sResultMessage = Configuration.licenseClient.GetCertificationResultMessage(result, ExtensionMethods.ToEnum<Jalrirel.License.Core.LanguageCodes>(Configuration.GetLanguageType().ToString()));
                    bool bResultValue = (result == Jalrirel.License.Core.CertificationResultCodes.AUTHENTICATION_SUCCESS) ? true : false;
                    if (bResultValue == false)
                    {
                        // A refused certification closes the splash screen, shows the localized
                        // result message and leaves the process running uncertified.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        MessageBox.Show(sResultMessage, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        Configuration.IsCertifyLicense = false;
                    }
                    else
                    {
                        Configuration.IsCertifyLicense = true;
                        Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.LICENSE_SERVER;
                        Configuration.CertifyLicenseCode = Configuration.licenseClient.GetLicenseCode();

                        // After success the client is kept alive with an interval argument of 60 *
                        // 60 * 1000 = 3,600,000, and its kill notification is routed to
                        // DeactivateLicense.
                        Configuration.licenseClient.EnableKeepAliveThread(true, 60 * 60 * 1000);
                        Configuration.licenseClient.OnKillProcess += DeactivateLicense;
                    }
                }
            }
            // 클라우드 방식
            else if (eCertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
            {
                // Any failure while building the service client lands in the outer catch, which
                // shows the same network message and stops the process like the inner one.
                try
                {
                    System.ServiceModel.BasicHttpBinding _BasicHttpBinding = null;
                    _BasicHttpBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);

                    System.ServiceModel.EndpointAddress _EndpointAddress = null;
                    _EndpointAddress = new System.ServiceModel.EndpointAddress(Configuration.ClientEndPoint);

                    LicenseService.ClientServiceClient client = new LicenseService.ClientServiceClient(_BasicHttpBinding, _EndpointAddress);

                    string ProductType = string.Empty;
                    // The product code's enum name has underscores turned into hyphens, e.g. a
                    // name X_Y is sent as X-Y.
                    ProductType = Convert.ToString((Jalrirel.License.Core.ProductCodeTypes)Configuration.ProductType).Replace("_", "-");

                    // The request is seven strings in a fixed order: product code, license code,
                    // MAC address, machine name, user name, x64 or x86, and application version;
                    // the node-locked registration below uses the same order.
                    List<string> lstString = new List<string>();

                    lstString.Add(ProductType);
                    lstString.Add(sLicenseCode);
                    lstString.Add(sMacAddress);
                    lstString.Add(Environment.MachineName);
                    lstString.Add(Environment.UserName);
                    lstString.Add((Environment.Is64BitProcess) ? "x64" : "x86");
                    lstString.Add(Configuration.ApplicationVersion);

                    // PackageString combines the list into the single value CertifyUserEx takes,
                    // and the reply comes back compressed.
                    string requestValue = Jalrirel.License.Core.CompressionHelper.PackageString(lstString);
                    string responseValue = string.Empty;

                    try
                    {
                        // 라이선스 서버 상태를 체크 한다
                        responseValue = client.CertifyUserEx(requestValue);
                        client.Close();

                        string parsedValue = Jalrirel.License.Core.CompressionHelper.DecompressString(responseValue);

                        // The decompressed reply is a result code number; a non-numeric reply
                        // throws and is handled as a network failure by the inner catch.
                        Jalrirel.License.Core.CertificationResultCodes CheckResult = (Jalrirel.License.Core.CertificationResultCodes)Convert.ToInt32(parsedValue);
                        // A refused cloud certification shows the localized reason and leaves the
                        // license uncertified without stopping the process.
                        if (CheckResult != Jalrirel.License.Core.CertificationResultCodes.AUTHENTICATION_SUCCESS)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                            Jalrirel.License.Core.LicenseClient _LicenseClient = new Jalrirel.License.Core.LicenseClient();
                            string sErrMsg = _LicenseClient.GetCertificationResultMessage(CheckResult, ExtensionMethods.ToEnum<Jalrirel.License.Core.LanguageCodes>(Configuration.GetLanguageType().ToString()));

                            MessageBox.Show(sErrMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Configuration.IsCertifyLicense = false;
                            Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                        }
                        else
                        {
                            Configuration.IsCertifyLicense = true;
                            Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_CLOUD;
                            Configuration.CertifyLicenseCode = sLicenseCode;
                        }
                    }
                    catch (Exception)
                    {
                        // A failure during the call or while parsing the reply closes the client,
                        // shows the network message and sets ForceKillProcess, so the form's Load
                        // handler exits.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                        MessageBox.Show(Util.ResourceManager.GetResource("MSG0145", "네트워크 연결이 불안정 합니다. 잠시 후, 다시 시도 하여 주시기 바랍니다."), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Default;

                        client.Close();

                        Configuration.ForceKillProcess = true;
                        Configuration.IsCertifyLicense = false;
                    }
                }
                catch (Exception)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                    MessageBox.Show(Util.ResourceManager.GetResource("MSG0145", "네트워크 연결이 불안정 합니다. 잠시 후, 다시 시도 하여 주시기 바랍니다."), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;

                    Configuration.ForceKillProcess = true;
                    Configuration.IsCertifyLicense = false;
                }
            }
            // 노드 잠금 방식
            else if (eCertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                // Node-locked file mode repeats the server-time check; a mismatch fails
                // certification without a message, while an unreachable server is ignored and
                // certification proceeds from the file.
                bool serverTimeResult = true;

                #region Online Server Check

                if (Configuration.NoInternetEnv == false)
                {
                    try
                    {
                        System.ServiceModel.BasicHttpBinding _BasicHttpBinding = null;
                        _BasicHttpBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);

                        System.ServiceModel.EndpointAddress _EndpointAddress = null;
                        _EndpointAddress = new System.ServiceModel.EndpointAddress(Configuration.ClientEndPoint);

                        LicenseService.ClientServiceClient client = new LicenseService.ClientServiceClient(_BasicHttpBinding, _EndpointAddress);

                        string serverTime = client.GetServerTime();
                        client.Close();
                        serverTime = Jalrirel.License.Core.CompressionHelper.DecompressString(serverTime);

                        if (Jalrirel.License.Core.DateTimeUtil.CompareLocalDate(serverTime) == false)
                        {
                            // 로컬과 시간이 다른것, 시간 확인
                            Configuration.IsCertifyLicense = false;
                            Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                            serverTimeResult = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // 폐망으로 인한 환경에서 라이선스 체크에 이슈가 없도록 하기 위해서 넘어감
                }

                #endregion Online Server Check

                if (serverTimeResult)
                {
                    // A fresh node-locked client always replaces any earlier one here.
                    Configuration.licenseClient = new Jalrirel.License.Core.LicenseClient(Jalrirel.License.Core.LicenseClientModes.NODELOCKED_LICENSE);

                    Jalrirel.License.Core.LicenseVO dummy = new Jalrirel.License.Core.LicenseVO();
                    // CertifyLicense checks the file for this product and returns the parsed
                    // license through dummy, which supplies the license code and product list used
                    // below.
                    Jalrirel.License.Core.CertificationResultCodes result = Configuration.licenseClient.CertifyLicense(sLicenseFilePath, Configuration.ProductType, out dummy);
                    if (result != Jalrirel.License.Core.CertificationResultCodes.AUTHENTICATION_SUCCESS)
                    {
                        Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                        string sErrMsg = Configuration.licenseClient.GetCertificationResultMessage(result, ExtensionMethods.ToEnum<Jalrirel.License.Core.LanguageCodes>(Configuration.GetLanguageType().ToString()));

                        MessageBox.Show(sErrMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        Configuration.IsCertifyLicense = false;
                        Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                    }
                    else
                    {
                        Configuration.IsCertifyLicense = true;
                        Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_FILE;
                        Configuration.CertifyLicenseCode = dummy.LicenseCode;

                        // 인증 성공 시, Authentication core를 통해서 발급 받은 라이선스로 인증 서버에 등록 한다.
                        // (This registers the authentication incurred by the received license to the authentication server.)
                        if (dummy != null)
                        {
                            string sLicense = dummy.LicenseCode;
                            string sProductType = string.Empty;
                            sProductType = Convert.ToString((Jalrirel.License.Core.ProductCodeTypes)Configuration.ProductType).Replace("_", "-");

                            // Looks only at the first product entry matching
                            // Configuration.ProductType and takes the first of its hardware MAC
                            // addresses found among this machine's network interfaces; the outer
                            // loop stops at that product even when no MAC matched.
                            bool bFindResult = false;
                            string sFindMacAddress = string.Empty;
                            foreach (Jalrirel.License.Core.ProductVO oPro in dummy.Products)
                            {
                                if (oPro.ProductType == Configuration.ProductType)
                                {
                                    Dictionary<string, string> Nics = Jalrirel.License.Core.HardwareHelper.GetNetworkInterfacesTable();
                                    foreach (Jalrirel.License.Core.HardwareVO oHwVo in oPro.Hardware)
                                    {
                                        // ContainsValue compares against the table's values with
                                        // string equality, so a stored MAC must match one of them
                                        // character for character.
                                        if (Nics.ContainsValue(oHwVo.MacAddress))
                                        {
                                            bFindResult = true;
                                            sFindMacAddress = oHwVo.MacAddress;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }

                            // Registration with the service happens only when a local MAC matched
                            // and the environment is online; it sends the seven-field request, and
                            // any failure is ignored so a valid file license stays certified.
                            if (bFindResult == true && Configuration.NoInternetEnv == false)
                            {
                                try
                                {
                                    System.ServiceModel.BasicHttpBinding _BasicHttpBinding = null;
                                    _BasicHttpBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);

                                    System.ServiceModel.EndpointAddress _EndpointAddress = null;
                                    _EndpointAddress = new System.ServiceModel.EndpointAddress(Configuration.ClientEndPoint);

                                    LicenseService.ClientServiceClient client = new LicenseService.ClientServiceClient(_BasicHttpBinding, _EndpointAddress);

                                    List<string> lstString = new List<string>();

                                    lstString.Add(sProductType);
                                    lstString.Add(sLicense);
                                    lstString.Add(sFindMacAddress);
                                    lstString.Add(Environment.MachineName);
                                    lstString.Add(Environment.UserName);
                                    lstString.Add((Environment.Is64BitProcess) ? "x64" : "x86");
                                    lstString.Add(Configuration.ApplicationVersion);

                                    string requestValue = Jalrirel.License.Core.CompressionHelper.PackageString(lstString);

                                    string responseValue = string.Empty;
                                    responseValue = client.CertifyUserEx(requestValue);
                                    client.Close();
                                }
                                catch (Exception) { }
                            }
                        }
                    }

                    if (dummy != null)
                    {
                        Jalrirel.License.Core.ProductVO UseInfo = dummy.GetProduct(Configuration.ProductType);
                        if (UseInfo != null)
                        {
                            DateTime NowDateTime = DateTime.Now;
                            TimeSpan UseTimeSpawn = UseInfo.UseExpirationDate - NowDateTime;
                            // Days left are the time until the product's use expiration, rounded
                            // to a whole number, plus one; e.g. 10.4 days gives 10 + 1 = 11, and
                            // an expiration 2.6 days ago gives -3 + 1 = -2.
                            int RemainDay = Convert.ToInt32(UseTimeSpawn.TotalDays) + 1;
                            if (RemainDay <= 30)
                            {
                                string sRemainDay = string.Format("라이선스 기간이 {0}일 남았습니다.", RemainDay);
                            }
                        }
                    }
                }
                else
                {
                    // A server-time mismatch leaves the license uncertified without showing a
                    // message.
                    Configuration.IsCertifyLicense = false;
                    Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
                }
            }
            // 셋팅 값이 없음
            else
            {
                // No usable license type is stored, including after the resets above: the license
                // is marked uncertified and the process continues.
                Configuration.IsCertifyLicense = false;
                Configuration.CertifiedLicenseType = Jalrirel.License.Core.CertifiedLicenseTypes.NONE;
            }

            #endregion Start Certify
        }

        /// <summary>
        /// Handler for the license client's kill notification. A true result is ignored, and the
        /// flag lets only the first false result schedule a dialog. Control.Invoke runs
        /// DisconnectedLicense on the thread that owns the form; if Invoke throws, the exception is
        /// swallowed and the flag stays set, so no later dialog appears.
        /// </summary>
        private void DeactivateLicense(bool bResult)
        {
            if (bResult) return;

            if (IsShowDisconnectedAlertDlg == true) return;

            IsShowDisconnectedAlertDlg = true;

            try
            {
                this.Invoke(new EventHandler((object a, EventArgs b) =>
                {
                    DisconnectedLicense();
                }));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Tells the user the license server connection ended and then always exits the
        /// application, whichever button is pressed.
        /// </summary>
        private void DisconnectedLicense()
        {
            DialogResult _Result = MessageBox.Show(Util.ResourceManager.GetResource("MSG0119", "라이선스 서버와의 연결이 해제 되었습니다"),
                                                        Util.ResourceManager.GetResource("MSG0002", "확인"),
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Information);

            IsForceClosingByLicense = true;

            if (_Result == DialogResult.Yes)
            {
                if (OpenFile3DManager.IsEmpty() == false)
                {
                    if (OpenFile3DManager.IsNewModel() == true)
                    {
                    }
                    else
                    {
                    }
                }
            }

            Application.Exit();
        }

        /// <summary>
        /// Records the current local time under LICENSE_CHECKSUM as six dash-separated numbers,
        /// year through second, which is the form ReadCurrentDate parses back.
        /// </summary>
        private void WriteCurrentDate()
        {
            string sPath = Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot + "\\" + Configuration.ProductType.ToString();
            Jalrirel.License.Core.RegistryHelper.InitRegistryConfiguration(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath);
            DateTime nowTime = DateTime.Now;
            Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath, "LICENSE_CHECKSUM", nowTime.ToString("yyyy-MM-dd-HH-mm-ss"), true);
        }

        /// <summary>
        /// Splits the stored text on dashes and builds a DateTime from the six parts in year,
        /// month, day, hour, minute, second order. A missing value, too few parts or a non-numeric
        /// part all yield the year-2000 value, which CheckRegistryDate treats as no record.
        /// </summary>
        private DateTime ReadCurrentDate()
        {
            try
            {
                string sPath = Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot + "\\" + Configuration.ProductType.ToString();
                Jalrirel.License.Core.RegistryHelper.InitRegistryConfiguration(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, sPath);
                string value = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(sPath, "LICENSE_CHECKSUM", true);

                if (string.IsNullOrEmpty(value) == false)
                {
                    string[] arrValues = value.Split('-');
                    DateTime myReadDateTime = new DateTime(Convert.ToInt32(arrValues[0]),
                                                            Convert.ToInt32(arrValues[1]),
                                                            Convert.ToInt32(arrValues[2]),
                                                            Convert.ToInt32(arrValues[3]),
                                                            Convert.ToInt32(arrValues[4]),
                                                            Convert.ToInt32(arrValues[5]));
                    return myReadDateTime;
                }

                return new DateTime(2000, 1, 1);
            }
            catch (Exception)
            {
                return new DateTime(2000, 1, 1);
            }
        }

        /// <summary>
        /// Returns false, after showing the wrong-PC-time message, only when a recorded time exists
        /// and lies after the current local time; e.g. a stored time one hour ahead of the clock
        /// fails, while an earlier stored time or no record passes.
        /// </summary>
        private bool CheckRegistryDate()
        {
            DateTime myReadDateTime = ReadCurrentDate();

            if (myReadDateTime.Year != 2000)
            {
                if (myReadDateTime > DateTime.Now)
                {
                    Jalrirel.License.Core.LicenseClient _LicenseClient = new Jalrirel.License.Core.LicenseClient();
                    string sErrMsg = _LicenseClient.GetCertificationResultMessage(Jalrirel.License.Core.CertificationResultCodes.WRONG_PC_TIME,
                                                                                                                ExtensionMethods.ToEnum<Jalrirel.License.Core.LanguageCodes>(Configuration.GetLanguageType().ToString()));

                    MessageBox.Show(sErrMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }

            return true;
        }

        #region Forms

        #region Form_Load

        /// <summary>
        /// Load runs after the constructor, so a ForceKillProcess set by the runtime-key or license
        /// checks ends the application here before the form is used.
        /// </summary>
        private void FrmSimpleView_Load(object sender, EventArgs e)
        {
            Trace.TraceInformation("[VIZZARD] FrmSimpleView_Load - Start");
            if (Configuration.ForceKillProcess == true)
            {
                Trace.TraceInformation("[VIZZARD] FrmSimpleView_Load - License Fail");
                Application.Exit();
            }
            Trace.TraceInformation("[VIZZARD] FrmSimpleView_Load - Finish");
        }

        #endregion Form_Load

        #endregion Forms
    }
}

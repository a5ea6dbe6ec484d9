/*
 * Runs a modal license dialog that activates the product in one of three ways: a license code
 * bound to a network adapter's MAC address and checked by a web service, a license file checked
 * locally, or a license server reached by IP and port. Form load fills the adapter list and
 * restores the last choice from the registry, the Test button probes a license server, and OK does
 * the activation. OK then writes the result into the shared Configuration, saves the entered
 * values back to the registry and closes with DialogResult.OK. For one product family the saved
 * server address and port are shown masked, and the real values are kept in private fields.
 */
using Jalrirel.License.Core;
using Jalrirel.VIZZARD.LicenseService;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Jalrirel.VIZZARD.Dialogs
{
    public class FrmLicense : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Maps each adapter name, which is shown in cbHardware, to the address string copied into
        /// txtMacAddress; it stays null if the adapter lookup throws during load.
        /// </summary>
        private Dictionary<string, string> NIC = null;

        /// <summary>
        /// Gates the license-server path in btnOK_Click; it is set by btnTestConnection_Click, or
        /// at load when the last session was already authenticated through the same server.
        /// </summary>
        private bool IsConnectedLicenseServer = false;


        /// <summary>
        /// Real server IP behind the masked text in txtIpAddress; any text containing SpecialChar
        /// is replaced by this value before use.
        /// </summary>
        private string BackupLicenseServerIp;
        /// <summary>
        /// Real server port behind the masked text in txtPort, handled the same way as
        /// BackupLicenseServerIp.
        /// </summary>
        private string BackupLicenseServerPort;
        /// <summary>
        /// Mask glyph repeated once per character by GetSpecialKeyStr; its presence in a text box
        /// marks the box as masked.
        /// </summary>
        private string SpecialChar = "●";

        /// <summary>
        /// Localized title for the open-file dialog, filled by SetLanguage.
        /// </summary>
        public string OpenFileDialogTitle = string.Empty;

        public bool IsAlreadyAuth = false;      //커맨드 라인으로 실행 시 이미 라이선스 인증여부

        public CertifiedLicenseTypes PrevAuthType;        //기존 인증방식


        /// <summary>
        /// Set only when OK closes the dialog without certifying again because the entered server
        /// matches the active client.
        /// </summary>
        public bool IsSameLicenseServerConnection = false; //라이선스 서버 이용여부
        /// <summary>
        /// Set by btnFile_Click so that the next adapter selection change keeps the chosen file;
        /// cbHardware_SelectedIndexChanged clears it again.
        /// </summary>
        public bool IsFileSelect = false;

        /// <summary>
        /// Snapshots the authentication state before btnOK_Click can change Configuration, so later
        /// checks compare against the state the dialog opened with.
        /// </summary>
        public FrmLicense()
        {
            InitializeComponent();
            this.IsAlreadyAuth = Configuration.IsCertifyLicense;
            this.PrevAuthType = Configuration.CertifiedLicenseType;
            this.SetLanguage();
        }

        /// <summary>
        /// Replaces the designer captions with resource strings, falling back to the literal text
        /// when a key has no resource.
        /// </summary>
        private void SetLanguage()
        {
            this.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1839", "라이선스 매니져");
            this.btnOK.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1840", "확인");
            this.btnCancel.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1841", "취소");
            this.tpNodeLock.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1842", "독립실행");
            this.tpLicense.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1843", "라이선스 서버");
            this.lbLicenseCode.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1844", "라이선스 코드");
            this.lbMac1.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1845", "이더넷 주소");
            this.lbMac2.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1846", "(맥어드레스)");
            this.lbLicenseFile.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1847", "라이선스 파일");
            this.btnFile.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1848", "찾기");
            this.lbIpAddress.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1849", "아이피 주소");
            this.lbPort.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1850", "포트");
            this.btnTestConnection.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1851", "테스트");

            this.OpenFileDialogTitle = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON1852", "열기");

        }

        /// <summary>
        /// Stores the current local time, formatted as year-month-day-hour-minute-second joined by
        /// hyphens, under LICENSE_CHECKSUM in the product's registry key.
        /// </summary>
        private void WriteCurrentDate()
        {
            String key = LicenseConfiguration.RegistryLicenseRoot + @"\" + Configuration.ProductType.ToString();
            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, key);

            DateTime date = DateTime.Now;
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LICENSE_CHECKSUM", date.ToString("yyyy-MM-dd-HH-mm-ss"), true);
        }

        /// <summary>
        /// Reads the LICENSE_CHECKSUM value written by WriteCurrentDate and rebuilds a DateTime
        /// from its six hyphen-separated integer fields; a missing or empty value yields a fixed
        /// fallback date.
        /// </summary>
        private DateTime ReadCurrentDate()
        {
            String key = LicenseConfiguration.RegistryLicenseRoot + @"\" + Configuration.ProductType.ToString();
            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, key);

            String date = RegistryHelper.GetRegistryValue(key, "LICENSE_CHECKSUM", true);
            if (!string.IsNullOrEmpty(date))
            {
                // The format has exactly six hyphen-separated numeric parts, so indexes 0 to 5 map
                // to year, month, day, hour, minute and second.
                string[] dateParse = date.Split('-');
                DateTime cDate = new DateTime(Convert.ToInt32(dateParse[0]), Convert.ToInt32(dateParse[1]), Convert.ToInt32(dateParse[2]), Convert.ToInt32(dateParse[3]), Convert.ToInt32(dateParse[4]), Convert.ToInt32(dateParse[5]));
                return cDate;
            }
            else {
                return new DateTime(2000, 1, 1);
            }

        }

        /// <summary>
        /// Runs the whole activation: clock check, choice of mode from which fields are filled,
        /// mode-specific certification, registry persistence and closing. Each failure path resets
        /// the cursor, shows a message and returns with the dialog still open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LicenseClient certifyClient = new LicenseClient();
            try
            {
                // When online, the server's time is compared with the local clock before anything
                // else, and a mismatch stops activation with WRONG_PC_TIME.
                if (!Configuration.NoInternetEnv)
                {
                    BasicHttpBinding binding = null;
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    EndpointAddress endpoint = null;
                    endpoint = new EndpointAddress(Configuration.ClientEndPoint);
                    ClientServiceClient client = new ClientServiceClient(binding, endpoint);

                    // The server returns the time compressed; it must be decompressed before
                    // DateTimeUtil.CompareLocalDate can read it.
                    string compServerTime = client.GetServerTime();
                    compServerTime = CompressionHelper.DecompressString(compServerTime);
                    if (!DateTimeUtil.CompareLocalDate(compServerTime))
                    {
                        string resultMsg = certifyClient.GetCertificationResultMessage(CertificationResultCodes.WRONG_PC_TIME, Configuration.GetLanguageType().ToString().ToEnum<Jalrirel.License.Core.LanguageCodes>());
                        MessageBox.Show(resultMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // The current time is recorded only after the clock check passes, or right
                    // away when the environment is marked as offline.
                    WriteCurrentDate();
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    WriteCurrentDate();
                }
            }
            catch (Exception exp)
            {
                string resultMsg = certifyClient.GetCertificationResultMessage(CertificationResultCodes.FAIL_NETWORK_CONNECTION, Configuration.GetLanguageType().ToString().ToEnum<Jalrirel.License.Core.LanguageCodes>());
                if (Configuration.UseLicenseCloud)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(resultMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            CertifiedLicenseTypes certifyType = CertifiedLicenseTypes.NONE;

            // True when both IP and port are filled and the server tab is selected, or when file,
            // code and MAC are all empty; in either case the server path needs a prior successful
            // Test.
            if (!(String.IsNullOrEmpty(this.txtIpAddress.Text) ||
                String.IsNullOrEmpty(this.txtPort.Text) || this.tabCtrl.SelectedTabPage != this.tpLicense) ||
                (String.IsNullOrEmpty(this.txtFile.Text) && String.IsNullOrEmpty(this.txtLicenseCode.Text) && String.IsNullOrEmpty(this.txtMacAddress.Text)))
            {
                if (!IsConnectedLicenseServer)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0146", "[테스트] 버튼을 클릭하여 연결 가능 여부를 확인하여 주십시오."), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    return;
                }
                else
                {
                    // If the app was already authenticated through a license server and the
                    // entered address is the one the live client uses, the dialog closes with OK
                    // without certifying again.
                    if (this.IsAlreadyAuth && this.PrevAuthType == CertifiedLicenseTypes.LICENSE_SERVER)
                    {
                        String ip = txtIpAddress.Text;
                        string port = txtPort.Text;

                        // For DAView the text boxes may hold masked values, so the real address is
                        // taken from the backup fields before comparing.
                        if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                        {
                            if (!String.IsNullOrEmpty(ip) && ip.IndexOf(this.SpecialChar) != -1)
                            {
                                ip = this.BackupLicenseServerIp;
                            }

                            if (!String.IsNullOrEmpty(port) && port.IndexOf(this.SpecialChar) != -1)
                            {
                                port = this.BackupLicenseServerPort;
                            }
                        }
                        // The port is compared as text against the client's integer port converted
                        // with ToString, so a typed port with leading zeros does not count as a
                        // match.
                        if (Configuration.licenseClient != null && Configuration.licenseClient.ServerIp != null && Configuration.licenseClient.ServerPort != 0
                            && Configuration.licenseClient.ServerIp.Equals(ip) && Configuration.licenseClient.ServerPort.ToString().Equals(port))
                        {
                            this.IsSameLicenseServerConnection = true;
                            this.Cursor = Cursors.Default;
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            Close();
                            return;
                        }
                    }
                }
            }

            // Mode priority: a tested server with IP and port wins, then code plus MAC with no
            // file (cloud), then any file; if none apply the click does nothing.
            if (!String.IsNullOrEmpty(this.txtIpAddress.Text) &&
                 !String.IsNullOrEmpty(this.txtPort.Text) && this.IsConnectedLicenseServer)
            {
                certifyType = CertifiedLicenseTypes.LICENSE_SERVER;

            }
            else if (!String.IsNullOrEmpty(this.txtLicenseCode.Text) &&
                    !String.IsNullOrEmpty(this.txtMacAddress.Text) && string.IsNullOrEmpty(this.txtFile.Text))
            {
                certifyType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;
            }
            else if (!String.IsNullOrEmpty(this.txtFile.Text))
            {
                certifyType = CertifiedLicenseTypes.NODE_LOCKED_FILE;

            }
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }


            // Cloud activation sends the product id, code, MAC, machine, user, bitness and version
            // to the client web service in one packed string.
            if (certifyType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
            {
                try
                {
                    BasicHttpBinding licenseBinding = null;
                    licenseBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    EndpointAddress licenseEndpoint = null;
                    licenseEndpoint = new EndpointAddress(Configuration.ClientEndPoint);
                    ClientServiceClient licenseKeyService = new ClientServiceClient(licenseBinding, licenseEndpoint);

                    string productId = string.Empty;
                    // The product id is the ProductCodeTypes name of the product type with
                    // underscores turned into hyphens; for example a name A_B becomes A-B.
                    productId = Convert.ToString((ProductCodeTypes)Configuration.ProductType).Replace("_", "-");
                    // The order of these seven values is the request format that
                    // CompressionHelper.PackageString packs; changing it changes the packed
                    // request.
                    List<string> values = new List<string>();
                    values.Add(productId);
                    values.Add(this.txtLicenseCode.Text);
                    values.Add(this.txtMacAddress.Text);
                    values.Add(Environment.MachineName);
                    values.Add(Environment.UserName);
                    values.Add(Environment.Is64BitProcess ? "x64" : "x86");
                    values.Add(Configuration.ApplicationVersion);
                    string param = CompressionHelper.PackageString(values);
                    string result = string.Empty;
                    try
                    {
                        // A failure of the call itself is reported as an unstable network, which
                        // is separate from the result codes handled below.
                        result = licenseKeyService.CertifyUserEx(param);
                    }
                    catch (Exception exp1)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0145", "네트워크 연결이 불안정 합니다. 잠시 후, 다시 시도 하여 주시기 바랍니다."), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    string decompResult = CompressionHelper.DecompressString(result);
                    // The reply is a compressed decimal number that is cast directly to
                    // CertificationResultCodes.
                    CertificationResultCodes crc = (CertificationResultCodes)Convert.ToInt32(decompResult);
                    if (crc != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                    {
                        Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        LicenseClient resulter = new LicenseClient();

                        string resultMsg = resulter.GetCertificationResultMessage(crc, Configuration.GetLanguageType().ToString().ToEnum<Jalrirel.License.Core.LanguageCodes>());
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(resultMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // When the network or server is down, the file button is enabled so the
                        // user can switch to activation by license file.
                        if (crc == CertificationResultCodes.FAIL_NETWORK_CONNECTION || crc == CertificationResultCodes.LICENSE_SERVER_DOWN)
                        {
                            this.btnFile.Enabled = true;
                        }
                        return;
                    }
                    // Success marks Configuration as certified in cloud mode and keeps the typed
                    // code as the active license code.
                    Configuration.IsCertifyLicense = true;
                    Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;
                    Configuration.CertifyLicenseCode = this.txtLicenseCode.Text;
                }
                catch (Exception exp)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0145", "네트워크 연결이 불안정 합니다. 잠시 후, 다시 시도 하여 주시기 바랍니다."), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            // File activation first does the same clock check as above, but here any exception
            // from the time service is ignored and a wrong clock blocks only when the cloud
            // license is used.
            if (certifyType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                if (!Configuration.NoInternetEnv)
                {
                    try
                    {
                        BasicHttpBinding binding = null;
                        binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                        EndpointAddress endpoint = null;
                        endpoint = new EndpointAddress(Configuration.ClientEndPoint);
                        ClientServiceClient client = new ClientServiceClient(binding, endpoint);
                        string compServerTime = client.GetServerTime();
                        // The time client is closed right after the call, before the reply is
                        // decompressed.
                        client.Close();
                        string serverTime = CompressionHelper.DecompressString(compServerTime);

                        this.Cursor = Cursors.Default;
                        if (!DateTimeUtil.CompareLocalDate(serverTime))
                        {
                            string resultMsg = Configuration.licenseClient.GetCertificationResultMessage(CertificationResultCodes.WRONG_PC_TIME, Configuration.GetLanguageType().ToString().ToEnum<Jalrirel.License.Core.LanguageCodes>());
                            if (Configuration.UseLicenseCloud)
                            {
                                MessageBox.Show(resultMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;

                            }

                        }
                    }
                    catch (Exception exp)
                    {
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }

                // Replaces the shared Configuration.licenseClient with a node-locked client; the
                // instance stays in Configuration after this handler returns, including on
                // failure.
                Configuration.licenseClient = new LicenseClient(LicenseClientModes.NODELOCKED_LICENSE);
                LicenseVO licenseVO = new LicenseVO();
                // The license code comes from the LicenseVO filled by CertifyLicense, not from the
                // text box, which btnFile_Click may have cleared.
                CertificationResultCodes result = Configuration.licenseClient.CertifyLicense(this.txtFile.Text, Configuration.ProductType, out licenseVO);
                this.Cursor = Cursors.Default;
                if (result != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                {
                    Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    string resultMsg = Configuration.licenseClient.GetCertificationResultMessage(result, Configuration.GetLanguageType().ToString().ToEnum<Jalrirel.License.Core.LanguageCodes>());
                    MessageBox.Show(resultMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Configuration.IsCertifyLicense = true;
                Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_FILE;
                Configuration.CertifyLicenseCode = licenseVO.LicenseCode;
            }
            else if (certifyType == CertifiedLicenseTypes.LICENSE_SERVER)
            {
                // Resolves masked fields to the backup values; unmasked typed values are copied
                // into the backups, which the client setup below always reads from.
                String ip = txtIpAddress.Text;
                string port = txtPort.Text;

                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    if (!String.IsNullOrEmpty(ip) && ip.IndexOf(this.SpecialChar) != -1)
                    {
                        ip = this.BackupLicenseServerIp;
                    }
                    else
                    {
                        this.BackupLicenseServerIp = ip;
                    }

                    if (!String.IsNullOrEmpty(port) && port.IndexOf(this.SpecialChar) != -1)
                    {
                        port = this.BackupLicenseServerPort;
                    }
                    else
                    {
                        this.BackupLicenseServerPort = port;
                    }
                }
                else
                {
                    this.BackupLicenseServerIp = ip;
                    this.BackupLicenseServerPort = port;
                }
                // Installs a new server-mode client globally; the port must parse as an integer,
                // which btnTestConnection_Click checks before it sets IsConnectedLicenseServer.
                Configuration.licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                Configuration.licenseClient.ServerIp = BackupLicenseServerIp;
                Configuration.licenseClient.ServerPort = Convert.ToInt32(BackupLicenseServerPort);
                CertificationResultCodes result = Configuration.licenseClient.CertifyLicenseV2(this.BackupLicenseServerIp, Convert.ToInt32(this.BackupLicenseServerPort), Configuration.ProductType, Environment.Is64BitProcess, Configuration.ApplicationVersion);
                if (result != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                {
                    Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    string resultMsg = certifyClient.GetCertificationResultMessage(result, Configuration.GetLanguageType().ToString().ToEnum<Jalrirel.License.Core.LanguageCodes>());
                    MessageBox.Show(resultMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Configuration.IsCertifyLicense = true;
                Configuration.CertifiedLicenseType = CertifiedLicenseTypes.LICENSE_SERVER;
                // The license code for server mode is obtained from the client after
                // certification, since no code is typed on this tab.
                Configuration.CertifyLicenseCode = Configuration.licenseClient.GetLicenseCode();

                // After success, the client's keep-alive thread is turned on with the value
                // 3600000.
                Configuration.licenseClient.EnableKeepAliveThread(true, 3600000);
            }


            // Node-locked success clears the saved server address and saves code, MAC, file and
            // type, so the next load restores the node-lock tab.
            if (certifyType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD || certifyType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                String key = LicenseConfiguration.RegistryLicenseRoot + @"\" + Configuration.ProductType.ToString();
                RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, key);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LICENSE_SERVER_IP", "", true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LICENSE_SERVER_PORT", "", true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LicenseCode", this.txtLicenseCode.Text, true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "MACAddress", this.txtMacAddress.Text, true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LicenseFile", this.txtFile.Text, true);
                // The type is stored as its integer value, which FrmLicense_Load converts back
                // with Convert.ToInt32.
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else if (certifyType == CertifiedLicenseTypes.LICENSE_SERVER)
            {
                // Masked text is resolved again so the registry gets the real address and port,
                // not the mask glyphs.
                String ip = txtIpAddress.Text;
                string port = txtPort.Text;

                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    if (!String.IsNullOrEmpty(ip) && ip.IndexOf(this.SpecialChar) != -1)
                    {
                        ip = this.BackupLicenseServerIp;
                    }

                    if (!String.IsNullOrEmpty(port) && port.IndexOf(this.SpecialChar) != -1)
                    {
                        port = this.BackupLicenseServerPort;
                    }
                }


                String key = LicenseConfiguration.RegistryLicenseRoot + @"\" + Configuration.ProductType.ToString();
                RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, key);
                // Server success clears the node-lock values so that FrmLicense_Load shows only
                // the server fields next time.
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LicenseCode", "", true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "MACAddress", "", true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LicenseFile", "", true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LICENSE_SERVER_IP", ip, true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "LICENSE_SERVER_PORT", port, true);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, key, "CertifiedLicenseType", Convert.ToString((int)Configuration.CertifiedLicenseType), true);

                this.Cursor = Cursors.Default;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                this.Cursor = Cursors.Default;
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Closes without touching Configuration or the registry.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Restores the dialog from the product's registry key. Adapter lookup errors and
        /// unreadable type values are ignored, which leaves an empty adapter list and type NONE.
        /// </summary>
        private void FrmLicense_Load(object sender, EventArgs e)
        {
            try
            {
                NIC = HardwareHelper.GetNetworkInterfacesTable();
                this.cbHardware.Properties.Items.Clear();
                foreach (var da in NIC)
                {
                    this.cbHardware.Properties.Items.Add(da.Key);
                }
            }
            catch (Exception exp)
            {

            }

            String key = LicenseConfiguration.RegistryLicenseRoot + @"\" + Configuration.ProductType.ToString();
            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, key);

            String type = RegistryHelper.GetRegistryValue(key, "CertifiedLicenseType", true);
            CertifiedLicenseTypes registerType = CertifiedLicenseTypes.NONE;
            if (!string.IsNullOrEmpty(type))
            {
                try
                {
                    registerType = (CertifiedLicenseTypes)Convert.ToInt32(type);
                }
                catch (Exception exp)
                {

                }
            }
            // The server tab is selected only when the saved type is LICENSE_SERVER; otherwise the
            // designer default, the node-lock tab, stays selected.
            if (registerType == CertifiedLicenseTypes.LICENSE_SERVER) this.tabCtrl.SelectedTabPage = this.tpLicense;

            String ip = RegistryHelper.GetRegistryValue(key, "LICENSE_SERVER_IP", true);
            String port = RegistryHelper.GetRegistryValue(key, "LICENSE_SERVER_PORT", true);
            // Server values are shown only for a saved server type; in every other case the
            // node-lock values are loaded instead.
            if (!string.IsNullOrEmpty(ip) && registerType == CertifiedLicenseTypes.LICENSE_SERVER)
            {
                if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
                {
                    this.txtIpAddress.Text = ip;
                    this.txtPort.Text = port;
                }
                else
                {
                    // DAView hides saved values: the real value goes to the backup field and the
                    // box shows one glyph per character, unless the stored value already contains
                    // the glyph.
                    if (ip.IndexOf(this.SpecialChar) == -1)
                    {
                        this.BackupLicenseServerIp = ip;
                        this.txtIpAddress.Text = GetSpecialKeyStr(ip);
                    }

                    if (port.IndexOf(this.SpecialChar) == -1)
                    {
                        this.BackupLicenseServerPort = port;
                        this.txtPort.Text = GetSpecialKeyStr(port);
                    }
                }
            }
            else
            {
                String code = RegistryHelper.GetRegistryValue(key, "LicenseCode", true);
                String mac = RegistryHelper.GetRegistryValue(key, "MACAddress", true);
                String file = RegistryHelper.GetRegistryValue(key, "LicenseFile", true);
                this.txtLicenseCode.Text = code;
                this.txtMacAddress.Text = mac;
                // A saved file path is shown only if the file still exists, so a moved file leaves
                // the field empty.
                if (!string.IsNullOrEmpty(file) && File.Exists(file)) this.txtFile.Text = file;
            }

            // Treats a previous server authentication as already tested, so OK can take the
            // same-server shortcut without pressing Test again.
            if (registerType == CertifiedLicenseTypes.LICENSE_SERVER && !String.IsNullOrEmpty(ip) && !String.IsNullOrEmpty(port))
            {
                if (this.PrevAuthType == CertifiedLicenseTypes.LICENSE_SERVER && this.IsAlreadyAuth) this.IsConnectedLicenseServer = true;
            }
        }

        /// <summary>
        /// Builds a mask of the same length as the input using SpecialChar; for example the
        /// four-character port 8080 becomes four glyphs, and null or empty input returns an empty
        /// string.
        /// </summary>
        private string GetSpecialKeyStr(string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            string res = string.Empty;
            for (int i = 0; i < str.Length; i++)
            {
                if (i == 0) res = this.SpecialChar; else res += this.SpecialChar;
            }
            return res;
        }

        /// <summary>
        /// Copies the MAC address of the chosen adapter into the read-only MAC box; SelectedText
        /// can be empty, so EditValue is used as the key instead.
        /// </summary>
        private void cbHardware_SelectedIndexChanged(object sender, EventArgs e)
        {
            String key = this.cbHardware.SelectedText;
            if (string.IsNullOrEmpty(key)) key = (String)this.cbHardware.EditValue;
            if (NIC.ContainsKey(key)) this.txtMacAddress.Text = NIC[key];

            // Choosing an adapter means code-plus-MAC activation, so any file path is dropped,
            // except for one change right after a file pick, which the flag absorbs.
            if (!this.IsFileSelect) this.txtFile.Text = string.Empty;
            else
            {
                this.IsFileSelect = false;
            }

        }

        /// <summary>
        /// Picking a file clears code, MAC, IP, port and adapter so that btnOK_Click selects
        /// NODE_LOCKED_FILE; cancelling the dialog changes nothing.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog oDlg = new OpenFileDialog();
            oDlg.Title = this.OpenFileDialogTitle;
            oDlg.Filter = Jalrirel.License.Core.LicenseConfiguration.FileFilter;
            if (oDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            this.IsFileSelect = true;
            this.txtFile.Text = oDlg.FileName;
            this.txtLicenseCode.Text = string.Empty;
            this.txtMacAddress.Text = string.Empty;
            this.txtIpAddress.Text = string.Empty;
            this.txtPort.Text = string.Empty;
            this.cbHardware.Text = string.Empty;
        }

        /// <summary>
        /// Probes the entered server and stores the outcome in IsConnectedLicenseServer, which
        /// btnOK_Click requires for the server path. Empty fields or a non-numeric port end the
        /// handler without a message and without changing the flag.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            string ip = string.Empty;
            string port = string.Empty;
            ip = this.txtIpAddress.Text;
            port = this.txtPort.Text;
            if (string.IsNullOrEmpty(ip) || string.IsNullOrEmpty(port)) return;

            // DAView fields may show the mask, so the real address and port come from the backup
            // fields.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (ip.IndexOf(this.SpecialChar) != -1)
                {
                    ip = this.BackupLicenseServerIp;
                }

                if (port.IndexOf(this.SpecialChar) != -1)
                {
                    port = this.BackupLicenseServerPort;
                }
            }

            try
            {
                // Parsing here only checks that the port is numeric; the value is parsed again
                // when the client is built.
                int p = Convert.ToInt32(port);
            }
            catch (Exception exp)
            {
                return;
            }

            try
            {

                // Uses a throwaway client for the probe; the shared Configuration.licenseClient is
                // left unchanged.
                LicenseClient client = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                client.ServerIp = ip;
                client.ServerPort = Convert.ToInt32(port);
                this.Cursor = Cursors.WaitCursor;

                this.IsConnectedLicenseServer = client.TryConnection(false);
                this.Cursor = Cursors.Default;
                if (this.IsConnectedLicenseServer)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0147", "사용 가능"), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0148", "연결 실패"), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception exp)
            {

            }

            // After any completed probe the node-lock fields are cleared so that the OK mode
            // selection does not pick a file or code instead of the server.
            this.txtFile.Text = string.Empty;

            this.txtLicenseCode.Text = string.Empty;
            this.txtMacAddress.Text = string.Empty;
        }

        /// <summary>
        /// Disposes the designer component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the node-lock tab (code, adapter, MAC, file) and the server tab (IP, port, Test);
        /// the MAC and file boxes are read-only, so they change only through the adapter list and
        /// the file dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this.tpNodeLock = new DevExpress.XtraTab.XtraTabPage();
            this.btnFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtFile = new DevExpress.XtraEditors.TextEdit();
            this.lbLicenseFile = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.cbHardware = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbMac2 = new DevExpress.XtraEditors.LabelControl();
            this.lbMac1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLicenseCode = new DevExpress.XtraEditors.TextEdit();
            this.lbLicenseCode = new DevExpress.XtraEditors.LabelControl();
            this.tpLicense = new DevExpress.XtraTab.XtraTabPage();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.lbPort = new DevExpress.XtraEditors.LabelControl();
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.lbIpAddress = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tpNodeLock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHardware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).BeginInit();
            this.tpLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrl.Location = new System.Drawing.Point(12, 12);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedTabPage = this.tpNodeLock;
            this.tabCtrl.Size = new System.Drawing.Size(447, 210);
            this.tabCtrl.TabIndex = 0;
            this.tabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNodeLock,
            this.tpLicense});
            // 
            // tpNodeLock
            // 
            this.tpNodeLock.Controls.Add(this.btnFile);
            this.tpNodeLock.Controls.Add(this.txtFile);
            this.tpNodeLock.Controls.Add(this.lbLicenseFile);
            this.tpNodeLock.Controls.Add(this.txtMacAddress);
            this.tpNodeLock.Controls.Add(this.cbHardware);
            this.tpNodeLock.Controls.Add(this.lbMac2);
            this.tpNodeLock.Controls.Add(this.lbMac1);
            this.tpNodeLock.Controls.Add(this.txtLicenseCode);
            this.tpNodeLock.Controls.Add(this.lbLicenseCode);
            this.tpNodeLock.Name = "tpNodeLock";
            this.tpNodeLock.Size = new System.Drawing.Size(441, 181);
            this.tpNodeLock.Text = "독립실행";
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.Location = new System.Drawing.Point(337, 133);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(75, 23);
            this.btnFile.TabIndex = 3;
            this.btnFile.Text = "찾기";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFile.Location = new System.Drawing.Point(137, 134);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(194, 20);
            this.txtFile.TabIndex = 7;
            // 
            // lbLicenseFile
            // 
            this.lbLicenseFile.Location = new System.Drawing.Point(24, 137);
            this.lbLicenseFile.Name = "lbLicenseFile";
            this.lbLicenseFile.Size = new System.Drawing.Size(64, 14);
            this.lbLicenseFile.TabIndex = 6;
            this.lbLicenseFile.Text = "라이선스 파일";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMacAddress.Location = new System.Drawing.Point(137, 93);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Properties.ReadOnly = true;
            this.txtMacAddress.Size = new System.Drawing.Size(275, 20);
            this.txtMacAddress.TabIndex = 5;
            // 
            // cbHardware
            // 
            this.cbHardware.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHardware.Location = new System.Drawing.Point(137, 56);
            this.cbHardware.Name = "cbHardware";
            this.cbHardware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHardware.Size = new System.Drawing.Size(275, 20);
            this.cbHardware.TabIndex = 4;
            this.cbHardware.SelectedIndexChanged += new System.EventHandler(this.cbHardware_SelectedIndexChanged);
            // 
            // lbMac2
            // 
            this.lbMac2.Location = new System.Drawing.Point(24, 79);
            this.lbMac2.Name = "lbMac2";
            this.lbMac2.Size = new System.Drawing.Size(81, 14);
            this.lbMac2.TabIndex = 3;
            this.lbMac2.Text = "(MAC Address)";
            // 
            // lbMac1
            // 
            this.lbMac1.Location = new System.Drawing.Point(24, 59);
            this.lbMac1.Name = "lbMac1";
            this.lbMac1.Size = new System.Drawing.Size(96, 14);
            this.lbMac1.TabIndex = 2;
            this.lbMac1.Text = "Ethernet Address";
            // 
            // txtLicenseCode
            // 
            this.txtLicenseCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicenseCode.Location = new System.Drawing.Point(137, 17);
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.Size = new System.Drawing.Size(275, 20);
            this.txtLicenseCode.TabIndex = 1;
            // 
            // lbLicenseCode
            // 
            this.lbLicenseCode.Location = new System.Drawing.Point(24, 20);
            this.lbLicenseCode.Name = "lbLicenseCode";
            this.lbLicenseCode.Size = new System.Drawing.Size(64, 14);
            this.lbLicenseCode.TabIndex = 0;
            this.lbLicenseCode.Text = "라이선스 코드";
            // 
            // tpLicense
            // 
            this.tpLicense.Controls.Add(this.btnTestConnection);
            this.tpLicense.Controls.Add(this.txtPort);
            this.tpLicense.Controls.Add(this.lbPort);
            this.tpLicense.Controls.Add(this.txtIpAddress);
            this.tpLicense.Controls.Add(this.lbIpAddress);
            this.tpLicense.Name = "tpLicense";
            this.tpLicense.Size = new System.Drawing.Size(441, 181);
            this.tpLicense.Text = "라이선스 서버";
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestConnection.Location = new System.Drawing.Point(337, 94);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnection.TabIndex = 3;
            this.btnTestConnection.Text = "테스트";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtPort
            // 
            this.txtPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPort.EditValue = "";
            this.txtPort.Location = new System.Drawing.Point(102, 56);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(310, 20);
            this.txtPort.TabIndex = 5;
            // 
            // lbPort
            // 
            this.lbPort.Location = new System.Drawing.Point(24, 59);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(31, 14);
            this.lbPort.TabIndex = 4;
            this.lbPort.Text = "PORT";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIpAddress.EditValue = "";
            this.txtIpAddress.Location = new System.Drawing.Point(102, 17);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(310, 20);
            this.txtIpAddress.TabIndex = 3;
            // 
            // lbIpAddress
            // 
            this.lbIpAddress.Location = new System.Drawing.Point(24, 20);
            this.lbIpAddress.Name = "lbIpAddress";
            this.lbIpAddress.Size = new System.Drawing.Size(58, 14);
            this.lbIpAddress.TabIndex = 2;
            this.lbIpAddress.Text = "IP Address";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(298, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(379, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 263);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabCtrl);
            this.Name = "FrmLicense";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "라이선스";
            this.Load += new System.EventHandler(this.FrmLicense_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tpNodeLock.ResumeLayout(false);
            this.tpNodeLock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHardware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).EndInit();
            this.tpLicense.ResumeLayout(false);
            this.tpLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls referenced by the handlers above; the captions set here are
        /// overwritten by SetLanguage.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabCtrl;
        private DevExpress.XtraTab.XtraTabPage tpNodeLock;
        private DevExpress.XtraTab.XtraTabPage tpLicense;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cbHardware;
        private DevExpress.XtraEditors.LabelControl lbMac2;
        private DevExpress.XtraEditors.LabelControl lbMac1;
        private DevExpress.XtraEditors.TextEdit txtLicenseCode;
        private DevExpress.XtraEditors.LabelControl lbLicenseCode;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl lbPort;
        private DevExpress.XtraEditors.TextEdit txtIpAddress;
        private DevExpress.XtraEditors.LabelControl lbIpAddress;
        private DevExpress.XtraEditors.SimpleButton btnFile;
        private DevExpress.XtraEditors.TextEdit txtFile;
        private DevExpress.XtraEditors.LabelControl lbLicenseFile;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
    }
}

// Stand-in for the licence client of the maker's licence library (Jalrirel.License.Core.LicenseClient).
// It certifies nothing: every certify call answers a failure code, whatever key, file, date or server it is given.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Jalrirel.License.Core
{
    public class LicenseClient
    {
        private static readonly Dictionary<CertificationResultCodes, string[]> Messages = new Dictionary<CertificationResultCodes, string[]>
        {
            // KOREAN, ENGLISH, CHINESE
            { CertificationResultCodes.AUTHENTICATION_SUCCESS, new[] {
                "라이선스가 인증되었습니다.",
                "The licence is certified.",
                "许可证已认证。" } },
            { CertificationResultCodes.LICENSE_CLIENT_UNAVAILABLE, new[] {
                "이 빌드에는 라이선스 클라이언트가 없어 라이선스를 인증할 수 없습니다.",
                "This build has no licence client, so no licence can be certified.",
                "此版本没有许可证客户端，无法认证许可证。" } },
            { CertificationResultCodes.FAIL_NETWORK_CONNECTION, new[] {
                "라이선스 서버에 연결할 수 없습니다.",
                "Cannot connect to the licence server.",
                "无法连接到许可证服务器。" } },
            { CertificationResultCodes.LICENSE_SERVER_DOWN, new[] {
                "라이선스 서버가 응답하지 않습니다.",
                "The licence server does not answer.",
                "许可证服务器没有响应。" } },
            { CertificationResultCodes.WRONG_PC_TIME, new[] {
                "PC의 날짜와 시간이 올바르지 않습니다.",
                "The date and time of this PC are wrong.",
                "此电脑的日期和时间不正确。" } },
        };

        public LicenseClient() : this(LicenseClientModes.NODELOCKED_LICENSE)
        {
        }

        public LicenseClient(LicenseClientModes mode)
        {
        }

        /// <summary>
        /// Address of the licence server (USING_LICENSE_SERVER).
        /// </summary>
        public string ServerIp { get; set; }

        /// <summary>
        /// Port of the licence server (USING_LICENSE_SERVER).
        /// </summary>
        public int ServerPort { get; set; }

        /// <summary>
        /// Raised when a kept-alive licence is taken back; nothing is certified here, so never.
        /// </summary>
        public event Action<bool> OnKillProcess;

        /// <summary>
        /// Certifies a licence file for the product: refused. licenseInfo is an empty licence.
        /// </summary>
        public CertificationResultCodes CertifyLicense(string licenseFilePath, ProductTypes productType, out LicenseVO licenseInfo)
        {
            licenseInfo = new LicenseVO();
            return CertificationResultCodes.LICENSE_CLIENT_UNAVAILABLE;
        }

        /// <summary>
        /// Certifies the product at a licence server: refused; the server is not asked.
        /// </summary>
        public CertificationResultCodes CertifyLicenseV2(string serverIp, int serverPort, ProductTypes productType, bool is64BitProcess, string applicationVersion)
        {
            return CertificationResultCodes.LICENSE_CLIENT_UNAVAILABLE;
        }

        /// <summary>
        /// The message for a result code in the language (English for a language it does not know).
        /// </summary>
        public string GetCertificationResultMessage(CertificationResultCodes resultCode, LanguageCodes language)
        {
            string[] texts;
            if (!Messages.TryGetValue(resultCode, out texts))
                texts = Messages[CertificationResultCodes.LICENSE_CLIENT_UNAVAILABLE];

            int index = (int)language;
            if (index < 0 || index >= texts.Length)
                index = (int)LanguageCodes.ENGLISH;
            return texts[index];
        }

        /// <summary>
        /// Code of the certified licence: none.
        /// </summary>
        public string GetLicenseCode()
        {
            return string.Empty;
        }

        /// <summary>
        /// Keeps a certified server licence alive; nothing is certified, so there is nothing to keep.
        /// </summary>
        public void EnableKeepAliveThread(bool enable, int interval)
        {
        }

        /// <summary>
        /// Connection test: true when a TCP connection to ServerIp:ServerPort opens within 3 seconds.
        /// It certifies nothing.
        /// </summary>
        public bool TryConnection(bool keepConnection)
        {
            if (string.IsNullOrEmpty(ServerIp) || ServerPort <= 0 || ServerPort > 65535)
                return false;

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult ar = client.BeginConnect(ServerIp, ServerPort, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(3000))
                        return false;
                    client.EndConnect(ar);
                    return client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gives a server licence back; there is no connection to end.
        /// </summary>
        public void Disconnect(out ResponseMessageId responseId)
        {
            responseId = ResponseMessageId.NOT_CONNECTED;
        }
    }
}

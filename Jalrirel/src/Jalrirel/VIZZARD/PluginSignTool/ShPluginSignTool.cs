/*
 * Reads and writes the signature that a plugin assembly carries as an embedded resource, and
 * decides whether that plugin may run. PluginAuthority turns a Publisher (machine, account, date)
 * and an Authority (optional expiry, list of hardware entries) into an XML document and back.
 * PluginSignTool.GetSign pulls the resource named VIZZARDSign from an assembly, reads its bytes as
 * UTF-16 text, decompresses that text and parses the XML. CheckSign then refuses the plugin when
 * the signature is missing or unreadable, past its expiry date, or bound to hardware that the
 * current machine does not match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using Jalrirel.License.Core;

namespace Jalrirel.VIZZARD.PluginSignTool
{
    public class PluginAuthority
    {
        public Publisher Publisher { get; set; }
        public Authority Authority { get; set; }

        /// <summary>
        /// Both parts are created here, so ReadXml and callers can assign their fields without null
        /// checks.
        /// </summary>
        public PluginAuthority()
        {
            Publisher = new Publisher();
            Authority = new Authority();
        }

        /// <summary>
        /// 플러그인 인증정보 XML문서 얻기(출판사, 인증사)
        /// </summary>
        public static XmlDocument GetXmlDoc(PluginAuthority plugin)
        {
            // The layout is a PluginAuthority root with a Publisher child (Machine, Account, Date)
            // and an Authority child (ExpireDate, then LockHardware with one Hardware element per
            // entry); ReadXml looks for exactly these case-sensitive names.
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("PluginAuthority");
            // On an empty document LastChild is null, so InsertAfter places the root as the first
            // node.
            doc.InsertAfter(root, doc.LastChild);

            XmlNode rootNode = doc.DocumentElement;

            Publisher publisher = plugin.Publisher;

            XmlElement pm = doc.CreateElement("Publisher");
            XmlNode n = rootNode.InsertAfter(pm, rootNode.LastChild);

            XmlElement machine = doc.CreateElement("Machine");
            n.InsertAfter(machine, n.LastChild);
            // A null or empty machine name falls back to the current host name, so the signature
            // always records some machine.
            if (string.IsNullOrEmpty(publisher.Machine))
                machine.InnerText = Dns.GetHostName();
            else
                machine.InnerText = publisher.Machine;

            XmlElement account = doc.CreateElement("Account");
            n.InsertAfter(account, n.LastChild);
            account.InnerText = publisher.Account;
            // Account likewise falls back to the current user name when blank.
            if (string.IsNullOrEmpty(publisher.Account))
                account.InnerText = Environment.UserName;
            else
                account.InnerText = publisher.Account;

            XmlElement date = doc.CreateElement("Date");
            n.InsertAfter(date, n.LastChild);
            // Date is always the time of writing; any Publisher.Date on the input is not used. It
            // is formatted with the current culture and read back by Convert.ToDateTime, also
            // under the current culture, so the round trip relies on the same culture at both
            // ends.
            date.InnerText = DateTime.Now.ToString();

            Authority auth = plugin.Authority;

            XmlElement ath = doc.CreateElement("Authority");
            XmlNode node = rootNode.InsertAfter(ath, rootNode.LastChild);

            XmlElement expireDate = doc.CreateElement("ExpireDate");
            node.InsertAfter(expireDate, node.LastChild);
            // With no expiry the element stays empty, which ReadXml reads as no expiry and
            // CheckSign treats as never expiring.
            if (auth.ExpireDate.HasValue)
                expireDate.InnerText = auth.ExpireDate.Value.ToString();

            XmlElement lockHardware = doc.CreateElement("LockHardware");
            XmlNode nd = node.InsertAfter(lockHardware, node.LastChild);
            // An empty LockHardWare list gives an empty LockHardware element, which means the
            // plugin is not bound to any hardware.
            for (int i = 0; i < auth.LockHardWare.Count; i++)
            {
                XmlElement hardware = doc.CreateElement("Hardware");
                nd.InsertAfter(hardware, nd.LastChild);
                hardware.InnerText = auth.LockHardWare[i];
            }

            return doc;
        }

        /// <summary>
        /// 플러그인 인증정보 XML문서(문자열 스트림 형태)를 생성(출판사, 인증사)
        /// </summary>
        public static string WriteStringXml(PluginAuthority plugin)
        {
            XmlDocument doc = GetXmlDoc(plugin);

            string xmlString = null;
            using (StringWriter sw = new StringWriter())
            {
                doc.Save(sw);
                xmlString = sw.ToString();
            }

            return xmlString;
        }

        /// <summary>
        /// 플러그인 인증정보 읽기
        /// </summary>
        private static PluginAuthority ReadXml(XmlDocument doc)
        {
            PluginAuthority plugin = new PluginAuthority();

            string nodeIndex = string.Empty;
            nodeIndex = "/PluginAuthority/Publisher";
            // Without a Publisher section the text is not taken as a signature: null is returned
            // and CheckSign reports FAIL.
            XmlNode nodePub = doc.SelectSingleNode(nodeIndex);

            if (nodePub == null)
                return null;

            for (int i = 0; i < nodePub.ChildNodes.Count; i++)
            {
                XmlNode node = nodePub.ChildNodes[i];
                // Unknown child elements are skipped, and a blank Date leaves Publisher.Date at
                // DateTime's default value.
                if (node.Name.Equals("Machine"))
                    plugin.Publisher.Machine = node.InnerText;
                else if (node.Name.Equals("Account"))
                    plugin.Publisher.Account = node.InnerText;
                else if (node.Name.Equals("Date") && !string.IsNullOrEmpty(node.InnerText))
                    plugin.Publisher.Date = Convert.ToDateTime(node.InnerText);
            }

            nodeIndex = "/PluginAuthority/Authority";
            XmlNode nodeAuth = doc.SelectSingleNode(nodeIndex);

            // Without an Authority section the publisher data is still returned, with no expiry
            // and no hardware lock.
            if (nodeAuth == null)
                return plugin;

            for (int i = 0; i < nodeAuth.ChildNodes.Count; i++)
            {
                XmlNode node = nodeAuth.ChildNodes[i];
                if (node.Name.Equals("ExpireDate") && !string.IsNullOrEmpty(node.InnerText))
                    plugin.Authority.ExpireDate = Convert.ToDateTime(node.InnerText);
            }

            // Hardware entries are gathered by absolute path in document order; their text is kept
            // as written, duplicates included.
            nodeIndex = "/PluginAuthority/Authority/LockHardware/Hardware";
            XmlNodeList hardwareList = doc.SelectNodes(nodeIndex);
            for (int i = 0; i < hardwareList.Count; i++)
                plugin.Authority.LockHardWare.Add(hardwareList[i].InnerText);

            return plugin;
        }

        /// <summary>
        /// 플러그인 인증정보 읽기
        /// </summary>
        public static PluginAuthority ReadStringXml(string str)
        {
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, external resources such as a DTD named in the text are
            // not fetched while loading. Malformed text makes LoadXml throw, and the exception
            // reaches the caller.
            doc.XmlResolver = null;
            doc.LoadXml(str);
            return ReadXml(doc);
        }
    }

    public class Publisher
    {
        public string Machine { get; set; }
        public string Account { get; set; }
        public DateTime Date { get; set; }
    }

    public class Authority
    {
        public DateTime? ExpireDate { get; set; }
        public List<string> LockHardWare { get; set; }

        public Authority()
        {
            LockHardWare = new List<string>();
        }
    }

    public class PluginSignTool
    {
         public static string strError { get; set; }
        
        /// <summary>
        /// Values returned by CheckSign: SUCCESS is 0, and FAIL, EXPIRATION and LOCK_HARDWARE
        /// follow as 1, 2 and 3.
        /// </summary>
        public enum SignResult
        {
            SUCCESS = 0,
            FAIL,
            EXPIRATION,
            LOCK_HARDWARE
        }

        /// <summary>
        /// 플러그인 서명을 확인한다.
        /// </summary>
        /// <returns>인증코드</returns>
        public static SignResult CheckSign(Assembly asm)
        {
            // A null here covers every failure inside GetSign: no resource, bytes that cannot
            // become text, failed decompression or XML that cannot be parsed.
            PluginAuthority plugin = GetSign(asm);

            if (plugin == null)
                return SignResult.FAIL;

            #region Authority

            Authority authority = plugin.Authority;

            // The expiry check runs before the hardware check, so an expired plugin reports
            // EXPIRATION even when its hardware would not match either.
            if (authority.ExpireDate.HasValue)
            {
                // Expiry is compared with local time. A plugin whose ExpireDate equals the current
                // moment still passes; one dated a moment earlier returns EXPIRATION.
                if (authority.ExpireDate.Value < DateTime.Now)
                    return SignResult.EXPIRATION;
            }

            if (authority.LockHardWare.Count > 0)
            {
                // Each hardware entry becomes both key and value. Two identical entries make
                // Dictionary.Add throw ArgumentException, which this method does not catch.
                Dictionary<string, string> Members = new Dictionary<string, string>();
                for (int i = 0; i < authority.LockHardWare.Count; i++)
                    Members.Add(authority.LockHardWare[i], authority.LockHardWare[i]);

                if (!HardwareHelper.ContainsMacAddress(Members))
                    return SignResult.LOCK_HARDWARE;
            }

            #endregion

            return SignResult.SUCCESS;
        }

        /// <summary>
        /// 임베드된 플러그인 서명을 가져온다.
        /// </summary>
        public static PluginAuthority GetSign(Assembly asm)
        {           
            try
            {
                // The steps run in a fixed order, each using the previous step's output: raw
                // resource bytes, then UTF-16 text through GetString, then
                // CompressionHelper.DecompressString, then XML parsing through ReadStringXml.
                Stream myStream = asm.GetManifestResourceStream("VIZZARDSign");
                if (myStream == null)
                    return null;

                byte[] buffer;
                // Disposing the BinaryReader also closes the resource stream. The whole resource
                // is read in one call, with its length cast to int.
                using (BinaryReader br = new BinaryReader(myStream))
                    buffer = br.ReadBytes((int)myStream.Length);

                string str = GetString(buffer);
                string xmlStr = CompressionHelper.DecompressString(str);
                return PluginAuthority.ReadStringXml(xmlStr);
            }
            catch (Exception e)
            {
               // Every exception from reading, decoding, decompressing or parsing becomes null, so
               // callers only learn that no valid signature was found.
               return null;
            }
        }

        private static string GetString(byte[] bytes)
        {
            // Each pair of bytes becomes one char in the platform's byte order, so 6 bytes give 3
            // chars. With an odd byte count BlockCopy is asked to copy one byte more than the char
            // array holds and throws, which GetSign turns into null.
            char[] chars = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }
    }
}

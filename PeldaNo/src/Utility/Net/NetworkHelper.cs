/*
 * Finds this machine's first IPv4 address through DNS, then the MAC address of the network
 * interface that owns it, formatted with colons. When no IPv4 address or matching interface is
 * found, the MAC lookup returns a fixed zero-filled placeholder string instead.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;

namespace PeldaNo.Utility.Net
{
    public static class NetworkHelper
    {
        /// <summary>
        /// IP주소를 스트링으로 반환한다.
        /// </summary>
        /// <returns>자신 디바이스의 IP Address를 리턴한다.</returns>
        public static string GetLocalIpAddress()
        {
            IPAddress[] ipAddress = Dns.GetHostAddresses(Dns.GetHostName());
            string strLocalIp = string.Empty;

            //IPv4만 사용한다.
            foreach(var ip in ipAddress)
            {
                // The first IPv4 address in DNS order wins. IPv6 entries are skipped, and the
                // result is an empty string if none exist.
                if(ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    strLocalIp = ip.ToString();
                    break;
                }
            }

            return strLocalIp;
        }

        /// <summary>
        /// Mac Address를 구한다.
        /// </summary>
        /// <returns></returns>
        public static string GetLocalMacAddress()
        {
            string ipAddress = GetLocalIpAddress();

            if (string.IsNullOrEmpty(ipAddress))
            {
                return "00:00:00:00:00:00:00:00";
            }

            // Collects candidate interfaces first, then searches their addresses for the one found
            // above.
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            var networkList = new List<NetworkInterface>();

            foreach (var ni in networkInterfaces)
            {
                // Interface types outside the enum's defined values are skipped, as are unknown,
                // loopback and tunnel interfaces.
                if (!Enum.IsDefined(typeof(NetworkInterfaceType), ni.NetworkInterfaceType))
                {
                    continue;
                }

                if (ni.NetworkInterfaceType == NetworkInterfaceType.Unknown
                        || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback
                        || ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                {
                    continue;
                }

                networkList.Add(ni);
            }

            string macAddress = string.Empty;

            foreach (NetworkInterface ni in networkList)
            {
                foreach (var addr in ni.GetIPProperties().UnicastAddresses)
                {
                    // Interfaces that are not up are skipped, as are non-IPv4 unicast addresses.
                    if (ni.OperationalStatus != OperationalStatus.Up)
                        continue;
                    if (addr.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                        continue;

                    string ip = addr.Address.ToString();
                    string ip2 = ni.Description.ToString();

                    if (ip == ipAddress)
                    {
                        macAddress = ni.GetPhysicalAddress().ToString();
                        // This leaves only the inner loop, so if several interfaces carry the same
                        // address, the last one checked supplies the MAC.
                        break;
                    }
                }
            }

            return GetMacAddressFormatString(macAddress);
        }

        /// <summary>
        /// 주어진 스트림 값으로 Mac Address 형식으로 변환한다.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string GetMacAddressFormatString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "00:00:00:00:00:00:00:00";
            }

            // The input is upper-cased, then a colon is inserted before every even index, so
            // aabbcc becomes AA:BB:CC.
            str = str.ToUpper();
            string macStr = string.Empty;

            for (int i = 0; i < str.Length; i++)
            {
                if (i == 0)
                {
                    macStr = str.Substring(0, 1);
                }
                else
                {
                    // An odd-length input leaves its last group one character long: ABC becomes
                    // AB:C.
                    if ((i % 2) == 0)
                    {
                        macStr += ":";
                    }

                    macStr += str.Substring(i, 1);
                }
            }

            return macStr;
        }

    }
}

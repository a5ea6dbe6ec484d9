// Stand-in for the hardware helper of the maker's licence library (Jalrirel.License.Core.HardwareHelper): the network interfaces of this machine.
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Jalrirel.License.Core
{
    public static class HardwareHelper
    {
        /// <summary>
        /// The network interfaces that have a hardware address: description (numbered when it
        /// repeats) to MAC address (12 hex digits, as PhysicalAddress writes it).
        /// </summary>
        public static Dictionary<string, string> GetNetworkInterfacesTable()
        {
            Dictionary<string, string> table = new Dictionary<string, string>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                    continue;

                string mac = ni.GetPhysicalAddress().ToString();
                if (string.IsNullOrEmpty(mac) || mac.Trim('0').Length == 0)
                    continue;

                string name = string.IsNullOrEmpty(ni.Description) ? ni.Name : ni.Description;
                string key = name;
                for (int i = 2; table.ContainsKey(key); i++)
                    key = string.Format("{0} #{1}", name, i);
                table.Add(key, mac);
            }
            return table;
        }

        /// <summary>
        /// Whether one of this machine's MAC addresses is among the values (compared without case
        /// and separators).
        /// </summary>
        public static bool ContainsMacAddress(Dictionary<string, string> macAddresses)
        {
            if (macAddresses == null || macAddresses.Count == 0)
                return false;

            HashSet<string> wanted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string mac in macAddresses.Values)
            {
                if (!string.IsNullOrEmpty(mac))
                    wanted.Add(mac.Replace("-", "").Replace(":", ""));
            }

            foreach (string mac in GetNetworkInterfacesTable().Values)
            {
                if (wanted.Contains(mac))
                    return true;
            }
            return false;
        }
    }
}

/*
 * Reads the local host name and the MAC addresses of IP-enabled network adapters through WMI, and
 * returns a fixed placeholder string whenever a lookup throws or finds nothing. IsUnkownMacAdd
 * lets callers recognise the MAC placeholder.
 */
using System;
using System.Text;
using System.Management;
using System.Net;

namespace GARTEDOR.UtilityTools
{
    public static class MachineUtil
    {
        private const string HOST = "未知机器名";
        private const string MAC_ADDRESS = "未知MAC地址";

        public static string GetHostName()
        {
            try
            {
                return System.Net.Dns.GetHostName();
            }
            catch { return HOST; }
        }

        public static bool IsUnkownMacAdd(string mac)
        {
            // The comparison is exact and ordinal, so only the MAC_ADDRESS placeholder from
            // GetMacAddress returns true; null returns false.
            if (string.Equals(mac, MAC_ADDRESS))
                return true;
            else
                return false;
        }

        public static string GetMacAddress()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    //在XP与win7、win8下不一样，xp为true,其它为（bool）Ture
                    if (Object.Equals(true, mo["IPEnabled"]))
                    {
                        object tmp = mo["MacAddress"];
                        if (tmp != null)
                        {
                            // Addresses are joined with a single comma and no spaces, so two
                            // enabled adapters give two MAC strings separated by one comma.
                            if (sb.Length > 0)
                                sb.Append(',');
                            sb.Append(tmp.ToString());
                        }
                    }
                }
                if (sb.Length > 0)
                    return sb.ToString();
                // This is reached when no IP-enabled adapter reports a MacAddress; any WMI
                // exception also ends in the same placeholder.
                return MAC_ADDRESS;
            }
            catch { return MAC_ADDRESS; }
        }
    }
}

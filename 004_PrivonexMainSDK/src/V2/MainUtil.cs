using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 硬件特征码: the machine facts the start report carries (CPU id, board serial, MAC, OS name
    /// and width). A fact that can't be read (no WMI) comes back empty.
    /// </summary>
    internal class MainUtil
    {
        private static string Wmi(string cls, string prop)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + prop + " FROM " + cls))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        object v = mo[prop];
                        if (v != null)
                            return v.ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Warn("WMI " + cls + "." + prop, ex);
            }
            return string.Empty;
        }

        public static string GetCpuID()
        {
            return Wmi("Win32_Processor", "ProcessorId");
        }

        public static string GetMachineID()
        {
            return Wmi("Win32_BaseBoard", "SerialNumber");
        }

        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                .FirstOrDefault();
            return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
        }

        public static string GetCaption()
        {
            return Wmi("Win32_OperatingSystem", "Caption");
        }

        public static int GetOSArchitecture()
        {
            return Environment.Is64BitOperatingSystem ? 64 : 32;
        }
    }
}

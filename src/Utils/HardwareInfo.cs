using System;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.VisualBasic.Devices;

namespace EltaZo.Utils
{
    /// <summary>
    /// Names and sizes of this machine's parts, as HardwareClient reports them.
    /// </summary>
    public static class HardwareInfo
    {
        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// The first IPv4 address that DNS gives for this machine's name, or an empty text.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            IPAddress ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? string.Empty : ip.ToString();
        }

        /// <summary>
        /// The speed of the first working network card that is not the loopback, such as "1000 Mbps".
        /// </summary>
        public static string GetLANSpeed()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            return nic == null ? string.Empty : (nic.Speed / 1000000) + " Mbps";
        }

        public static string GetPhysicalMemory()
        {
            return string.Format("{0:0.#} GB", new ComputerInfo().TotalPhysicalMemory / 1073741824.0);
        }

        /// <summary>
        /// The name of the first video controller that WMI lists, or an empty text.
        /// </summary>
        public static string GetVGA()
        {
            return FirstWmiValue("Win32_VideoController", "Name");
        }

        /// <summary>
        /// The ProcessorId of the first processor that WMI lists, or an empty text.
        /// </summary>
        public static string GetCPUId()
        {
            return FirstWmiValue("Win32_Processor", "ProcessorId");
        }

        private static string FirstWmiValue(string wmiClass, string property)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass);
            foreach (ManagementObject mo in searcher.Get())
                if (mo[property] != null)
                    return mo[property].ToString();
            return string.Empty;
        }
    }
}

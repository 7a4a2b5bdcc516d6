using System;
using System.Collections.Generic;
using System.Management;
using System.Text;

namespace HardwareLicensing
{
    /// <summary>
    /// Hardware information read through WMI (System.Management). Where WMI is missing (Mono) the
    /// read throws, and the licence check refuses.
    /// </summary>
    internal sealed partial class LicenseManager2
    {
        /// <summary>
        /// Converts bytes to lower-case hexadecimal text, two digits per byte
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ConvertByteToHex(byte[] bytes)
        {
            StringBuilder hex = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                hex.Append(b.ToString("x2"));
            return hex.ToString();
        }

        /// <summary>
        /// Gathers the hardware information used by the licence, one entry per WMI class
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SystemInfo GetHardwareInformation()
        {
            SystemInfo oHardwareInformation = new SystemInfo();

            InfoEntry oValue = new InfoEntry("Win32_DiskDrive");
            oValue.AddValue("SerialNumber", getLastHDDsSerialNumbers(), "");
            oHardwareInformation.GetEntries().AddEntry(oValue);

            oValue = new InfoEntry("Win32_PhysicalMemory");
            oValue.AddValue("SerialNumber", getPhysicalMemoryInformation(), "");
            oHardwareInformation.GetEntries().AddEntry(oValue);

            oValue = new InfoEntry("Win32_VideoController");
            oValue.AddValue("AdapterRAM DACType Description", getVideoInformation(), "");
            oHardwareInformation.GetEntries().AddEntry(oValue);

            oValue = new InfoEntry("Win32_LogicalDisk");
            oValue.AddValue("VolumeSerialNumber", getDiskInformation(), "");
            oHardwareInformation.GetEntries().AddEntry(oValue);

            return oHardwareInformation;
        }

        /// <summary>
        /// Serial numbers of the hard disks
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string getLastHDDsSerialNumbers()
        {
            return ReadValues("Win32_DiskDrive", "SerialNumber");
        }

        /// <summary>
        /// Serial numbers of the memory modules
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string getPhysicalMemoryInformation()
        {
            return ReadValues("Win32_PhysicalMemory", "SerialNumber");
        }

        /// <summary>
        /// Memory, DAC type and description of the video controllers
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string getVideoInformation()
        {
            return ReadValues("Win32_VideoController", "AdapterRAM", "DACType", "Description");
        }

        /// <summary>
        /// Volume serial numbers of the logical disks
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string getDiskInformation()
        {
            return ReadValues("Win32_LogicalDisk", "VolumeSerialNumber");
        }

        /// <summary>
        /// The given properties of every instance of a WMI class, joined with ';' (null values are skipped)
        /// </summary>
        private static string ReadValues(string wmiClass, params string[] properties)
        {
            List<string> values = new List<string>();
            using (ManagementClass oClass = new ManagementClass(wmiClass))
            {
                foreach (ManagementObject obj in oClass.GetInstances())
                {
                    foreach (string property in properties)
                    {
                        if (obj.Properties[property].Value != null)
                            values.Add(obj.Properties[property].Value.ToString().Trim());
                    }
                }
            }
            return string.Join(";", values.ToArray());
        }
    }
}

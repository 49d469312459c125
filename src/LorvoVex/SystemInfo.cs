using System;
using System.Management;
using LorvoVex.Properties;

namespace LorvoVex
{
    /// <summary>
    /// Reads the machine's details through WMI and stores them in the settings, where
    /// Mainform_Load shows them on the Overview page. Each method saves the settings after it
    /// reads. When a query fails, the value stored by an earlier run is kept.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// Stores the installed memory in MB (Win32_ComputerSystem.TotalPhysicalMemory is in
        /// bytes; 8589934592 becomes 8192).
        /// </summary>
        public void RAMInfo()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_ComputerSystem");
                foreach (ManagementObject mo in searcher.Get())
                {
                    object total = mo["TotalPhysicalMemory"];
                    if (total != null)
                    {
                        long bytes = Convert.ToInt64(total);
                        Settings.Default.RAM = (int)(bytes / (1024L * 1024L));
                    }
                }
            }
            catch (Exception)
            {
                // WMI unavailable or refused: the stored value stays.
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Stores the computer's manufacturer (Win32_ComputerSystem.Manufacturer).
        /// </summary>
        public void MANUInfo()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_ComputerSystem");
                foreach (ManagementObject mo in searcher.Get())
                {
                    object manufacturer = mo["Manufacturer"];
                    if (manufacturer != null)
                    {
                        Settings.Default.MANU = manufacturer.ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                // The stored value stays.
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Stores the operating system's name (Caption) in OS, its architecture
        /// (OSArchitecture, e.g. "64-bit") in ArchCPU and its version number (Version, e.g.
        /// "10.0.19045") in vers.
        /// </summary>
        public void getOperatingSystemInfo()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_OperatingSystem");
                foreach (ManagementObject mo in searcher.Get())
                {
                    object caption = mo["Caption"];
                    if (caption != null)
                    {
                        Settings.Default.OS = caption.ToString().Trim();
                    }
                    object architecture = mo["OSArchitecture"];
                    if (architecture != null)
                    {
                        Settings.Default.ArchCPU = architecture.ToString().Trim();
                    }
                    object version = mo["Version"];
                    if (version != null)
                    {
                        Settings.Default.vers = version.ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                // The stored value stays.
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Stores the processor's name (Win32_Processor.Name). With several processors the
        /// first one is kept; Windows pads the name with spaces, which are trimmed.
        /// </summary>
        public void getProcessorInfo()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                foreach (ManagementObject mo in searcher.Get())
                {
                    object name = mo["Name"];
                    if (name != null)
                    {
                        Settings.Default.processorn = name.ToString().Trim();
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // The stored value stays.
            }
            Settings.Default.Save();
        }
    }
}

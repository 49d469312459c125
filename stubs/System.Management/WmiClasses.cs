// Stands in for the WMI providers of Windows: the classes LorvoVex queries, answered from this
// machine (/proc, /sys, /etc/os-release, and the registry through Microsoft.Win32.Registry,
// which under Mono is kept in files). A class not listed here has no instances.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace System.Management
{
    internal static class WmiClasses
    {
        internal const string DefaultScope = @"root\cimv2";

        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private const string SecurityCenterKey = @"SOFTWARE\Microsoft\Security Center\Provider\";

        internal static List<ManagementObject> Instances(string scope, string className, string[] selected)
        {
            List<Dictionary<string, object>> rows;
            switch (Namespace(scope) + ":" + className.ToLowerInvariant())
            {
                case @"root\cimv2:win32_processor": rows = Processors(); break;
                case @"root\cimv2:win32_operatingsystem": rows = OperatingSystems(); break;
                case @"root\cimv2:win32_computersystem": rows = ComputerSystems(); break;
                case @"root\cimv2:win32_startupcommand": rows = StartupCommands(); break;
                case @"root\wmi:msacpi_thermalzonetemperature": rows = ThermalZones(); break;
                case @"root\securitycenter2:antivirusproduct":
                case @"root\securitycenter:antivirusproduct": rows = SecurityProducts("Av"); break;
                case @"root\securitycenter2:firewallproduct":
                case @"root\securitycenter:firewallproduct": rows = SecurityProducts("Fw"); break;
                // An unknown class or namespace gives no instances here, whereas WMI throws a
                // ManagementException ("Invalid class" or "Invalid namespace").
                default: rows = new List<Dictionary<string, object>>(); break;
            }

            var result = new List<ManagementObject>();
            foreach (Dictionary<string, object> row in rows)
            {
                Dictionary<string, object> props = row;
                if (selected != null)
                {
                    props = NewRow();
                    // A selected property name that the class lacks is dropped here without error,
                    // whereas WMI rejects such a query as invalid.
                    foreach (string name in selected)
                        if (row.ContainsKey(name))
                            props[name] = row[name];
                }
                result.Add(new ManagementObject(props));
            }
            return result;
        }

        // "\\HOST\root\SecurityCenter2" -> "root\securitycenter2"
        private static string Namespace(string scope)
        {
            string s = (scope ?? DefaultScope).Replace('/', '\\');
            if (s.StartsWith(@"\\"))
            {
                int i = s.IndexOf('\\', 2);
                s = i < 0 ? "" : s.Substring(i + 1);
            }
            return s.Trim('\\').ToLowerInvariant();
        }

        private static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        // Win32_Processor: one instance per physical package in /proc/cpuinfo.
        private static List<Dictionary<string, object>> Processors()
        {
            var packages = new List<string>();
            var blocks = new Dictionary<string, List<Dictionary<string, string>>>();
            string text = ReadText("/proc/cpuinfo") ?? "";
            foreach (string block in text.Replace("\r", "").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var fields = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                if (!fields.ContainsKey("processor"))
                    continue;
                string package = Field(fields, "physical id") ?? "0";
                if (!blocks.ContainsKey(package))
                {
                    packages.Add(package);
                    blocks[package] = new List<Dictionary<string, string>>();
                }
                blocks[package].Add(fields);
            }

            var rows = new List<Dictionary<string, object>>();
            foreach (string package in packages)
            {
                Dictionary<string, string> first = blocks[package][0];
                Dictionary<string, object> row = NewRow();
                row["Name"] = Field(first, "model name");
                row["ProcessorId"] = ProcessorId(first);
                rows.Add(row);
            }
            return rows;
        }

        // CPUID leaf 1 as Windows shows it: EDX feature bits, then EAX signature, in hex.
        // Rebuilt from the x86 fields of /proc/cpuinfo; null on other processors.
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep",
            "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", null, "dts",
            "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe",
        };

        private static string ProcessorId(Dictionary<string, string> cpu)
        {
            int family, model, stepping;
            if (!int.TryParse(Field(cpu, "cpu family"), out family) ||
                !int.TryParse(Field(cpu, "model"), out model) ||
                !int.TryParse(Field(cpu, "stepping"), out stepping))
                return null;
            uint eax = (uint)(stepping & 0xF) | (uint)(model & 0xF) << 4 | (uint)Math.Min(family, 0xF) << 8;
            if (family == 6 || family >= 0xF)
                eax |= (uint)((model >> 4) & 0xF) << 16;
            if (family >= 0xF)
                eax |= (uint)((family - 0xF) & 0xFF) << 20;
            var flags = new HashSet<string>((Field(cpu, "flags") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            uint edx = 0;
            for (int bit = 0; bit < 32; bit++)
                if (EdxFlags[bit] != null && flags.Contains(EdxFlags[bit]))
                    edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }

        // Win32_OperatingSystem from /etc/os-release and the kernel release.
        private static List<Dictionary<string, object>> OperatingSystems()
        {
            var release = new Dictionary<string, string>();
            foreach (string line in (ReadText("/etc/os-release") ?? ReadText("/usr/lib/os-release") ?? "").Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    release[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Trim('"');
            }
            Dictionary<string, object> row = NewRow();
            row["Caption"] = Field(release, "PRETTY_NAME") ?? Field(release, "NAME");
            // Version holds the Linux kernel release and Caption holds the distribution's name,
            // not a Windows version such as "10.0.19045" or a Windows product name.
            row["Version"] = Trimmed(ReadText("/proc/sys/kernel/osrelease"));
            row["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            return new List<Dictionary<string, object>> { row };
        }

        // Win32_ComputerSystem from the firmware's DMI strings and /proc/meminfo. Without DMI
        // (no /sys/class/dmi, as in many VMs) Manufacturer and Model are null: unknown.
        private static List<Dictionary<string, object>> ComputerSystems()
        {
            Dictionary<string, object> row = NewRow();
            row["Manufacturer"] = Trimmed(ReadText("/sys/class/dmi/id/sys_vendor"));
            row["Model"] = Trimmed(ReadText("/sys/class/dmi/id/product_name"));
            ulong kib;
            row["TotalPhysicalMemory"] = MemInfoKiB("MemTotal", out kib) ? (object)(kib * 1024) : null;
            return new List<Dictionary<string, object>> { row };
        }

        // MSAcpi_ThermalZoneTemperature: each /sys/class/thermal zone, its millidegrees Celsius
        // turned into tenths of a kelvin (callers take 2732 off and divide by ten).
        private static List<Dictionary<string, object>> ThermalZones()
        {
            var rows = new List<Dictionary<string, object>>();
            if (!Directory.Exists("/sys/class/thermal"))
                return rows;
            string[] zones = Directory.GetDirectories("/sys/class/thermal", "thermal_zone*");
            Array.Sort(zones, StringComparer.Ordinal);
            foreach (string zone in zones)
            {
                long milli;
                if (!long.TryParse((ReadText(Path.Combine(zone, "temp")) ?? "").Trim(), out milli))
                    continue;
                Dictionary<string, object> row = NewRow();
                row["CurrentTemperature"] = (uint)Math.Max(0, Math.Round(milli / 100.0) + 2732);
                rows.Add(row);
            }
            return rows;
        }

        // Win32_StartupCommand: the values of the Run keys of HKLM and HKCU. A hive that cannot
        // be read (e.g. a registry folder without access) adds nothing, as WMI would list it.
        private static List<Dictionary<string, object>> StartupCommands()
        {
            var rows = new List<Dictionary<string, object>>();
            // Only the Run values of these two hives are listed, whereas Windows also reports
            // shortcuts in the Startup folders.
            AddRunValues(rows, Registry.LocalMachine, "HKLM", "Public");
            AddRunValues(rows, Registry.CurrentUser, "HKCU", Environment.UserDomainName + "\\" + Environment.UserName);
            return rows;
        }

        private static void AddRunValues(List<Dictionary<string, object>> rows, RegistryKey hive, string hiveName, string user)
        {
            try
            {
                using (RegistryKey run = hive.OpenSubKey(RunKey))
                {
                    if (run == null)
                        return;
                    foreach (string name in run.GetValueNames())
                    {
                        Dictionary<string, object> row = NewRow();
                        row["Name"] = name;
                        row["Description"] = name;
                        row["Command"] = Convert.ToString(run.GetValue(name, "", RegistryValueOptions.DoNotExpandEnvironmentNames), CultureInfo.InvariantCulture);
                        row["Location"] = hiveName + "\\" + RunKey;
                        row["User"] = user;
                        rows.Add(row);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is Security.SecurityException)
            {
            }
        }

        // AntiVirusProduct / FirewallProduct: products registered with the Security Center under
        // HKLM\SOFTWARE\Microsoft\Security Center\Provider\Av\{id} (or Fw), value DISPLAYNAME.
        private static List<Dictionary<string, object>> SecurityProducts(string kind)
        {
            var rows = new List<Dictionary<string, object>>();
            using (RegistryKey providers = Registry.LocalMachine.OpenSubKey(SecurityCenterKey + kind))
            {
                if (providers == null)
                    return rows;
                foreach (string id in providers.GetSubKeyNames())
                {
                    using (RegistryKey product = providers.OpenSubKey(id))
                    {
                        object name = product == null ? null : product.GetValue("DISPLAYNAME");
                        if (name == null)
                            continue;
                        Dictionary<string, object> row = NewRow();
                        row["displayName"] = name.ToString();
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private static bool MemInfoKiB(string key, out ulong kib)
        {
            foreach (string line in (ReadText("/proc/meminfo") ?? "").Split('\n'))
            {
                string[] parts = line.Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 2 && parts[0] == key && ulong.TryParse(parts[1], out kib))
                    return true;
            }
            kib = 0;
            return false;
        }

        private static string Trimmed(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }

        private static string Field(Dictionary<string, string> fields, string key)
        {
            string value;
            return fields.TryGetValue(key, out value) && value.Length > 0 ? value : null;
        }

        private static string ReadText(string path)
        {
            try
            {
                return File.ReadAllText(path);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

using FileSearcher;
using Microsoft.Win32;
using LorvoVex.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace LorvoVex
{
    public partial class Mainform : Form
    {
        public delegate void FoundInfoSyncHandler(FoundInfoEventArgs e);
        public event FoundInfoSyncHandler FoundInfo;
        public delegate void ThreadEndedSyncHandler(ThreadEndedEventArgs e);
        public event ThreadEndedSyncHandler ThreadEnded;

        private Point m_FormDragOffset;
        private Point m_NewLocation;

        public static string level1 = "";
        public static string level2 = "";
        public static string level3 = "";
        public static string level4 = "";

        /// <summary>
        /// The key that holds the defragmentation settings read by ReadSetting.
        /// </summary>
        public const string REG_PATH = @"HKEY_CURRENT_USER\Software\LorvoVex\Defrag";

        /// <summary>
        /// What the PC cleaner's last pass logged through Itemsclean.
        /// </summary>
        private const string ItemscleanLog = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Itemsclean.txt";

        /// <summary>
        /// The startup entries Remove took out, for Restore to put back: kept in the user's own
        /// application data, where no other account can add an entry to it.
        /// </summary>
        private static readonly string RestoreFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorvoVex", "Restore.xml");

        [StructLayout(LayoutKind.Sequential)]
        public struct PerformanceInformation
        {
            public int Size;
            public IntPtr CommitTotal;
            public IntPtr CommitLimit;
            public IntPtr CommitPeak;
            public IntPtr PhysicalTotal;
            public IntPtr PhysicalAvailable;
            public IntPtr SystemCache;
            public IntPtr KernelTotal;
            public IntPtr KernelPaged;
            public IntPtr KernelNonPaged;
            public IntPtr PageSize;
            public int HandlesCount;
            public int ProcessCount;
            public int ThreadCount;
        }

        [DllImport("psapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetPerformanceInfo([Out] out PerformanceInformation PerformanceInformation, [In] int Size);

        [DllImport("powrprof.dll")]
        public static extern uint PowerEnumerate(IntPtr RootPowerKey, IntPtr SchemeGuid, IntPtr SubGroupOfPowerSettingGuid, uint AccessFlags, uint Index, ref Guid Buffer, ref uint BufferSize);

        [DllImport("powrprof.dll")]
        public static extern uint PowerReadFriendlyName(IntPtr RootPowerKey, ref Guid SchemeGuid, IntPtr SubGroupOfPowerSettingGuid, IntPtr PowerSettingGuid, IntPtr Buffer, ref uint BufferSize);

        [DllImport("dnsapi.dll", EntryPoint = "DnsFlushResolverCache")]
        private static extern uint DnsFlushResolverCache();

        /// <summary>
        /// Yields the Guid of every power scheme, asking PowerEnumerate (ACCESS_SCHEME = 16) for
        /// index 0, 1, 2 ... until it stops answering 0.
        /// </summary>
        public static IEnumerable<Guid> GetAll()
        {
            Guid schemeGuid = Guid.Empty;
            uint sizeSchemeGuid = (uint)Marshal.SizeOf(typeof(Guid));
            uint schemeIndex = 0;
            while (PowerEnumerate(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 16, schemeIndex, ref schemeGuid, ref sizeSchemeGuid) == 0)
            {
                yield return schemeGuid;
                schemeIndex++;
            }
        }

        /// <summary>
        /// Reads one property of the antivirus product registered with the Security Center. Returns
        /// null when none is registered or the query fails.
        /// </summary>
        public static string Antivirus(string property)
        {
            try
            {
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("\\\\" + Environment.MachineName + "\\root\\SecurityCenter2", "SELECT * FROM AntiVirusProduct");
                foreach (ManagementObject managementObject in managementObjectSearcher.Get())
                {
                    return managementObject[property].ToString();
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// The icon of a program that has no DisplayIcon: the first .exe in the InstallLocation of
        /// the Uninstall entry with this DisplayName, or the standard application icon.
        /// </summary>
        public Icon GetIconForRoot(string displayName)
        {
            foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                try
                {
                    // The keys are left open: under Mono, closing a key closes every open key of
                    // the same path, the caller's Uninstall key and entry among them.
                    RegistryKey uninstall = root.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
                    foreach (string name in uninstall.GetSubKeyNames())
                    {
                        RegistryKey entry = uninstall.OpenSubKey(name);
                        string location = entry.GetValue("InstallLocation") as string;
                        if (displayName == entry.GetValue("DisplayName") as string && !string.IsNullOrEmpty(location) && Directory.Exists(location))
                        {
                            foreach (string exe in Directory.GetFiles(location, "*.exe"))
                            {
                                return Icon.ExtractAssociatedIcon(exe);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return SystemIcons.Application;
        }

        /// <summary>
        /// The file a DisplayIcon value names, without the quotes and the icon index it often
        /// carries: "C:\App\app.exe",0 gives C:\App\app.exe.
        /// </summary>
        public string IconFile(string displayIcon)
        {
            int comma = displayIcon.LastIndexOf(',');
            int index;
            if (comma > 0 && int.TryParse(displayIcon.Substring(comma + 1), out index))
            {
                displayIcon = displayIcon.Substring(0, comma);
            }
            return displayIcon.Trim().Trim('"');
        }

        /// <summary>
        /// The icon of the file a DisplayIcon value names or, when that file does not exist, the
        /// icon GetIconForRoot finds for the program, as for one without a DisplayIcon.
        /// </summary>
        public Icon DisplayIconOf(string displayIcon, string displayName)
        {
            string file = IconFile(displayIcon);
            return File.Exists(file) ? Icon.ExtractAssociatedIcon(file) : GetIconForRoot(displayName);
        }

        /// <summary>
        /// Runs an UninstallString: a quoted program with the rest as its arguments, or an unquoted
        /// one split after ".exe", or else at the first space unless the whole string is a file.
        /// </summary>
        public void Uninstall(string uninstallString)
        {
            string fileName = uninstallString.Trim();
            string arguments = "";
            int end = fileName.StartsWith("\"") ? fileName.IndexOf('"', 1) : -1;
            int exe = fileName.IndexOf(".exe ", StringComparison.OrdinalIgnoreCase);
            if (end > 0)
            {
                arguments = fileName.Substring(end + 1).Trim();
                fileName = fileName.Substring(1, end - 1);
            }
            else if (exe > 0)
            {
                arguments = fileName.Substring(exe + 5).Trim();
                fileName = fileName.Substring(0, exe + 4);
            }
            else if (fileName.Contains(" ") && !File.Exists(fileName))
            {
                arguments = fileName.Substring(fileName.IndexOf(' ') + 1).Trim();
                fileName = fileName.Substring(0, fileName.IndexOf(' '));
            }
            Process.Start(fileName, arguments);
        }

        /// <summary>
        /// Shows the seven stored counts with their level images, as the scan completion handlers do.
        /// </summary>
        public void load_Reg_lables()
        {
            this.showlevel(this.label27, this.pictureBox_DLLS, Settings.Default.Sharedlls);
            this.showlevel(this.label50, this.pictureBox_App, Settings.Default.DVC);
            this.showlevel(this.label46, this.pictureBox_FileExt, Settings.Default.FileExt);
            this.showlevel(this.label30, this.pictureBox_Installer, Settings.Default.Installer);
            this.showlevel(this.label48, this.pictureBox_ActiveX, Settings.Default.ActiveX);
            this.showlevel(this.label49, this.pictureBox_MRU, Settings.Default.MRUs);
            this.showlevel(this.label53, this.pictureBox_Startup, Settings.Default.Startup);
        }

        private void showlevel(Label label, PictureBox pictureBox, int num)
        {
            label.ForeColor = num == 0 ? Color.Green : Color.Red;
            if (num == 0)
                pictureBox.Image = Resources.level_no_issues;
            else if (num < 10)
                pictureBox.Image = Resources.level_low;
            else if (num <= 20)
                pictureBox.Image = Resources.level_medium;
            else if (num <= 30)
                pictureBox.Image = Resources.level_high;
            else
                pictureBox.Image = Resources.level_critical;
            label.Text = num.ToString();
        }

        /// <summary>
        /// Scan, Cancel and Clean in turn. Clean runs the passes with Cleanbtn set, so they delete.
        /// </summary>
        private void button_pc_clean_Click(object sender, EventArgs e)
        {
            if (button_pc_clean.Text == "Scan")
            {
                button_pc_clean.Text = "Cancel";
                button_pc_clean.BackgroundImage = Resources.btn_medium_red;
                progressBar5.Visible = true;
                label59.Visible = true;
                label108.Visible = false;
                btn_cleaner_view.Visible = false;
                if (!myWorker_scan.IsBusy)
                {
                    myWorker_scan.RunWorkerAsync();
                }
            }
            else if (button_pc_clean.Text == "Cancel")
            {
                button_pc_clean.Text = "Scan";
                button_pc_clean.Enabled = false;
                myWorker_scan.CancelAsync();
            }
            else
            {
                cleanitems = 0;
                Settings.Default.Cleanbtn = true;
                cleanpasses();
                Settings.Default.Cleanbtn = false;
                Settings.Default.Save();
                label108.Text = cleanitems + " items cleaned";
                btn_cleaner_view.Visible = false;
                button_pc_clean.Text = "Scan";
            }
        }

        private void cleanpasses()
        {
            CleanPrefetchFolders();
            if (checkBox_operahistory.Checked || checkBox_operaCookies.Checked)
            {
                opera();
            }
            if (checkBox_dnscashe.Checked)
            {
                FlushMyCache();
            }
        }

        /// <summary>
        /// Counts and logs what a clean would remove, with Cleanbtn off so nothing is deleted.
        /// </summary>
        public void countclean()
        {
            cleanitems = 0;
            if (File.Exists(ItemscleanLog))
            {
                File.Delete(ItemscleanLog);
            }
            Settings.Default.Cleanbtn = false;
            cleanpasses();
            label108.Text = cleanitems + " items found";
        }

        /// <summary>
        /// Lists what the last pass logged.
        /// </summary>
        public void view()
        {
            listBox_items.Items.Clear();
            if (File.Exists(ItemscleanLog))
            {
                listBox_items.Items.AddRange(File.ReadAllLines(ItemscleanLog));
            }
        }

        /// <summary>
        /// Removes the selected startup entry's Run value and keeps it in Restore.xml, where
        /// buttonRestore_Click finds it.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (progName == "" || dataGridView2.SelectedCells.Count == 0)
            {
                return;
            }
            string fileLoc = RestoreFile;
            XmlDocument doc = new XmlDocument();
            if (File.Exists(fileLoc))
            {
                doc.Load(fileLoc);
            }
            else
            {
                doc.AppendChild(doc.CreateElement("Startups"));
            }
            XmlElement restore = doc.CreateElement("Restore");
            restore.AppendChild(doc.CreateElement("program")).InnerText = progName;
            restore.AppendChild(doc.CreateElement("key")).InnerText = progKey;
            restore.AppendChild(doc.CreateElement("path")).InnerText = progPath;
            doc.DocumentElement.AppendChild(restore);
            Directory.CreateDirectory(Path.GetDirectoryName(fileLoc));
            doc.Save(fileLoc);
            RegistryKey root = progKey.Contains("HKLM") ? Registry.LocalMachine : Registry.CurrentUser;
            string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            if (!progKey.Contains("HKLM") && !progKey.Contains("HKCU"))
            {
                root = Registry.Users;
                run = progKey.Split('\\')[1].Trim() + "\\" + run;
            }
            using (RegistryKey rkey = root.OpenSubKey(run, true))
            {
                rkey.DeleteValue(progName, false);
            }
            progName = "";
            startupsprograms();
        }

        /// <summary>
        /// An entry whose program file is missing has no icon, and Mono's image cell cannot format
        /// the DBNull that stands in the table for it: it is shown as no image.
        /// </summary>
        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 2;
            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = true;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = false;
        }

        private void label4_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 3;
            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = true;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = false;
        }

        private void label5_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = true;
            point_tools.Visible = false;
            point_live.Visible = false;
        }

        private void label6_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 5;
            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = true;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = false;
        }
    }
}

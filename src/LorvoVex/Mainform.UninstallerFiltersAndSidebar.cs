/*
 * Handlers on the main form for several tabs, all running on the UI thread. The uninstaller tab
 * can force-uninstall a program by display name, switch its list between filters, and pick one
 * exclusive size checkbox. The startup grid copies the selected row into the shared fields
 * progName, progKey and progPath, and can restore Run-key entries from an XML backup. Other
 * handlers restyle sidebar labels on hover, start a fresh registry scan across seven background
 * workers, open Windows administrative tools, and drag the form by a panel. Results of the force
 * uninstall and the scan time persist through Settings.Default, saved right after being set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;
using LorvoVex.Properties;
using Process = System.Diagnostics.Process;
using Timer = System.Windows.Forms.Timer;

namespace LorvoVex
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Looks up every uninstall entry whose DisplayName exactly equals label65.Text and passes
        /// its UninstallString to Uninstall. It searches four places: the machine and user hives,
        /// each with and without Wow6432Node. Each search has its own try block, so a hive without
        /// the key does not stop the later searches. A missing key makes OpenSubKey return null and
        /// GetSubKeyNames then throws. The name is saved and timer3 is enabled after all four
        /// searches.
        /// </summary>
        private void btn_forceUnistall_Click(object sender, EventArgs e)
        {
            try
            {
                var key = Registry.LocalMachine;
                const string keyName = (@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
                var subkey = key.OpenSubKey(keyName);
                var subkeyNames = subkey.GetSubKeyNames();
                // The query runs lazily during the foreach, so each subkey is opened and read only
                // as the loop reaches it. A subkey without DisplayName casts to null and fails the
                // equality test. An exception at any step ends only the search of this hive.
                foreach (var item in from item in subkeyNames
                    let productSubKey = subkey.OpenSubKey(item)
                    let appName = (string) productSubKey.GetValue("DisplayName")
                    where appName == label65.Text
                    let uninstallString = (string) productSubKey.GetValue("UninstallString")
                    select uninstallString)
                {
                    // Runs once per matching entry, so two entries with the same DisplayName in
                    // one hive produce two Uninstall calls.
                    Uninstall(item);
                }
            }
            catch (Exception)
            {
            }
            // Same search against the current user's uninstall key, which holds per-user installs.
            try
            {
                var key = Registry.CurrentUser;
                const string keyName = (@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
                var subkey = key.OpenSubKey(keyName);
                var subkeyNames = subkey.GetSubKeyNames();
                foreach (var item in from item in subkeyNames
                    let productSubKey = subkey.OpenSubKey(item)
                    let appName = (string) productSubKey.GetValue("DisplayName")
                    where appName == label65.Text
                    let uninstallString = (string) productSubKey.GetValue("UninstallString")
                    select uninstallString)
                {
                    Uninstall(item);
                }
            }
            catch (Exception)
            {
            }
            // Wow6432Node is where 64-bit Windows keeps the uninstall entries of 32-bit programs.
            try
            {
                var key = Registry.LocalMachine;
                const string keyName = (@"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
                var subkey = key.OpenSubKey(keyName);
                var subkeyNames = subkey.GetSubKeyNames();
                foreach (var item in from item in subkeyNames
                    let productSubKey = subkey.OpenSubKey(item)
                    let appName = (string) productSubKey.GetValue("DisplayName")
                    where appName == label65.Text
                    let uninstallString = (string) productSubKey.GetValue("UninstallString")
                    select uninstallString)
                {
                    Uninstall(item);
                }
            }
            catch (Exception)
            {
            }
            // The last of the four searches; a missing key here is swallowed like the others.
            try
            {
                var key = Registry.CurrentUser;
                const string keyName = (@"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
                var subkey = key.OpenSubKey(keyName);
                var subkeyNames = subkey.GetSubKeyNames();
                foreach (var item in from item in subkeyNames
                    let productSubKey = subkey.OpenSubKey(item)
                    let appName = (string) productSubKey.GetValue("DisplayName")
                    where appName == label65.Text
                    let uninstallString = (string) productSubKey.GetValue("UninstallString")
                    select uninstallString)
                {
                    Uninstall(item);
                }
            }
            catch (Exception)
            {
            }
            // Stores the name that was targeted, whether or not any entry matched, and saves it at
            // once so it survives a restart.
            Settings.Default.refresh_Uni = label65.Text;
            Settings.Default.Save();
            // Enabled only after every hive has been tried and Uninstall has returned for each
            // match.
            timer3.Enabled = true;
        }

        /// <summary>
        /// The five size checkboxes act as one exclusive choice: checking one clears the other
        /// four. Unchecking does nothing, so all five may end up clear. Clearing the others raises
        /// their CheckedChanged, but their handlers see Checked false and return, so there is no
        /// recursion.
        /// </summary>
        private void checkBox_10mb_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_10mb.Checked) //10mb
            {
                checkBox_50mb.Checked = false;
                checkBox_100mb.Checked = false;
                checkBox_500mb.Checked = false;
                checkBox_1gb.Checked = false;
            }
        }

        /// <summary>
        /// Checking 50mb clears 10mb, 100mb, 500mb and 1gb; the same pattern is repeated in each of
        /// the sibling handlers below.
        /// </summary>
        private void checkBox_50mb_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_50mb.Checked)
            {
                checkBox_10mb.Checked = false;
                checkBox_100mb.Checked = false;
                checkBox_500mb.Checked = false;
                checkBox_1gb.Checked = false;
            }
        }

        private void checkBox_100mb_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_100mb.Checked)
            {
                checkBox_50mb.Checked = false;
                checkBox_10mb.Checked = false;
                checkBox_500mb.Checked = false;
                checkBox_1gb.Checked = false;
            }
        }

        private void checkBox_500mb_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_500mb.Checked)
            {
                checkBox_50mb.Checked = false;
                checkBox_100mb.Checked = false;
                checkBox_10mb.Checked = false;
                checkBox_1gb.Checked = false;
            }
        }

        private void checkBox_1gb_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_1gb.Checked)
            {
                checkBox_50mb.Checked = false;
                checkBox_100mb.Checked = false;
                checkBox_500mb.Checked = false;
                checkBox_10mb.Checked = false;
            }
        }

        /// <summary>
        /// Rebuilds lvwPrograms with the full list. The handler never reads Checked, so it reloads
        /// whenever this button's state changes, including when it becomes unchecked. All five
        /// filter buttons are disabled while unistaller runs synchronously, so another filter
        /// cannot be picked mid-load.
        /// </summary>
        private void radioButton_all_CheckedChanged(object sender, EventArgs e)
        {
            lvwPrograms.Items.Clear();
            Load_unistall.Visible = true;
            radioButton_all.Enabled = false;
            radioButton_Large.Enabled = false;
            radioButton_recent.Enabled = false;
            radioButton_infrequently.Enabled = false;
            radio_tools.Enabled = false;
            unistaller();
            radioButton_all.Enabled = true;
            radioButton_Large.Enabled = true;
            radioButton_recent.Enabled = true;
            radioButton_infrequently.Enabled = true;
            radio_tools.Enabled = true;
            Load_unistall.Visible = false;
            // Guards Items[0], which would throw on an empty list, for example when no program
            // matches the filter.
            if (lvwPrograms.Items.Count > 0)
            {
                lvwPrograms.Items[0].Selected = true;
                lvwPrograms.Items[0].Focused = true;
            }
        }

        /// <summary>
        /// Same steps as the all filter but fills the list through Large. Here Load_unistall is
        /// hidden only after the first item is selected.
        /// </summary>
        private void radioButton_Large_CheckedChanged(object sender, EventArgs e)
        {
            lvwPrograms.Items.Clear();
            Load_unistall.Visible = true;
            radioButton_all.Enabled = false;
            radioButton_Large.Enabled = false;
            radioButton_recent.Enabled = false;
            radioButton_infrequently.Enabled = false;
            radio_tools.Enabled = false;
            Large();
            radioButton_all.Enabled = true;
            radioButton_Large.Enabled = true;
            radioButton_recent.Enabled = true;
            radioButton_infrequently.Enabled = true;
            radio_tools.Enabled = true;
            if (lvwPrograms.Items.Count > 0)
            {
                lvwPrograms.Items[0].Selected = true;
                lvwPrograms.Items[0].Focused = true;
            }
            Load_unistall.Visible = false;
        }

        /// <summary>
        /// Same disable, load, re-enable and select sequence, with Recently supplying the items.
        /// </summary>
        private void radioButton_recent_CheckedChanged(object sender, EventArgs e)
        {
            lvwPrograms.Items.Clear();
            Load_unistall.Visible = true;
            radioButton_all.Enabled = false;
            radioButton_Large.Enabled = false;
            radioButton_recent.Enabled = false;
            radioButton_infrequently.Enabled = false;
            radio_tools.Enabled = false;
            Recently();
            radioButton_all.Enabled = true;
            radioButton_Large.Enabled = true;
            radioButton_recent.Enabled = true;
            radioButton_infrequently.Enabled = true;
            radio_tools.Enabled = true;
            if (lvwPrograms.Items.Count > 0)
            {
                lvwPrograms.Items[0].Selected = true;
                lvwPrograms.Items[0].Focused = true;
            }
            Load_unistall.Visible = false;
        }

        /// <summary>
        /// Same sequence, with Infrequently supplying the items.
        /// </summary>
        private void radioButton_infrequently_CheckedChanged(object sender, EventArgs e)
        {
            lvwPrograms.Items.Clear();
            Load_unistall.Visible = true;
            radioButton_all.Enabled = false;
            radioButton_Large.Enabled = false;
            radioButton_recent.Enabled = false;
            radioButton_infrequently.Enabled = false;
            radio_tools.Enabled = false;
            Infrequently();
            radioButton_all.Enabled = true;
            radioButton_Large.Enabled = true;
            radioButton_recent.Enabled = true;
            radioButton_infrequently.Enabled = true;
            radio_tools.Enabled = true;
            if (lvwPrograms.Items.Count > 0)
            {
                lvwPrograms.Items[0].Selected = true;
                lvwPrograms.Items[0].Focused = true;
            }
            Load_unistall.Visible = false;
        }

        /// <summary>
        /// Column 6 of the startup grid acts as a search button. After a Yes answer it opens a
        /// Google search URL for the program name in cell 1. In every case the clicked row's cells
        /// 1, 7 and 8 are then copied into progName, progKey and progPath. Any exception, such as
        /// an out-of-range row index, is swallowed and leaves those fields as they were.
        /// </summary>
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns[e.ColumnIndex].Index is the same number as e.ColumnIndex, so this tests
                // whether the clicked column is the seventh.
                if (dataGridView2.Columns[e.ColumnIndex].Index == 6)
                {
                    var googleq = MessageBox.Show("Google it ?", "Google Search", MessageBoxButtons.YesNo);
                    if (googleq == DialogResult.Yes)
                    {
                        try
                        {
                            var selectedproperties = dataGridView2.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                            // Process.Start with an http URL hands it to the shell, which opens
                            // the default browser. A failure there is swallowed without a message.
                            Process.Start("https://www.google.com/search?q=" + selectedproperties);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (googleq == DialogResult.No)
                    {
                    }
                }
                // Runs after the search prompt as well, so clicking the search column still
                // updates the selection fields.
                if (dataGridView2.SelectedCells.Count > 0)
                {
                    progName = dataGridView2.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                    progKey = dataGridView2.Rows[e.RowIndex].Cells[7].FormattedValue.ToString();
                    progPath = dataGridView2.Rows[e.RowIndex].Cells[8].FormattedValue.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps progName, progKey and progPath in step with the current row, whether it changes by
        /// keyboard or by mouse. When the grid has no current row, CurrentRow is null and the
        /// exception is swallowed, so the fields keep their previous values. startupRow records the
        /// index used.
        /// </summary>
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                startupRow = dataGridView2.CurrentRow.Index;
                if (dataGridView2.SelectedCells.Count > 0)
                {
                    progName = dataGridView2.Rows[startupRow].Cells[1].FormattedValue.ToString();
                    progKey = dataGridView2.Rows[startupRow].Cells[7].FormattedValue.ToString();
                    progPath = dataGridView2.Rows[startupRow].Cells[8].FormattedValue.ToString();
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Reads the XML file at RestoreFile and writes each Restore element back as a Run value.
        /// The element's program child is the value name and its path child is the data. Its key
        /// child picks the hive: HKLM, HKCU, or otherwise a user hive under HKEY_USERS. The startup
        /// list is reloaded after each write and once more at the end.
        /// </summary>
        private void buttonRestore_Click(object sender, EventArgs e)
        {
            // Set only when writing an individual entry fails; it decides whether the restore file
            // is deleted.
            var failed = false;
            try
            {
                var key = "";
                var val = "";
                var nam = "";

                var fileLoc = RestoreFile;
                var doc = new XmlDocument();
                doc.Load(fileLoc);
                // The //Restore XPath matches Restore elements at any depth in the document, in
                // document order.
                var node = doc.SelectNodes("//Restore");
                foreach (XmlNode no in node)
                {
                    nam = no["program"].InnerText;
                    key = no["key"].InnerText;
                    val = no["path"].InnerText;
                    try
                    {
                        // The hive test is a case-sensitive substring match and HKLM is checked
                        // first, so a key text containing both HKLM and HKCU goes to the machine
                        // hive.
                        if (key.Contains("HKLM"))
                        {
                            // Opening with writable true is needed for SetValue. Without write
                            // access to HKLM, OpenSubKey throws and the entry counts as failed.
                            var rkey = Registry.LocalMachine.OpenSubKey(
                                @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                            rkey.SetValue(nam, val);
                            startupsprograms();
                        }
                        else if (key.Contains("HKCU"))
                        {
                            var rkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run",
                                true);
                            rkey.SetValue(nam, val);
                            startupsprograms();
                        }
                        else
                        {
                            // For any other key text, the part between the first and second
                            // backslash is taken as the user hive name. For example, X\abc\rest
                            // yields abc, and the value is written under abc's Run key in
                            // HKEY_USERS.
                            var startsparinstring = key.Split(new[] {'\\'});
                            // A key with no backslash makes startsparinstring[1] throw
                            // IndexOutOfRange, which marks the entry as failed.
                            var getSanSid = startsparinstring[1].Trim();
                            var rkey =
                                Registry.Users.OpenSubKey(
                                    getSanSid + @"\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                            rkey.SetValue(nam, val);
                            startupsprograms();
                        }
                    }
                    catch (Exception)
                    {
                        // Only this entry is marked; the loop continues with the next Restore
                        // element.
                        failed = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Refreshes the startup list once more so the grid reflects the registry, even when no
            // entry was written.
            startupsprograms();
            if (!failed)
            {
                // The restore file is kept when any entry failed, so the backup is still there for
                // another attempt.
                DeleteRestoreFile();
            }
        }

        private void label1_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the unhovered sidebar look: hides the hover marker, switches to the _h image
        /// and sets the text to white. Every label pair below follows the same enter and leave
        /// pattern with its own marker, box and image pair.
        /// </summary>
        private void label1_MouseLeave(object sender, EventArgs e)
        {
            point_Overview1.Visible = false;
            Box_Ov.BackgroundImage = Resources.Overview_h;
            label1.ForeColor = Color.White;
        }

        /// <summary>
        /// Hover look: shows the marker, switches to the image without the _h suffix and colours
        /// the text green (#67C943).
        /// </summary>
        private void label1_MouseEnter(object sender, EventArgs e)
        {
            point_Overview1.Visible = true;
            Box_Ov.BackgroundImage = Resources.Overview;
            label1.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        /// <summary>
        /// Registry entry of the sidebar; same hover pattern, using point_Reg1 and Box_Re.
        /// </summary>
        private void label2_MouseEnter(object sender, EventArgs e)
        {
            point_Reg1.Visible = true;
            Box_Re.BackgroundImage = Resources.Registry;
            label2.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            point_Reg1.Visible = false;
            Box_Re.BackgroundImage = Resources.Registry_h;
            label2.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// PC entry; same hover pattern with point_PC1 and Box_PC.
        /// </summary>
        private void label3_MouseEnter(object sender, EventArgs e)
        {
            point_PC1.Visible = true;
            Box_PC.BackgroundImage = Resources.PC;
            label3.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label3_MouseLeave(object sender, EventArgs e)
        {
            point_PC1.Visible = false;
            Box_PC.BackgroundImage = Resources.PC_h;
            label3.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Startup entry; same hover pattern with point_Startup1 and Box_Start.
        /// </summary>
        private void label4_MouseEnter(object sender, EventArgs e)
        {
            point_Startup1.Visible = true;
            Box_Start.BackgroundImage = Resources.Startup;
            label4.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label4_MouseLeave(object sender, EventArgs e)
        {
            point_Startup1.Visible = false;
            Box_Start.BackgroundImage = Resources.Startup_h;
            label4.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Uninstaller entry; same hover pattern with point_Unistaller1 and Box_Un, whose images
        /// are uni and uni_h.
        /// </summary>
        private void label5_MouseEnter(object sender, EventArgs e)
        {
            point_Unistaller1.Visible = true;
            Box_Un.BackgroundImage = Resources.uni;
            label5.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label5_MouseLeave(object sender, EventArgs e)
        {
            point_Unistaller1.Visible = false;
            Box_Un.BackgroundImage = Resources.uni_h;
            label5.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Optimizer entry; same hover pattern with point_Optimizer1 and Box_Opt.
        /// </summary>
        private void label6_MouseEnter(object sender, EventArgs e)
        {
            point_Optimizer1.Visible = true;
            Box_Opt.BackgroundImage = Resources.Optimize;
            label6.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label6_MouseLeave(object sender, EventArgs e)
        {
            point_Optimizer1.Visible = false;
            Box_Opt.BackgroundImage = Resources.Optimize_h;
            label6.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Large-files entry; same hover pattern with point_large1 and Box_Large.
        /// </summary>
        private void label7_MouseEnter(object sender, EventArgs e)
        {
            point_large1.Visible = true;
            Box_Large.BackgroundImage = Resources.Large;
            label7.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label7_MouseLeave(object sender, EventArgs e)
        {
            point_large1.Visible = false;
            Box_Large.BackgroundImage = Resources.Large_h;
            label7.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Live entry; same hover pattern with point_live1 and Box_Live.
        /// </summary>
        private void label8_MouseEnter(object sender, EventArgs e)
        {
            point_live1.Visible = true;
            Box_Live.BackgroundImage = Resources.Live;
            label8.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label8_MouseLeave(object sender, EventArgs e)
        {
            point_live1.Visible = false;
            Box_Live.BackgroundImage = Resources.Live_h;
            label8.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Security entry; same hover pattern with point_Security1 and Box_Security.
        /// </summary>
        private void label9_MouseEnter(object sender, EventArgs e)
        {
            point_Security1.Visible = true;
            Box_Security.BackgroundImage = Resources.Security;
            label9.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label9_MouseLeave(object sender, EventArgs e)
        {
            point_Security1.Visible = false;
            Box_Security.BackgroundImage = Resources.Security_h;
            label9.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Settings entry; same hover pattern with point_Settings1 and Box_Settings.
        /// </summary>
        private void label10_MouseEnter(object sender, EventArgs e)
        {
            point_Settings1.Visible = true;
            Box_Settings.BackgroundImage = Resources.Settings;
            label10.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label10_MouseLeave(object sender, EventArgs e)
        {
            point_Settings1.Visible = false;
            Box_Settings.BackgroundImage = Resources.Settings_h;
            label10.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Starts a new registry scan. It switches to tab 1, shows the scanning panel and turns the
        /// button into a red Cancel. It starts timer_scan_status, deletes the seven result files of
        /// the previous scan, and launches the seven workers. The deletes come before the workers
        /// start, so old results cannot mix with new ones.
        /// </summary>
        private void label_rescan_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
            status = false;
            label38.Visible = true;
            panel_Scanning.Visible = true;
            panel_noproblem.Visible = false;
            panel_Problemfound.Visible = false;
            progressBar1.Visible = true;
            pic_Re_Scan.Image = Resources.btn_medium_red;
            pic_Re_Scan.Text = "Cancel";
            timer_scan_status.Enabled = true;
            // File.Exists is checked first because File.Delete throws when the folder itself is
            // missing. A missing file with an existing folder would not throw.
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt");
            }
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt");
            }
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt");
            }
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt");
            }
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt");
            }
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt");
            }
            if (File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt"))
            {
                File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt");
            }
            // The worker flags are set before each start, so progress reports and cancellation are
            // allowed no matter how the workers were configured.
            myWorker_DLLs.WorkerReportsProgress = true;
            myWorker_DLLs.WorkerSupportsCancellation = true;
            // RunWorkerAsync throws InvalidOperationException on a busy worker. A worker still
            // running from an earlier scan is therefore left alone and not restarted.
            if (!myWorker_DLLs.IsBusy)
            {
                myWorker_DLLs.RunWorkerAsync();
            }
            myWorker_AppPath.WorkerReportsProgress = true;
            myWorker_AppPath.WorkerSupportsCancellation = true;
            if (!myWorker_AppPath.IsBusy)
            {
                myWorker_AppPath.RunWorkerAsync();
            }
            myWorker_FileXt.WorkerReportsProgress = true;
            myWorker_FileXt.WorkerSupportsCancellation = true;
            if (!myWorker_FileXt.IsBusy)
            {
                myWorker_FileXt.RunWorkerAsync();
            }
            myWorker_Installers.WorkerReportsProgress = true;
            myWorker_Installers.WorkerSupportsCancellation = true;
            if (!myWorker_Installers.IsBusy)
            {
                myWorker_Installers.RunWorkerAsync();
            }
            myWorker_ActiveX.WorkerReportsProgress = true;
            myWorker_ActiveX.WorkerSupportsCancellation = true;
            if (!myWorker_ActiveX.IsBusy)
            {
                myWorker_ActiveX.RunWorkerAsync();
            }
            myWorker_MRUs.WorkerReportsProgress = true;
            myWorker_MRUs.WorkerSupportsCancellation = true;
            if (!myWorker_MRUs.IsBusy)
            {
                myWorker_MRUs.RunWorkerAsync();
            }
            myWorker_Startup.WorkerReportsProgress = true;
            myWorker_Startup.WorkerSupportsCancellation = true;
            if (!myWorker_Startup.IsBusy)
            {
                myWorker_Startup.RunWorkerAsync();
            }
            // The scan time is recorded when the scan starts, not when it ends. label25 reads
            // DateTime.Now again, so it can differ from the saved value by a moment.
            Settings.Default.Scantime = DateTime.Now;
            Settings.Default.Save();
            label25.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Hover colour for the rescan link; MouseLeave below returns it to black.
        /// </summary>
        private void label_rescan_MouseEnter(object sender, EventArgs e)
        {
            label_rescan.ForeColor = Color.DodgerBlue;
        }

        private void label_rescan_MouseLeave(object sender, EventArgs e)
        {
            label_rescan.ForeColor = Color.Black;
        }

        /// <summary>
        /// Opens the tools tab (index 10) and marks it as the selected sidebar entry. Of the eleven
        /// selection markers, only point_tools stays visible. These markers are separate from the
        /// hover markers whose names end in 1.
        /// </summary>
        private void label103_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 10;
            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = true;
            point_live.Visible = false;
        }

        /// <summary>
        /// Tools sidebar entry; same hover pattern as the other sidebar labels, using point_tools1
        /// and Box_Windows.
        /// </summary>
        private void label103_MouseEnter(object sender, EventArgs e)
        {
            point_tools1.Visible = true;
            Box_Windows.BackgroundImage = Resources.Windows;
            label103.ForeColor = ColorTranslator.FromHtml("#67C943");
        }

        private void label103_MouseLeave(object sender, EventArgs e)
        {
            point_tools1.Visible = false;
            Box_Windows.BackgroundImage = Resources.Windows_h;
            label103.ForeColor = ColorTranslator.FromHtml("#ffffff");
        }

        /// <summary>
        /// Launches System Information only when GetMsinfo32Path finds an existing executable;
        /// otherwise the click does nothing.
        /// </summary>
        private void SystemInfo_Click(object sender, EventArgs e)
        {
            var strPath = string.Empty;
            if (GetMsinfo32Path(ref strPath))
            {
                StartSysInfo(strPath);
            }
        }


        /// <summary>
        /// Resolves the path of MSInfo32.exe and returns whether that file exists. It first reads
        /// Path under Shared Tools\MSInfo, which holds the full file path. If that is missing, it
        /// reads MSInfo under Shared Tools Location, which holds a folder. For example, a folder
        /// value C:\X gives C:\X\MSInfo32.exe.
        /// </summary>
        public bool GetMsinfo32Path(ref string strPath)
        {
            // Initialize value
            strPath = string.Empty;
            object objTemp = null;

            var key = Registry.LocalMachine;
            // Registry.LocalMachine is a static root key, so this test is always true and the
            // method always reaches the lookups.
            if (key != null)
            {
                key = key.OpenSubKey(@"Software\Microsoft\Shared Tools\MSInfo");
                if (key != null) objTemp = key.GetValue("Path");
                // Only when the first value is absent is the fallback folder key consulted; a
                // present but wrong Path value is used as it stands.
                if (objTemp == null)
                {
                    key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Shared Tools Location");
                    if (key != null)
                    {
                        objTemp = key.GetValue("MSInfo");
                        if (objTemp != null) strPath = Path.Combine(objTemp.ToString(), "MSInfo32.exe");
                    }
                }
                else strPath = objTemp.ToString();
                // When neither value exists, strPath is still empty and new FileInfo("") throws
                // ArgumentException. That path then returns false with strPath cleared.
                try
                {
                    var f = new FileInfo(strPath);
                    return f.Exists;
                }
                catch (ArgumentException)
                {
                    strPath = string.Empty;
                }
            }
            return false;
        }


        /// <summary>
        /// Only Win32Exception, the error Process.Start raises when the file cannot be run, is
        /// caught and shown as a warning titled with the product name. Other exceptions propagate
        /// to the caller.
        /// </summary>
        private void StartSysInfo(string strSysInfo)
        {
            try
            {
                Process.Start(strSysInfo);
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each tool handler passes a short name to Process.Start, which resolves it through the
        /// shell, so .cpl and .msc files open through their file associations. Any failure is
        /// swallowed, so a tool that cannot start simply does nothing.
        /// </summary>
        private void Systemproperties_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("sysdm.cpl");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Computer Management console.
        /// </summary>
        private void PCManagement_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("compmgmt.msc");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Registry Editor; it may show an elevation prompt, and cancelling it raises an exception
        /// that is swallowed here.
        /// </summary>
        private void RegistryEditor_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("Regedit.exe");
            }
            catch (Exception)
            {
            }
        }

        private void Eventsviewer_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("eventvwr");
            }
            catch (Exception)
            {
            }
        }

        private void Devicemanager_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("devmgmt.msc");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Launched by bare name with the same swallow-on-failure handling as the other tools.
        /// </summary>
        private void windowsupdate_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("wuapp.exe");
            }
            catch (Exception)
            {
            }
        }

        private void Servicemonitor_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("services.msc");
            }
            catch (Exception)
            {
            }
        }

        private void Diskmanager_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("diskmgmt.msc");
            }
            catch (Exception)
            {
            }
        }

        private void Diskdefrag_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("dfrgui");
            }
            catch (Exception)
            {
            }
        }

        private void windowssecurity_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("wscui.cpl");
            }
            catch (Exception)
            {
            }
        }

        private void controlpanel_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("control");
            }
            catch (Exception)
            {
            }
        }

        private void useraccounts_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("lusrmgr.msc");
            }
            catch (Exception)
            {
            }
        }

        private void performancemonitor_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("perfmon.msc");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// System Restore wizard, started by its bare executable name.
        /// </summary>
        private void systemrestore_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("rstrui");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a form drag from panel54, recording the cursor position at mouse-down as the
        /// offset inside the panel. MouseMove uses it while m_Dragging is set.
        /// </summary>
        private void panel54_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// Clearing the flag stops MouseMove from moving the form.
        /// </summary>
        private void panel54_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        /// <summary>
        /// While dragging, the cursor position is converted to screen coordinates with the form's
        /// PointToScreen. Subtracting the mouse-down offset gives the form's new top-left, so the
        /// form follows the cursor's movement.
        /// </summary>
        private void panel54_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                var pt = PointToScreen(e.Location);
                m_NewLocation.X = pt.X - m_FormDragOffset.X;
                m_NewLocation.Y = pt.Y - m_FormDragOffset.Y;
                Location = m_NewLocation;
            }
        }

        /// <summary>
        /// Tool links turn DodgerBlue on hover and back to black on leave; the same pair of
        /// handlers is repeated for each tool label below.
        /// </summary>
        private void SystemInfo_MouseEnter(object sender, EventArgs e)
        {
            SystemInfo.ForeColor = Color.DodgerBlue;
        }

        private void SystemInfo_MouseLeave(object sender, EventArgs e)
        {
            SystemInfo.ForeColor = Color.Black;
        }

        private void Systemproperties_MouseEnter(object sender, EventArgs e)
        {
            Systemproperties.ForeColor = Color.DodgerBlue;
        }

        private void Systemproperties_MouseLeave(object sender, EventArgs e)
        {
            Systemproperties.ForeColor = Color.Black;
        }
        private void PCManagement_MouseEnter(object sender, EventArgs e)
        {
            PCManagement.ForeColor = Color.DodgerBlue;
        }

        private void PCManagement_MouseLeave(object sender, EventArgs e)
        {
            PCManagement.ForeColor = Color.Black;
        }
        private void RegistryEditor_MouseEnter(object sender, EventArgs e)
        {
            RegistryEditor.ForeColor = Color.DodgerBlue;
        }

        private void RegistryEditor_MouseLeave(object sender, EventArgs e)
        {
            RegistryEditor.ForeColor = Color.Black;
        }
        private void Eventsviewer_MouseEnter(object sender, EventArgs e)
        {
            Eventsviewer.ForeColor = Color.DodgerBlue;
        }

        private void Eventsviewer_MouseLeave(object sender, EventArgs e)
        {
            Eventsviewer.ForeColor = Color.Black;
        }

        private void Devicemanager_MouseEnter(object sender, EventArgs e)
        {
            Devicemanager.ForeColor = Color.DodgerBlue;
        }

        private void Devicemanager_MouseLeave(object sender, EventArgs e)
        {
            Devicemanager.ForeColor = Color.Black;
        }

        private void windowsupdate_MouseEnter(object sender, EventArgs e)
        {
            windowsupdate.ForeColor = Color.DodgerBlue;
        }

        private void windowsupdate_MouseLeave(object sender, EventArgs e)
        {
            windowsupdate.ForeColor = Color.Black;
        }
        private void Servicemonitor_MouseEnter(object sender, EventArgs e)
        {
            Servicemonitor.ForeColor = Color.DodgerBlue;
        }

        private void Servicemonitor_MouseLeave(object sender, EventArgs e)
        {
            Servicemonitor.ForeColor = Color.Black;
        }
    }
}

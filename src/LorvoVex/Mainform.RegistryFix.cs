/*
 * Runs the registry scan and fix behind the main form. The scan button deletes the list files and
 * starts seven background workers at once; the RecentDocs and Run-key scans here count their hits,
 * save each running count to application settings, pass it to a progress handler, and hand each
 * hit's name to a WriteErrorLog call. Each completed handler reads its count back from settings,
 * grades it into a level picture, and advances the shared progress bar. The fix worker later reads
 * the per-category list files and deletes the matching registry keys or values. Only a fix with no
 * failed removal zeroes the saved counts.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

namespace LorvoVex
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Runs on the UI thread after the installer worker ends. A cancelled scan resets the
        /// shared progress bar to 0, and a finished one adds 10. The count comes from the Installer
        /// setting, so it is whatever the worker last saved there.
        /// </summary>
        private void myWorker_Installers_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if (e.Cancelled)
            {
                label30.ForeColor = Color.Green;
                progressBar1.Value = 0;
            }
            else
            {
                progressBar1.Value = progressBar1.Value + 10;
            }

            // Every level handler in this code grades the same way. 0 is green with no issues, 1
            // to 9 is low, 10 to 20 is medium, 21 to 30 is high, and anything above 30 is
            // critical. For example, 15 fails the first two tests and stops at medium, and a
            // negative count would land in low.
            int count = Properties.Settings.Default.Installer;
            if (count == 0)
            {
                label30.ForeColor = Color.Green;
                pictureBox_Installer.Image = Properties.Resources.level_no_issues;
            }
            else if (count < 10)
            {
                label30.ForeColor = Color.Red;
                pictureBox_Installer.Image = Properties.Resources.level_low;
            }
            else if (count <= 20)
            {
                label30.ForeColor = Color.Red;
                pictureBox_Installer.Image = Properties.Resources.level_medium;
            }
            else if (count <= 30)
            {
                label30.ForeColor = Color.Red;
                pictureBox_Installer.Image = Properties.Resources.level_high;
            }
            else
            {
                label30.ForeColor = Color.Red;
                pictureBox_Installer.Image = Properties.Resources.level_critical;
            }


            label30.Text = count.ToString();
        }
        /// <summary>
        /// Counts every subkey of the user's RecentDocs key as one issue without looking at its
        /// contents, and passes each name to MRU.WriteErrorLog. MR and the MRUs setting are zeroed
        /// first, so a rescan starts from 0 rather than adding to the old total.
        /// </summary>
        private void myWorker_MRUs_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MR = 0; Properties.Settings.Default.MRUs = 0; Properties.Settings.Default.Save();

            RegistryKey rkCurrentUserClasses = Registry.CurrentUser;


            string subkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs";
            RegistryKey Keyghat = Registry.CurrentUser.OpenSubKey(subkey);
            string[] keyss = Keyghat.GetSubKeyNames();

            foreach (string subkeys in keyss)
            {

                // On cancel, the saved count is zeroed and the method returns at once. The
                // completed handler then sees Cancelled and reads 0, so the MRU level shows green.
                if (myWorker_MRUs.CancellationPending)
                {
                    e.Cancel = true;
                    Properties.Settings.Default.MRUs = 0; Properties.Settings.Default.Save();
                    return;
                }

                // The setting is saved on every step because the completed handler reads settings,
                // not the worker's result. ReportProgress passes the same running count as its
                // percentage, so the fourth subkey reports 4.
                MR++; Properties.Settings.Default.MRUs = MR; Properties.Settings.Default.Save();
                // Adds a 10 ms pause per entry, so a key with 200 subkeys takes at least two
                // seconds.
                Thread.Sleep(10);
                myWorker_MRUs.ReportProgress(MR);
                MRU.WriteErrorLog(subkeys); //-----------------------------LOG FILE
         
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report. The percentage is the running count, so it is
        /// graded on the same levels as the final count. At 0 only the picture changes, and the
        /// label keeps its colour.
        /// </summary>
        private void myWorker_MRUs_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            int count = e.ProgressPercentage;
            if (count == 0)
            {
                pictureBox_MRU.Image = Properties.Resources.level_no_issues;
            }
            else if (count < 10)
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_low;
            }
            else if (count <= 20)
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_medium;
            }
            else if (count <= 30)
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_high;
            }
            else
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_critical;
            }

           
                label49.Text = count.ToString();
            
            
            


        }

        /// <summary>
        /// Same as the installer handler, except that a finished MRU scan adds 20 to the shared bar
        /// instead of 10.
        /// </summary>
        private void myWorker_MRUs_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                label49.ForeColor = Color.Green;
                progressBar1.Value = 0;
            }
            else
            {
                progressBar1.Value = progressBar1.Value + 20;
            }

            int count = Properties.Settings.Default.MRUs;
            if (count == 0)
            {
                label49.ForeColor = Color.Green;
                pictureBox_MRU.Image = Properties.Resources.level_no_issues;
            }
            else if (count < 10)
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_low;
            }
            else if (count <= 20)
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_medium;
            }
            else if (count <= 30)
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_high;
            }
            else
            {
                label49.ForeColor = Color.Red;
                pictureBox_MRU.Image = Properties.Resources.level_critical;
            }


            label49.Text = count.ToString();

        }
        /// <summary>
        /// Counts Run entries whose program file does not exist, first in the user's Run key and
        /// then in the machine's. startup and its setting are zeroed first, and both loops add to
        /// that one counter.
        /// </summary>
        private void myWorker_Startup_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            startup = 0; Properties.Settings.Default.Startup = 0; Properties.Settings.Default.Save();

            RegistryKey rkCurrentUserClasses = Registry.CurrentUser;


            string subkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            RegistryKey Keyghat = Registry.CurrentUser.OpenSubKey(subkey);

            // Reads value names, not subkeys: each value of the Run key holds one startup command
            // line.
            string[] keyss = Keyghat.GetValueNames();




            foreach (string subkeys in keyss)
            {

                if (myWorker_Startup.CancellationPending)
                {
                    e.Cancel = true;
                    Properties.Settings.Default.Startup = 0;
                    Properties.Settings.Default.Save();
                    // break leaves only the user loop. CancellationPending stays set, so the
                    // machine loop cancels again on its first entry; if the machine key has no
                    // values, the method simply ends with e.Cancel already set.
                    break;
                }

                string yarab = Keyghat.GetValue(subkeys).ToString();


                // The pattern is lazy, so it matches only the first quoted run, quotes included.
                // For "C:\App\a.exe" /min, the match is "C:\App\a.exe" with both quotes, which the
                // next step strips.
                Regex re = new Regex("\".*?\"");

                try
                {



                    MatchCollection mc = re.Matches(yarab);

                    // A command with no quotes yields no match, so mc[0] throws. That sends the
                    // entry to the catch block below, which treats it as an unquoted command.
                    Match match = mc[0];
                    string SubString = match.ToString().Replace("\"", String.Empty);

                    // A name ending in .exe_ is tested as .exe, so C:\App\a.exe_ is checked as
                    // C:\App\a.exe. Only the user loop does this.
                    string obj1 = SubString.Replace(".exe_", ".exe");

                    if (!System.IO.File.Exists(obj1))
                    {
                        startup++; Properties.Settings.Default.Startup = startup; Properties.Settings.Default.Save();
                        Thread.Sleep(10);


                        // The prefix "currentuser-" is 12 characters long, which is exactly what
                        // the fix's Substring(12) removes to get back the value name.
                        Startups.WriteErrorLog("currentuser-" + subkeys);
                        myWorker_Startup.ReportProgress(startup);
                    }
                }
                catch (Exception)
                {
                    string obj1 = yarab.Replace(".exe_", ".exe");
                    // An unquoted command may end in arguments: the program is the longest part
                    // before a space that is a file, so a path with spaces is not cut short.
                    while (!System.IO.File.Exists(obj1) && obj1.LastIndexOf(' ') > 0)
                    {
                        // Trace: C:\Program Files\App\a.exe -s does not exist, drops " -s", and
                        // then exists, so the loop stops there. If no prefix exists, the command
                        // is cut back to its first word, such as C:\Program, and that entry is
                        // counted.
                        obj1 = obj1.Substring(0, obj1.LastIndexOf(' '));
                    }

                    if (!System.IO.File.Exists(obj1))
                    {
                        startup++; Properties.Settings.Default.Startup = startup; Properties.Settings.Default.Save();
                        Thread.Sleep(10);

                        // "currentuser*" marks an unquoted user entry. It has the same length as
                        // "currentuser-", so the fix strips either one the same way.
                        Startups.WriteErrorLog("currentuser*" + subkeys);
                        myWorker_Startup.ReportProgress(startup);
                    }

                }


            }







            string subkey2 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

            // Same Run path, but in HKEY_LOCAL_MACHINE. Entries found here are logged by bare
            // value name with no prefix.
            RegistryKey Keyghat2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey2);

            string[] keyss2 = Keyghat2.GetValueNames();

            foreach (string subkeys in keyss2)
            {

                if (myWorker_Startup.CancellationPending)
                {
                    e.Cancel = true;
                    Properties.Settings.Default.Startup = 0; Properties.Settings.Default.Save();
                    break;
                }

                string yarab = Keyghat2.GetValue(subkeys).ToString();

                Regex re = new Regex("\".*?\"");

                try
                {



                    MatchCollection mc = re.Matches(yarab);

                    Match match = mc[0];
                    string SubString = match.ToString().Replace("\"", String.Empty);


                    // There is no .exe_ repair in this loop, so a machine entry naming a.exe_ is
                    // tested exactly as written.
                    if (!System.IO.File.Exists(SubString))
                    {
                        startup++; Properties.Settings.Default.Startup = startup; Properties.Settings.Default.Save();
                        Thread.Sleep(10);


                        Startups.WriteErrorLog(subkeys);
                        myWorker_Startup.ReportProgress(startup);
                    }
                }
                catch (Exception)
                {
                    // As above: the arguments of an unquoted command are not part of its path.
                    while (!System.IO.File.Exists(yarab) && yarab.LastIndexOf(' ') > 0)
                    {
                        yarab = yarab.Substring(0, yarab.LastIndexOf(' '));
                    }

                    if (!System.IO.File.Exists(yarab))
                    {
                        startup++; Properties.Settings.Default.Startup = startup; Properties.Settings.Default.Save();
                        Thread.Sleep(10);


                        Startups.WriteErrorLog(subkeys);
                        myWorker_Startup.ReportProgress(startup);
                    }

                }

            }


        }

        /// <summary>
        /// Same grading as the MRU progress handler, applied to the startup label and picture. At 0
        /// only the picture changes.
        /// </summary>
        private void myWorker_Startup_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            int count = e.ProgressPercentage;
            if (count == 0)
            {
                pictureBox_Startup.Image = Properties.Resources.level_no_issues;
            }
            else if (count < 10)
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_low;
            }
            else if (count <= 20)
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_medium;
            }
            else if (count <= 30)
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_high;
            }
            else
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_critical;
            }


              label53.Text = count.ToString();
            

        }

        /// <summary>
        /// Same as the installer handler: a cancel resets the shared bar to 0, and a finished
        /// startup scan adds 10.
        /// </summary>
        private void myWorker_Startup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                label53.ForeColor = Color.Green;
                progressBar1.Value = 0;
            }
            else
            {
                progressBar1.Value = progressBar1.Value + 10;
            }

            int count = Properties.Settings.Default.Startup;
            if (count == 0)
            {
                label53.ForeColor = Color.Green;
                pictureBox_Startup.Image = Properties.Resources.level_no_issues;
            }
            else if (count < 10)
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_low;
            }
            else if (count <= 20)
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_medium;
            }
            else if (count <= 30)
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_high;
            }
            else
            {
                label53.ForeColor = Color.Red;
                pictureBox_Startup.Image = Properties.Resources.level_critical;
            }
            
              label53.Text = count.ToString();
            

        }
        #region "Fix"
        private void Btn_fix_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs off the UI thread. It reads one list file per category and removes each listed
        /// entry. Each category has its own try, so an unreadable file skips only that category,
        /// and each line has its own try, so one failed line does not stop the rest. Returns
        /// through e.Result whether any removal threw.
        /// </summary>
        private void background_Fix_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Set when a logged entry could not be removed; an entry already gone is no failure.
            // A missing list file means the scan logged nothing in that category.
            bool failed = false;
            // BackupREG is saved by button_Fix_Click before this worker starts, so it reflects the
            // latest answer to the backup prompt.
            if (Properties.Settings.Default.BackupREG == true)
            {


                string file1 = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\export_USER.reg";
                string file2 = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\export_LOCAL.reg";

                // Earlier exports at these two paths are deleted before Export is called, so a
                // previous run's file is not left in place.
                if (File.Exists(file1))
                {
                    File.Delete(file1);
                }
                if (File.Exists(file2))
                {
                    File.Delete(file2);
                }
                //registry export


                Export(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\export_USER.reg", @"HKEY_CURRENT_USER\Software");

                // The user export runs before the machine export. Each covers only the Software
                // branch of its hive.
                Export(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\export_LOCAL.reg", @"HKEY_LOCAL_MACHINE\Software");

            }


            //DLLs
            try
            {
                // Each line is one value name under the machine's SharedDLLs key.
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt");


                foreach (string line in lines)
                {
                    try
                    {
                        RegistryKey rkLocalMachine = Registry.LocalMachine;
                        var aStringVariable = line ?? "";

                        // The key is reopened for writing on each line. Opening HKEY_LOCAL_MACHINE
                        // for writing needs rights the process may lack, and then the catch marks
                        // the fix as failed.
                        var key1 = rkLocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs", true);

                        // With false, a value that is already gone does not throw and does not set
                        // failed.
                        key1.DeleteValue(aStringVariable, false);
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }



                }
            }
            catch (Exception)
            {




            }
            //End DLLs


            //AppPaths
            try
            {
                // Each line is a key path under HKEY_LOCAL_MACHINE.
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt");


                foreach (string line in lines)
                {
                    var aStringVariable1 = line.ToString() ?? "";

                    try
                    {
                        // Only a service's own key, as the scan logs it.
                        if (Regex.IsMatch(aStringVariable1, @"^SYSTEM\\CurrentControlSet\\services\\[^\\]+$"))
                        {
                            // A line such as SYSTEM\CurrentControlSet\services\Foo is deleted with
                            // its whole subtree. A deeper path like ...\services\Foo\Parameters
                            // fails the pattern and is skipped without setting failed.
                            Registry.LocalMachine.DeleteSubKeyTree(aStringVariable1, false);
                        }
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }

                }
            }
            catch (Exception)
            {


            }


            //End AppPaths



            // FileXts
            try
            {
                // Each line is a name directly under HKEY_CLASSES_ROOT, such as an extension. A
                // blank line fails the pattern, which needs at least one character, so it is
                // skipped.
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt");


                foreach (string line in lines)
                {
                    var aStringVariable = line ?? "";

                    try
                    {
                        // Only a key directly under the root: an extension or its class.
                        if (Regex.IsMatch(line, @"^[^\\]+$"))
                        {
                            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(line, false);
                        }
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }

                }
            }
            catch (Exception)
            {


            }

            ////End FileXts


            ////Begin Installers


            try
            {
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt");

                foreach (string line in lines)
                {
                    try
                    {
                        RegistryKey rkLocalMachine = Registry.LocalMachine;
                        // Each line names one subkey of the machine's Uninstall key.
                        string subKeyName = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

                        RegistryKey rkSubKey = rkLocalMachine.OpenSubKey(subKeyName, true);

                        // Only one program's own key under Uninstall.
                        if (Regex.IsMatch(line, @"^[^\\]+$"))
                        {
                            // With false, a subkey already deleted is not treated as an error.
                            rkSubKey.DeleteSubKeyTree(line, false);
                        }
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }

                }
            }
            catch (Exception)
            {


            }


            //END Installers







            //BEGIN ActiveX 
            try
            {
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt");


                foreach (string line in lines)
                {
                    try
                    {
                        // Each line is a path under HKLM\SOFTWARE\Classes.
                        RegistryKey softWaitKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes", true);
                        var aStringVariable4 = line ?? "";

                        // The key is opened first so a missing key is skipped, without marking
                        // failure, before the throwing DeleteSubKeyTree overload runs. The pattern
                        // matches case-insensitively: CLSID\{x} and Foo.Bar pass, while CLSID,
                        // clsid and CLSID\{x}\InprocServer32 are skipped.
                        using (var tstest = softWaitKey.OpenSubKey(aStringVariable4, true))
                        {
                            // Only a class's own key, or one CLSID's, as the scan logs them: never the CLSID folder itself.
                            if (tstest == null || !Regex.IsMatch(line, @"^(CLSID\\[^\\]+|(?!CLSID$)[^\\]+)$", RegexOptions.IgnoreCase))
                            {

                            }
                            else { softWaitKey.DeleteSubKeyTree(line); }
                        }
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }

                }
            }
            catch (Exception)
            {


            }
            //END ActiveX







            //Begin MRU



            try
            {
                // Each line names one subkey of the user's RecentDocs key, as listed by the MRU
                // scan.
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt");


                foreach (string line in lines)
                {

                    string subkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs";
                    RegistryKey rkCurrentUserClasses = Registry.CurrentUser;


                    try
                    {
                        RegistryKey Keyghat = Registry.CurrentUser.OpenSubKey(subkey, true);
                        // Only one list's own key under RecentDocs.
                        if (Regex.IsMatch(line, @"^[^\\]+$"))
                        {
                            // With false, a list already gone is not an error.
                            Keyghat.DeleteSubKeyTree(line, false);
                        }
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }

                }
            }
            catch (Exception)
            {



            }

            //END MRU

            //Startups
            try
            {
                // User lines carry a 12-character prefix, and machine lines are bare value names.
                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt");


                foreach (string line in lines)
                {

                    try
                    {
                        // For example, currentuser-Foo becomes Foo, which differs from the line
                        // and so picks the user hive. A line Bar stays unchanged and picks the
                        // machine hive.
                        string t = line.StartsWith("currentuser") ? line.Substring(12) : line;
                        // The scan writes the prefix on the user's entries only: the others are
                        // removed from the machine's Run key, never from the user's.
                        RegistryKey rkCurrentUserClasses = t != line ? Registry.CurrentUser : Registry.LocalMachine;


                        string key81 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                        RegistryKey Keyghat = rkCurrentUserClasses.OpenSubKey(key81, true);

                        // With false, a value already removed does not throw and does not count as
                        // a failure.
                        Keyghat.DeleteValue(t, false);
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }



                }
            }
            catch (Exception)
            {


            }


            //End Startups
            e.Result = failed;
        }
        /// <summary>
        /// Runs on the UI thread and hides the fix progress in every case. e.Error is tested before
        /// e.Result because reading Result after the worker threw raises an exception instead of
        /// returning a value.
        /// </summary>
        private void background_Fix_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Issuebyone.Visible = false;
            progressBar2.Visible = false;
            // Entries left in place keep the counts the scan found, and are not told as fixed.
            if (e.Error != null || (bool)e.Result)
            {
                popup f_failed = new popup("Some problems could not be fixed");
                f_failed.Show(this);
                return;
            }
            // Reached only when no removal threw. All seven counters that the overview and problem
            // buttons sum are zeroed and saved, so both report nothing until the next scan.
            Properties.Settings.Default.Sharedlls = 0;
            Properties.Settings.Default.Startup = 0;
            Properties.Settings.Default.DVC = 0;
            Properties.Settings.Default.FileExt = 0;
            Properties.Settings.Default.Installer = 0;
            Properties.Settings.Default.ActiveX = 0;
            Properties.Settings.Default.MRUs = 0;
            Properties.Settings.Default.Save();


            // Resets the shared scan bar and returns the panels to their post-scan layout.
            progressBar1.Value = 0;
            load_Reg_lables();
            panel_Overview_Problemsfound.Visible = false;
            panel_Scanning.Visible = true;
            panel_Problemfound.Visible = true;
            panel_noproblem.Visible = true;

            popup f_popup = new popup("Problem fixed Successfuly");
            f_popup.Show(this);
   
        }
        #endregion

        private void button_overview_Click(object sender, EventArgs e)
        {
            // Sums the seven saved counters. For example, 3 startup entries and 12 MRU entries
            // with the rest at 0 show "15 Problems Found".
            int AllProblem = Properties.Settings.Default.Sharedlls + Properties.Settings.Default.Startup + Properties.Settings.Default.DVC + Properties.Settings.Default.FileExt + Properties.Settings.Default.Installer + Properties.Settings.Default.ActiveX + Properties.Settings.Default.MRUs;
            if (AllProblem > 0)
            {
                label60.Text = AllProblem.ToString() + " Problems Found";
                panel_Overview_Problemsfound.Visible = true;

            }
            else
            {
                panel_Overview_Problemsfound.Visible = false;

            }
            tabControl1.SelectedIndex = 0;


        }
        private void btn_scan_Click(object sender, EventArgs e)
        {
            // Opens the scan tab, shows the scanning panel, and turns the rescan picture into a
            // red Cancel button.
            tabControl1.SelectedIndex = 1;
            status = false;
            label38.Visible = true;
            panel_noproblem.Visible = false;
            panel_Problemfound.Visible = false;
            progressBar1.Visible = true;
            panel_Scanning.Visible = true;


            pic_Re_Scan.Image = LorvoVex.Properties.Resources.btn_medium_red;
            pic_Re_Scan.Text = "Cancel";
            timer_scan_status.Enabled = true;
            //-------------------------Delete Logfile

            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt"))
            {

                // Deleting the seven list files here means no entry from an earlier scan is left
                // for the fix to read, even if this scan is cancelled partway.
                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt");
            }
            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt"))
            {

                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt");
            }
            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt"))
            {

                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt");
            }
            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt"))
            {

                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt");
            }
            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt"))
            {

                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt");
            }
            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt"))
            {

                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt");
            }
            if (System.IO.File.Exists(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt"))
            {

                System.IO.File.Delete(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt");
            }

            //-------------------------



            myWorker_DLLs.WorkerReportsProgress = true;
            // Each worker is set up and started the same way. IsBusy stops a second click from
            // restarting one that is still running, which then carries on with its current run.
            // All seven run at once and add to progressBar1.
            myWorker_DLLs.WorkerSupportsCancellation = true;
            if (myWorker_DLLs.IsBusy != true)
            {
                myWorker_DLLs.RunWorkerAsync();
            }


            myWorker_AppPath.WorkerReportsProgress = true;
            myWorker_AppPath.WorkerSupportsCancellation = true;
            if (myWorker_AppPath.IsBusy != true)
            {
                myWorker_AppPath.RunWorkerAsync();
            }




            myWorker_FileXt.WorkerReportsProgress = true;
            myWorker_FileXt.WorkerSupportsCancellation = true;
            if (myWorker_FileXt.IsBusy != true)
            {
                myWorker_FileXt.RunWorkerAsync();
            }




            myWorker_Installers.WorkerReportsProgress = true;
            myWorker_Installers.WorkerSupportsCancellation = true;
            if (myWorker_Installers.IsBusy != true)
            {
                myWorker_Installers.RunWorkerAsync();
            }





            myWorker_ActiveX.WorkerReportsProgress = true;
            myWorker_ActiveX.WorkerSupportsCancellation = true;
            if (myWorker_ActiveX.IsBusy != true)
            {
                myWorker_ActiveX.RunWorkerAsync();
            }


            myWorker_MRUs.WorkerReportsProgress = true;
            myWorker_MRUs.WorkerSupportsCancellation = true;
            if (myWorker_MRUs.IsBusy != true)
            {
                myWorker_MRUs.RunWorkerAsync();
            }

            //--------------------Startup------------
            myWorker_Startup.WorkerReportsProgress = true;
            myWorker_Startup.WorkerSupportsCancellation = true;
            if (myWorker_Startup.IsBusy != true)
            {
                myWorker_Startup.RunWorkerAsync();
            }

            // The scan time is stamped when the scan starts, not when the workers finish.
            Properties.Settings.Default.Scantime = DateTime.Now;
            Properties.Settings.Default.Save();
            label25.Text = DateTime.Now.ToString();

        }

        /// <summary>
        /// Fixing is allowed only when the Registered setting is true. Otherwise the registration
        /// form opens modally and nothing is fixed.
        /// </summary>
        private void button_Fix_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Registered)
            {
                DialogResult result;

                result = System.Windows.Forms.MessageBox.Show("Backup registry first", "Registry Backup", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The answer is saved before the worker starts because DoWork reads it from
                    // settings, not from this method.
                    Properties.Settings.Default.BackupREG = true;
                    Properties.Settings.Default.Save();
                    
                }
                else if (result == DialogResult.No)
                {
                    Properties.Settings.Default.BackupREG = false;
                    Properties.Settings.Default.Save();

                }

                
                progressBar2.Visible = true;
                background_Fix.WorkerReportsProgress = true;
                background_Fix.WorkerSupportsCancellation = true;
                // If a fix is already running, the click shows the bar again but starts nothing.
                if (background_Fix.IsBusy != true)
                {
                    background_Fix.RunWorkerAsync();

                }



            }
            else { RegisterForm f10 = new RegisterForm(); f10.ShowDialog(); }

        }
        
        /// <summary>
        /// Uses the same sum as the overview. Zero shows the no-problem panel; otherwise the labels
        /// are reloaded and the total is written to label44.
        /// </summary>
        private void button_view_problems_Click(object sender, EventArgs e)
        {
            int AllProblem = Properties.Settings.Default.Sharedlls + Properties.Settings.Default.Startup + Properties.Settings.Default.DVC + Properties.Settings.Default.FileExt + Properties.Settings.Default.Installer + Properties.Settings.Default.ActiveX + Properties.Settings.Default.MRUs;
            if (AllProblem == 0)
            {
                panel_Scanning.Visible = false;
                panel_Problemfound.Visible = true;
                panel_noproblem.Visible = true;
            }
            else
            {
                load_Reg_lables();
                panel_Scanning.Visible = false;
                panel_Problemfound.Visible = true;
                panel_noproblem.Visible = false;
                label44.Text = (AllProblem).ToString();
            }

            tabControl1.SelectedIndex = 1;

        }

    }
}

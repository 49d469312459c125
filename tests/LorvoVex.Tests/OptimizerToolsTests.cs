/*
 * Drives the main form's optimizer page, Windows tool launchers and settings page through their
 * controls, then checks the registry values, saved settings and tools log that result. The
 * constructor puts a scratch bin folder first on PATH with an executable regedit.exe script, so
 * the program's settings imports reach the stub with a file from the build output. Dispose
 * restores PATH, closes any popups and resets every registry key these tests write. Each test
 * starts a form with Ui.Start, acts on controls found by name, waits with Ui.Pump and disposes the
 * form in a finally block so a failed assertion does not leave it open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LorvoVex.Tests
{
    public class OptimizerToolsTests : IDisposable
    {
        /// <summary>
        /// Key whose visualFXSetting value tells which optimizer preset was imported: 2 after
        /// Turbo, 0 after Original.
        /// </summary>
        private const string Fx = @"Software\Microsoft\Windows\CurrentVersion\Explorer\VisualEffects";
        private const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Key holding the daily defrag's values: last run date, drive list, results path and wait
        /// limit.
        /// </summary>
        private const string Defrag = @"Software\LorvoVex\Defrag";
        /// <summary>
        /// Folder prepended to PATH, so programs placed here are found before any of the same name
        /// elsewhere.
        /// </summary>
        private static readonly string Bin = Path.Combine(Ui.Scratch, "bin");
        /// <summary>
        /// PATH as it stood when the instance was made, put back by Dispose.
        /// </summary>
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        /// <summary>
        /// Under the test host Application.StartupPath is the host's folder, so regedit.exe imports
        /// the file the program names from the test output folder, where the build copied it.
        /// </summary>
        public OptimizerToolsTests()
        {
            // Clears the log first, so Tools() reports only programs launched during this test.
            File.Delete(Ui.ToolsLog);
            Directory.CreateDirectory(Bin);
            // The script passes its first argument through and keeps only the file name of its
            // second, after the last backslash, joined to Ui.Bin. For example, a second argument
            // of C:\x\turbo.reg becomes Ui.Bin/turbo.reg, the file the build copied.
            File.WriteAllText(Path.Combine(Bin, "regedit.exe"), "#!/bin/sh\nf=\"$2\"\nexec " + Ui.Stubs + "/regedit.exe \"$1\" \"" + Ui.Bin + "/${f##*\\\\}\"\n");
            // The script must be executable for PATH lookup to start it.
            Exec("chmod", "+x " + Path.Combine(Bin, "regedit.exe"));
            Environment.SetEnvironmentVariable("PATH", Bin + Path.PathSeparator + path);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            // ToList copies the popups first, because disposing a form removes it from OpenForms
            // while the loop runs.
            foreach (popup p in Application.OpenForms.OfType<popup>().ToList())
            {
                p.Dispose();
            }
            Ui.Delete(Registry.CurrentUser, Fx);
            Ui.Delete(Registry.CurrentUser, Defrag);
            Ui.Delete(Registry.LocalMachine, @"Software\Microsoft\Shared Tools");
            Ui.Delete(Registry.LocalMachine, @"Software\Microsoft\Shared Tools Location");
            Ui.Delete(Registry.CurrentUser, Run);
            // Leaves an empty Run key behind rather than none, matching the state the other tests
            // start from.
            Registry.CurrentUser.CreateSubKey(Run).Close();
        }

        private static string[] Tools()
        {
            // Returns an empty array when nothing has been launched yet, so Assert.Empty holds
            // before the first launch.
            return File.Exists(Ui.ToolsLog) ? File.ReadAllLines(Ui.ToolsLog) : new string[0];
        }

        private static object Value(string key, string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
            {
                // Returns null when the key is absent, so a Pump condition such as 2.Equals(...)
                // just stays false until the value is written.
                return k == null ? null : k.GetValue(name);
            }
        }

        /// <summary>Raises LinkClicked on the label's first link, as a click on it does (Mono raises it on mouse up, not Click).</summary>
        private static void Link(Mainform form, string name)
        {
            LinkLabel l = Ui.Get<LinkLabel>(form, name);
            // OnLinkClicked is protected, so it is called through reflection with event args built
            // from the label's first link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
        }

        private static void Exec(string name, string args)
        {
            // Blocks until the process exits, so a chmod or ln has finished before the test uses
            // its result.
            Process.Start(name, args).WaitForExit();
        }

        [Fact]
        public void TurboAndOriginalImportTheirSettingsAndTheTickShowsWhichIsSelected()
        {
            // Starting at 0 makes the Original button show Selected once the form has loaded.
            Ui.Set(Registry.CurrentUser, Fx, "visualFXSetting", 0);
            Mainform form = Ui.Start();
            try
            {
                Button turbo = Ui.Get<Button>(form, "btn_1click");
                Button original = Ui.Get<Button>(form, "btn_2click");
                Assert.True(Ui.Pump(() => original.Text == "Selected", 3));
                // Answering No to the restart prompt still imports the Turbo settings but must not
                // launch anything, as the empty log below confirms.
                Assert.Equal(new[] { "Restart computer?" }, Ui.Answer(DialogResult.No, () => Ui.Click(Ui.Get<PictureBox>(form, "pictureBox_turbo"))));
                Assert.True(Ui.Pump(() => 2.Equals(Value(Fx, "visualFXSetting")), 10));
                // Pump with a condition that never holds acts as a fixed wait, giving the button
                // texts time to update after the import.
                Ui.Pump(() => false, 1.5);
                Assert.Equal(new[] { "Selected", "Unselected" }, new[] { turbo.Text, original.Text });
                Assert.Empty(Tools());

                // Answering Yes is expected to log exactly one restart command once the Original
                // import has finished.
                Assert.Equal(new[] { "Restart computer?" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Get<PictureBox>(form, "pictureBox_original"))));
                Assert.True(Ui.Pump(() => 0.Equals(Value(Fx, "visualFXSetting")), 10));
                Ui.Pump(() => false, 1.5);
                Assert.Equal(new[] { "Unselected", "Selected" }, new[] { turbo.Text, original.Text });
                Assert.True(Ui.Pump(() => Tools().Length > 0, 5));
                Assert.Equal(new[] { "shutdown /r /t 0" }, Tools());

                foreach (string name in new[] { "TURBO", "Original", "TURBOPERFORMANCE", "SettingsO", "pictureBox_Performance", "linkLabel5" })
                {
                    // Names starting with T or ending in Performance select Turbo and expect 2:
                    // TURBO, TURBOPERFORMANCE and pictureBox_Performance. Original, SettingsO and
                    // linkLabel5 expect 0.
                    int expected = name.StartsWith("T") || name.EndsWith("Performance") ? 2 : 0;
                    if (name == "linkLabel5")
                    {
                        // linkLabel5 restores the Original settings through a link and confirms
                        // with a dialog, so it is answered OK rather than clicked.
                        Assert.Equal(new[] { "Restored settings" }, Ui.Answer(DialogResult.OK, () => Link(form, name)));
                    }
                    else
                    {
                        Ui.Click(Ui.Get<Control>(form, name));
                    }
                    // The control's name is the assertion message, so a failure shows which
                    // control did not import.
                    Assert.True(Ui.Pump(() => expected.Equals(Value(Fx, "visualFXSetting")), 10), name);
                    Assert.Equal(expected == 2 ? "Selected" : "Unselected", turbo.Text);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void LiveOptimizationTurnsOnAndOffAndRestores()
        {
            // Today's date as LastRunDate keeps the daily defrag from starting, which is why the
            // tools log stays empty at the end of this test.
            Ui.Set(Registry.CurrentUser, Defrag, "LastRunDate", DateTime.Now.ToString("dd-MM-yyyy"));
            Mainform form = Ui.Start(s => s["liveoptimize"] = true);
            try
            {
                Button button4 = Ui.Get<Button>(form, "button4");
                Ui.Click(Ui.Get<Label>(form, "label8"));
                Assert.Equal("Selected", button4.Text);
                // The restore link turns live optimization off, both in settings and on button4.
                Assert.Equal(new[] { "Settings Restored" }, Ui.Answer(DialogResult.OK, () => Link(form, "linkLabel2")));
                Assert.Equal(new object[] { false, "Unselected" }, new object[] { Ui.Settings["liveoptimize"], button4.Text });
                // The enable and disable buttons each move the setting and button4's text
                // together.
                Ui.Click(Ui.Get<Button>(form, "btn_enable_liveopt"));
                Assert.Equal(new object[] { true, "Selected" }, new object[] { Ui.Settings["liveoptimize"], button4.Text });
                Ui.Click(Ui.Get<Button>(form, "btn_disable_liveopt"));
                Assert.Equal(new object[] { false, "Unselected" }, new object[] { Ui.Settings["liveoptimize"], button4.Text });
                Assert.Empty(Tools());
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>The defrag stand-in exits at once, as Windows' defrag does for a drive it refuses.</summary>
        [Fact]
        public void LiveOptimizationDefragmentsTheNamedDrivesOnceADay()
        {
            // Drives listed, results path and a zero MaxWaitMinutes are set in the registry before
            // the form starts, so its first run reads them.
            string results = Path.Combine(Ui.Scratch, "defrag.txt");
            string[] drives = { "c:", "d:", "e:", "f:" };
            File.Delete(results);
            Ui.Set(Registry.CurrentUser, Defrag, "MaxWaitMinutes", "0");
            Ui.Set(Registry.CurrentUser, Defrag, "DefragDrives", string.Join(" ", drives));
            Ui.Set(Registry.CurrentUser, Defrag, "ResultsPath", results);
            Mainform form = Ui.Start(s => s["liveoptimize"] = true);
            try
            {
                // LastRunDate is written with today's date once the run has finished, so the test
                // waits up to 20 seconds for it.
                Assert.True(Ui.Pump(() => DateTime.Now.ToString("dd-MM-yyyy").Equals(Value(Defrag, "LastRunDate")), 20));
                // One defrag command per drive, in the listed order: defrag c: -f, then d:, e: and
                // f:.
                Assert.Equal(drives.Select(d => "defrag " + d + " -f"), Tools());
                // Each drive's section is a header line, a blank line and that run's output, which
                // ends in a bare newline; sections are joined with CRLF. For c: that is "Defrag
                // results for drive c:", CRLF, CRLF, "defrag c: -f" and a newline.
                Assert.Equal(string.Join("\r\n", drives.Select(d => "Defrag results for drive " + d + "\r\n\r\ndefrag " + d + " -f\n")), File.ReadAllText(results));
            }
            finally
            {
                form.Dispose();
            }
            // A second start on the same day must neither write the results file nor add to the
            // log, which still holds the four entries from the first run.
            File.Delete(results);
            form = Ui.Start(s => s["liveoptimize"] = true);
            Ui.Pump(() => false, 3);
            form.Dispose();
            Assert.False(File.Exists(results));
            Assert.Equal(drives.Length, Tools().Length);
        }

        /// <summary>A defrag whose report is longer than the pipe holds: a stand-in put first on PATH, taking a moment as the stub does.</summary>
        [Fact]
        public void LiveOptimizationKeepsADefragReportLongerThanThePipe()
        {
            string results = Path.Combine(Ui.Scratch, "defrag.txt");
            // Prints 50,000 lines, then sleeps two seconds before exiting; as the first defrag on
            // PATH it runs in place of any other.
            File.WriteAllText(Path.Combine(Bin, "defrag"), "#!/bin/sh\nseq 1 50000\nsleep 2\n");
            Exec("chmod", "+x " + Path.Combine(Bin, "defrag"));
            Ui.Set(Registry.CurrentUser, Defrag, "MaxWaitMinutes", "0");
            Ui.Set(Registry.CurrentUser, Defrag, "ResultsPath", results);
            Mainform form = Ui.Start(s => s["liveoptimize"] = true);
            try
            {
                Assert.True(Ui.Pump(() => DateTime.Now.ToString("dd-MM-yyyy").Equals(Value(Defrag, "LastRunDate")), 30));
                // The tail of the output must reach the file, so the whole report has to be read,
                // not just what fit before the process ended.
                Assert.EndsWith("\n49999\n50000\n", File.ReadAllText(results));
            }
            finally
            {
                form.Dispose();
                // Removed so later tests do not pick this defrag from PATH.
                File.Delete(Path.Combine(Bin, "defrag"));
                File.Delete(results);
            }
        }

        /// <summary>
        /// Sets the three check boxes, saves with button2 and expects one "Settings Saved" dialog.
        /// It returns Autoscan, Checkupdates and Autostart from settings, then the LorvoVex value
        /// of the current user's Run key.
        /// </summary>
        private static object[] Save(Mainform form, bool scan, bool updates, bool autostart)
        {
            Ui.Get<CheckBox>(form, "checkBox_autoscan").Checked = scan;
            Ui.Get<CheckBox>(form, "checkBox_checkupdates").Checked = updates;
            Ui.Get<CheckBox>(form, "checkBox_autostartup").Checked = autostart;
            Assert.Equal(new[] { "Settings Saved" }, Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Get<Button>(form, "button2"))));
            return new[] { Ui.Settings["Autoscan"], Ui.Settings["Checkupdates"], Ui.Settings["Autostart"], Value(Run, "LorvoVex") };
        }

        /// <summary>Starts with Autostart on and its Run value already gone (the startup manager removed it).</summary>
        [Fact]
        public void SettingsSaveTheBoxesAndTheRunValue()
        {
            Mainform form = Ui.Start(s => s["Autostart"] = true);
            try
            {
                Assert.True(Ui.Get<CheckBox>(form, "checkBox_autostartup").Checked);
                // Saving with autostart off leaves no Run value, here null, even though it was
                // already missing.
                Assert.Equal(new object[] { true, true, false, null }, Save(form, true, true, false));
                // Turning autostart on writes the running executable's path as the Run value.
                Assert.Equal(new object[] { false, false, true, Application.ExecutablePath }, Save(form, false, false, true));
                Assert.Equal(new object[] { false, false, false, null }, Save(form, false, false, false));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void WindowsToolsAndLinksStartTheirPrograms()
        {
            // Regedit.exe with a capital R is a different file from the regedit.exe script on a
            // case-sensitive file system, so the registry editor launch lands in the tools log
            // while imports still go to the script.
            Exec("ln", "-sf " + Ui.Stubs + "/tool " + Bin + "/Regedit.exe");
            Mainform form = Ui.Start();
            try
            {
                string[] labels = { "Systemproperties", "PCManagement", "RegistryEditor", "Eventsviewer", "Devicemanager", "windowsupdate", "Servicemonitor", "Diskmanager", "Diskdefrag", "windowssecurity", "controlpanel", "useraccounts", "performancemonitor", "systemrestore", "picture_security", "btn_advanced" };
                foreach (string name in labels)
                {
                    Ui.Click(Ui.Get<Control>(form, name));
                }
                Link(form, "linkLabel1");
                Link(form, "linkLabel3");
                Link(form, "linkLabel4");
                // linkLabel4 names C:\Windows\system32\SystemPropertiesPerformance.exe: nothing runs here.
                string[] expected = { "sysdm.cpl", "compmgmt.msc", "Regedit.exe", "eventvwr", "devmgmt.msc", "wuapp.exe", "services.msc", "diskmgmt.msc", "dfrgui", "wscui.cpl", "control", "lusrmgr.msc", "perfmon.msc", "rstrui", "wscui.cpl", "msconfig.exe", "powercfg.cpl", "powercfg.cpl" };
                // Waits until every expected entry is logged, then one more second so any extra
                // launch would still show up.
                Assert.True(Ui.Pump(() => Tools().Length >= expected.Length, 10));
                Ui.Pump(() => false, 1);
                // Both sides are sorted because the launches run as separate processes and may log
                // in any order.
                Assert.Equal(expected.OrderBy(s => s), Tools().OrderBy(s => s));

                File.Delete(Ui.ToolsLog);
                // Deleting the target first makes the MSInfo path point at nothing.
                string msinfo = Path.Combine(Ui.Scratch, "msinfo", "MSInfo32.exe");
                File.Delete(msinfo);
                Ui.Set(Registry.LocalMachine, @"Software\Microsoft\Shared Tools\MSInfo", "Path", msinfo);
                // With the MSInfo path missing the click raises no dialog and launches nothing.
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Get<Label>(form, "SystemInfo"))));
                Directory.CreateDirectory(Path.GetDirectoryName(msinfo));
                Exec("ln", "-sf " + Ui.Stubs + "/tool \"" + msinfo + "\"");
                // Now that the link exists, the path under Shared Tools\MSInfo launches it.
                Ui.Click(Ui.Get<Label>(form, "SystemInfo"));
                Ui.Delete(Registry.LocalMachine, @"Software\Microsoft\Shared Tools");
                // With Shared Tools gone, the folder under Shared Tools Location is used instead
                // and the same file name launched from it.
                Ui.Set(Registry.LocalMachine, @"Software\Microsoft\Shared Tools Location", "MSInfo", Path.GetDirectoryName(msinfo));
                Ui.Click(Ui.Get<Label>(form, "SystemInfo"));
                Assert.True(Ui.Pump(() => Tools().Length >= 2, 10));
                // Exactly two launches: the failed first click added nothing.
                Assert.Equal(new[] { "MSInfo32.exe", "MSInfo32.exe" }, Tools());
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}

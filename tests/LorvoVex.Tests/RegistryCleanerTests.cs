/*
 * Seeds one registry finding of each kind the cleaner looks for, next to sound entries that must
 * not count, then checks the scan counts, the files it logs, the problem list, cancelling, fixing
 * and registry backup and restore. Every entry that should pass points at Ui.Bin/LorvoVex.exe, a
 * file that exists, while findings point at missing paths. The seven count labels are read in a
 * fixed order through Counts, and Finished tells when a scan has fully ended. Dispose clears every
 * key the constructor wrote and leaves empty Run and Uninstall keys under both roots.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LorvoVex.Tests
{
    public class RegistryCleanerTests : IDisposable
    {
        private const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string Shared = @"SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs";
        private const string Recent = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs";
        private const string Services = @"SYSTEM\CurrentControlSet\services";
        /// <summary>
        /// Count labels in display order; Shown returns their texts in this same order, so expected
        /// arrays line up with it.
        /// </summary>
        private static readonly string[] Counts = { "label27", "label50", "label46", "label30", "label48", "label49", "label53" };

        /// <summary>Two findings in every category, and one sound entry beside them.</summary>
        public RegistryCleanerTests()
        {
            File.Delete(Ui.AppData + "Reg_ActiveX.txt");
            // Two shared DLLs with missing files count as findings; the third points at an
            // existing file and must be passed.
            Ui.Set(Registry.LocalMachine, Shared, @"C:\Missing\a.dll", 1);
            Ui.Set(Registry.LocalMachine, Shared, @"C:\Missing\b.dll", 1);
            Ui.Set(Registry.LocalMachine, Shared, Ui.Bin + "/LorvoVex.exe", 1);
            // The service path is quoted, with an argument after it, so the check must take the
            // path from inside the quotes.
            Ui.Set(Registry.LocalMachine, Services + @"\svcA", "ImagePath", "\"C:\\Missing\\svcA.exe\" -k netsvcs");
            Ui.Set(Registry.LocalMachine, Services + @"\svcB", "ImagePath", "\"C:\\Missing\\svcB.exe\"");
            Ui.Set(Registry.LocalMachine, Services + @"\svcOk", "ImagePath", "\"" + Ui.Bin + "/LorvoVex.exe\"");
            foreach (string x in new[] { "zzq", "zzr" })
            {
                // Each extension names a file type whose open command runs a missing program, and
                // each uninstall entry names a missing uninstaller.
                Ui.Set(Registry.ClassesRoot, "." + x, "", x + "file");
                Ui.Set(Registry.ClassesRoot, x + @"file\shell\open\command", "", "\"C:\\Missing\\" + x + ".exe\" \"%1\"");
                Ui.Set(Registry.LocalMachine, Uninstall + @"\App" + x, "UninstallString", "\"C:\\Missing\\" + x + "\\uninst.exe\" /S");
            }
            // Controls are written both under ClassesRoot and under LocalMachine's
            // SOFTWARE\Classes. Gone.Control's CLSID has no CLSID key at all, while Lost.Control's
            // has one whose server DLL is missing.
            foreach (string classes in new[] { "", @"SOFTWARE\Classes\" })
            {
                RegistryKey root = classes == "" ? Registry.ClassesRoot : Registry.LocalMachine;
                Ui.Set(root, classes + @"Gone.Control\CLSID", "", "{00000000-0000-0000-0000-000000000001}");
                Ui.Set(root, classes + @"Lost.Control\CLSID", "", "{00000000-0000-0000-0000-000000000002}");
                Ui.Set(root, classes + @"CLSID\{00000000-0000-0000-0000-000000000002}\InprocServer32", "", @"C:\Missing\lost.dll");
            }
            Registry.CurrentUser.CreateSubKey(Recent + @"\.txt").Close();
            Registry.CurrentUser.CreateSubKey(Recent + @"\.doc").Close();
            // Four startups with missing programs, two per root, mixing quoted and bare paths.
            Ui.Set(Registry.CurrentUser, Run, "GhostA", "\"/missing/a.exe\" -tray");
            Ui.Set(Registry.CurrentUser, Run, "GhostB", "/missing/b.exe");
            Ui.Set(Registry.LocalMachine, Run, "GhostC", "\"/missing/c.exe\"");
            Ui.Set(Registry.LocalMachine, Run, "GhostD", "/missing/d.exe");
        }

        public void Dispose()
        {
            Ui.Delete(Registry.LocalMachine, Shared);
            Ui.Delete(Registry.LocalMachine, Services);
            Ui.Delete(Registry.LocalMachine, @"SOFTWARE\Classes");
            // Clears every subkey of ClassesRoot, taking the extensions, file types, controls and
            // CLSIDs the tests seeded with them.
            foreach (string key in Registry.ClassesRoot.GetSubKeyNames())
            {
                Registry.ClassesRoot.DeleteSubKeyTree(key);
            }
            Ui.Delete(Registry.CurrentUser, Recent);
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                Ui.Delete(root, Run);
                // Run and Uninstall are recreated empty so the next test finds them present.
                root.CreateSubKey(Run).Close();
                Ui.Delete(root, Uninstall);
                root.CreateSubKey(Uninstall).Close();
            }
        }

        private static string[] Shown(Mainform form)
        {
            return Counts.Select(n => Ui.Get<Label>(form, n).Text).ToArray();
        }

        private static bool Finished(Mainform form)
        {
            // A scan counts as done only when the problem panel shows, the progress bar is back at
            // 0 and the view button is enabled again.
            return Ui.Shown(Ui.Get<Panel>(form, "panel_Problemfound")) && Ui.Get<ProgressBar>(form, "progressBar1").Value == 0 && Ui.Get<Button>(form, "button_view_problems").Enabled;
        }

        [Fact]
        public void ScanAtStartCountsEveryCategoryAndASecondScanAgain()
        {
            Mainform form = Ui.Start(s => s["Autoscan"] = true);
            try
            {
                Assert.True(Ui.Pump(() => Finished(form)));
                // Six categories find 2 each and startups find 4, so the total is 16.
                Assert.Equal(new[] { "2", "2", "2", "2", "2", "2", "4" }, Shown(form));
                Assert.Equal("16", Ui.Get<Label>(form, "label44").Text);
                Assert.False(Ui.Shown(Ui.Get<Panel>(form, "panel_noproblem")));
                // Ordinal sort puts uppercase before lowercase: the LocalMachine entries are bare
                // names, while current-user ones carry a prefix. The quoted GhostA is logged with
                // a dash and the bare GhostB with an asterisk.
                Assert.Equal(new[] { "GhostC", "GhostD", "currentuser*GhostB", "currentuser-GhostA" }, File.ReadAllLines(Ui.AppData + "Reg_Startups.txt").OrderBy(l => l, StringComparer.Ordinal));
                // The control with no CLSID key is logged by its lowercased name, and the one with
                // a missing server by its CLSID path.
                Assert.Equal(new[] { @"CLSID\{00000000-0000-0000-0000-000000000002}", "gone.control" }, File.ReadAllLines(Ui.AppData + "Reg_ActiveX.txt").OrderBy(l => l, StringComparer.Ordinal));

                // The view button is disabled first, otherwise Finished would already be true from
                // the first scan before the rescan ends.
                Ui.Get<Button>(form, "button_view_problems").Enabled = false;
                Ui.Click(Ui.Get<Label>(form, "label_rescan"));
                Assert.True(Ui.Pump(() => Finished(form)));
                // On the second scan the fifth count falls to 0, so the total drops by 2 to 14.
                Assert.Equal(new[] { "2", "2", "2", "2", "0", "2", "4" }, Shown(form));
                Assert.Equal("14", Ui.Get<Label>(form, "label44").Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ScanPassesSoundStartupsWithArgumentsAndAControlWhoseClsidIsInAnotherCase()
        {
            // A sound program followed by an argument, under each root, must not count as a
            // finding.
            Ui.Set(Registry.CurrentUser, Run, "Tray", Ui.Bin + "/LorvoVex.exe -tray");
            Ui.Set(Registry.LocalMachine, Run, "Agent", Ui.Bin + "/LorvoVex.exe /background");
            Ui.Set(Registry.ClassesRoot, @"Sound.Control\CLSID", "", "{0000000A-0000-0000-0000-00000000000B}");
            // The CLSID key is written in lowercase while the control names it in uppercase, so
            // the lookup must ignore case for this control to pass.
            Ui.Set(Registry.ClassesRoot, @"CLSID\{0000000a-0000-0000-0000-00000000000b}\InprocServer32", "", Ui.Bin + "/LorvoVex.exe");
            Mainform form = Ui.Start(s => s["Autoscan"] = true);
            try
            {
                Assert.True(Ui.Pump(() => Finished(form)));
                // The counts are the same as with the base findings alone, so none of the sound
                // entries added anything.
                Assert.Equal(new[] { "2", "2", "2", "2", "2", "2", "4" }, Shown(form));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ScanWithoutSharedDllsKeyFinishesAndASecondClickCancels()
        {
            // Without the SharedDLLs key that category finds nothing, and the total is 16 minus
            // its 2.
            Registry.LocalMachine.DeleteSubKeyTree(Shared);
            Mainform form = Ui.Start();
            try
            {
                Button scan = Ui.Get<Button>(form, "pic_Re_Scan");
                Ui.Get<Button>(form, "button_view_problems").Enabled = false;
                Ui.Click(scan);
                Assert.Equal("Cancel", scan.Text);
                Assert.True(Ui.Pump(() => Finished(form)));
                Assert.Equal("0", Ui.Get<Label>(form, "label27").Text);
                Assert.Equal("14", Ui.Get<Label>(form, "label44").Text);

                Ui.Click(scan);
                Ui.Click(scan);
                Ui.Click(scan);
                Assert.Equal("RE-SCAN NOW", scan.Text);
                // The progress bar is hidden again once the button reads RE-SCAN NOW.
                Assert.False(Ui.Shown(Ui.Get<ProgressBar>(form, "progressBar1")));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ScanNowAndRescanAreCancelledByTheNextClick()
        {
            Mainform form = Ui.Start();
            try
            {
                Button scan = Ui.Get<Button>(form, "pic_Re_Scan");
                // All seven scan workers must stop after a cancel, not only the button and
                // progress bar.
                string[] workers = { "myWorker_DLLs", "myWorker_AppPath", "myWorker_FileXt", "myWorker_Installers", "myWorker_ActiveX", "myWorker_MRUs", "myWorker_Startup" };
                // Both the scan button and the rescan label start a scan that the scan button then
                // cancels.
                foreach (string start in new[] { "btn_scan", "label_rescan" })
                {
                    Ui.Click(Ui.Get<Control>(form, start));
                    Assert.Equal("Cancel", scan.Text);
                    Ui.Click(scan);
                    Assert.Equal("RE-SCAN NOW", scan.Text);
                    Assert.True(Ui.Pump(() => workers.All(w => !Ui.Get<System.ComponentModel.BackgroundWorker>(form, w).IsBusy)));
                    Assert.False(Ui.Shown(Ui.Get<ProgressBar>(form, "progressBar1")));
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ViewProblemsShowsTheCountsAndViewListsEveryLoggedFinding()
        {
            Mainform form = Ui.Start(s => s["Autoscan"] = true);
            try
            {
                Assert.True(Ui.Pump(() => Finished(form)));
                Ui.Click(Ui.Get<Button>(form, "button_view_problems"));
                Assert.False(Ui.Get<Panel>(form, "panel_Scanning").Visible);
                Assert.True(Ui.Get<Label>(form, "label44").Visible);
                Assert.Equal("16", Ui.Get<Label>(form, "label44").Text);
                Assert.All(Counts, n => Assert.True(Ui.Get<Label>(form, n).Visible));
                Assert.True(Ui.Get<Label>(form, "label_rescan").Visible);
                Ui.Click(Ui.Get<PictureBox>(form, "picture_viewissues"));
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView3");
                // Each row reads category, a colon, then the item, taken from cells 3 and 2.
                List<string> rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value + ": " + r.Cells[2].Value).ToList();
                Assert.Equal(18, rows.Count);
                Assert.Contains(rows, r => r.StartsWith("invalid Startups: currentuser-GhostA"));
                Assert.Contains(rows, r => r.StartsWith("MRU issue: .txt"));
                // Each of the four startup findings gets its own row.
                Assert.Equal(4, rows.Count(r => r.StartsWith("invalid Startups")));
                Assert.True(Ui.Get<Panel>(form, "Issuebyone").Visible);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void FixAsksForTheKeyWhenUnregisteredAndRemovesEveryFindingBehindIt()
        {
            Mainform form = Ui.Start(s => s["Autoscan"] = true);
            try
            {
                Assert.True(Ui.Pump(() => Finished(form)));
                // Until registered, both fix buttons open RegisterForm instead; cancelling it
                // leaves all three shared DLL values in place.
                Assert.Equal(new[] { "RegisterForm" }, Ui.Answer(DialogResult.Cancel, () => Ui.Click(Ui.Get<Button>(form, "button_Fix"))));
                Assert.Equal(new[] { "RegisterForm" }, Ui.Answer(DialogResult.Cancel, () => Ui.Click(Ui.Get<Button>(form, "button6"))));
                Assert.Equal(3, Registry.LocalMachine.OpenSubKey(Shared).GetValueNames().Length);
            }
            finally
            {
                form.Dispose();
            }
            File.Delete(Ui.AppData + "export_LOCAL.reg");
            // The second start runs registered, with the Sharedlls setting at 2.
            form = Ui.Start(s => { s["Registered"] = true; s["Sharedlls"] = 2; });
            try
            {
                // Answering Yes to the backup prompt writes export_LOCAL.reg before the fix, and
                // the file must include the SharedDLLs key.
                Assert.Equal(new[] { "Backup registry first" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Get<Button>(form, "button_Fix"))));
                Assert.True(Ui.Pump(() => Ui.Get<Label>(form, "label27").Text == "0" && Application.OpenForms.OfType<popup>().Any()));
                Assert.Contains("shareddlls", File.ReadAllText(Ui.AppData + "export_LOCAL.reg").ToLower());
                // After the fix only the sound entries remain: the existing DLL and svcOk.
                Assert.Equal(new[] { Ui.Bin + "/LorvoVex.exe" }, Registry.LocalMachine.OpenSubKey(Shared).GetValueNames());
                Assert.Null(Registry.LocalMachine.OpenSubKey(Services + @"\svcA"));
                Assert.NotNull(Registry.LocalMachine.OpenSubKey(Services + @"\svcOk"));
                Assert.Null(Registry.ClassesRoot.OpenSubKey(".zzq"));
                Assert.Null(Registry.ClassesRoot.OpenSubKey("zzrfile"));
                Assert.Empty(Registry.LocalMachine.OpenSubKey(Uninstall).GetSubKeyNames());
                // Controls are removed under LocalMachine's classes as well as ClassesRoot.
                Assert.Null(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Gone.Control"));
                Assert.Null(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\CLSID\{00000000-0000-0000-0000-000000000002}"));
                Assert.Empty(Registry.CurrentUser.OpenSubKey(Recent).GetSubKeyNames());
                Assert.Empty(Registry.CurrentUser.OpenSubKey(Run).GetValueNames());
                Assert.Empty(Registry.LocalMachine.OpenSubKey(Run).GetValueNames());
                Assert.All(Counts, n => Assert.Equal("0", Ui.Get<Label>(form, n).Text));
                Assert.Equal("Problem fixed Successfuly", Ui.Get<Label>(Application.OpenForms.OfType<popup>().First(), "label1").Text);
            }
            finally
            {
                foreach (popup p in Application.OpenForms.OfType<popup>().ToList())
                {
                    p.Dispose();
                }
                form.Dispose();
            }
        }

        [Fact]
        public void FixTakesEachStartupFromItsOwnKeyAndGoesOnPastOnesAlreadyGone()
        {
            // A sound GhostC under the current user shares its name with the missing GhostC under
            // LocalMachine.
            Ui.Set(Registry.CurrentUser, Run, "GhostC", "\"" + Ui.Bin + "/LorvoVex.exe\"");
            Mainform form = Ui.Start(s => { s["Autoscan"] = true; s["Registered"] = true; });
            try
            {
                Assert.True(Ui.Pump(() => Finished(form)));
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(Run, true))
                {
                    // GhostA and GhostB are removed after the scan logged them, so the fix meets
                    // findings that are already gone.
                    run.DeleteValue("GhostA");
                    run.DeleteValue("GhostB");
                }
                Ui.Answer(DialogResult.No, () => Ui.Click(Ui.Get<Button>(form, "button_Fix")));
                Assert.True(Ui.Pump(() => Application.OpenForms.OfType<popup>().Any()));
                // Only the LocalMachine GhostC goes; the current user's sound GhostC of the same
                // name stays.
                Assert.Equal(new[] { "GhostC" }, Registry.CurrentUser.OpenSubKey(Run).GetValueNames());
                Assert.Empty(Registry.LocalMachine.OpenSubKey(Run).GetValueNames());
                Assert.Equal("Problem fixed Successfuly", Ui.Get<Label>(Application.OpenForms.OfType<popup>().First(), "label1").Text);
            }
            finally
            {
                foreach (popup p in Application.OpenForms.OfType<popup>().ToList())
                {
                    p.Dispose();
                }
                form.Dispose();
            }
        }

        [Fact]
        public void ExportThenRestoreBringsBackADeletedKey()
        {
            Mainform form = Ui.Start();
            try
            {
                File.Delete(Ui.AppData + "export_USER.reg");
                File.Delete(Ui.AppData + "export_LOCAL.reg");
                // Restoring with neither export file present only reports that there is no backup.
                Assert.Equal(new[] { "No backup registry to Restore!!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Get<Button>(form, "buttonRestoreReg"))));
                // The export writes export_USER.reg, the backup the restore below reads.
                Ui.Click(Ui.Get<Button>(form, "btn_export"));
                Assert.True(File.Exists(Ui.AppData + "export_USER.reg"));
                Registry.CurrentUser.DeleteSubKeyTree(Recent);
                Registry.LocalMachine.DeleteSubKeyTree(Uninstall + @"\Appzzq");
                Assert.Equal(new[] { "Restored registry Successful" }, Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Get<Button>(form, "buttonRestoreReg"))));
                // Restore brings back the current user's RecentDocs with both subkeys and the
                // deleted uninstall entry under LocalMachine.
                Assert.Equal(2, Registry.CurrentUser.OpenSubKey(Recent).SubKeyCount);
                Assert.NotNull(Registry.LocalMachine.OpenSubKey(Uninstall + @"\Appzzq"));
            }
            finally
            {
                foreach (popup p in Application.OpenForms.OfType<popup>().ToList())
                {
                    p.Dispose();
                }
                form.Dispose();
            }
        }
    }
}

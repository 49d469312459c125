/*
 * Checks the uninstaller page and its list lvwPrograms. Before each test the constructor empties a
 * scratch folder and fills it with executables and shell scripts that append "$0 $*" to
 * uninstall.log. It then registers entries in the native and Wow uninstall keys of HKLM and HKCU,
 * with install dates a set number of days before today, plus one browser extension. Start opens
 * the page with no dialog allowed, Rows and Names read the list and its filters, and Ran reads
 * back which uninstall commands ran. Dispose deletes every key any test writes and the Program
 * Files folders used by the force-uninstall test.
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
    public class UninstallerTests : IDisposable
    {
        /// <summary>
        /// Names of uninstall entries are appended to these two prefixes, so both end with a
        /// backslash.
        /// </summary>
        private const string Native = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        private const string Wow = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\";
        private const string Extensions = @"Software\Microsoft\Internet Explorer";
        /// <summary>
        /// Rebuilt for each test by the constructor, which deletes it first.
        /// </summary>
        private static readonly string Dir = Path.Combine(Ui.Scratch, "uninstaller");
        private static readonly string Log = Path.Combine(Dir, "uninstall.log");
        /// <summary>
        /// Both the folder and the file name contain a space, so this path only works as one
        /// argument when it is quoted.
        /// </summary>
        private static readonly string Quoted = Path.Combine(Dir, "un dir", "un inst.sh");
        private static readonly string Plain = Path.Combine(Dir, "uninst.sh");
        /// <summary>
        /// Also sits under "un dir" but is registered unquoted, followed by its arguments.
        /// </summary>
        private static readonly string Exe = Path.Combine(Dir, "un dir", "uninst.exe");
        /// <summary>
        /// Created by the constructor and deleted by Dispose; one test deletes it itself to show
        /// that a missing icon file still gives an image.
        /// </summary>
        private static readonly string Icon = @"C:\Program Files\Alpha Big\alpha.exe";

        /// <summary>Entries in the four roots (one without icon or folder, one without name) and a browser tool; each uninstaller is a script that logs its arguments.</summary>
        public UninstallerTests()
        {
            if (Directory.Exists(Dir))
            {
                Directory.Delete(Dir, true);
            }
            Directory.CreateDirectory(Path.Combine(Dir, "un dir"));
            foreach (string exe in new[] { "alpha/a.exe", "alpha/b.exe", "gamma/g.exe" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, exe)));
                File.WriteAllText(Path.Combine(Dir, exe), "");
            }
            foreach (string script in new[] { Quoted, Plain, Exe })
            {
                // Each script logs its own path and its arguments as one line, which is the exact
                // form that Ran compares.
                File.WriteAllText(script, "#!/bin/sh\necho \"$0 $*\" >> \"" + Log + "\"\n");
                // The scripts are run as programs, so they must be executable; WaitForExit makes
                // sure chmod has finished before the keys point at them.
                Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            }
            File.WriteAllText(Icon, "");
            // Alpha Big: 2500000 size, 200 days, a quoted uninstaller whose path has spaces,
            // followed by its arguments.
            Entry(Registry.LocalMachine, Native + "AlphaBig", "Alpha Big", 2500000, 200, Icon, Path.Combine(Dir, "alpha"), "\"" + Quoted + "\" /S --name Alpha");
            // Beta has no icon and no folder.
            Entry(Registry.LocalMachine, Native + "Beta", "Beta", 50000, 10, null, null, Plain + " --quiet beta");
            // KB1 has only an uninstall command and no name, and none of the listings checked in
            // these tests contains it.
            Ui.Set(Registry.LocalMachine, Native + "KB1", "UninstallString", Plain + " kb");
            Entry(Registry.CurrentUser, Native + "Gamma", "Gamma", 150000, 30, null, Path.Combine(Dir, "gamma"), Plain + " gamma");
            // Delta's install location does not exist, and its icon is the program's own
            // executable.
            Entry(Registry.LocalMachine, Wow + "Delta", "Delta", 800, 100, Ui.Bin + "/LorvoVex.exe", "/missing/delta", Exe + " /x {D1}");
            Entry(Registry.CurrentUser, Wow + "Epsilon", "Epsilon", 300000, 3, Ui.Bin + "/LorvoVex.exe", Path.Combine(Dir, "gamma"), Plain + " epsilon");
            // An extension with ButtonText "Research", which the tools filter lists.
            Ui.Set(Registry.LocalMachine, Extensions + @"\Extensions\{E1}", "ButtonText", "Research");
            Ui.Set(Registry.LocalMachine, Extensions + @"\Extensions\{E1}", "DisplayIcon", Ui.Bin + "/LorvoVex.exe");
        }

        public void Dispose()
        {
            // Includes Old, Zeta and Eta, which only one test creates; Ui.Delete skips keys that
            // are absent.
            foreach (string key in new[] { Native + "AlphaBig", Native + "Beta", Native + "KB1", Native + "Old", Native + "Zeta", Wow + "Delta", Wow + "Eta", Extensions })
            {
                Ui.Delete(Registry.LocalMachine, key);
            }
            Ui.Delete(Registry.CurrentUser, Native + "Gamma");
            Ui.Delete(Registry.CurrentUser, Native + "New");
            Ui.Delete(Registry.CurrentUser, Wow + "Epsilon");
            // Removes the scratch folder's Program Files folders left by the force-uninstall test
            // if it failed before deleting them.
            File.Delete(Icon);
            foreach (string name in new[] { "Epsilon", "Gamma" })
            {
                if (Directory.Exists(@"C:\Program Files\" + name))
                {
                    Directory.Delete(@"C:\Program Files\" + name, true);
                }
            }
        }

        /// <summary>
        /// InstallDate is written as yyyyMMdd, days before today; the version is "1." plus days
        /// (e.g. 200 gives "1.200"), and the publisher is the name plus " Ltd". Icon and location
        /// are written only when they are not null.
        /// </summary>
        private static void Entry(RegistryKey root, string key, string name, int size, int days, string icon, string location, string uninstall)
        {
            Ui.Set(root, key, "DisplayName", name);
            Ui.Set(root, key, "EstimatedSize", size);
            Ui.Set(root, key, "InstallDate", DateTime.Today.AddDays(-days).ToString("yyyyMMdd"));
            Ui.Set(root, key, "Publisher", name + " Ltd");
            Ui.Set(root, key, "DisplayVersion", "1." + days);
            Ui.Set(root, key, "UninstallString", uninstall);
            if (icon != null)
            {
                Ui.Set(root, key, "DisplayIcon", icon);
            }
            if (location != null)
            {
                Ui.Set(root, key, "InstallLocation", location);
            }
        }

        private static void Drop(RegistryKey root, string key, params string[] names)
        {
            // Opened writable, because DeleteValue needs write access; a name that is absent makes
            // DeleteValue throw.
            using (RegistryKey k = root.OpenSubKey(key, true))
            {
                foreach (string name in names)
                {
                    k.DeleteValue(name);
                }
            }
        }

        /// <summary>A main window on the Uninstaller page; no message box may open on the way.</summary>
        private static Mainform Start()
        {
            Mainform form = null;
            // Any dialog opened while the window starts would be recorded by Answer, so the empty
            // list proves none opened.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => form = Ui.Start()));
            // label5 is the sidebar entry for the uninstaller page, and a short pump lets the list
            // fill.
            Ui.Click(Ui.Get<Label>(form, "label5"));
            Ui.Pump(() => false, 0.3);
            return form;
        }

        /// <summary>Each row as name|size|date|version|publisher|icon source, in name order; each row shows its own image.</summary>
        private static string[] Rows(Mainform form)
        {
            ListView list = Ui.Get<ListView>(form, "lvwPrograms");
            // The count link must match the number of items.
            Assert.Equal(list.Items.Count.ToString(), Ui.Get<LinkLabel>(form, "linkLabel8").Text);
            // There must be one image per item, and each item's ImageIndex must equal its own
            // index.
            Assert.Equal(list.Items.Count, Ui.Get<ImageList>(form, "imageList2").Images.Count);
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(i.Index, i.ImageIndex));
            // Sub-item texts are joined with "|" and sorted, so the comparison does not depend on
            // the order in which entries were read.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).OrderBy(r => r).ToArray();
        }

        private static string[] Names(Mainform form, string radio)
        {
            Ui.Click(Ui.Get<RadioButton>(form, radio));
            return Rows(form).Select(r => r.Split('|')[0]).ToArray();
        }

        private static void Select(Mainform form, string name)
        {
            foreach (ListViewItem item in Ui.Get<ListView>(form, "lvwPrograms").Items)
            {
                // Selects only the named item; passing "" clears the selection.
                item.Selected = item.Text == name;
            }
            Ui.Pump(() => false, 0.2);
        }

        /// <summary>The uninstall commands run so far, in name order, once n have logged.</summary>
        private static string[] Ran(int n)
        {
            // The scripts run as separate processes, so this waits up to 5 seconds for n lines,
            // then sorts them so the order of runs does not matter.
            Ui.Pump(() => File.Exists(Log) && File.ReadAllLines(Log).Length >= n, 5);
            return File.ReadAllLines(Log).OrderBy(l => l).ToArray();
        }

        [Fact]
        public void ListsShowWhatEachFilterSelectsWithTheirValues()
        {
            Mainform form = Start();
            try
            {
                // Sizes are shown in GB as EstimatedSize divided by 1000000, e.g. 2500000 gives
                // "2.5 GB" and 800 gives "0.001 GB". The date is DateTime's default text, and the
                // last column is the icon source: the icon path, the folder name "Gamma", or
                // "none" for Beta.
                Assert.Equal(new[]
                {
                    "Alpha Big|2.5 GB|" + DateTime.Today.AddDays(-200) + "|1.200|Alpha Big Ltd|" + Icon,
                    "Beta|0.05 GB|" + DateTime.Today.AddDays(-10) + "||Beta Ltd|none",
                    "Delta|0.001 GB|" + DateTime.Today.AddDays(-100) + "|1.100|Delta Ltd|" + Ui.Bin + "/LorvoVex.exe",
                    "Epsilon|0.3 GB|" + DateTime.Today.AddDays(-3) + "|1.3|Epsilon Ltd|" + Ui.Bin + "/LorvoVex.exe",
                    "Gamma|0.15 GB|" + DateTime.Today.AddDays(-30) + "|1.30|Gamma Ltd|Gamma",
                }, Rows(form));
                // The large filter selects entries of 150000 and up here and leaves out Beta at
                // 50000 and Delta at 800.
                Assert.Equal(new[] { "Alpha Big", "Epsilon", "Gamma" }, Names(form, "radioButton_Large"));
                // The recent filter selects the entries installed 3, 10 and 30 days ago, and
                // leaves out those from 100 and 200 days ago.
                Assert.Equal(new[] { "Beta", "Epsilon", "Gamma" }, Names(form, "radioButton_recent"));
                // Of the five listed entries, only Delta is selected by the infrequently filter.
                Assert.Equal(new[] { "Delta" }, Names(form, "radioButton_infrequently"));
                Assert.Equal(new[] { "Research" }, Names(form, "radio_tools"));
                Assert.Equal(5, Names(form, "radioButton_all").Length);
                // Called directly because no radio button is used here; the result holds the
                // entries from 100 and 200 days ago.
                Ui.Call(form, "InstalledLongAgo");
                Assert.Equal(new[] { "Alpha Big", "Delta" }, Rows(form).Select(r => r.Split('|')[0]));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void AFilterThatFindsNothingShowsAnEmptyList()
        {
            // Removing the extension and Delta leaves the infrequently and tools filters with
            // nothing, while the all filter still lists the other four entries.
            Ui.Delete(Registry.LocalMachine, Extensions);
            Ui.Delete(Registry.LocalMachine, Wow + "Delta");
            Mainform form = Start();
            try
            {
                Assert.Empty(Names(form, "radioButton_infrequently"));
                Assert.Empty(Names(form, "radio_tools"));
                Assert.Equal(4, Names(form, "radioButton_all").Length);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SelectingARowShowsItsDetailsTheViewsSwitchAndGoogleItCannotOpenHere()
        {
            Mainform form = Start();
            try
            {
                // These labels show the name, size, date, version and publisher, i.e. the first
                // five sub-items of the selected row.
                string[] labels = { "label65", "label70", "label136", "label69", "label138" };
                foreach (string name in new[] { "Alpha Big", "Gamma", "Beta" })
                {
                    // The image is cleared first, so the NotNull check proves that the selection
                    // set it again.
                    Ui.Get<PictureBox>(form, "pictureBox14").BackgroundImage = null;
                    Select(form, name);
                    ListViewItem row = Ui.Get<ListView>(form, "lvwPrograms").SelectedItems[0];
                    Assert.Equal(Enumerable.Range(0, 5).Select(i => row.SubItems[i].Text), labels.Select(l => Ui.Get<Label>(form, l).Text));
                    Assert.True(Ui.Shown(Ui.Get<Label>(form, "label65")));
                    Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox14").BackgroundImage);
                }
                ListView list = Ui.Get<ListView>(form, "lvwPrograms");
                // OnLinkClicked is non-public and is invoked as a real click on the link's first
                // link would raise it.
                MethodInfo link = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
                LinkLabel large = Ui.Get<LinkLabel>(form, "linkLabel7");
                link.Invoke(large, new object[] { new LinkLabelLinkClickedEventArgs(large.Links[0]) });
                Assert.Equal(View.LargeIcon, list.View);
                LinkLabel details = Ui.Get<LinkLabel>(form, "linkLabel6");
                link.Invoke(details, new object[] { new LinkLabelLinkClickedEventArgs(details.Links[0]) });
                Assert.Equal(View.Details, list.View);
                PictureBox google = Ui.Get<PictureBox>(form, "picture_google");
                // The Google picture asks "Google it ?" once, whether the answer is No or Yes.
                Assert.Equal(new[] { "Google it ?" }, Ui.Answer(DialogResult.No, () => Ui.Click(google)));
                Assert.Equal(new[] { "Google it ?" }, Ui.Answer(DialogResult.Yes, () => Ui.Click(google)));
                // The handler is also called directly with a null sender, and the test only
                // requires that it return without throwing.
                Ui.Call(form, "Googleit_Click", null, EventArgs.Empty);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void UninstallRunsTheCommandQuotedOrNotWithItsArguments()
        {
            Mainform form = Start();
            try
            {
                // Each uninstall is started through Remove_Click with the row selected, with no
                // button involved.
                foreach (string name in new[] { "Alpha Big", "Beta", "Delta" })
                {
                    Select(form, name);
                    Ui.Call(form, "Remove_Click", null, EventArgs.Empty);
                }
                // Sorted log lines: the quoted path runs with the arguments after its closing
                // quote, the unquoted .exe path under "un dir" runs whole with "/x {D1}", and
                // Beta's unquoted script gets "--quiet beta".
                Assert.Equal(new[] { Quoted + " /S --name Alpha", Exe + " /x {D1}", Plain + " --quiet beta" }, Ran(3));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ForceUninstallAsksOnceListsOnEachTickDeletesTheFolderAndStopsAfterTen()
        {
            Mainform form = Start();
            try
            {
                Timer timer = Ui.Get<Timer>(form, "timer3");
                // A 50 ms interval keeps the eleven expected ticks short.
                timer.Interval = 50;
                int ticks = 0;
                // Counts ticks through a second handler, without changing what the form does on
                // each tick.
                timer.Tick += delegate { ticks++; };
                foreach (string name in new[] { "Epsilon", "Gamma" })
                {
                    ticks = 0;
                    // Creates the Program Files folder that the force uninstall is expected to
                    // delete.
                    Directory.CreateDirectory(Path.Combine(@"C:\Program Files\" + name, "bin"));
                    Select(form, name);
                    // Exactly one dialog, "Scans", must open during the whole force uninstall, and
                    // it is answered with OK.
                    Assert.Equal(new[] { "Scans" }, Ui.Answer(DialogResult.OK, () =>
                    {
                        Ui.Click(Ui.Get<Button>(form, "btn_forceUnistall"));
                        // While the force uninstall runs, the refresh_Uni setting holds the
                        // selected entry's name.
                        Assert.Equal(name, Ui.Settings["refresh_Uni"]);
                        // Removes the entry's key (Gamma is native, Epsilon is Wow) so that the
                        // later listing no longer finds it.
                        Ui.Delete(Registry.CurrentUser, (name == "Gamma" ? Native : Wow) + name);
                        Assert.True(Ui.Pump(() => !timer.Enabled, 10));
                    }));
                    // Eleven ticks reach the counting handler before the timer stops.
                    Assert.Equal(11, ticks);
                    Assert.False(Directory.Exists(@"C:\Program Files\" + name));
                    // Afterwards the setting is back to "None", and the entry is gone from the
                    // list.
                    Assert.Equal("None", Ui.Settings["refresh_Uni"]);
                    Assert.DoesNotContain(name, Rows(form).Select(r => r.Split('|')[0]));
                }
                // Both entries' own uninstall scripts ran once each.
                Assert.Equal(new[] { Plain + " epsilon", Plain + " gamma" }, Ran(2));
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>Entries as installers often leave them: the icon quoted, with an index or gone; no version, size or publisher; no .exe atop the folder.</summary>
        [Fact]
        public void EntriesWithAnIndexedIconOrMissingValuesAreListedOnceWhereverTheirFilterSelectsThem()
        {
            string old = Path.Combine(Dir, "old.ico");
            string exe = Path.Combine(Dir, "alpha", "a.exe");
            File.WriteAllText(old, "");
            // Old's icon file gets a last access time 100 days ago, the same age as its install
            // date.
            File.SetLastAccessTime(old, DateTime.Today.AddDays(-100));
            // Old: icon path quoted with ",0" after it, no location, and its version is dropped
            // below.
            Entry(Registry.LocalMachine, Native + "Old", "Old", 200000, 100, "\"" + old + "\",0", null, Plain + " old");
            // New: size 0, icon unquoted with ",1", and both size and publisher are dropped below.
            Entry(Registry.CurrentUser, Native + "New", "New", 0, 5, exe + ",1", null, Plain + " new");
            // Eta: a Wow entry whose icon is a quoted existing executable followed by ",0".
            Entry(Registry.LocalMachine, Wow + "Eta", "Eta", 300000, 20, "\"" + exe + "\",0", Path.Combine(Dir, "alpha"), Plain + " eta");
            // Zeta: its icon file does not exist, its location is the scratch folder, and its
            // version is dropped below.
            Entry(Registry.LocalMachine, Native + "Zeta", "Zeta", 50000, 30, Path.Combine(Dir, "gone.exe"), Dir, Plain + " zeta");
            Drop(Registry.LocalMachine, Native + "Old", "DisplayVersion");
            Drop(Registry.LocalMachine, Native + "Zeta", "DisplayVersion");
            Drop(Registry.CurrentUser, Native + "New", "EstimatedSize", "Publisher");
            Mainform form = Start();
            try
            {
                // Old joins Delta in the infrequently filter.
                Assert.Equal(new[] { "Delta", "Old" }, Names(form, "radioButton_infrequently"));
                // Old (200000) and Eta (300000) join the large filter; Zeta (50000) and New do
                // not.
                Assert.Equal(new[] { "Alpha Big", "Epsilon", "Eta", "Gamma", "Old" }, Names(form, "radioButton_Large"));
                // Eta (20 days), New (5) and Zeta (30) join the recent filter.
                Assert.Equal(new[] { "Beta", "Epsilon", "Eta", "Gamma", "New", "Zeta" }, Names(form, "radioButton_recent"));
                Ui.Call(form, "InstalledLongAgo");
                Assert.Equal(new[] { "Alpha Big", "Delta", "Old" }, Rows(form).Select(r => r.Split('|')[0]));
                // The all filter lists all nine named entries, each exactly once.
                Assert.Equal(new[] { "Alpha Big", "Beta", "Delta", "Epsilon", "Eta", "Gamma", "New", "Old", "Zeta" }, Names(form, "radioButton_all"));
                // Eta's icon column keeps the stored text, quotes and index included.
                Assert.EndsWith("|\"" + exe + "\",0", Rows(form).Single(r => r.StartsWith("Eta|")));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ToolsListsExtensionsWithoutADisplayIconAndSkipsOnlyThoseWithoutAName()
        {
            foreach (string id in new[] { "{00}", "{E2}", "{ZZ}" })
            {
                // Adds three extensions named "Translate": {E2} by ButtonText, and {00} and {ZZ}
                // by MenuText.
                Ui.Set(Registry.LocalMachine, Extensions + @"\Extensions\" + id, id == "{E2}" ? "ButtonText" : "MenuText", "Translate");
            }
            Mainform form = Start();
            try
            {
                // The tools filter then lists Research and Translate, with Translate shown only
                // once.
                Assert.Equal(new[] { "Research", "Translate" }, Names(form, "radio_tools"));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ClearingTheSelectionHidesTheDetailsAndAMissingIconFileStillGivesAnIcon()
        {
            Mainform form = Start();
            try
            {
                Label name = Ui.Get<Label>(form, "label65");
                PictureBox icon = Ui.Get<PictureBox>(form, "pictureBox14");
                Select(form, "Alpha Big");
                // Clearing the selection hides the details and no longer shows the last name.
                Select(form, "");
                Assert.False(Ui.Shown(name));
                Assert.NotEqual("Alpha Big", name.Text);
                // The icon file is deleted and the image cleared, yet selecting the row again must
                // still produce an image.
                File.Delete(Icon);
                icon.BackgroundImage = null;
                Select(form, "Alpha Big");
                Assert.True(Ui.Shown(name));
                Assert.NotNull(icon.BackgroundImage);
            }
            finally
            {
                form.Dispose();
            }
        }

    }
}

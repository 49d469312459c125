/*
 * Exercises the PC cleaner's scan, clean and cancel through the form's single scan/clean button,
 * against scratch folders put in place of the temp, recent and prefetch locations. The constructor
 * fills temp with a subfolder and two files, Recent with one file and Prefetch with one file, then
 * points the environment variables at them. Dispose puts the variables back and deletes the
 * scratch tree. The Scan helper starts a scan and waits for the button to offer Clean, which the
 * other tests build on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorvoVex.Tests
{
    /// <summary>TEMP, USERPROFILE and SYSTEMROOT point at scratch folders filled here: Clean deletes.</summary>
    public class PcCleanerTests : IDisposable
    {
        /// <summary>
        /// Root of all scratch folders, deleted recursively by Dispose.
        /// </summary>
        private readonly string root = Path.Combine(Ui.Scratch, "pc");
        private readonly string temp;
        private readonly string recent;
        private readonly string prefetch;
        /// <summary>
        /// Environment values captured when the instance is made, in the order TEMP, USERPROFILE,
        /// SYSTEMROOT, which Dispose relies on.
        /// </summary>
        private readonly string[] saved = { Environment.GetEnvironmentVariable("TEMP"), Environment.GetEnvironmentVariable("USERPROFILE"), Environment.GetEnvironmentVariable("SYSTEMROOT") };

        public PcCleanerTests()
        {
            temp = Path.Combine(root, "temp");
            // Joined with a backslash rather than Path.Combine, so the path is the USERPROFILE
            // string plus \Recent; where backslash is not a separator this is a single name beside
            // profile, not inside it.
            recent = Path.Combine(root, "profile") + "\\Recent";
            prefetch = Path.Combine(root, "windows") + "\\Prefetch";
            // Five top-level entries in all: old, a.tmp, b.tmp, doc.lnk and APP.pf. x.tmp sits
            // inside old and is not counted on its own.
            Directory.CreateDirectory(Path.Combine(temp, "old"));
            File.WriteAllText(Path.Combine(temp, "old", "x.tmp"), "x");
            File.WriteAllText(Path.Combine(temp, "a.tmp"), "a");
            File.WriteAllText(Path.Combine(temp, "b.tmp"), "b");
            Directory.CreateDirectory(recent);
            File.WriteAllText(Path.Combine(recent, "doc.lnk"), "r");
            Directory.CreateDirectory(prefetch);
            File.WriteAllText(Path.Combine(prefetch, "APP.pf"), "p");
            Environment.SetEnvironmentVariable("TEMP", temp);
            Environment.SetEnvironmentVariable("USERPROFILE", Path.Combine(root, "profile"));
            Environment.SetEnvironmentVariable("SYSTEMROOT", Path.Combine(root, "windows"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TEMP", saved[0]);
            Environment.SetEnvironmentVariable("USERPROFILE", saved[1]);
            Environment.SetEnvironmentVariable("SYSTEMROOT", saved[2]);
            Directory.Delete(root, true);
        }

        private static void Scan(Mainform form)
        {
            Button button = Ui.Get<Button>(form, "button_pc_clean");
            Ui.Click(button);
            // The button reads Cancel while the scan runs and Clean once it has found items; 20
            // seconds is the most the test waits.
            Assert.Equal("Cancel", button.Text);
            Assert.True(Ui.Pump(() => button.Text == "Clean", 20));
        }

        [Fact]
        public void ScanCountsAndListsWhatCleanWouldRemoveAndDeletesNothing()
        {
            Mainform form = Ui.Start();
            try
            {
                Scan(form);
                // Five is the count of top-level entries across the three folders.
                Assert.Equal("5 items found", Ui.Get<Label>(form, "label108").Text);
                Ui.Click(Ui.Get<Button>(form, "btn_cleaner_view"));
                Assert.True(Ui.Shown(Ui.Get<Panel>(form, "panel_cl")));
                string[] items = Ui.Get<ListBox>(form, "listBox_items").Items.Cast<string>().ToArray();
                Assert.Equal(5, items.Length);
                foreach (string item in new[] { Path.Combine(temp, "old"), Path.Combine(temp, "a.tmp"), Path.Combine(recent, "doc.lnk"), Path.Combine(prefetch, "APP.pf") })
                {
                    // Each listed item ends with the arrow marker followed by the full path, so a
                    // match on the suffix finds it whatever comes first.
                    Assert.Contains(items, i => i.EndsWith("---->" + item));
                }
                // A scan must leave files in place, including those inside a listed folder.
                Assert.True(File.Exists(Path.Combine(temp, "old", "x.tmp")));
                Assert.True(File.Exists(Path.Combine(prefetch, "APP.pf")));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void CleanEmptiesTheThreeFoldersAndKeepsThem()
        {
            Mainform form = Ui.Start();
            try
            {
                Scan(form);
                // A second click, while the button reads Clean, deletes what the scan found.
                Ui.Click(Ui.Get<Button>(form, "button_pc_clean"));
                Assert.Equal("5 items cleaned", Ui.Get<Label>(form, "label108").Text);
                Assert.Equal("Scan", Ui.Get<Button>(form, "button_pc_clean").Text);
                Assert.False((bool)Ui.Settings["Cleanbtn"]);
                foreach (string folder in new[] { temp, recent, prefetch })
                {
                    // GetFileSystemEntries would throw if a folder were gone, so this also checks
                    // that the folders are kept while their contents go.
                    Assert.Empty(Directory.GetFileSystemEntries(folder));
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void CancelDuringAScanCountsNothing()
        {
            // Removing the file first means its absence at the end proves the cancelled scan never
            // wrote it.
            File.Delete(Ui.AppData + "Itemsclean.txt");
            Mainform form = Ui.Start();
            try
            {
                Button button = Ui.Get<Button>(form, "button_pc_clean");
                Ui.Click(button);
                // The second click comes while the scan is still running, so it cancels it.
                Ui.Click(button);
                Assert.True(Ui.Pump(() => button.Enabled, 5));
                Assert.Equal("Scan", button.Text);
                Assert.False(Ui.Shown(Ui.Get<Label>(form, "label108")));
                Assert.False(File.Exists(Ui.AppData + "Itemsclean.txt"));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}

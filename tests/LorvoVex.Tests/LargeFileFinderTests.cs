/*
 * Drives the main form's large-file search the way a user would, then checks what the form lists,
 * saves and restores. The constructor builds a tree of files with set lengths under root. Each
 * test starts a form and works its named controls through Search and SaveAs, then checks the
 * results list, the saved file or the settings shown at the next start. xUnit builds a new
 * instance for every test and disposes it afterwards, so each test gets the same fresh nine files,
 * and the settings file is deleted after each one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LorvoVex.Tests
{
    /// <summary>Sparse files (no disk space) above and below 10, 50 and 100 MB, in a scratch tree.</summary>
    public class LargeFileFinderTests : IDisposable
    {
        private readonly string root = Path.Combine(Ui.Scratch, "large");
        /// <summary>
        /// This settings file is deleted in Dispose, so values saved by one test, as in the
        /// close-and-restart test, do not carry into the next test.
        /// </summary>
        private readonly string config = Path.Combine(Ui.Scratch, "home", ".config", "LorvoVex", "UserConfig.xml");

        public LargeFileFinderTests()
        {
            // Each entry is "relative path:megabytes", split at the colon. The entries under sub
            // and sub/deep are found only when subfolders are included.
            foreach (string f in new[] { "big.iso:150", "mid.iso:60", "small.log:20", "tiny.log:5", "sub/sub120.log:120", "sub/sub55.iso:55", "sub/sub12.iso:12", "sub/sub1.log:1", "sub/deep/deep200.iso:200" })
            {
                Sparse(Path.Combine(root, f.Split(':')[0]), int.Parse(f.Split(':')[1]));
            }
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
            File.Delete(config);
        }

        private static void Sparse(string path, int mb)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                // The long factors keep the byte count from overflowing int. For example, 200 MB
                // is 209,715,200 bytes and still fits, but 2048 MB would not.
                fs.SetLength(mb * 1024L * 1024L);
            }
        }

        /// <summary>Fills the page as a user does, clicks Search (no dialog may open) and waits for
        /// the buttons to come back; returns the listed paths below root, sorted.</summary>
        private string[] Search(Mainform form, string dir, string masks, string box, bool subDirs, Action whileRunning = null)
        {
            Ui.Get<TextBox>(form, "searchDirTextBox").Text = dir;
            Ui.Get<TextBox>(form, "fileNameTextBox").Text = masks;
            // A box is clicked only when its state differs from the wanted one, so the named box
            // ends up as the only one checked. A null box leaves all five unchecked.
            foreach (string b in new[] { "checkBox_10mb", "checkBox_50mb", "checkBox_100mb", "checkBox_500mb", "checkBox_1gb" })
            {
                if (Ui.Get<CheckBox>(form, b).Checked != (b == box))
                {
                    Ui.Click(Ui.Get<CheckBox>(form, b));
                }
            }
            CheckBox sub = Ui.Get<CheckBox>(form, "includeSubDirsCheckBox");
            if (sub.Checked != subDirs)
            {
                Ui.Click(sub);
            }
            Button start = Ui.Get<Button>(form, "startButton");
            Button stop = Ui.Get<Button>(form, "stopButton");
            TextBox shown = Ui.Get<TextBox>(form, "textBox1");
            Assert.Empty(Ui.Answer(DialogResult.OK, () =>
            {
                Ui.Click(start);
                Assert.True(stop.Enabled && !start.Enabled && Ui.Shown(shown));
                whileRunning?.Invoke();
                Assert.True(Ui.Pump(() => start.Enabled, 30));
            }));
            Assert.False(stop.Enabled || Ui.Shown(shown));
            // Column 2 holds the full path, and cutting root and its separator leaves for example
            // "sub/sub55.iso". Ordinal sorting makes the result independent of the list's own
            // order. The expected arrays use '/', so they match only where Path.Combine joins with
            // '/'.
            return Ui.Get<ListView>(form, "resultsList").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text.Substring(root.Length + 1)).OrderBy(p => p, StringComparer.Ordinal).ToArray();
        }

        /// <summary>Runs act, pressing Save in the file dialog it opens (Mono's dialog returns OK
        /// only through that button) and OK in any message box; returns the boxes' texts.</summary>
        private static List<string> SaveAs(Action act)
        {
            List<string> seen = new List<string>();
            // A WinForms timer ticks on the UI thread, including inside the nested message loop of
            // a modal dialog that act opens. That lets it answer the dialog while act is blocked
            // in it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal && o.Visible);
                if (f != null)
                {
                    // A form with a private msgbox_text field is treated as a message box. Its
                    // text is recorded, and setting DialogResult closes it.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        seen.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // all is set to null first so that the lambda can call itself. It yields
                        // controls nested at any depth, because the Save button need not be a
                        // direct child of the dialog.
                        Func<Control, IEnumerable<Control>> all = null;
                        all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                        all(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing stops the timer, so it clicks nothing after act returns, even when act
                // throws.
                timer.Dispose();
            }
            return seen;
        }

        [Fact]
        public void SearchListsTheFilesMatchingTheMasksOverTheCheckedSize()
        {
            Mainform form = Ui.Start();
            try
            {
                // With 10 MB and subfolders, the seven files from 12 to 200 MB are expected, while
                // tiny (5 MB) and sub1 (1 MB) are left out.
                Assert.Equal(new[] { "big.iso", "mid.iso", "small.log", "sub/deep/deep200.iso", "sub/sub12.iso", "sub/sub120.log", "sub/sub55.iso" }, Search(form, root, "", "checkBox_10mb", true));
                ListViewItem big = Ui.Get<ListView>(form, "resultsList").Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text.EndsWith("big.iso"));
                DateTime date = File.GetLastWriteTime(Path.Combine(root, "big.iso"));
                // 150 MB is 150 × 1024 = 153600 KB, shown here with a group separator. The date
                // column holds the file's last write time as a short date and a short time.
                Assert.Equal(new[] { "153.600 KB", date.ToShortDateString() + " " + date.ToShortTimeString() }, new[] { big.SubItems[3].Text, big.SubItems[4].Text });

                // The masks are expected to be trimmed, matched without regard to case, and the
                // empty entry after the last ';' is ignored. Without subfolders only the top level
                // counts, and over 50 MB that leaves big (150) and mid (60).
                Assert.Equal(new[] { "big.iso", "mid.iso" }, Search(form, root, " *.ISO ;*.log;", "checkBox_50mb", false));
                Assert.False(Ui.Get<CheckBox>(form, "checkBox_10mb").Checked);
                // A later search's rows are coloured as the first one's.
                Assert.All(Ui.Get<ListView>(form, "resultsList").Items.Cast<ListViewItem>(), i => Assert.Equal(Color.DeepSkyBlue, i.ForeColor));

                // With no size box checked, no size limit applies, so every .log file is listed,
                // down to sub1 at 1 MB.
                Assert.Equal(new[] { "small.log", "sub/sub1.log", "sub/sub120.log", "tiny.log" }, Search(form, root, "*.log", null, true));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void StopEndsARunningSearchEarlyAndShowsTheFolderWhileItRuns()
        {
            // Each of these 200 files is 11 MB and passes the 10 MB limit, so a search that ran to
            // the end would list 200 rows.
            for (int i = 0; i < 200; i++)
            {
                Sparse(Path.Combine(root, "many", "f" + i + ".iso"), 11);
            }
            Mainform form = Ui.Start();
            // The search waits after its first find until Stop is clicked, however busy the machine.
            System.Threading.ManualResetEvent stopped = new System.Threading.ManualResetEvent(false);
            FileSearcher.Searcher.FoundInfo += e => stopped.WaitOne();
            try
            {
                TextBox shown = Ui.Get<TextBox>(form, "textBox1");
                string[] rows = Search(form, Path.Combine(root, "many"), "", "checkBox_10mb", false, () =>
                {
                    Assert.True(Ui.Pump(() => shown.Text == Path.Combine(root, "many"), 10));
                    Ui.Click(Ui.Get<Button>(form, "stopButton"));
                    stopped.Set();
                });
                // Stop must leave the list well short of the 200 files. Any count up to 150 is
                // accepted.
                Assert.InRange(rows.Length, 0, 150);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void MissingFolderShowsTheErrorAndListsNothing()
        {
            Mainform form = Ui.Start();
            try
            {
                // Three files are over 100 MB (big at 150, sub120 and deep200). Listing them first
                // means the empty list at the end shows that the failed search cleared the old
                // rows.
                Assert.Equal(3, Search(form, root, "", "checkBox_100mb", true).Length);
                Ui.Get<TextBox>(form, "searchDirTextBox").Text = Path.Combine(root, "gone");
                Button start = Ui.Get<Button>(form, "startButton");
                // Search is not used here because it asserts that no dialog opens. This run
                // expects exactly this one message box text.
                Assert.Equal(new[] { "The folder \"" + Path.Combine(root, "gone") + "\" does not exist." }, Ui.Answer(DialogResult.OK, () =>
                {
                    Ui.Click(start);
                    Assert.True(Ui.Pump(() => start.Enabled, 10));
                }));
                Assert.Empty(Ui.Get<ListView>(form, "resultsList").Items);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SaveWritesTheHeaderAndOneLinePerRowJoinedByTheDelimiter()
        {
            Mainform form = Ui.Start();
            try
            {
                Search(form, root, "*.log", "checkBox_10mb", true);
                // The verbatim @"\t" is two characters, a backslash and a t. The expected file
                // holds a real tab, so the form must turn that escape into a tab.
                Ui.Get<TextBox>(form, "delimeterTextBox").Text = @"\t";
                string file = Path.Combine(root, "results.txt");
                // The target file is chosen through the settings, and SaveAs only presses Save. An
                // empty list means no message box came up.
                FileSearcher.UserConfig.Data.ResultsFilePath = file;
                Assert.Empty(SaveAs(() => Ui.Click(Ui.Get<Button>(form, "writeResultsButton"))));
                Func<string, string, string> row = (path, size) =>
                {
                    DateTime date = File.GetLastWriteTime(Path.Combine(root, path));
                    return "Open Location\tGoogle It?\t" + Path.Combine(root, path) + "\t" + size + "\t" + date.ToShortDateString() + " " + date.ToShortTimeString();
                };
                // The file must hold one header line and then one line per listed .log file over
                // 10 MB, with fields joined by the tab. For example, 20 MB gives 20.480 KB and 120
                // MB gives 122.880 KB.
                Assert.Equal(new[] { "Location:\tGoogle:\tPath:\tSize:\tDate:", row("small.log", "20.480 KB"), row("sub/sub120.log", "122.880 KB") }, File.ReadAllLines(file));

                // This path lies in a folder that does not exist, so saving must fail with exactly
                // one message box whose text names the file.
                FileSearcher.UserConfig.Data.ResultsFilePath = Path.Combine(root, "gone", "results.txt");
                Assert.Contains("results.txt", Assert.Single(SaveAs(() => Ui.Click(Ui.Get<Button>(form, "writeResultsButton")))));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SettingsSavedOnCloseComeBackAtTheNextStart()
        {
            Mainform form = Ui.Start();
            try
            {
                // These values (the sub folder, two masks, only the 500 MB box, no subfolders) are
                // what the second start must show again.
                Search(form, Path.Combine(root, "sub"), "*.iso;*.log", "checkBox_500mb", false);
                Ui.Get<TextBox>(form, "delimeterTextBox").Text = ",";
                // Closing the form is what must save the settings; the Dispose that follows is
                // only cleanup.
                form.Close();
            }
            finally
            {
                form.Dispose();
            }
            form = Ui.Start();
            try
            {
                // The expected values are, in order: folder, masks, delimiter, subfolders, and
                // then the 10 MB, 50 MB, 100 MB, 500 MB and 1 GB boxes.
                Assert.Equal(new object[] { Path.Combine(root, "sub"), "*.iso;*.log", ",", false, false, false, false, true, false }, new object[]
                {
                    Ui.Get<TextBox>(form, "searchDirTextBox").Text, Ui.Get<TextBox>(form, "fileNameTextBox").Text, Ui.Get<TextBox>(form, "delimeterTextBox").Text,
                    Ui.Get<CheckBox>(form, "includeSubDirsCheckBox").Checked, Ui.Get<CheckBox>(form, "checkBox_10mb").Checked, Ui.Get<CheckBox>(form, "checkBox_50mb").Checked,
                    Ui.Get<CheckBox>(form, "checkBox_100mb").Checked, Ui.Get<CheckBox>(form, "checkBox_500mb").Checked, Ui.Get<CheckBox>(form, "checkBox_1gb").Checked,
                });
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}

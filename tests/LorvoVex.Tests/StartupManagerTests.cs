/*
 * Checks the startup manager page, whose grid dataGridView2 lists Run entries from HKCU and HKLM.
 * Before each test the constructor deletes Restore.xml from both locations and writes three Run
 * values. Dispose removes the Uninstall keys that a test may add and leaves empty Run keys behind.
 * Row and Select find a grid row by the name in cell 1. The tests then check what the grid shows,
 * what Remove deletes and records, and what Restore writes back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LorvoVex.Tests
{
    public class StartupManagerTests : IDisposable
    {
        private const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// The program's own executable in the test output folder, used as the command of the two
        /// HKCU entries.
        /// </summary>
        private readonly string exe = Ui.Bin + "/LorvoVex.exe";
        /// <summary>
        /// Restore.xml under the user's ApplicationData folder is where removed entries are
        /// recorded; the Ui.AppData copy must stay absent.
        /// </summary>
        private static readonly string RestoreXml = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorvoVex", "Restore.xml");

        public StartupManagerTests()
        {
            File.Delete(Ui.AppData + "Restore.xml");
            File.Delete(RestoreXml);
            Ui.Set(Registry.CurrentUser, Run, "QuotedApp", "\"" + exe + "\" -tray");
            Ui.Set(Registry.CurrentUser, Run, "PlainApp", exe);
            // This command quotes a path ending in "LorvoVex.exe_", and the grid shows the entry
            // as Disabled.
            Ui.Set(Registry.LocalMachine, Run, "OffApp", "\"" + Ui.Bin + "/LorvoVex.exe_\"");
        }

        public void Dispose()
        {
            Ui.Delete(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Quoted");
            Ui.Delete(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Other");
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                // Deleting and then recreating the key leaves an empty Run key for the next test,
                // since Ui.Delete only removes a key that exists.
                Ui.Delete(root, Run);
                root.CreateSubKey(Run).Close();
            }
        }

        /// <summary>
        /// Returns the status, key and command cells (columns 4, 7 and 8) of the row named in cell
        /// 1, or null when no row has that name.
        /// </summary>
        private static string[] Row(Mainform form, string name)
        {
            DataGridViewRow row = Ui.Get<DataGridView>(form, "dataGridView2").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[1].Value == name);
            return row == null ? null : new[] { (string)row.Cells[4].Value, (string)row.Cells[7].Value, (string)row.Cells[8].Value };
        }

        private static void Select(Mainform form, string name)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView2");
            // Making the row's name cell current selects that row, which is the row the Remove
            // button acts on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == name).Cells[1];
        }

        [Fact]
        public void ListShowsEachRunEntryWithItsStatusKeyAndCommand()
        {
            Mainform form = Ui.Start();
            try
            {
                // In the first listing the key column holds the full hive path and the command is
                // shown as stored, quotes and arguments included.
                Assert.Equal(new[] { "Enabled", @"HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", "\"" + exe + "\" -tray" }, Row(form, "QuotedApp"));
                Assert.Equal(new[] { "Enabled", @"HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", exe }, Row(form, "PlainApp"));
                Assert.Equal("Disabled", Row(form, "OffApp")[0]);
                Assert.Equal(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", Row(form, "OffApp")[1]);
                Assert.Equal(3, Ui.Get<DataGridView>(form, "dataGridView2").Rows.Count);
                // Opens the Startup page and pumps once so the page is ready before the cell
                // handler is called.
                Ui.Click(Ui.Get<Label>(form, "label4"));
                Ui.Pump(() => false, 1);
                // A click on column 6 of row 0 asks "Google it ?" exactly once; answering No ends
                // it without anything further.
                Assert.Equal(new[] { "Google it ?" }, Ui.Answer(DialogResult.No, () => Ui.Call(form, "dataGridView2_CellContentClick", null, new DataGridViewCellEventArgs(6, 0))));

                // Adds uninstall entries and an unquoted entry with arguments, then lists again
                // through ShowStartups.
                Ui.Set(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Quoted", "DisplayName", "QuotedApp Suite");
                Ui.Set(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Quoted", "Publisher", "Quoted Ltd");
                Ui.Set(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Quoted", "DisplayIcon", exe);
                Ui.Set(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Other", "DisplayName", "Other Tool");
                Ui.Set(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Other", "Publisher", "Other Inc");
                Ui.Set(Registry.CurrentUser, Run, "ArgsApp", exe + " -tray");
                Ui.Call(form, "ShowStartups");
                // After this second listing the key column reads "HKCU:Run" instead of the full
                // path.
                Assert.Equal("HKCU:Run", Row(form, "PlainApp")[1]);
                // The quoted command is now shown as the bare executable, without the -tray
                // argument.
                Assert.Equal(new[] { "Enabled", "HKCU:Run", exe }, Row(form, "QuotedApp"));
                // The unquoted command keeps its argument.
                Assert.Equal(new[] { "Enabled", "HKCU:Run", exe + " -tray" }, Row(form, "ArgsApp"));
                DataGridViewRow[] rows = Ui.Get<DataGridView>(form, "dataGridView2").Rows.Cast<DataGridViewRow>().ToArray();
                // Only QuotedApp gets a publisher, "Quoted Ltd"; PlainApp and ArgsApp, with the
                // same executable, get an empty cell.
                Assert.Equal(new[] { "Quoted Ltd", "", "" }, new[] { "QuotedApp", "PlainApp", "ArgsApp" }.Select(n => (string)rows.First(r => (string)r.Cells[1].Value == n).Cells[2].Value));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void RemoveKeepsTheEntryAndRestorePutsItBack()
        {
            Mainform form = Ui.Start();
            try
            {
                // Removing the HKLM entry deletes its value and its grid row.
                Select(form, "OffApp");
                Ui.Click(Ui.Get<Button>(form, "buttonRemove"));
                Assert.Null(Registry.LocalMachine.OpenSubKey(Run).GetValue("OffApp"));
                Assert.Null(Row(form, "OffApp"));
                Select(form, "QuotedApp");
                // Removing an HKCU entry records its name in the ApplicationData Restore.xml and
                // writes nothing to the Ui.AppData path.
                Ui.Click(Ui.Get<Button>(form, "buttonRemove"));
                Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue("QuotedApp"));
                Assert.Contains("<program>QuotedApp</program>", File.ReadAllText(RestoreXml));
                Assert.False(File.Exists(Ui.AppData + "Restore.xml"));

                // Restore writes both removed values back with their original commands, leaves
                // OffApp listed as Disabled, and deletes Restore.xml.
                Ui.Click(Ui.Get<Button>(form, "buttonRestore"));
                Assert.Equal("\"" + exe + "\" -tray", Registry.CurrentUser.OpenSubKey(Run).GetValue("QuotedApp"));
                Assert.Equal("\"" + Ui.Bin + "/LorvoVex.exe_\"", Registry.LocalMachine.OpenSubKey(Run).GetValue("OffApp"));
                Assert.Equal("Disabled", Row(form, "OffApp")[0]);
                Assert.False(File.Exists(RestoreXml));

                // With no row selected, Remove changes nothing, and all three rows remain.
                Ui.Get<DataGridView>(form, "dataGridView2").ClearSelection();
                Ui.Click(Ui.Get<Button>(form, "buttonRemove"));
                Assert.Equal(3, Ui.Get<DataGridView>(form, "dataGridView2").Rows.Count);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void RestoreFileIsRemovedAtTheNextStart()
        {
            Mainform form = Ui.Start();
            try
            {
                Select(form, "PlainApp");
                Ui.Click(Ui.Get<Button>(form, "buttonRemove"));
                Assert.True(File.Exists(RestoreXml));
            }
            finally
            {
                form.Dispose();
            }
            form = Ui.Start();
            form.Dispose();
            Assert.False(File.Exists(RestoreXml));
        }
    }
}

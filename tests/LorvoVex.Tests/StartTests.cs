/*
 * Drives the main window through the Ui helpers: each test builds a fresh window, reads private
 * controls by field name, raises clicks or calls handlers directly, and asserts on texts and
 * Visible flags. Every test disposes its window in a finally block so that the next Ui.Start
 * begins from a clean state. The security test writes registry keys between two window starts and
 * deletes them at the end. The tray test keeps a separate process running for the whole test and
 * kills it if it is still alive.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LorvoVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void OverviewShowsThisMachineAndTheStoredProblems()
        {
            // The setup stores 3 in the Sharedlls setting before the window is built, and the "3
            // Problems Found" text checked below comes from it.
            Mainform form = Ui.Start(s => s["Sharedlls"] = 3);
            try
            {
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(Environment.MachineName, Ui.Get<Label>(form, "label23").Text);
                // The expected name is the quoted value on the first line of /etc/os-release: a
                // line NAME="X" splits on quotes into NAME=, X and an empty tail, and index 1 is
                // X.
                Assert.Contains(File.ReadAllText("/etc/os-release").Split('\n')[0].Split('"')[1], Ui.Get<Label>(form, "label17").Text);
                // The first meminfo line reads "MemTotal: N kB", so field 1 is N in kB; integer
                // division by 1024 gives MB, e.g. 2048000 kB gives "2000 MB Ram".
                Assert.Equal(long.Parse(File.ReadAllLines("/proc/meminfo")[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) / 1024 + " MB Ram", Ui.Get<Label>(form, "label21").Text);
                Assert.Equal("Version: 1.0.0.6", Ui.Get<Label>(form, "label140").Text);
                Assert.Equal(DriveInfo.GetDrives()[0].Name, Ui.Get<Label>(form, "disk1").Text);
                Assert.True(Ui.Get<Panel>(form, "Disklevel1").Width > 0);
                Assert.Equal("3 Problems Found", Ui.Get<Label>(form, "label60").Text);
                Assert.True(Ui.Shown(Ui.Get<Panel>(form, "panel_Overview_Problemsfound")));
                Assert.NotNull(Ui.Get<PictureBox>(form, "Scan_gauge_pointer").BackgroundImage);
                Label usage = Ui.Get<Label>(form, "label92");
                Label memory = Ui.Get<Label>(form, "label85");
                // These two labels are filled after the window is shown, so messages are pumped
                // for up to 5 seconds until both texts have the expected shape.
                Assert.True(Ui.Pump(() => usage.Text.StartsWith("CPU Usage ") && memory.Text.EndsWith(" MB available"), 5));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void GaugeTicksKeepOnePaintHandlerForEachGaugeText()
        {
            Mainform form = Ui.Start();
            try
            {
                // Three ticks are enough to show whether each tick adds another Paint handler
                // rather than reusing the existing ones.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
                }
                // The form's handler list is the non-public Component.Events, and Paint handlers
                // are stored under the key held in Control's static PaintEvent field.
                EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Two handlers must remain after three ticks: one for each gauge text, not one per
                // tick.
                Assert.Equal(2, events[typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)].GetInvocationList().Length);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void EachSidebarEntryOpensItsPageAndMovesItsMarker()
        {
            Mainform form = Ui.Start();
            try
            {
                // Each pair is a sidebar label and its marker picture. Entry i opens tab i+1, and
                // the last entry (label1) opens tab 0, e.g. label2 at i=0 opens tab 1.
                string[,] entries = { { "label2", "point_Reg" }, { "label3", "point_PC" }, { "label4", "point_Startup" }, { "label5", "point_Unistaller" }, { "label6", "point_Optimizer" }, { "label7", "point_large" }, { "label8", "point_live" }, { "label9", "point_Security" }, { "label10", "point_Settings" }, { "label103", "point_tools" }, { "label1", "point_Overview" } };
                for (int i = 0; i < entries.GetLength(0); i++)
                {
                    Ui.Click(Ui.Get<Label>(form, entries[i, 0]));
                    Assert.Equal(i == 10 ? 0 : i + 1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                    for (int j = 0; j < entries.GetLength(0); j++)
                    {
                        // Only the marker of the entry just clicked may be visible; every other
                        // marker must be hidden.
                        Assert.Equal(i == j, Ui.Shown(Ui.Get<PictureBox>(form, entries[j, 1])));
                    }
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SecurityPageShowsTheRegisteredProducts()
        {
            const string center = @"SOFTWARE\Microsoft\Security Center";
            const string profile = @"System\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile";
            Mainform form = Ui.Start();
            try
            {
                // With neither key present, the page shows its not-found label and picture and
                // hides the product name.
                Assert.True(Ui.Shown(Ui.Get<Label>(form, "label100")));
                Assert.True(Ui.Shown(Ui.Get<PictureBox>(form, "pictureBox_notfound")));
                Assert.False(Ui.Shown(Ui.Get<Label>(form, "label95")));
                Assert.Equal("Firewall Not found:", Ui.Get<Label>(form, "label128").Text);
            }
            finally
            {
                form.Dispose();
            }
            // The products are read when the window is built, so they are written first and a
            // second window is started to show them.
            Registry.LocalMachine.CreateSubKey(center + @"\Provider\Av\{A1}").SetValue("DISPLAYNAME", "Guard AV");
            Registry.LocalMachine.CreateSubKey(center + @"\Provider\Fw\{F1}").SetValue("DISPLAYNAME", "Wall FW");
            Registry.LocalMachine.CreateSubKey(profile).SetValue("EnableFirewall", 1);
            form = Ui.Start();
            try
            {
                // The antivirus name is shown with the "Name =" prefix; the firewall name is shown
                // bare in label129.
                Assert.Equal("Name =Guard AV", Ui.Get<Label>(form, "label95").Text);
                Assert.True(Ui.Shown(Ui.Get<PictureBox>(form, "pictureBox_found")));
                Assert.False(Ui.Shown(Ui.Get<Label>(form, "label100")));
                Assert.Equal("Firewall found:", Ui.Get<Label>(form, "label128").Text);
                Assert.Equal("Wall FW", Ui.Get<Label>(form, "label129").Text);
            }
            finally
            {
                form.Dispose();
                // Both trees are removed so that later tests start with no registered products.
                Registry.LocalMachine.DeleteSubKeyTree(center);
                Registry.LocalMachine.DeleteSubKeyTree(profile);
            }
        }

        [Fact]
        public void WindowMaximisesRestoresDragsAndSavesOnClose()
        {
            Mainform form = Ui.Start();
            try
            {
                // Maximising hides panel38, and a second click restores the window and shows the
                // panel again.
                Ui.Click(Ui.Get<PictureBox>(form, "btn_maxmize"));
                Assert.False(Ui.Shown(Ui.Get<Panel>(form, "panel38")));
                Ui.Click(Ui.Get<PictureBox>(form, "btn_maxmize"));
                Assert.True(Ui.Shown(Ui.Get<Panel>(form, "panel38")));

                Panel title = Ui.Get<Panel>(form, "panel39");
                Point start = form.Location;
                // Simulates a drag on the title panel: press at 10,10, move the cursor 60,40 away
                // from the form's start, then move and release. Only a change of location is
                // asserted, not the exact offset.
                Ui.Call(form, "panel39_MouseDown", title, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Cursor.Position = new Point(start.X + 60, start.Y + 40);
                Ui.Call(form, "panel39_MouseMove", title, new MouseEventArgs(MouseButtons.Left, 0, 70, 50, 0));
                Ui.Call(form, "panel39_MouseUp", title, new MouseEventArgs(MouseButtons.Left, 1, 70, 50, 0));
                Assert.NotEqual(start, form.Location);

                // The search folder is saved when the window closes; clearing the in-memory value
                // and calling Load proves the value was actually written out.
                Ui.Get<TextBox>(form, "searchDirTextBox").Text = "/srv/kept";
                form.Close();
                FileSearcher.UserConfig.Data.SearchDir = "";
                FileSearcher.UserConfig.Load();
                Assert.Equal("/srv/kept", FileSearcher.UserConfig.Data.SearchDir);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>Another instance runs: a copy of sleep under the program's name.</summary>
        [Fact]
        public void TrayIconRestoresTheWindowAndClosingLeavesAnotherInstanceRunning()
        {
            // The copy sits in the scratch folder, and its name matches the program's name.
            string name = Path.Combine(Ui.Scratch, "LorvoVex");
            File.Copy("/bin/sleep", name, true);
            Process other = Process.Start(name, "120");
            Mainform form = Ui.Start();
            try
            {
                // Minimise, then double-click the tray icon: the window must be back in Normal
                // state, and no second main window may have opened.
                Ui.Click(Ui.Get<PictureBox>(form, "btn_minimize"));
                Ui.Call(form, "notifyIcon1_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.Equal(new[] { form }, Application.OpenForms.OfType<Mainform>());

                form.Close();
                // WaitForExit returning false means the other process is still running 3 seconds
                // after this window closed.
                Assert.False(other.WaitForExit(3000), "closing the window ended the other instance");
            }
            finally
            {
                // Disposes any main window still open so that no stray form leaks into later
                // tests, then ends the other process if it is still running.
                foreach (Mainform f in Application.OpenForms.OfType<Mainform>().ToList())
                {
                    f.Dispose();
                }
                form.Dispose();
                if (!other.HasExited)
                {
                    other.Kill();
                }
            }
        }
    }
}

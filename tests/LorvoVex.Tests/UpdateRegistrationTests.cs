/*
 * Drives the application's forms through the Ui helper to test the update check, the registration
 * form and the popup. The update test starts a Python stub server and points http_proxy at the
 * address it prints, so each check downloads whichever version.xml the test last wrote into the
 * scratch directory. That file appearing in AppData marks the download as done. The other tests
 * open RegisterForm and popup directly, click their buttons, answer their message boxes, and call
 * the gauge timer handlers by name to check that replaced needle images are disposed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LorvoVex.Tests
{
    public class UpdateRegistrationTests
    {
        /// <summary>
        /// Starts a main form with update checking on and pumps messages until the predicate holds
        /// or the limit of 10 runs out. It then pumps once more with a predicate that never holds,
        /// so work queued by the answer, such as opening the Update window, is handled before the
        /// caller asserts.
        /// </summary>
        private static Mainform CheckUpdates(Func<Mainform, bool> until)
        {
            Mainform form = Ui.Start(s => s["Checkupdates"] = true);
            Ui.Pump(() => until(form), 10);
            Ui.Pump(() => false, 1);
            return form;
        }

        /// <summary>True once version.xml holds vers and the download has closed it.</summary>
        private static bool Downloaded(string vers)
        {
            try
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing file also gives false.
                return File.ReadAllText(Ui.AppData + "version.xml").Contains(vers);
            }
            catch (IOException)
            {
                // Not there yet, or still being written (Mono refuses the read then).
                return false;
            }
        }

        [Fact]
        public void UpdateWindowOpensOnlyForANewerBuildOnTheServer()
        {
            string dir = Path.Combine(Ui.Scratch, "updates");
            Directory.CreateDirectory(dir);
            string server = Path.GetFullPath(Path.Combine(Ui.Bin, "..", "..", "..", "..", "..", "stubs", "updates", "server.py"));
            // The next line blocks until the stub prints its first line of output, then takes the
            // last space-separated word as the host and port for http_proxy.
            Process p = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" 0 \"" + dir + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            Environment.SetEnvironmentVariable("http_proxy", "http://" + p.StandardOutput.ReadLine().Split(' ').Last());
            Mainform form = null;
            try
            {
                File.WriteAllText(Path.Combine(dir, "version.xml"), "<ProgramVersion><program><vers>1.0.0.6</vers></program></ProgramVersion>");
                form = CheckUpdates(f => Downloaded("1.0.0.6"));
                Assert.Contains("1.0.0.6", File.ReadAllText(Ui.AppData + "version.xml"));
                Assert.Empty(Application.OpenForms.OfType<Update>());
                form.Dispose();

                // The server answers before the window is shown: the constructor starts the
                // check, and nothing pumps until the answer has been handled.
                File.WriteAllText(Path.Combine(dir, "version.xml"), "<ProgramVersion><program><vers>1.0.0.7</vers></program></ProgramVersion>");
                File.Delete(Ui.AppData + "version.xml");
                // The form is shown only after the download. SpinWait waits without pumping
                // messages, so the answer arrives while no message loop runs.
                form = Ui.Start(s => s["Checkupdates"] = true, false);
                Assert.True(SpinWait.SpinUntil(() => Downloaded("1.0.0.7"), 10000));
                // Gives the check another second to finish handling the answer before the form is
                // shown and its messages are pumped.
                Thread.Sleep(1000);
                form.Show();
                Ui.Pump(() => Application.OpenForms.OfType<Update>().Any(), 10);
                Update up = Application.OpenForms.OfType<Update>().Single();
                Assert.False(up.InvokeRequired, "the Update window must belong to the window thread, which pumps its messages");
                up.Dispose();
                form.Dispose();

                // Newer in the minor part, newer with three parts, older with a larger fourth part.
                foreach (string vers in new[] { "1.1.0.0", "1.0.1", "0.9.0.9" })
                {
                    File.WriteAllText(Path.Combine(dir, "version.xml"), "<ProgramVersion><program><vers>" + vers + "</vers></program></ProgramVersion>");
                    form = CheckUpdates(f => Downloaded(vers));
                    bool newer = vers != "0.9.0.9";
                    Assert.True(newer == Ui.Pump(() => Application.OpenForms.OfType<Update>().Any(), newer ? 10 : 1), vers);
                    // ToList takes a copy because disposing a form removes it from OpenForms
                    // during the loop.
                    foreach (Update u in Application.OpenForms.OfType<Update>().ToList())
                    {
                        u.Dispose();
                    }
                    form.Dispose();
                }

                // With the stub stopped, the check gets no answer. The predicate never holds, so
                // CheckUpdates pumps to its full limit, and no window may appear.
                p.Kill();
                p.WaitForExit();
                form = CheckUpdates(f => false);
                Assert.Empty(Application.OpenForms.OfType<Update>());
            }
            finally
            {
                if (!p.HasExited)
                {
                    p.Kill();
                }
                // Clears the proxy so that later tests do not send requests to the stopped stub's
                // address.
                Environment.SetEnvironmentVariable("http_proxy", null);
                if (form != null)
                {
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void RegisterFormShowsTheProblemsAndRefusesAWrongOrEmptyKey()
        {
            // Three shared-DLL problems plus nine MRU problems are expected to give the "12
            // Problems Found" label checked below.
            Mainform form = Ui.Start(s => { s["Sharedlls"] = 3; s["MRUs"] = 9; });
            RegisterForm reg = null;
            try
            {
                // Each of these three main-form buttons must raise exactly one dialog,
                // RegisterForm, which is answered with Cancel.
                foreach (string button in new[] { "btn_Fullversion", "btn_Fullvers", "button5" })
                {
                    Assert.Equal(new[] { "RegisterForm" }, Ui.Answer(DialogResult.Cancel, () => Ui.Click(Ui.Get<Control>(form, button))));
                }
                reg = new RegisterForm();
                reg.Show();
                Assert.Equal("12 Problems Found", Ui.Get<Label>(reg, "label60").Text);
                Assert.NotNull(Ui.Get<PictureBox>(reg, "Scangauge_pointer").BackgroundImage);
                // The CPU and RAM needles appear only once the form's timer has ticked, so the
                // messages are pumped for up to 3.
                Assert.True(Ui.Pump(() => Ui.Get<PictureBox>(reg, "picture_CPU_pointer").Image != null && Ui.Get<PictureBox>(reg, "picture_RAM_pointer").Image != null, 3));

                TextBox pass = Ui.Get<TextBox>(reg, "textPass");
                pass.Text = "not-a-key";
                Assert.Equal(new[] { "Password is incorrect" }, Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Get<Button>(reg, "btn_reg"))));
                // Clicking the box clears it, so the second press of btn_reg tries an empty key,
                // which must be refused with the same message.
                Ui.Click(pass);
                Assert.Equal("", pass.Text);
                Assert.Equal(new[] { "Password is incorrect" }, Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Get<Button>(reg, "btn_reg"))));
                // Neither attempt may set Registered or hide the full-version button on the main
                // form.
                Assert.False((bool)Ui.Settings["Registered"]);
                Assert.True(Ui.Shown(Ui.Get<Button>(form, "btn_Fullversion")));
            }
            finally
            {
                if (reg != null)
                {
                    reg.Dispose();
                }
                form.Dispose();
            }
        }

        [Fact]
        public void GaugeTicksKeepOneTextHandlerAndReleaseTheNeedlesTheyReplace()
        {
            RegisterForm reg = new RegisterForm();
            popup pop = new popup("Backup successful");
            try
            {
                foreach (Form f in new Form[] { reg, pop })
                {
                    // The popup's gauge handler is named timer1_Tick_1, not timer1_Tick.
                    string tick = f == pop ? "timer1_Tick_1" : "timer1_Tick";
                    Ui.Call(f, tick, f, EventArgs.Empty);
                    Image cpu = Ui.Get<PictureBox>(f, "picture_CPU_pointer").Image;
                    Image ram = Ui.Get<PictureBox>(f, "picture_RAM_pointer").Image;
                    // Two more ticks draw new needles, and by then the images captured after the
                    // first tick must have been disposed.
                    Ui.Call(f, tick, f, EventArgs.Empty);
                    Ui.Call(f, tick, f, EventArgs.Empty);
                    // A disposed image throws on Width.
                    Assert.Throws<ArgumentException>(() => cpu.Width);
                    Assert.Throws<ArgumentException>(() => ram.Width);
                }
                // Component.Events and Control.PaintEvent are non-public, so reflection reads the
                // Paint handler list. Three ticks leave two handlers, so a tick does not subscribe
                // again each time it runs.
                EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reg);
                Assert.Equal(2, events[typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)].GetInvocationList().Length);
            }
            finally
            {
                reg.Dispose();
                pop.Dispose();
            }
        }

        [Fact]
        public void PopupShowsItsMessageWithTheGaugesAndClosesFromEitherButton()
        {
            foreach (string button in new[] { "button2", "btn_close" })
            {
                // A new popup is built each round because clicking either button disposes the
                // previous one.
                popup pop = new popup("Backup successful");
                pop.Show();
                Assert.Equal("Backup successful", Ui.Get<Label>(pop, "label1").Text);
                Assert.NotNull(Ui.Get<PictureBox>(pop, "Scangauge_pointer").BackgroundImage);
                Assert.True(Ui.Pump(() => Ui.Get<PictureBox>(pop, "picture_CPU_pointer").Image != null && Ui.Get<PictureBox>(pop, "picture_RAM_pointer").Image != null, 3));
                Ui.Click(Ui.Get<Control>(pop, button));
                // Either button must dispose the popup, not just hide it.
                Assert.True(pop.IsDisposed);
                Assert.Empty(Application.OpenForms.OfType<popup>());
            }
        }
    }
}

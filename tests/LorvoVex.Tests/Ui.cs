using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorvoVex.Tests
{
    /// <summary>
    /// Test helpers: a scratch registry and home for the whole run, reflection on the form's
    /// private controls and handlers, a message pump, and an answerer for message boxes.
    /// </summary>
    public static class Ui
    {
        /// <summary>The run's home and registry (test.runsettings), emptied at the start.</summary>
        public static readonly string Scratch = Path.GetDirectoryName(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"));
        public static readonly string Bin = Path.GetDirectoryName(typeof(Mainform).Assembly.Location);
        public static readonly string AppData = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\";
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Bin, "..", "..", "..", "..", "..", "stubs", "bin"));
        public static readonly string ToolsLog = Path.Combine(Scratch, "tools.log");

        static Ui()
        {
            foreach (string dir in new[] { Path.Combine(Scratch, "registry"), Path.Combine(Scratch, "home", ".mono"), Path.Combine(Scratch, "home", ".local") })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("LORVOVEX_TOOLS_LOG", ToolsLog);
            Directory.SetCurrentDirectory(Bin);
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                root.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall").Close();
                root.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall").Close();
                root.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();
            }
        }

        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(Mainform).Assembly.GetType("LorvoVex.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>
        /// A new main window, shown unless show is false, as a fresh process has it: the settings
        /// back at their defaults, and the searcher's static events without the handlers of
        /// earlier windows.
        /// </summary>
        public static Mainform Start(Action<ApplicationSettingsBase> setup = null, bool show = true)
        {
            foreach (string name in new[] { "FoundInfo", "ThreadEnded" })
            {
                typeof(FileSearcher.Searcher).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            }
            Settings.Reset();
            if (setup != null)
            {
                setup(Settings);
            }
            Settings.Save();
            Mainform form = new Mainform();
            if (show)
            {
                form.Show();
                Pump(() => false, 1);
            }
            return form;
        }

        /// <summary>Writes one registry value and closes the key.</summary>
        public static void Set(RegistryKey root, string key, string name, object value)
        {
            using (RegistryKey k = root.CreateSubKey(key))
            {
                k.SetValue(name, value);
            }
        }

        /// <summary>Mono's DeleteSubKeyTree throws for a missing key even when told not to.</summary>
        public static void Delete(RegistryKey root, string key)
        {
            if (root.OpenSubKey(key) != null)
            {
                root.DeleteSubKeyTree(key);
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>The control's own Visible flag, whatever its page shows.</summary>
        public static bool Shown(Control c)
        {
            return (bool)typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
        }

        /// <summary>Raises Click the way a mouse click on the control does.</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static bool Pump(Func<bool> until, double seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>
        /// Runs act and answers every modal dialog it opens with the given result; returns the
        /// texts of the message boxes and the type names of the other dialogs.
        /// </summary>
        public static List<string> Answer(DialogResult result, Action act)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                        f.DialogResult = result;
                        break;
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
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }
}

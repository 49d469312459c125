/*
 * Handlers for one main window: sidebar labels that switch tabs and move a marker, preset buttons
 * that silently import a .reg file and flip two toggle buttons, a settings page saved to
 * application settings and the per-user Run key, an update check, a timer that refreshes
 * temperature, CPU and RAM readouts and animations, window dragging, and a file search. The update
 * check runs in two steps: the background worker starts a download, and the completion handler
 * compares versions and posts the update window to this form's thread. The three pairs of mouse
 * handlers share m_Dragging and m_FormDragOffset. Searcher events arrive off the UI thread and are
 * passed through Invoke unless m_closing is set.
 */
using FileSearcher;
using Microsoft.Win32;
using LorvoVex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml;

namespace LorvoVex
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Runs regedit with /s so Turbo.reg is imported without a prompt, then marks btn_1click as
        /// the selected preset and btn_2click as unselected. Process.Start returns as soon as
        /// regedit launches, so the buttons show what was asked for, not whether the import worked.
        /// The popup is shown with this form as its owner.
        /// </summary>
        private void pictureBox_Performance_Click(object sender, EventArgs e)
        {
            string tempfile = Application.StartupPath + "\\Turbo.reg";
            Process.Start("regedit.exe", "/s \"" + tempfile + "\"");

            btn_2click.BackgroundImage = Properties.Resources.btn_medium_red;
            btn_2click.Text = "Unselected";
            btn_1click.BackgroundImage = Properties.Resources.btn_medium_green;
            btn_1click.Text = "Selected";
            popup pop = new popup("Turbo settings Saved..Need to Restart your PC");
            pop.Show(this);
        }
        /// <summary>
        /// Selects tab 6 and shows only point_large out of the eleven sidebar markers; the other
        /// label handlers below use the same pattern with their own tab index and marker.
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            point_Overview.Visible = false;
            point_large.Visible = true;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = false;
        }
        private void button_largefilefinder_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Computes RAM in use as a whole percentage and pushes it to the saved setting, the
        /// RAMpercent field, progressBar3 and label85. For example, 3000 MiB free of 8000 gives r =
        /// 37.5 and r2 = 62.5, and decimal.ToInt32 truncates toward zero, so 62 is stored.
        /// </summary>
        public void livep()
        {

            long availableMemory = GetPhysicalAvailableMemoryInMiB();
            long totalMemory = GetTotalMemoryInMiB();

            // If both memory queries fail they each return -1, so r is 100 and r2 becomes 0.
            decimal r = availableMemory / (decimal)totalMemory * 100;
            decimal r2 = 100 - r;


            int r3 = decimal.ToInt32(r2);


            Properties.Settings.Default.RAMcount = r3;
            Properties.Settings.Default.Save();
            // Removing the handler before adding it keeps exactly one subscription, even though
            // this runs on every timer tick.
            Paint -= new PaintEventHandler(picture_RAM_pointer_Paint);
            Paint += new PaintEventHandler(picture_RAM_pointer_Paint);
            RAMpercent = r3;
            // ProgressBar.Value throws ArgumentOutOfRangeException for a value outside the bar's
            // Minimum to Maximum range.
            progressBar3.Value = r3;
            label85.Text = availableMemory + " of " + totalMemory + " MB available";

        }
        /// <summary>
        /// Returns available physical memory in MiB, or -1 when GetPerformanceInfo fails; the
        /// struct size is passed so the call knows how much it may fill.
        /// </summary>
        public static long GetPhysicalAvailableMemoryInMiB()
        {
            PerformanceInformation pi = new PerformanceInformation();
            if (GetPerformanceInfo(out pi, Marshal.SizeOf(pi)))
            {
                // The counts come back in pages, so they are multiplied by the page size in bytes
                // and divided by 1048576 (2^20). For example, 786432 pages of 4096 bytes is
                // 3221225472 bytes, which is 3072 MiB.
                return Convert.ToInt64((pi.PhysicalAvailable.ToInt64() * pi.PageSize.ToInt64() / 1048576));
            }
            else
            {
                return -1;
            }

        }

        /// <summary>
        /// Same as the method above but for total physical memory; livep divides by this value, so
        /// the -1 failure result flows into that percentage.
        /// </summary>
        public static long GetTotalMemoryInMiB()
        {
            PerformanceInformation pi = new PerformanceInformation();
            if (GetPerformanceInfo(out pi, Marshal.SizeOf(pi)))
            {
                return Convert.ToInt64((pi.PhysicalTotal.ToInt64() * pi.PageSize.ToInt64() / 1048576));
            }
            else
            {
                return -1;
            }

        }
        /// <summary>
        /// Selects tab 7 and calls loadlive before updating the markers, so that tab's content is
        /// loaded each time it is opened.
        /// </summary>
        private void label8_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 7;
            loadlive();

            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = true;
        }

        private void label10_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 9;

            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = false;
            point_Settings.Visible = true;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = false;
        }

        private void label9_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 8;

            point_Overview.Visible = false;
            point_large.Visible = false;
            point_Optimizer.Visible = false;
            point_PC.Visible = false;
            point_Reg.Visible = false;
            point_Security.Visible = true;
            point_Settings.Visible = false;
            point_Startup.Visible = false;
            point_Unistaller.Visible = false;
            point_tools.Visible = false;
            point_live.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void checkBox_autostartup_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_autoscan_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the three checkboxes into saved settings and the per-user Run key, then always
        /// reports success.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (checkBox_autoscan.Checked == true)
            {
                Properties.Settings.Default.Autoscan = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.Autoscan = false;
                Properties.Settings.Default.Save();
            }
            if (checkBox_checkupdates.Checked == true)
            {
                Properties.Settings.Default.Checkupdates = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.Checkupdates = false;
                Properties.Settings.Default.Save();
            }
            try
            {
                RegistryKey reg;
                // CreateSubKey opens the key if it exists and creates it otherwise, so this works
                // on a profile that has no Run key yet.
                reg = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                if (checkBox_autostartup.Checked == true)
                {
                    // Storing the executable path under the Run key makes Windows start the
                    // program at user logon.
                    reg.SetValue("LorvoVex", Application.ExecutablePath);
                    Properties.Settings.Default.Autostart = true;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    // Passing false means no exception is thrown if the value is absent, so
                    // unchecking twice is harmless.
                    reg.DeleteValue("LorvoVex", false);
                    Properties.Settings.Default.Autostart = false;
                    Properties.Settings.Default.Save();
                }
                reg.Close();
            }
            catch (Exception)
            {
            }
            MessageBox.Show("Settings Saved");
        }

        private void checkBox_checkupdates_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the old downloaded version file first so that the completion handler can only
        /// read a fresh copy; if the download fails, loading that path throws and the check quietly
        /// stops.
        /// </summary>
        private void backgroundWorker_update_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.IO.File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\version.xml");
            }
            catch (Exception)
            {
            }
            try
            {
                string sourceURL = "http://updates.example/version.xml";
                // DownloadFileAsync returns at once; the comparison happens later in
                // client_DownloadFileCompleted, which is subscribed before the download starts so
                // it cannot miss the event.
                WebClient client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                client.DownloadFileAsync(new Uri(sourceURL), "C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\version.xml");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the vers text of the last program element in the downloaded file and in the local
        /// current-version file, and shows the update window only when the downloaded version is
        /// higher.
        /// </summary>
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs or entities named in the file are not fetched
                // while loading.
                doc.XmlResolver = null;
                string path = "C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\version.xml";
                doc.Load(path);
                XmlNodeList programNodes = doc.SelectNodes("//program");
                string ax = "";
                foreach (XmlNode programNode in programNodes)
                {
                    // Each program node overwrites ax, so the last one in the document wins; a
                    // node without a vers child throws and ends the check through the catch.
                    ax = programNode["vers"].InnerText;
                }
                string path1 = "C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Current_version.xml";
                // Loading into the same XmlDocument replaces the first file's content, which is
                // safe because ax has already been read.
                doc.Load(path1);
                XmlNodeList programNodes1 = doc.SelectNodes("//program");
                string ax1 = "";
                foreach (XmlNode programNode1 in programNodes1)
                {
                    ax1 = programNode1["vers"].InnerText;
                }
                // Version compares numerically part by part, so "2.10" is greater than "2.9"; an
                // empty or malformed string makes the constructor throw, and nothing is shown.
                if (new Version(ax) > new Version(ax1))
                {
                    // The download completes on a pool thread, so the window is made on this form's thread.
                    updateContext.Post(delegate
                    {
                        Update up = new Update();
                        up.Show();
                    }, null);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs defragmentation on the background worker's thread rather than the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork_1(object sender, DoWorkEventArgs e)
        {
            defragmentation();
        }

        private void btn_Fullvers_Click(object sender, EventArgs e)
        {
            RegisterForm f = new RegisterForm();
            f.ShowDialog();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the window to maximized or normal depending on the maxmize flag, then
            // brings it to the front.
            WindowState = maxmize ? FormWindowState.Maximized : FormWindowState.Normal;
            Activate();
        }
        /// <summary>
        /// Reads ACPI thermal zones through WMI, shows the reading in Celsius and sizes
        /// pictureBox40 as a gauge. The height is first reset to 22, so it stays at 22 if the query
        /// fails or returns no zones. With several zones, each one overwrites the label and height,
        /// so the last zone's reading is what remains.
        /// </summary>
        public void TEMP()
        {
            pictureBox40.Height = 22;
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSAcpi_ThermalZoneTemperature"))
                using (ManagementObjectCollection zones = searcher.Get())
                foreach (ManagementObject obj in zones)
                {
                    Double temp = Convert.ToDouble(obj["CurrentTemperature"].ToString());

                    // CurrentTemperature is reported in tenths of a kelvin, so subtracting 2732
                    // and dividing by 10 gives Celsius. For example, 3132 becomes 40.0 °C.
                    temp = (temp - 2732) / 10.0;
                    double t1 = Math.Round(temp, 0);

                    label141.Text = "CPU Temperature: " + t1 + " °C";
                    try
                    {
                        // Maps 0 to 100 °C onto a 32-pixel scale and uses the remainder as the
                        // height. For example, 40 °C gives 12.8, floored to 12, and 32 - 12 = 20
                        // pixels. 30 °C gives 9 and a remainder of 23, which is capped at 22.
                        Double metricLine = t1 / 100 * 32;

                        int metriclinefloored = Convert.ToInt32(Math.Floor(metricLine));

                        int difference = 32 - metriclinefloored;

                        if (difference >= 22)
                        {
                            pictureBox40.Height = 22;
                        }
                        else
                            pictureBox40.Height = difference;


                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Periodic refresh. It updates the temperature, the visual-effects buttons, CPU and RAM
        /// readouts with their pointers, the seven random box images, the ten-frame level
        /// animation, and hides the full-version button once Registered is set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            TEMP();
            loadperformanceoptions();

            // NextValue is rounded to a whole number, so its ToString has no fraction and
            // int.Parse accepts it. For example, 37.6 becomes 38.
            double dPhysicalMemoryLeft = (Math.Round(theCPUCounter.NextValue(), 0));
            // This saves cpupercent before it is reassigned a few lines below, so the stored
            // CPUcount is the value from the previous tick.
            Properties.Settings.Default.CPUcount = cpupercent;
            Properties.Settings.Default.Save();
            Paint -= new PaintEventHandler(picture_CPU_pointer_Paint);
            Paint += new PaintEventHandler(picture_CPU_pointer_Paint);
            cpupercent = (int.Parse(dPhysicalMemoryLeft.ToString()));
            label92.Text = "CPU Usage " + (cpupercent) + "%";
            CPUPointer();
            CPUPointer2();
            livep();
            RAMPointer();
            RAMPointer2();



            Random rnd = new Random();


            // Random.Next excludes the upper bound, so each box gets a value from 1 to 6 and the
            // matching ups_ image is chosen below.
            box1Image = rnd.Next(1, 7);
            box2Image = rnd.Next(1, 7);
            box3Image = rnd.Next(1, 7);
            box4Image = rnd.Next(1, 7);
            box5Image = rnd.Next(1, 7);
            box6Image = rnd.Next(1, 7);
            box7Image = rnd.Next(1, 7);
            if ((box1Image == 1))
            {
                Box1.BackgroundImage = Resources.ups_1;
            }
            if ((box1Image == 2))
            {
                Box1.BackgroundImage = Resources.ups_2;
            }
            if ((box1Image == 3))
            {
                Box1.BackgroundImage = Resources.ups_3;
            }
            if ((box1Image == 4))
            {
                Box1.BackgroundImage = Resources.ups_4;
            }
            if ((box1Image == 5))
            {
                Box1.BackgroundImage = Resources.ups_5;
            }
            if ((box1Image == 6))
            {
                Box1.BackgroundImage = Resources.ups_6;
            }
            if ((box1Image == 7))
            {
                Box1.BackgroundImage = Resources.ups_7;
            }
            if ((box2Image == 1))
            {
                Box2.BackgroundImage = Resources.ups_1;
            }
            if ((box2Image == 2))
            {
                Box2.BackgroundImage = Resources.ups_2;
            }
            if ((box2Image == 3))
            {
                Box2.BackgroundImage = Resources.ups_3;
            }
            if ((box2Image == 4))
            {
                Box2.BackgroundImage = Resources.ups_4;
            }
            if ((box2Image == 5))
            {
                Box2.BackgroundImage = Resources.ups_5;
            }
            if ((box2Image == 6))
            {
                Box2.BackgroundImage = Resources.ups_6;
            }
            if ((box2Image == 7))
            {
                Box2.BackgroundImage = Resources.ups_7;
            }

            if ((box3Image == 1))
            {
                Box3.BackgroundImage = Resources.ups_1;
            }
            if ((box3Image == 2))
            {
                Box3.BackgroundImage = Resources.ups_2;
            }
            if ((box3Image == 3))
            {
                Box3.BackgroundImage = Resources.ups_3;
            }
            if ((box3Image == 4))
            {
                Box3.BackgroundImage = Resources.ups_4;
            }
            if ((box3Image == 5))
            {
                Box3.BackgroundImage = Resources.ups_5;
            }
            if ((box3Image == 6))
            {
                Box3.BackgroundImage = Resources.ups_6;
            }
            if ((box3Image == 7))
            {
                Box3.BackgroundImage = Resources.ups_7;
            }
            if ((box4Image == 1))
            {
                Box4.BackgroundImage = Resources.ups_1;
            }
            if ((box4Image == 2))
            {
                Box4.BackgroundImage = Resources.ups_2;
            }
            if ((box4Image == 3))
            {
                Box4.BackgroundImage = Resources.ups_3;
            }
            if ((box4Image == 4))
            {
                Box4.BackgroundImage = Resources.ups_4;
            }
            if ((box4Image == 5))
            {
                Box4.BackgroundImage = Resources.ups_5;
            }
            if ((box4Image == 6))
            {
                Box4.BackgroundImage = Resources.ups_6;
            }
            if ((box4Image == 7))
            {
                Box4.BackgroundImage = Resources.ups_7;
            }
            if ((box5Image == 1))
            {
                Box5.BackgroundImage = Resources.ups_1;
            }
            if ((box5Image == 2))
            {
                Box5.BackgroundImage = Resources.ups_2;
            }
            if ((box5Image == 3))
            {
                Box5.BackgroundImage = Resources.ups_3;
            }
            if ((box5Image == 4))
            {
                Box5.BackgroundImage = Resources.ups_4;
            }
            if ((box5Image == 5))
            {
                Box5.BackgroundImage = Resources.ups_5;
            }
            if ((box5Image == 6))
            {
                Box5.BackgroundImage = Resources.ups_6;
            }
            if ((box5Image == 7))
            {
                Box5.BackgroundImage = Resources.ups_7;
            }
            if ((box6Image == 1))
            {
                Box6.BackgroundImage = Resources.ups_1;
            }
            if ((box6Image == 2))
            {
                Box6.BackgroundImage = Resources.ups_2;
            }
            if ((box6Image == 3))
            {
                Box6.BackgroundImage = Resources.ups_3;
            }
            if ((box6Image == 4))
            {
                Box6.BackgroundImage = Resources.ups_4;
            }
            if ((box6Image == 5))
            {
                Box6.BackgroundImage = Resources.ups_5;
            }
            if ((box6Image == 6))
            {
                Box6.BackgroundImage = Resources.ups_6;
            }
            if ((box6Image == 7))
            {
                Box6.BackgroundImage = Resources.ups_7;
            }
            if ((box7Image == 1))
            {
                Box7.BackgroundImage = Resources.ups_1;
            }
            if ((box7Image == 2))
            {
                Box7.BackgroundImage = Resources.ups_2;
            }
            if ((box7Image == 3))
            {
                Box7.BackgroundImage = Resources.ups_3;
            }
            if ((box7Image == 4))
            {
                Box7.BackgroundImage = Resources.ups_4;
            }
            if ((box7Image == 5))
            {
                Box7.BackgroundImage = Resources.ups_5;
            }
            if ((box7Image == 6))
            {
                Box7.BackgroundImage = Resources.ups_6;
            }
            if ((box7Image == 7))
            {
                Box7.BackgroundImage = Resources.ups_7;
            }


            // levelFrame counts 1 to 9 through images _1 to _9. Any other value shows _10 and
            // resets to 0, so the next tick starts again at 1, giving a ten-frame cycle.
            levelFrame++;
            if ((levelFrame == 1))
            {
                picture_level.Image = Resources._1;
            }
            else if ((levelFrame == 2))
            {
                picture_level.Image = Resources._2;
            }
            else if ((levelFrame == 3))
            {
                picture_level.Image = Resources._3;
            }
            else if ((levelFrame == 4))
            {
                picture_level.Image = Resources._4;
            }
            else if ((levelFrame == 5))
            {
                picture_level.Image = Resources._5;
            }
            else if ((levelFrame == 6))
            {
                picture_level.Image = Resources._6;
            }
            else if ((levelFrame == 7))
            {
                picture_level.Image = Resources._7;
            }
            else if ((levelFrame == 8))
            {
                picture_level.Image = Resources._8;
            }
            else if ((levelFrame == 9))
            {
                picture_level.Image = Resources._9;
            }
            else
            {
                picture_level.Image = Resources._10;
                levelFrame = 0;
            }
            rotate();
            if ((Properties.Settings.Default.Registered ==  true))
            {
                btn_Fullversion.Visible = false;
            }

        }
        /// <summary>
        /// Records where the cursor is inside the form so that the move handler keeps that point
        /// under the cursor while dragging.
        /// </summary>
        private void Mainform_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void Mainform_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        private void Mainform_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                // Converts the cursor to screen coordinates and subtracts the stored offset. For
                // example, grabbing at (10, 5) with the cursor at screen (300, 200) puts the form
                // at (290, 195).
                Point r = PointToScreen(e.Location);
                m_NewLocation.X = r.X - m_FormDragOffset.X;
                m_NewLocation.Y = r.Y - m_FormDragOffset.Y;
                Location = m_NewLocation;
            }
        }

        /// <summary>
        /// The tab control uses the same drag fields, so dragging works when the press lands on the
        /// tab strip as well as on the form.
        /// </summary>
        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void tabControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                Point r = PointToScreen(e.Location);
                m_NewLocation.X = r.X - m_FormDragOffset.X;
                m_NewLocation.Y = r.Y - m_FormDragOffset.Y;
                Location = m_NewLocation;
            }
        }

        private void tabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }
        /// <summary>
        /// Sets the two preset buttons from the per-user visualFXSetting value: "0" marks
        /// btn_2click as selected, and any other value marks btn_1click.
        /// </summary>
        public void loadperformanceoptions()
        {
            string keyname = @"Software\Microsoft\Windows\CurrentVersion\Explorer\VisualEffects";
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyname))
            {
                try
                {
                    // If the key is missing, OpenSubKey returns null and this line throws; the
                    // same happens if the value is absent. The catch then falls back to showing
                    // btn_1click as selected; using with a null key does nothing on exit.
                    object value = key.GetValue("visualFXSetting");

                    if (value.ToString() == "0")
                    {
                        btn_1click.BackgroundImage = Resources.btn_medium_red;
                        btn_1click.Text = "Unselected";
                        btn_2click.BackgroundImage = Resources.btn_medium_green;
                        btn_2click.Text = "Selected";
                    }
                    else
                    {
                        btn_2click.BackgroundImage = Resources.btn_medium_red;
                        btn_2click.Text = "Unselected";
                        btn_1click.BackgroundImage = Resources.btn_medium_green;
                        btn_1click.Text = "Selected";
                    }

                }
                catch (Exception)
                {
                    btn_2click.BackgroundImage = Resources.btn_medium_red;
                    btn_2click.Text = "Unselected";
                    btn_1click.BackgroundImage = Resources.btn_medium_green;
                    btn_1click.Text = "Selected";
                }
            }
        }

        /// <summary>
        /// Silently imports restore.reg and marks btn_2click as selected. A failure to launch
        /// regedit is swallowed, leaving the buttons unchanged. SettingsO_Click below does the
        /// same.
        /// </summary>
        private void Original_Click(object sender, EventArgs e)
        {

            try
            {
                string tempfile = Application.StartupPath + "\\restore.reg";
                Process.Start("regedit.exe", "/s \"" + tempfile + "\"");
                btn_1click.BackgroundImage = Resources.btn_medium_red;
                btn_1click.Text = "Unselected";
                btn_2click.BackgroundImage = Resources.btn_medium_green;
                btn_2click.Text = "Selected";
                popup pop = new popup("Original settings Saved..Need to Restart your PC");
                pop.Show();

            }
            catch (Exception)
            {


            }



        }

        private void SettingsO_Click(object sender, EventArgs e)
        {

            try
            {
                string tempfile = Application.StartupPath + "\\restore.reg";
                Process.Start("regedit.exe", "/s \"" + tempfile + "\"");
                btn_1click.BackgroundImage = Resources.btn_medium_red;
                btn_1click.Text = "Unselected";
                btn_2click.BackgroundImage = Resources.btn_medium_green;
                btn_2click.Text = "Selected";
                popup pop = new popup("Original settings Saved..Need to Restart your PC");
                pop.Show();

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Silently imports Turbo.reg and marks btn_1click as selected. Unlike the picture-box
        /// handler, it is wrapped in try/catch and shows the popup without an owner.
        /// TURBOPERFORMANCE_Click below does the same.
        /// </summary>
        private void TURBO_Click(object sender, EventArgs e)
        {
            try
            {
                string tempfile = Application.StartupPath + "\\Turbo.reg";
                Process.Start("regedit.exe", "/s \"" + tempfile + "\"");
                btn_2click.BackgroundImage = Resources.btn_medium_red;
                btn_2click.Text = "Unselected";
                btn_1click.BackgroundImage = Resources.btn_medium_green;
                btn_1click.Text = "Selected";
                popup pop = new popup("Turbo settings Saved..Need to Restart your PC");
                pop.Show();

            }
            catch (Exception)
            {


            }
        }

        private void TURBOPERFORMANCE_Click(object sender, EventArgs e)
        {
            try
            {
                string tempfile = Application.StartupPath + "\\Turbo.reg";
                Process.Start("regedit.exe", "/s \"" + tempfile + "\"");
                btn_2click.BackgroundImage = Resources.btn_medium_red;
                btn_2click.Text = "Unselected";
                btn_1click.BackgroundImage = Resources.btn_medium_green;
                btn_1click.Text = "Selected";
                popup pop = new popup("Turbo settings Saved..Need to Restart your PC ");
                pop.Show();

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Starts a file search from the form's inputs and locks the inputs while it runs.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
             resultsList.Items.Clear();
             resultRow = 0;

    // Splits the name field on semicolons, trims each part and drops empty ones. For example,
    // "*.iso; ;*.zip " gives two masks, "*.iso" and "*.zip".
    string[] sarr = fileNameTextBox.Text.Split(';');
    List<string> masks = new List<string>();
    foreach (string s in sarr)
    {
        string mask = s.Trim();
        if (mask != "")
            masks.Add(mask);
    }

    SearcherParams parms = new SearcherParams(searchDirTextBox.Text.Trim(), includeSubDirsCheckBox.Checked,
        masks, checkBox_10mb.Checked, checkBox_50mb.Checked, checkBox_100mb.Checked, checkBox_500mb.Checked, checkBox_1gb.Checked);

    // A false return means a search is already running, so the inputs are left enabled and an
    // error is shown.
    if (Searcher.Start(parms))
    {
        DisableButtons();
    }
    else
    {
        MessageBox.Show("The searcher is already running.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            Searcher.Stop();
        }

        private void resultsList_Resize(object sender, EventArgs e)
        {
            // The first column takes all of the list's width except 230 pixels, which are left for
            // the other columns.
            resultsList.Columns[0].Width = resultsList.Width - 230;
        }

        // Event listeners for Searcher events

        private void Searcher_FoundInfo(FoundInfoEventArgs e)
        {
            // Searcher raises this off the UI thread; Invoke runs the FoundInfo delegate on the
            // form's thread and waits for it. It is skipped once m_closing is set, so nothing is
            // invoked on a form that is shutting down.
            if (!m_closing)
                Invoke(FoundInfo, new object[] { e });
        }

        private void this_FoundInfo(FoundInfoEventArgs e)
        {
            // Runs on the UI thread and adds one result row for the found entry.
            CreateResultsListItem(e.Info);
        }

        private void Searcher_ThreadEnded(ThreadEndedEventArgs e)
        {
            // Same marshalling as Searcher_FoundInfo, for the end of the search thread.
            if (!m_closing)
                Invoke(ThreadEnded, new object[] { e });
        }

        private void this_ThreadEnded(ThreadEndedEventArgs e)
        {
            // Unlocks the inputs whether the search succeeded or failed, then shows the error
            // message only on failure.
            EnableButtons();

            if (!e.Success)
                MessageBox.Show(e.ErrorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Exact reverse of DisableButtons: inputs and start are enabled, stop is disabled, and the
        /// progress bar, textBox1 and timer2 are active only while a search runs.
        /// </summary>
        private void EnableButtons()
        {
            searchDirTextBox.Enabled = true;
            selectSearchDirButton.Enabled = true;
            includeSubDirsCheckBox.Enabled = true;
            fileNameTextBox.Enabled = true;
            checkBox_10mb.Enabled = true;
            checkBox_50mb.Enabled = true;
            checkBox_100mb.Enabled = true;
            checkBox_500mb.Enabled = true;
            checkBox_1gb.Enabled =true;
            stopButton.Enabled = false;
            startButton.Enabled = true;
            delimeterTextBox.Enabled = true;
            writeResultsButton.Enabled = true;
            progressBar4.Visible = false;
            textBox1.Visible = false;
            timer2.Enabled = false;

        }

        private void DisableButtons()
        {
            textBox1.Visible = true;
            progressBar4.Visible = true;
            searchDirTextBox.Enabled = false;
            selectSearchDirButton.Enabled = false;
            includeSubDirsCheckBox.Enabled = false;
            fileNameTextBox.Enabled = false;
            checkBox_10mb.Enabled = false;
            checkBox_50mb.Enabled = false;
            checkBox_100mb.Enabled = false;
            checkBox_500mb.Enabled = false;
            checkBox_1gb.Enabled = false;
            stopButton.Enabled = true;
            startButton.Enabled = false;
            delimeterTextBox.Enabled = false;
            writeResultsButton.Enabled = false;
            timer2.Enabled = true;
        }

      
        /// <summary>
        /// Rounds a byte count up to whole KiB and formats it with GetPointString. Adding 1023
        /// before shifting right by 10 gives 0 bytes → 0, 1 → 1, 1024 → 1 and 1025 → 2.
        /// </summary>
        public static string GetBytesStringKB(long bytesCount)
        {
            var kBytesCount = (bytesCount + 1023) >> 10;
            var pointString = GetPointString(kBytesCount);
            return pointString;
        }

    }
}

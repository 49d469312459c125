/*
 * Builds the result rows of a file search and sets up how they are exported, and saves the window
 * and search settings when the form closes. It also switches Windows power plans through elevated
 * powercfg commands, imports registry files, and lets the user move the window by dragging its
 * panels. The search options and window bounds go into FileSearcher.UserConfig.Data and are
 * written by UserConfig.Save at close. The live optimization flag is stored in
 * Properties.Settings.Default, and loadlive reads it back to restore the button4 look. All the
 * drag handlers share m_Dragging, m_FormDragOffset and m_NewLocation, so a drag is one state
 * machine whichever panel raised the events.
 */
namespace LorvoVex {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class Mainform : Form {

        /// <summary>
        /// Formats a count with a dot between each group of three digits, counted from the right.
        /// For 999 the loop never runs and the result is "999".
        /// </summary>
        public static string GetPointString(long value) {
            string s = value.ToString();
            int p = 3;
            // p is the length of the tail that is already grouped. For 1234567 the first pass
            // gives "1234.567" and p becomes 7, the second gives "1.234.567" and p becomes 11, and
            // then the length 9 is not greater than 11, so the loop stops.
            while (s.Length > p) {
                s = s.Substring(0, s.Length - p) + "." + s.Substring(s.Length - p, p);
                // Each finished group adds three digits plus the dot just inserted, so the next
                // split point is four characters further left.
                p += 4;
            }
            return s;
        }

        /// <summary>
        /// Appends one row to resultsList for a file or directory. The cells are, in order: the
        /// "Open Location" caption, the "Google It?" caption, the full path, the size in KB (empty
        /// for directories) and the last write time. The export in writeResultsButton_Click writes
        /// the cells in this same order.
        /// </summary>
        private void CreateResultsListItem(FileSystemInfo info) {
            try {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = "Open Location";

                ListViewItem.ListViewSubItem google = new ListViewItem.ListViewSubItem();
                google.Text = "Google It?";

                lvi.SubItems[0].ForeColor = Color.Orange;
                lvi.SubItems.Add(google);

                ListViewItem.ListViewSubItem lvsi = new ListViewItem.ListViewSubItem();
                lvsi.Text = info.FullName;
                lvi.SubItems.Add(lvsi);

                lvsi = new ListViewItem.ListViewSubItem();
                // Only a FileInfo has a Length. A DirectoryInfo gets an empty cell so that it
                // still has the same number of cells as a file row.
                if (info is FileInfo) {
                    lvsi.Text = GetBytesStringKB(((FileInfo)(info)).Length) + " KB";
                } else {
                    lvsi.Text = "";
                }
                lvi.SubItems.Add(lvsi);

                lvsi = new ListViewItem.ListViewSubItem();

                // ToShortDateString and ToShortTimeString follow the current culture, so the text
                // in this cell and in exported files differs between machines.
                lvsi.Text = info.LastWriteTime.ToShortDateString() + " " + info.LastWriteTime.ToShortTimeString();
                lvi.SubItems.Add(lvsi);
               
               
                lvi.ImageIndex = 1;
               
                lvi.ToolTipText = info.FullName;
                resultsList.Items.Add(lvi);
                // With UseItemStyleForSubItems off, each cell keeps its own colors instead of
                // taking the item's style, so the orange set on the first cell is not overwritten
                // by the row style.
                resultsList.Items[resultRow].UseItemStyleForSubItems = false;
                // Indexes the new row through resultRow, so resultRow must equal the row count as it
                // was before the Add.
                resultsList.Items[resultRow].ForeColor = Color.DeepSkyBlue;
                // resultRow has to keep pace with every successful Add, or the next row's styling
                // lands on the wrong item.
                resultRow++;
            } catch (Exception) {

                // Any exception drops the entry silently. If the throw happens before Items.Add,
                // no row appears and resultRow is left unchanged.
                return;
            }
        }
        /// <summary>
        /// Reads the DWORD EnableFirewall under the firewall policy's standard profile key in HKLM.
        /// The result is true only when that value is 1. A missing key, a missing value, any other
        /// number or any exception gives false.
        /// </summary>
        public static bool isFirewallEnabled() {
            try {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile")) {
                    if (key != null) {
                        Object o = key.GetValue("EnableFirewall");
                        if (o != null) {
                            // The unboxing cast throws if the value is not stored as an int, for
                            // example as a string. The outer catch then turns that into false.
                            int enabled = (int)o;
                            if (enabled == 1)
                                return true;

                            return false;
                        }
                    }
                    return false;
                }
            } catch {
                return false;
            }
        }


        /// <summary>
        /// Stops the searcher before saving, then copies the window layout and every search control
        /// into UserConfig.Data and saves it.
        /// </summary>
        private void Mainform_FormClosing(object sender, FormClosingEventArgs e) {
            m_closing = true;
            FileSearcher.Searcher.Stop();
            // Bounds are taken only in the Normal state. Location and Size of a maximized or
            // minimized window would not be the bounds to restore on the next start.
            if (WindowState == FormWindowState.Normal) {
                FileSearcher.UserConfig.Data.LocationX = Location.X;
                FileSearcher.UserConfig.Data.LocationY = Location.Y;
                FileSearcher.UserConfig.Data.Width = Size.Width;
                FileSearcher.UserConfig.Data.Height = Size.Height;
            }
            // A minimized state is not stored, so the next start does not open minimized. The last
            // non-minimized state saved earlier is kept instead.
            if (WindowState != FormWindowState.Minimized) {
                FileSearcher.UserConfig.Data.WindowState = (int)WindowState;
            }
            FileSearcher.UserConfig.Data.SearchDir = searchDirTextBox.Text;
            FileSearcher.UserConfig.Data.IncludeSubDirsChecked = includeSubDirsCheckBox.Checked;
            FileSearcher.UserConfig.Data.FileName = fileNameTextBox.Text;
            FileSearcher.UserConfig.Data.aThanChecked = checkBox_10mb.Checked;
            FileSearcher.UserConfig.Data.bThanChecked = checkBox_50mb.Checked;
            FileSearcher.UserConfig.Data.cThanChecked = checkBox_100mb.Checked;
            FileSearcher.UserConfig.Data.dThanChecked = checkBox_500mb.Checked;
            FileSearcher.UserConfig.Data.eThanChecked = checkBox_1gb.Checked;
            // The delimiter is stored as typed, with escape sequences such as \t still as text.
            // They are translated only when a file is written.
            FileSearcher.UserConfig.Data.Delimeter = delimeterTextBox.Text;
            // Saving has to happen before the process lookup below, because the process it ends
            // is this one.
            FileSearcher.UserConfig.Save();
            // Only the entry whose Id equals the current process is picked, so other running
            // instances with the same name are left alone. If the executable runs under a
            // different name, nothing matches and no Kill happens.
            if (Process.GetProcessesByName("LorvoVex").Length > 0) {
                Process[] PcastProc = null;
                PcastProc = Process.GetProcessesByName("LorvoVex");
                Process currProc = Array.Find(PcastProc, p => p.Id == Process.GetCurrentProcess().Id);

                if (currProc != null) {
                    // Kill ends this process at once, so nothing after this handler in the closing
                    // sequence runs.
                    currProc.Kill();
                }
            }
        }

        /// <summary>
        /// The dialog opens at the folder currently typed in the box. The box changes only when the
        /// user confirms with OK.
        /// </summary>
        private void selectSearchDirButton_Click(object sender, EventArgs e) {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = searchDirTextBox.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK) {
                searchDirTextBox.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }

        /// <summary>
        /// Writes the results list as delimited text: one header line, then one line per row with
        /// its cells in column order.
        /// </summary>
        private void writeResultsButton_Click(object sender, EventArgs e) {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.FileName = FileSearcher.UserConfig.Data.ResultsFilePath;
            if (sfd.ShowDialog(this) == DialogResult.OK) {
                // The chosen path is stored before the write is tried, so it is kept even if
                // writing fails. It reaches disk only through UserConfig.Save at close.
                FileSearcher.UserConfig.Data.ResultsFilePath = sfd.FileName;
                try {
                    // FileMode.Create replaces an existing file of the same name rather than
                    // appending to it.
                    using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write)) {
                        StreamWriter sw = new StreamWriter(fs);
                        // Turns typed escape text into real control characters. If the box holds
                        // backslash-t, each separator is a tab. Any other text, such as ";", is
                        // used exactly as typed.
                        string delim = delimeterTextBox.Text.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
                        bool first = true;
                        // Each header is followed by a colon. With delimiter "," and headers A and
                        // B, the line reads "A:,B:".
                        foreach (ColumnHeader ch in resultsList.Columns) {
                            if (first) {
                                first = false;
                                sw.Write(ch.Text + ":");
                            } else {
                                sw.Write(delim + ch.Text + ":");
                            }
                        }
                        sw.WriteLine();
                        // The cells are written in SubItems order, which is the order
                        // CreateResultsListItem added them. The "Open Location" and "Google It?"
                        // captions are exported as plain text too.
                        foreach (ListViewItem lvi in resultsList.Items) {
                            first = true;
                            foreach (ListViewItem.ListViewSubItem lvsi in lvi.SubItems) {
                                if (first) {
                                    first = false;
                                    sw.Write(lvsi.Text);
                                } else {
                                    sw.Write(delim + lvsi.Text);
                                }
                            }
                            sw.WriteLine();
                        }
                        // Closing the writer flushes its buffer into the stream. Without it, the
                        // last part of the output could be lost.
                        sw.Close();
                        fs.Close();
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            sfd.Dispose();
        }
        /// <summary>
        /// Sets button4 to show the saved live optimization flag: green "Selected" when it is on,
        /// red "Unselected" when it is off. It only reads the setting and runs no commands.
        /// </summary>
        public void loadlive() {
            if (Properties.Settings.Default.liveoptimize) {
                button4.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
                button4.Text = ("Selected");
            } else {
                button4.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
                button4.Text = ("Unselected");
            }
        }
        private void btn_enable_liveopt_Click(object sender, EventArgs e) {
            button4.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
            button4.Text = ("Selected");

            Properties.Settings.Default.liveoptimize = true;
            // The flag is saved before any command runs, so it stays true even if the import or
            // activation below fails or the user declines elevation.
            Properties.Settings.Default.Save();
            try {
                ProcessStartInfo info = new ProcessStartInfo();
                // The plan file is expected next to the executable. The path is quoted in the
                // command because the install folder may contain spaces.
                string pFile = Application.StartupPath + @"\LorvoVexCC.pow";
                string args = "powercfg -import \"" + pFile + "\"";
                info.UseShellExecute = true;
                info.WorkingDirectory = @"C:\Windows\System32";
                info.FileName = @"C:\Windows\System32\cmd.exe";
                // The "runas" verb takes effect only with UseShellExecute set to true, and it
                // raises the elevation prompt. If the prompt is declined, Process.Start throws and
                // the empty catch ignores it.
                info.Verb = "runas";
                info.Arguments = "/c " + args;
                info.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(info);
                // Process.Start does not wait for cmd to finish, so the fixed five-second sleep
                // gives the import time to complete before the plans are listed. It also blocks
                // the UI thread for that long.
                System.Threading.Thread.Sleep(5000);
            } catch (Exception) {
            }

            // The plan list is read only after the import, because the imported plan has a new
            // GUID that is not known ahead of time.
            var data = GetAll();
            foreach (Guid guid in data) {
                // The plan is found by exact friendly name, which must match the name stored in
                // LorvoVexCC.pow. Every plan with that name is activated in turn, and each
                // activation is a separate elevated start.
                if (ReadFriendlyName(guid) == "LorvoVexCC - Live Optimization - High Performance") {
                    try {
                        ProcessStartInfo infos = new ProcessStartInfo();
                        string args = "powercfg -setactive " + guid;
                        infos.UseShellExecute = true;
                        infos.WorkingDirectory = @"C:\Windows\System32";
                        infos.FileName = @"C:\Windows\System32\cmd.exe";
                        infos.Verb = "runas";
                        infos.Arguments = "/c " + args;
                        infos.WindowStyle = ProcessWindowStyle.Hidden;
                        Process.Start(infos);
                    } catch (Exception) {
                    }

                }
            }
        }

        /// <summary>
        /// Switches to the plan named "Balanced", then deletes every plan carrying the live
        /// optimization name, after saving the flag as false.
        /// </summary>
        private void btn_disable_liveopt_Click(object sender, EventArgs e) {
            button4.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
            button4.Text = ("Unselected");
            Properties.Settings.Default.liveoptimize = false;
            Properties.Settings.Default.Save();
            try {
                var data = GetAll();
                foreach (Guid guid in data) {
                    // The match is on the exact friendly name "Balanced". If no plan has that
                    // name, no switch happens and the delete pass still runs.
                    if (ReadFriendlyName(guid) == "Balanced") {
                        ProcessStartInfo info = new ProcessStartInfo();
                        string args = "powercfg -setactive " + guid;
                        info.UseShellExecute = true;
                        info.WorkingDirectory = @"C:\Windows\System32";
                        info.FileName = @"C:\Windows\System32\cmd.exe";
                        info.Verb = "runas";
                        info.Arguments = "/c " + args;
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        // WaitForExit makes each switch finish before the delete pass starts, so
                        // the custom plan is no longer the active one when its deletion is
                        // requested.
                        Process.Start(info).WaitForExit();
                    }
                }
            } catch (Exception) {
            }
            // A separate try means a failure or a declined prompt during the switch does not stop
            // the deletion. The plan list is read again here rather than reused.
            try {
                var data = GetAll();
                foreach (Guid guid in data) {
                    if (ReadFriendlyName(guid) == "LorvoVexCC - Live Optimization - High Performance") {
                        ProcessStartInfo info = new ProcessStartInfo();
                        // These deletions are not awaited, so the handler returns while the
                        // commands may still be running.
                        string args = "powercfg -delete " + guid;
                        info.UseShellExecute = true;
                        info.WorkingDirectory = @"C:\Windows\System32";
                        info.FileName = @"C:\Windows\System32\cmd.exe";
                        info.Verb = "runas";
                        info.Arguments = "/c " + args;
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        Process.Start(info);
                    }
                }
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Silently imports Turbo.reg from the executable's folder, marks btn_1click as selected
        /// and btn_2click as not, and then offers an immediate restart.
        /// </summary>
        private void pictureBox_turbo_Click(object sender, EventArgs e) {
            try {

                string updatelisting = Application.StartupPath + @"\Turbo.reg";

                // The /s switch makes regedit merge the file without asking for confirmation.
                // Process.Start returns without waiting, so the buttons change even if the merge
                // later fails.
                Process.Start("regedit.exe", "/s \"" + updatelisting + "\"");


                btn_2click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
                btn_2click.Text = ("Unselected");
                btn_1click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
                btn_1click.Text = ("Selected");

                DialogResult trest = MessageBox.Show("Restart computer?", "Restart Now for Turbo settings to take effect", MessageBoxButtons.YesNo);
                if (trest == DialogResult.Yes) {
                    try {
                        // The /t 0 argument gives no delay, so the restart starts as soon as this
                        // command runs. A failure to start it is ignored.
                        Process.Start("shutdown", "/r /t 0");
                    } catch (Exception) { }
                }

            } catch (Exception) {

                // If regedit cannot be started, the exception skips the button updates and the
                // restart prompt, so the UI keeps its previous selection.
                return;
            }




        }



        /// <summary>
        /// The reverse of the Turbo handler: it imports restore.reg the same way and swaps which of
        /// the two buttons shows as selected.
        /// </summary>
        private void pictureBox_original_Click(object sender, EventArgs e) {
            try {

                string updatelisting = Application.StartupPath + @"\restore.reg";

                // The merge is started but not awaited, as in the Turbo handler. The restart
                // question can therefore appear before regedit has finished.
                Process.Start("regedit.exe", "/s \"" + updatelisting + "\"");


                btn_1click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
                btn_1click.Text = ("Unselected");
                btn_2click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
                btn_2click.Text = ("Selected");

                DialogResult trest = MessageBox.Show("Restart computer?", "Restart Now for Original settings to take effect", MessageBoxButtons.YesNo);
                if (trest == DialogResult.Yes) {
                    try {
                        Process.Start("shutdown", "/r /t 0");
                    } catch (Exception) { }
                }

            } catch (Exception) {

                return;
            }
        }

        /// <summary>
        /// Starts a window drag. The cursor position within the panel that got the press is kept as
        /// the offset that is subtracted on every move.
        /// </summary>
        private void panel23_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// Moves the form only while the flag is set. The event point is passed through the form's
        /// PointToScreen, and the stored offset is subtracted from it. With an offset of (10,5) and
        /// a screen point of (410,305), Location becomes (400,300).
        /// </summary>
        private void panel23_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        /// <summary>
        /// Clearing the flag is what ends the drag. Later MouseMove events over any panel then
        /// leave the form where it is.
        /// </summary>
        private void panel23_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        /// <summary>
        /// This panel uses the same fields as every other drag handler, so its MouseDown, MouseMove
        /// and MouseUp take part in one shared drag.
        /// </summary>
        private void panel24_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel24_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel24_MouseDown(object sender, MouseEventArgs e) {

            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// The settings panel moves the window the same way. Any change to the drag math has to be
        /// repeated in every one of these copies to keep them alike.
        /// </summary>
        private void panel_settings_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_settings_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_settings_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel21_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel21_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel21_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;

        }

        /// <summary>
        /// Only this flag is reset here. The offset stays until the next MouseDown overwrites it.
        /// </summary>
        private void panel_largefilefinder_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_largefilefinder_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_largefilefinder_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// The new Location is computed again from the current event point on each move rather than
        /// by adding the change since the previous move.
        /// </summary>
        private void panel_LiveOptm_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_LiveOptm_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_LiveOptm_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel36_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel36_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel36_MouseDown(object sender, MouseEventArgs e) {

            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel17_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel17_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel17_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;

        }

        private void panel37_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel37_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel37_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// Same three-step drag as the other panels. This MouseMove does nothing unless a MouseDown
        /// on one of the wired controls has set m_Dragging.
        /// </summary>
        private void panel_Uninstaller_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_Uninstaller_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_Uninstaller_MouseDown(object sender, MouseEventArgs e) {

            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel_StartupManager_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_StartupManager_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_StartupManager_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }





        /// <summary>
        /// Wiring the tab page itself lets a drag start from any empty area of that page, not only
        /// from a panel on it.
        /// </summary>
        private void tabPage3_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void tabPage3_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void tabPage3_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void z_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void z_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void z_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// m_NewLocation is reused on every move instead of a new Point being made. Only its X and
        /// Y change before it is assigned to Location.
        /// </summary>
        private void P_Registrycleaner_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void P_Registrycleaner_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void P_Registrycleaner_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel_noproblem_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_noproblem_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_noproblem_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel_Problemfound_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_Problemfound_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_Problemfound_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel_Scanning_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_Scanning_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void panel_Scanning_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// The overview panel repeats the handler trio. If the form lost the mouse before MouseUp
        /// reached the panel, the flag would stay set until a later MouseUp.
        /// </summary>
        private void P_Overview_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void P_Overview_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void P_Overview_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void panel_Overview_Problemsfound_MouseUp(object sender, MouseEventArgs e) {
            m_Dragging = false;
        }

        private void panel_Overview_Problemsfound_MouseMove(object sender, MouseEventArgs e) {
            if (m_Dragging) {
                Point currentFormLocation = this.PointToScreen(e.Location);
                m_NewLocation.X = currentFormLocation.X - m_FormDragOffset.X;
                m_NewLocation.Y = currentFormLocation.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        /// <summary>
        /// Last of the drag starters. Like the rest, it overwrites any earlier offset, so whichever
        /// control was pressed most recently sets the grab point.
        /// </summary>
        private void panel_Overview_Problemsfound_MouseDown(object sender, MouseEventArgs e) {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

    }
}

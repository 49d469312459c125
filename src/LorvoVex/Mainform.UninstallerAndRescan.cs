/*
 * Runs the installed-programs list and its detail panel, the window buttons and dragging, a
 * registry export, a rescan that starts or cancels seven background workers, and a timed cleanup
 * after a forced uninstall. Selecting a row in lvwPrograms puts the program's name into label65.
 * Remove_Click and Googleit_Click both act on that label, so they follow whatever row was selected
 * last. The status flag decides whether pic_Re_Scan starts or cancels the workers. The dragging
 * handlers share m_Dragging and m_FormDragOffset, and timer3_Tick uses uninstallTicks,
 * uninstallDialogShown and the refresh_Uni setting across ticks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;

using System.Data;
using Microsoft.Win32;

namespace LorvoVex
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Fills the detail panel from the selected row. Column 0 goes to label65, subitems 1, 3, 2
        /// and 4 go to label70, label69, label136 and label138, and subitem 5 picks the icon. Any
        /// exception, such as a row with fewer than six subitems, is swallowed, which can leave the
        /// panel only partly updated.
        /// </summary>
        private void lvwPrograms_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                 lvwPrograms.MultiSelect = false;
                 lvwPrograms.MultiSelect = true;
                 // SelectedIndexChanged also fires when the selection is cleared. The details are
                 // then hidden as at start and the name goes back to "-", so that neither they nor
                 // Uninstall still name the previous program.
                 string id = lvwPrograms.SelectedItems.Count > 0 ? lvwPrograms.SelectedItems[0].Text : "";

                 if (id != "")
                 {
                     label65.Visible = true;
                     label69.Visible = true;
                     label70.Visible = true;
                     label66.Visible = true;
                     label68.Visible = true;
                     picture_google.Visible = true;
                     label136.Visible = true;
                     label138.Visible = true;
                     label137.Visible = true;
                     label139.Visible = true;
                     pictureBox14.Visible = true;
                     label65.Text = lvwPrograms.SelectedItems[0].Text;
                     label70.Text = lvwPrograms.SelectedItems[0].SubItems[1].Text;
                     label69.Text = lvwPrograms.SelectedItems[0].SubItems[3].Text;
                     label136.Text = lvwPrograms.SelectedItems[0].SubItems[2].Text;
                     label138.Text = lvwPrograms.SelectedItems[0].SubItems[4].Text;

                     Image tbpImg;
                     // The current image is kept here so it can be released after the new one is
                     // in place, and not before, so the picture box is never left holding a
                     // disposed image.
                     Image shown = pictureBox14.BackgroundImage;

                     // Subitem 5 chooses where the icon comes from. Text with a backslash is
                     // treated as a file path and goes to DisplayIconOf, and text containing
                     // "none" gives the bundled soft image. Anything else goes to GetIconForRoot,
                     // so "C:\App\app.exe" takes this branch and "none" takes the next.
                     if (lvwPrograms.SelectedItems[0].SubItems[5].Text.Contains("\\"))
                     {
                         tbpImg = null;
                         // A file that no longer exists gives the icon GetIconForRoot finds for
                         // the program, as in the lists.
                         System.Drawing.Icon tbpIcon = DisplayIconOf(lvwPrograms.SelectedItems[0].SubItems[5].Text ?? "", lvwPrograms.SelectedItems[0].Text);
                         // The icon is copied to a bitmap and disposed at once. From here the
                         // picture box holds only the bitmap, and that bitmap is released on a
                         // later selection.
                         tbpImg = tbpIcon.ToBitmap();
                         tbpIcon.Dispose();
                         pictureBox14.BackgroundImage = tbpImg;
                     }
                     else
                     {
                         // This is a substring test, so any text that contains "none" in lower
                         // case, not only "none" itself, shows the soft image.
                         if (lvwPrograms.SelectedItems[0].SubItems[5].Text.Contains("none"))
                         {
                             pictureBox14.BackgroundImage = Properties.Resources.soft;
                         }
                         else
                         {
                             tbpImg = null;
                             System.Drawing.Icon tbpIcon = GetIconForRoot(lvwPrograms.SelectedItems[0].SubItems[5].Text);
                             tbpImg = tbpIcon.ToBitmap();
                             tbpIcon.Dispose();
                             pictureBox14.BackgroundImage = tbpImg;
                         }

                     }
                     // The icon shown before is released; the bundled soft image is shared.
                     if (shown != null && shown != pictureBox14.BackgroundImage && shown != Properties.Resources.soft)
                     {
                         shown.Dispose();
                     }
                 }
                 else
                 {
                     label65.Text = "-";
                     // The list holds the same controls that the other branch makes visible. A
                     // control added to the panel there has to be added here too, or it stays
                     // shown after the selection is cleared.
                     foreach (Control detail in new Control[] { label65, label69, label70, label66, label68, picture_google, label136, label138, label137, label139, pictureBox14 })
                     {
                         detail.Visible = false;
                     }
                 }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switches the program list to the column view. The next handler switches it back to large
        /// icons.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lvwPrograms.View = View.Details;
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lvwPrograms.View = View.LargeIcon;
        }

       

        
        /// <summary>
        /// Each enter and leave pair swaps the button between its hover and normal images. A pair
        /// must name matching resources, or the button keeps the hover look after the pointer
        /// leaves.
        /// </summary>
        private void btn_minimize_MouseEnter(object sender, EventArgs e)
        {
            btn_minimize.Image = Properties.Resources.btn_mimimize_hover;
        }

        private void btn_minimize_MouseLeave(object sender, EventArgs e)
        {
            btn_minimize.Image = Properties.Resources.btn_mimimize_normal;
        }

        private void Btn_Close_MouseEnter(object sender, EventArgs e)
        {
            Btn_Close.Image = Properties.Resources.button_close_hover;
        }

        

        private void Btn_Close_MouseLeave(object sender, EventArgs e)
        {
            Btn_Close.Image = Properties.Resources.button_close_normal;
        }

        #region scores

        /// <summary>
        /// Draws the CPUcount setting padded to two digits, so 7 becomes "07" and 12 stays "12", in
        /// white. The point is half of pictureBox1's width plus 6 and half its height plus 9. For a
        /// 100 by 80 box that is (56, 49) in the painted control's coordinates, whatever the text's
        /// measured size.
        /// </summary>
        private void picture_CPU_pointer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            string text = "";
            if (Properties.Settings.Default.CPUcount < 10)
                text = "0" + Properties.Settings.Default.CPUcount.ToString();
            else
                text = Properties.Settings.Default.CPUcount.ToString();
            
            SizeF size = e.Graphics.MeasureString(text, this.Font);
            PointF pt = new PointF();
            pt.X = pictureBox1.Width / 2 + 6;
            pt.Y = pictureBox1.Height / 2 +9 ;
            e.Graphics.DrawString(text, this.Font, Brushes.White, pt);
        }


        /// <summary>
        /// Same as the CPU pointer, but it draws RAMcount, with the same zero padding and the same
        /// position taken from pictureBox1's size.
        /// </summary>
        private void picture_RAM_pointer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            string text = "";
            if(Properties.Settings.Default.RAMcount < 10)
                  text = "0" + Properties.Settings.Default.RAMcount.ToString();
            else
                  text = Properties.Settings.Default.RAMcount.ToString();

            SizeF size = e.Graphics.MeasureString(text, this.Font);
            PointF pt = new PointF();
            pt.X = pictureBox1.Width / 2 + 6;
            pt.Y = pictureBox1.Height / 2 + 9;
            e.Graphics.DrawString(text, this.Font, Brushes.White, pt);
        }

        #endregion Scores



        /// <summary>
        /// maxmize records what this button last did; it is not read from WindowState. The first
        /// click maximises the window and hides panel38, panel52 and panel43, and the next restores
        /// it and shows them. Any other code that maximises must set the flag too, as
        /// pictureBox41_Click does.
        /// </summary>
        private void btn_maxmize_Click(object sender, EventArgs e)
        {
            if (!maxmize)
            {
                maxmize = true;
                WindowState = FormWindowState.Maximized;
                panel38.Visible = false;
                panel52.Visible = false;
                panel43.Visible = false;
            }
            else
            {
                maxmize = false;
                WindowState = FormWindowState.Normal;
                panel38.Visible = true;
                panel52.Visible = true;
                panel43.Visible = true;
            }
        }

        /// <summary>
        /// WinForms reads CreateParams whenever it builds the form's window handle. So every handle
        /// gets the base parameters with bit 0x02000000 ORed into the extended style, and no other
        /// bits change.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void pictureBox41_Click(object sender, EventArgs e)
        {
            // Maximises without hiding the panels. maxmize is set, so the next click on
            // btn_maxmize restores.
            maxmize = true;
            WindowState = FormWindowState.Maximized;
        }

        private void P_Overview_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_maxmize_MouseEnter(object sender, EventArgs e)
        {
            btn_maxmize.Image = Properties.Resources.button_maximize_hover;
        }

        private void btn_maxmize_MouseLeave(object sender, EventArgs e)
        {
            btn_maxmize.Image = Properties.Resources.button_maximize_normal;
        }

   

        #region Scancomputer

        /// <summary>
        /// status is true while no scan runs. A click then clears the old result files, starts the
        /// workers and stamps the scan time. A click while a scan runs cancels every busy worker
        /// and puts the button back.
        /// </summary>
        private void pic_Re_Scan_Click_1(object sender, EventArgs e)
        {
        if (status == true)
        {
            status = false;
             progressBar1.Visible = true;
             label38.Visible = true;
     
            // The button takes the red "Cancel" look here. The other branch restores the green
            // "RE-SCAN NOW" look, and status decides which branch the next click takes.
            pic_Re_Scan.Image = Properties.Resources.btn_medium_red;
            pic_Re_Scan.Text = "Cancel";
            timer_scan_status.Enabled = true;

            // Six Reg_*.txt files in the LorvoVex folder under the public profile are removed
            // before the workers start. None of them is named for the ActiveX worker.
            if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_DLLs.txt") == true)
            {
                File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_DLLs.txt");
            }
            if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_AppPaths.txt") == true)
            {
                File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_AppPaths.txt");
            }
            if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_FileExt.txt") == true)
            {
                File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_FileExt.txt");
            }
            if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Installer.txt") == true)
            {
                File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Installer.txt");
            }
            if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_MRU.txt") == true)
            {
                File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_MRU.txt");
            }
            if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Startups.txt") == true)
            {
                File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Startups.txt");
            }
       
            // Each worker is set to report progress and accept cancellation before it starts,
            // because CancelAsync in the other branch throws unless WorkerSupportsCancellation is
            // true. The IsBusy check keeps a worker still running from an earlier scan from being
            // started again, since RunWorkerAsync throws InvalidOperationException on a busy
            // worker.
            myWorker_DLLs.WorkerReportsProgress = true;
            myWorker_DLLs.WorkerSupportsCancellation = true;
            if (myWorker_DLLs.IsBusy == false)
            {
                myWorker_DLLs.RunWorkerAsync();
            }

            myWorker_AppPath.WorkerReportsProgress = true;
            myWorker_AppPath.WorkerSupportsCancellation = true;
            if (myWorker_AppPath.IsBusy == false)
            {
                myWorker_AppPath.RunWorkerAsync();
            }

            myWorker_FileXt.WorkerReportsProgress = true;
            myWorker_FileXt.WorkerSupportsCancellation = true;
            if (myWorker_FileXt.IsBusy == false)
            {
                myWorker_FileXt.RunWorkerAsync();
            }

            myWorker_Installers.WorkerReportsProgress = true;
            myWorker_Installers.WorkerSupportsCancellation = true;
            if (myWorker_Installers.IsBusy == false)
            {
                myWorker_Installers.RunWorkerAsync();
            }

            myWorker_ActiveX.WorkerReportsProgress = true;
            myWorker_ActiveX.WorkerSupportsCancellation = true;
            if (myWorker_ActiveX.IsBusy == false)
            {
                myWorker_ActiveX.RunWorkerAsync();
            }

            myWorker_MRUs.WorkerReportsProgress = true;
            myWorker_MRUs.WorkerSupportsCancellation = true;
            if (myWorker_MRUs.IsBusy == false)
            {
                myWorker_MRUs.RunWorkerAsync();
            }

            myWorker_Startup.WorkerReportsProgress = true;
            myWorker_Startup.WorkerSupportsCancellation = true;
            if (myWorker_Startup.IsBusy == false)
            {
                myWorker_Startup.RunWorkerAsync();
            }

            myWorker_ActiveX.WorkerReportsProgress = true;
            myWorker_ActiveX.WorkerSupportsCancellation = true;
            if (myWorker_ActiveX.IsBusy == false)
            {
                myWorker_ActiveX.RunWorkerAsync();
            }
    
            // The scan time is saved and shown in label25 when the workers start, not when they
            // finish.
            Properties.Settings.Default.Scantime = DateTime.Now;
            Properties.Settings.Default.Save();
            label25.Text = DateTime.Now.ToString();
             
             
        }
        else
        {
            // CancelAsync only sets CancellationPending. Each worker stops when its own code
            // checks that flag, so the UI below is reset before the workers have actually ended.
            if (myWorker_DLLs.IsBusy == true)
            {
                myWorker_DLLs.CancelAsync();
            }
            if (myWorker_AppPath.IsBusy == true)
            {
                myWorker_AppPath.CancelAsync();
            }
            if (myWorker_FileXt.IsBusy == true)
            {
                myWorker_FileXt.CancelAsync();
            }
            if (myWorker_Installers.IsBusy == true)
            {
                myWorker_Installers.CancelAsync();
            }
            if (myWorker_ActiveX.IsBusy == true)
            {
                myWorker_ActiveX.CancelAsync();
            }
            if (myWorker_MRUs.IsBusy == true)
            {
                myWorker_MRUs.CancelAsync();
            }
            if (myWorker_Startup.IsBusy == true)
            {
                myWorker_Startup.CancelAsync();
            }
            
            status = true;
            // The bar goes back to zero so a later scan starts from an empty bar.
            progressBar1.Value = 0;
            label38.Visible = false;
            progressBar1.Visible = false;
            pic_Re_Scan.Image = Properties.Resources.btn_large_green_home_scan;
            pic_Re_Scan.Text = "RE-SCAN NOW";
        }
           
             
        }
  
        
        
    
        #endregion

        #region Cleanregistry

        /// <summary>
        /// Waits up to ten seconds in one-second steps. Setting xx to 10 ends the loop after the
        /// current sleep, so a cancel takes effect within about one second. e.Cancel is never set,
        /// so the completed handler always sees a normal finish.
        /// </summary>
        private void myWorker_scan_DoWork_1(object sender, DoWorkEventArgs e)
            {            
                int xx = 0;
                
                for (xx = 0; xx < 10; xx++)
                {
                    Thread.Sleep(1000);
             
                    if (myWorker_scan.CancellationPending == true)
                    {
                        xx = 10;
                    }
                }              
            }

        /// <summary>
        /// Branches on button_pc_clean's text and not on e.Cancelled. If the text is "Cancel",
        /// countclean runs, the result label and view button appear, and the button becomes
        /// "Clean". Any other text hides them and sets the button to "Scan". Both paths hide
        /// progressBar5 and label59 and re-enable the green button.
        /// </summary>
        private void myWorker_scan_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {
            if (button_pc_clean.Text == "Cancel")
            {
                countclean();
                label108.Visible = true;
                btn_cleaner_view.Visible = true;

                button_pc_clean.Text = "Clean";

                progressBar5.Visible = false;
                label59.Visible = false;
                button_pc_clean.Enabled = true;
                button_pc_clean.BackgroundImage = Properties.Resources.btn_medium_green;
            }
            else
            {
                label108.Visible = false;
                btn_cleaner_view.Visible = false;

                button_pc_clean.Text = "Scan";

                progressBar5.Visible = false;
                label59.Visible = false;
                button_pc_clean.Enabled = true;
                button_pc_clean.BackgroundImage = Properties.Resources.btn_medium_green;
            }
        }

        #endregion Cleanregsitry

        /// <summary>
        /// Runs on the UI thread. Any earlier export files are deleted, then
        /// HKEY_CURRENT_USER\Software and HKEY_LOCAL_MACHINE\Software are written to two .reg files
        /// in the LorvoVex folder through Export. The popup is owned by the form and shown without
        /// blocking. The button and progress bar are restored only after both Export calls return.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            btn_export.Enabled = false;
            progressBar7.Visible = true;
                btn_export.Text = "Exporting...";
                string file = "C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\export_USER.reg";
                string file2 = "C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\export_LOCAL.reg";
                if (File.Exists(file) == true)
                {
                    File.Delete(file);
                }
                if (File.Exists(file2) == true)
                {
                    File.Delete(file2);
                }

                Export(file, "HKEY_CURRENT_USER\\Software");
                Export(file2, "HKEY_LOCAL_MACHINE\\Software");              
                popup mm = new popup("Backup successful");
                mm.Show(this);
            

            btn_export.Enabled = true;
            btn_export.Text = "Export";
            progressBar7.Visible = false;
        }

        #region Listview_MouseDetail
       
        private void lvwPrograms_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only a right click builds a new context menu at the cursor. Its two items act on
        /// label65, so they use the name the selection handler last wrote there.
        /// </summary>
        private void lvwPrograms_MouseUp(object sender, MouseEventArgs e)
        {
            //Only for right Button
            if (e.Button == MouseButtons.Right)
            {
                //Get mouse position
                int x = Control.MousePosition.X;
                int y = Control.MousePosition.Y;
                x -= 10;
                y -= 40;

                ContextMenuStrip menu = new ContextMenuStrip();
                // Remove_Click becomes this item's click handler. It reads label65 when clicked,
                // not when the menu opens.
                ToolStripItem item_unist = menu.Items.Add("Unistall", Properties.Resources.uni, Remove_Click);
                item_unist.BackColor = Color.FromArgb(255, 179, 179);
                item_unist.Name = "key";

                ToolStripItem item_google = menu.Items.Add("Google it?", Properties.Resources.Google_Chrome_Google_Chrome, Googleit_Click);
                item_google.BackColor = Color.FromArgb(255, 179, 179);
                item_google.Name = "key";
                // Released once it has closed and its item's click has run.
                menu.Closed += delegate { BeginInvoke(new MethodInvoker(menu.Dispose)); };
                menu.Show(Cursor.Position);
            }
        }
        #endregion

        /// <summary>
        /// Searches four Uninstall keys for subkeys whose DisplayName equals label65's text, and
        /// passes each matching UninstallString to Uninstall. The keys are the native and
        /// Wow6432Node views under both LocalMachine and CurrentUser. Every match in every key
        /// runs, so a name listed twice starts two uninstalls. Each key has its own try, so a
        /// failure in one does not skip the rest, but an exception inside a loop ends that key's
        /// search early.
        /// </summary>
        private void Remove_Click(object sender, EventArgs e)
        {
        
          try
            {
                RegistryKey localMachine = Registry.LocalMachine;
                string text = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                RegistryKey registryKey = localMachine.OpenSubKey(text);
                string[] subKeyNames = registryKey.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    string rkeyName = subKeyNames[i];
                    RegistryKey rkey = registryKey.OpenSubKey(rkeyName);
                    // The cast gives null when DisplayName is missing, which just fails the
                    // comparison. A value that is not a string throws and ends this key's loop.
                    string text2 = (string)rkey.GetValue("DisplayName");
                    if (text2 == label65.Text)
                    {
                        string text3 = (string)rkey.GetValue("UninstallString");
                        this.Uninstall(text3);
                    }
                    rkey.Close();
                }
                registryKey.Close();
            }
            catch (Exception)
            {
            }
            try
            {
                RegistryKey currentUser = Registry.CurrentUser;
                string text = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                RegistryKey registryKey = currentUser.OpenSubKey(text);
                string[] subKeyNames = registryKey.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    string rkeyName = subKeyNames[i];
                    RegistryKey rkey = registryKey.OpenSubKey(rkeyName);
                    string text2 = (string)rkey.GetValue("DisplayName");
                    if (text2 == label65.Text)
                    {
                        string text3 = (string)rkey.GetValue("UninstallString");
                        this.Uninstall(text3);
                    }
                    rkey.Close();
                }
                registryKey.Close();
            }
            catch (Exception)
            {
            }
            // Same search in the 32-bit view under LocalMachine.
            try
            {
                RegistryKey localMachine = Registry.LocalMachine;
                string text = "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                RegistryKey registryKey = localMachine.OpenSubKey(text);
                string[] subKeyNames = registryKey.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    string rkeyName = subKeyNames[i];
                    RegistryKey rkey = registryKey.OpenSubKey(rkeyName);
                    string text2 = (string)rkey.GetValue("DisplayName");
                    if (text2 == label65.Text)
                    {
                        string text3 = (string)rkey.GetValue("UninstallString");
                        this.Uninstall(text3);
                    }
                    rkey.Close();
                }
                registryKey.Close();
            }
            catch (Exception)
            {
            }
            // Same search in the Wow6432Node path under CurrentUser.
            try
            {
                RegistryKey currentUser = Registry.CurrentUser;
                string text = "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                RegistryKey registryKey = currentUser.OpenSubKey(text);
                string[] subKeyNames = registryKey.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    string rkeyName = subKeyNames[i];
                    RegistryKey rkey = registryKey.OpenSubKey(rkeyName);
                    string text2 = (string)rkey.GetValue("DisplayName");
                    if (text2 == label65.Text)
                    {
                        string text3 = (string)rkey.GetValue("UninstallString");
                        this.Uninstall(text3);
                    }
                    rkey.Close();
                }
                registryKey.Close();
            }
            catch (Exception)
            {
            }
        }

        private void Googleit_Click(object sender, EventArgs e)
        {
            try
            {
                string s = label65.Text;
                // Uri.EscapeDataString percent-encodes the name before it becomes the q parameter,
                // so "Foo & Bar" is sent as "Foo%20%26%20Bar". Any failure to start the browser is
                // swallowed.
                Process.Start("https://www.google.com/search?q=" + Uri.EscapeDataString(s));
            }
            catch (Exception)
            {
            }
        }

        private void btn_advanced_Click(object sender, EventArgs e)
        {
            Process.Start("msconfig.exe");
        }

        #region ForceMoveForm

        /// <summary>
        /// MouseDown records the pointer's position inside the pressed control and MouseMove keeps
        /// that point under the pointer. For example, an offset of (20, 5) followed by a move to
        /// (30, 8) places the form 10 pixels right and 3 down from its client origin.
        /// </summary>
        private void panel39_MouseDown(
             object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;     
          
        }


        private void panel39_MouseUp(
             object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }


        private void panel39_MouseMove(
             object sender, MouseEventArgs e)
        {
            // PointToScreen is called on the form with a control-relative location, and the
            // recorded offset is subtracted. Only the pointer's movement since the press shifts
            // the form.
            if (m_Dragging)
            {
                Point formPoint = this.PointToScreen(e.Location);
                m_NewLocation.X = formPoint.X - m_FormDragOffset.X;
                m_NewLocation.Y = formPoint.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }
        /// <summary>
        /// Same drag as panel39, for pictureBox42. All three controls share one flag and one
        /// offset, so a press on one and a move over another still continue the same drag.
        /// </summary>
        private void pictureBox42_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                Point formPoint = this.PointToScreen(e.Location);
                m_NewLocation.X = formPoint.X - m_FormDragOffset.X;
                m_NewLocation.Y = formPoint.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void pictureBox42_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        private void pictureBox42_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;     
        }

        /// <summary>
        /// Same drag handlers for tabPage1, using the same shared fields.
        /// </summary>
        private void tabPage1_MouseDown(
             object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;     
          
        }


        private void tabPage1_MouseUp(
             object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }


        private void tabPage1_MouseMove(
             object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                Point formPoint = this.PointToScreen(e.Location);
                m_NewLocation.X = formPoint.X - m_FormDragOffset.X;
                m_NewLocation.Y = formPoint.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        #endregion ForceMoveForm

        #region TimerEvent

        private void timer3_Tick(object sender, EventArgs e)
        {
          
            // uninstallDialogShown ensures the Scans dialog is shown only on the first tick.
            // ShowDialog blocks this handler until that dialog closes.
            Form form = new Scans();
            if (uninstallDialogShown != true)
            {
                uninstallDialogShown = true;
                form.ShowDialog();                
            }
            form.Dispose();
           
            // uninstallTicks counts ticks. unistaller runs on every tick, and for the first ten
            // ticks the leftover folder named by refresh_Uni is also deleted from both Program
            // Files roots.
            uninstallTicks++;
            unistaller();
            if (uninstallTicks <= 10)
            {
                // One try covers both roots, so an exception from the first delete skips the
                // second on that tick. The next tick, up to the tenth, tries both again.
                try
                {
                    string program = Properties.Settings.Default.refresh_Uni;
                    if (Directory.Exists("C:\\Program Files\\" + program) == true)
                    {
                        string path = "C:\\Program Files\\" + program;
                        // The delete is recursive and removes the folder with all its contents.
                        Directory.Delete(path, true);
                    }
                    if (Directory.Exists("C:\\Program Files (x86)\\" + program) == true)
                    {
                        string path = "C:\\Program Files (x86)\\" + program;
                        Directory.Delete(path, true);
                    }
                }
                catch (Exception)
                {
                    
                }
            }
            else
            {
                // From the eleventh tick on, the timer stops, the remembered folder name is reset
                // to "None" and saved, and the counters start again for the next forced uninstall.
                timer3.Enabled = false;
                uninstallTicks = 0;
                uninstallDialogShown = false;
                // Saving "None" makes later ticks, after the timer is started again, look for a
                // folder by that name until refresh_Uni is set anew.
                Properties.Settings.Default.refresh_Uni = "None";
                Properties.Settings.Default.Save();
            }
        }

        #endregion
    }
}

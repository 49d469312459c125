using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;
using System.Management;
using System.Text.RegularExpressions;
using LorvoVex.Properties;


namespace LorvoVex
{
	public partial class Mainform : Form
	{

        #region Designer


        private void Diskmanager_MouseEnter(object sender, EventArgs e)
        {
            Diskmanager.ForeColor = Color.DodgerBlue;
        }

        private void Diskmanager_MouseLeave(object sender, EventArgs e)
        {
            Diskmanager.ForeColor = Color.Black;

        }

        private void Diskdefrag_MouseEnter(object sender, EventArgs e)
        {
            Diskdefrag.ForeColor = Color.DodgerBlue;
        }

        private void Diskdefrag_MouseLeave(object sender, EventArgs e)
        {
            Diskdefrag.ForeColor = Color.Black;

        }

        private void windowssecurity_MouseEnter(object sender, EventArgs e)
        {
            windowssecurity.ForeColor = Color.DodgerBlue;
        }

        private void windowssecurity_MouseLeave(object sender, EventArgs e)
        {
            windowssecurity.ForeColor = Color.Black;

        }

        private void controlpanel_MouseEnter(object sender, EventArgs e)
        {
            controlpanel.ForeColor = Color.DodgerBlue;
        }

        private void controlpanel_MouseLeave(object sender, EventArgs e)
        {
            controlpanel.ForeColor = Color.Black;

        }

        private void useraccounts_MouseEnter(object sender, EventArgs e)
        {
            useraccounts.ForeColor = Color.DodgerBlue;
        }

        private void useraccounts_MouseLeave(object sender, EventArgs e)
        {
            useraccounts.ForeColor = Color.Black;

        }

        private void performancemonitor_MouseEnter(object sender, EventArgs e)
        {
            performancemonitor.ForeColor = Color.DodgerBlue;
        }

        private void performancemonitor_MouseLeave(object sender, EventArgs e)
        {
            performancemonitor.ForeColor = Color.Black;

        }

        private void systemrestore_MouseEnter(object sender, EventArgs e)
        {
            systemrestore.ForeColor = Color.DodgerBlue;
        }

        private void systemrestore_MouseLeave(object sender, EventArgs e)
        {
            systemrestore.ForeColor = Color.Black;

        }


        private void timer2_Tick(object sender, EventArgs e)
        {
            textBox1.Text = Properties.Settings.Default.searchdir;
        }

        private void btn_issuebyone_Click(object sender, EventArgs e)
        {
            Issuebyone.Visible = false;

        }

        private void buttonRestoreReg_Click(object sender, EventArgs e)
        {
            buttonRestoreReg.Enabled = false;
            buttonRestoreReg.Text = "Restoring...";
            progressBar8.Visible = true;
            string fileName = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\export_USER.reg";
            string fileName1 = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\export_LOCAL.reg";

            if (System.IO.File.Exists(fileName) == true)
            {
                Import(fileName);
            }

            if (System.IO.File.Exists(fileName1) == true)
            {
                Import(fileName1);

                MessageBox.Show("Restored registry Successful");

            }
            else
            {
                MessageBox.Show("No backup registry to Restore!!");
            }

            buttonRestoreReg.Enabled = true;
            buttonRestoreReg.Text = "Restore";
            progressBar8.Visible = false;

        }
      
        private void startupsprograms()
        {
           

            dataGridView2.DataSource = null;
            dataGridView2.Columns.Clear();
            dataGridView2.Rows.Clear();

            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.HeaderText = "";
            imgCol.Name = "img";
            dataGridView2.AutoGenerateColumns = false;

            DataGridViewImageColumn Photo = new DataGridViewImageColumn();
            DataGridViewTextBoxColumn Name = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Publisher = new DataGridViewTextBoxColumn();

            DataGridViewImageColumn Photos = new DataGridViewImageColumn();
           
            DataGridViewTextBoxColumn Status = new DataGridViewTextBoxColumn();
            DataGridViewImageColumn Startup = new DataGridViewImageColumn();
            DataGridViewImageColumn Google = new DataGridViewImageColumn();
            DataGridViewTextBoxColumn key = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn path = new DataGridViewTextBoxColumn();
            

            dataGridView2.RowTemplate.Height = 30;

            
            Photo.DataPropertyName = "Photo";
            
            Name.DataPropertyName = "Name";
            Name.Name = "Name";
            Publisher.DataPropertyName = "Publisher";
            Publisher.Name = "Publisher";
           
            Photos.DataPropertyName = "Photo1";
           
          
            Status.DataPropertyName = "Status";
            Status.Name = "Status";
            Startup.DataPropertyName = "Startup";
            Startup.Name = "Startup  impact";
            Google.DataPropertyName = "google";
        
            key.DataPropertyName = "key";
            key.Name = "Key";
            path.DataPropertyName = "path";
            path.Name = "Path";
            
            dataGridView2.Columns.Add(Photo);
            dataGridView2.Columns.Add(Name);
            dataGridView2.Columns.Add(Publisher);
            dataGridView2.Columns.Add(Photos);
            dataGridView2.Columns.Add(Status);
            dataGridView2.Columns.Add(Startup);
            dataGridView2.Columns.Add(Google);
            dataGridView2.Columns.Add(key);
            dataGridView2.Columns.Add(path);
           
                          
      
            DataGridViewColumn column1 = dataGridView2.Columns[0];
            column1.Width = 25;
     
            DataGridViewColumn column2 = dataGridView2.Columns[1];
            column2.Width = 150;
      
            DataGridViewColumn column3 = dataGridView2.Columns[2];
            column3.Width = 160;
          
            DataGridViewColumn column4 = dataGridView2.Columns[3];
            column4.Width = 25;

            DataGridViewColumn column5 = dataGridView2.Columns[4];
            column5.Width = 60;

            DataGridViewColumn column6 = dataGridView2.Columns[5];
            column6.Width = 120;

            DataGridViewColumn column7 = dataGridView2.Columns[6];
            column7.Width = 100;

            DataGridViewColumn column8 = dataGridView2.Columns[7];
            column8.Width = 100;

            DataGridViewColumn column9 = dataGridView2.Columns[8];
            column9.Width = 400;

            DataTable dt = new DataTable();
            dt.Columns.Add("Photo", typeof(System.Drawing.Image));
            dt.Columns.Add("Name");
            dt.Columns.Add("Publisher");
            dt.Columns.Add("Photo1", typeof(System.Drawing.Image));
            dt.Columns.Add("Status");
            dt.Columns.Add("Startup", typeof(System.Drawing.Image));
            dt.Columns.Add("google", typeof(System.Drawing.Image));
            dt.Columns.Add("key");
            dt.Columns.Add("path");

            ManagementClass manageClass = new ManagementClass("Win32_StartupCommand");
            ManagementObjectCollection managCollection = manageClass.GetInstances();



            List<string> list111 = new List<string>();
            

            foreach (ManagementObject managObj in managCollection)
            {
                string name = managObj["Name"].ToString();
                string Commands = managObj["Command"].ToString();
                string Description = managObj["Description"].ToString();
                string Location = managObj["Location"].ToString();
                string User = managObj["User"].ToString();



                string cmd = Commands.Replace(".exe_", ".exe");

                Regex r = new Regex("\".*?\"");
                try
                {
                    MatchCollection mc = r.Matches(cmd);
                    cmd = mc[0].ToString();
                }
                catch (Exception ex)
                {

                }
                string command = cmd;
                command = command.Split('/')[0].Trim();
                command = command.Split('-')[0].Trim();
                string comm = "";
                comm = command.TrimEnd('/', '\\');
                command = comm.TrimStart('/', '\\');


                string status = "";

                bool isEnabled = true;
                Bitmap imageee = null;
                if (Commands.Contains(".exe_"))
                {
                    status = "Disabled";
                    isEnabled = false;
                    imageee = (Bitmap)Properties.Resources.icon_disabled_item_startup;


                }
                else
                {
                    status = "Enabled";
                    isEnabled = true;
                    imageee = (Bitmap)Properties.Resources.icon_enabled_item_startup;
                }

                Bitmap image = null;
                try
                {

                    Icon ico = Icon.ExtractAssociatedIcon(command);
                    image = ico.ToBitmap();
                    image = new Bitmap(ico.ToBitmap(), 20, 20);
                }
                catch (Exception exc)
                {
                    try
                    {
                        string intp = (command.Replace('"', ' ')).Trim();

                        command = intp.ToString();

                        Icon ico = Icon.ExtractAssociatedIcon(intp.ToString());
                        image = ico.ToBitmap();
                        image = new Bitmap(ico.ToBitmap(), 20, 20);
                    }
                    catch (Exception exp)
                    {
                    }
                }
                Bitmap bar_impact = null;
                #region impact
                try
                {
                    int shy = 0;
                    string chkprograms = Path.GetFileNameWithoutExtension(command);

                    System.Diagnostics.Process[] pp = Process.GetProcesses();
                    foreach (System.Diagnostics.Process p in pp)
                    {

                        string procStr = p.ProcessName;
                        if (procStr == chkprograms)
                        {
                            shy = 1;
                            double total = p.TotalProcessorTime.TotalMilliseconds;
                            int finaltotal = (int)Math.Ceiling(total);
                            //this checks process usage and changes image impact

                            if (finaltotal > 1000)
                            {
                                bar_impact = Properties.Resources.bar_impact_high;
                            }
                            else if (finaltotal > 300 && finaltotal <= 1000)
                            {
                                bar_impact = Properties.Resources.bar_impact_medium;
                            }
                            else if (finaltotal <= 300)
                            {
                                bar_impact = Properties.Resources.bar_impact_low;
                            }
                            else
                            {
                                bar_impact = Properties.Resources.bar_impact_unkown;
                            }

                        }
                    }

                    if (shy == 0)
                    {
                        bar_impact = Properties.Resources.bar_impact_unkown;
                    }
                    else
                    {
                        shy = 0;
                    }

                }
                catch (Exception exc)
                {

                    bar_impact = Properties.Resources.bar_impact_unkown;


                }
                #endregion
                Bitmap google;
                google = Properties.Resources.button_google_it;
                if (name != "Load[0]")
                {
                    
                        if (name != "")
                        {
                            dt.Rows.Add(image, name, Description, imageee, status, bar_impact, google, Location, Commands);
                            dataGridView2.DataSource = dt;
                        }
                    
                }
               


            }
        }

       

        public void vieww()
        {
            

            dataGridView3.DataSource = null;
            dataGridView3.Columns.Clear();
            dataGridView3.Rows.Clear();




            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.HeaderText = "";
            imgCol.Name = "img";
            dataGridView3.AutoGenerateColumns = false;

            DataGridViewCheckBoxColumn Checkbox = new DataGridViewCheckBoxColumn();
            DataGridViewImageColumn Photo = new DataGridViewImageColumn();
            DataGridViewTextBoxColumn Name = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Problem = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn key = new DataGridViewTextBoxColumn();

            dataGridView3.RowTemplate.Height = 30;

            Checkbox.DataPropertyName = "Checkbox";
            Photo.DataPropertyName = "Photo";
            Name.DataPropertyName = "Name";
            Name.Name = "Name";
            Problem.DataPropertyName = "Problem";
            Problem.Name = "Problem";

            key.DataPropertyName = "Key";
            key.Name = "Registry Key";
            dataGridView3.Columns.Add(Checkbox);
            dataGridView3.Columns.Add(Photo);
            dataGridView3.Columns.Add(Name);
            dataGridView3.Columns.Add(Problem);
            dataGridView3.Columns.Add(key);

            DataGridViewColumn column1 = dataGridView3.Columns[0];
            column1.Width = 25;
            DataGridViewColumn column2 = dataGridView3.Columns[1];
            column2.Width = 25;
            DataGridViewColumn column3 = dataGridView3.Columns[2];
            column3.Width = 300;
            DataGridViewColumn column4 = dataGridView3.Columns[3];
            column4.Width = 180;
            DataGridViewColumn column5 = dataGridView3.Columns[4];
            column5.Width = 500;

            DataTable dt = new DataTable();
            dt.Columns.Add("Checkbox", typeof(bool));
            dt.Columns.Add("Photo", typeof(System.Drawing.Image));
            dt.Columns.Add("Name");
            dt.Columns.Add("Problem");
            dt.Columns.Add("Key");

           


            #region shareddll
            try
            {


                string[] dlls = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt");
                foreach (string dll in dlls)
                {
                    string shareddll = dll;




                    System.Drawing.Image image = Resources.icon_unused_file_extensions;


                    dt.Rows.Add(true, image, shareddll, "Missing SharedDLL", @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception ez)
            {

            }


            #endregion

            #region appm
            try
            {


                string[] lines = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt");
                foreach (string line in lines)
                {
                    string prob = line;
                    System.Drawing.Image image = Resources.icon_application_paths;


                    dt.Rows.Add(true, image, prob, "Services issue", @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\services");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception ez)
            {

            }


            #endregion

            #region regb
            try
            {


                string[] linesb = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt");
                foreach (string line in linesb)
                {
                    string probb = line;
                    System.Drawing.Image image = Resources.icon_invalid_file_extension;


                    dt.Rows.Add(true, image, probb, "invalid File extension", @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception ezb)
            {

            }


            #endregion

            #region regc
            try
            {


                string[] linesc = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt");
                foreach (string line in linesc)
                {
                    string probc = line;
                    System.Drawing.Image image = Resources.icon_installer;


                    dt.Rows.Add(false, image, probc, "Missing App paths", @"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Uninstall");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception ezc)
            {

            }


            #endregion

            #region regd
            try
            {


                string[] linesd = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt");
                foreach (string line in linesd)
                {
                    string probd = line;
                    System.Drawing.Image image = Resources.icon_active_x;


                    dt.Rows.Add(true, image, probd, "invalid ActiveX", @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception ezd)
            {

            }


            #endregion

            #region rege
            try
            {


                string[] linese = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt");
                foreach (string line in linese)
                {
                    string probe = line;
                    System.Drawing.Image image = Resources.icon_mru_list;
                    dt.Rows.Add(true, image, probe, "MRU issue", @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception eze)
            {

            }


            #endregion

            #region regg
            try
            {


                string[] linesf = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt");
                foreach (string line in linesf)
                {
                    string probf = line;
                    System.Drawing.Image image = Resources.icon_startup_items;
                    dt.Rows.Add(true, image, probf, "invalid Startups", @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    dataGridView3.DataSource = dt;

                }

            }
            catch (Exception ezf)
            {

            }


            #endregion

           
        }

        

      
      

        private void linkLabel1issues_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Issuebyone.Visible = true;
            vieww();
        }


        private void button5_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Registered == false)
            {
                RegisterForm tf = new RegisterForm();
                tf.ShowDialog();

            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("Backup registry first", "Registry Backup", MessageBoxButtons.YesNo);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Properties.Settings.Default.BackupREG = true;
                    Properties.Settings.Default.Save();
                }
                else if (dialogResult == System.Windows.Forms.DialogResult.No)
                {
                    Properties.Settings.Default.BackupREG = false;
                    Properties.Settings.Default.Save();

                }

                progressBar2.Visible = true;

                background_Fix.WorkerReportsProgress = true;
                background_Fix.WorkerSupportsCancellation = true;

                if (background_Fix.IsBusy != true)
                {
                    background_Fix.RunWorkerAsync();

                }
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Registered == false)
            {
                RegisterForm tf = new RegisterForm();
                tf.ShowDialog();

            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("Backup registry first", "Registry Backup", MessageBoxButtons.YesNo);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    Properties.Settings.Default.BackupREG = true;
                    Properties.Settings.Default.Save();
                }
                else if (dialogResult == System.Windows.Forms.DialogResult.No)
                {
                    Properties.Settings.Default.BackupREG = false;
                    Properties.Settings.Default.Save();

                }

                progressBar2.Visible = true;

                background_Fix.WorkerReportsProgress = true;
                background_Fix.WorkerSupportsCancellation = true;

                if (background_Fix.IsBusy != true)
                {
                    background_Fix.RunWorkerAsync();

                }
            }
        }

        private void picture_viewissues_Click(object sender, EventArgs e)
        {
            Issuebyone.Visible = true;
            vieww();

        }

        private void picture_viewissues_MouseEnter(object sender, EventArgs e)
        {
            picture_viewissues.BackgroundImage = global::LorvoVex.Properties.Resources.button_view_issues_hover;
        }

        private void picture_viewissues_MouseLeave(object sender, EventArgs e)
        {
            picture_viewissues.BackgroundImage = global::LorvoVex.Properties.Resources.button_view_issues_normal;
        }

       

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }


        private void resultsList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void picture_security_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("wscui.cpl");

            }
            catch (Exception ev)
            {

            }
        }

        private void btn_cleaner_view_Click(object sender, EventArgs e)
        {
            view();
            panel_cl.Visible = true;
        }

        private void btn_back_view_Click(object sender, EventArgs e)
        {
            panel_cl.Visible = false;
        }

        private void btn_cleaner_view_MouseEnter(object sender, EventArgs e)
        {
            btn_cleaner_view.BackgroundImage = global::LorvoVex.Properties.Resources.button_view_issues_hover;
        }

        private void btn_cleaner_view_MouseLeave(object sender, EventArgs e)
        {
            btn_cleaner_view.BackgroundImage = global::LorvoVex.Properties.Resources.button_view_issues_normal;
        }

       

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            button4.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
            button4.Text = "Unselected";

            Properties.Settings.Default.liveoptimize = false;
            Properties.Settings.Default.Save();

            try
            {
                IEnumerable<Guid> enumerator = GetAll();
                foreach (Guid plan in enumerator)
                {

                    if (ReadFriendlyName(plan) == "Balanced")
                    {
                        ProcessStartInfo oInfo = new ProcessStartInfo();


                        string cmd = "powercfg -setactive " + plan.ToString();
                        oInfo.UseShellExecute = true;
                        oInfo.WorkingDirectory = @"C:\Windows\System32";
                        oInfo.FileName = @"C:\Windows\System32\cmd.exe";
                        oInfo.Verb = "runas";
                        oInfo.Arguments = "/c " + cmd;
                        oInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        System.Diagnostics.Process.Start(oInfo);
                    }
                }

            }
            catch (Exception ex)
            {
            }

            try
            {

                IEnumerable<Guid> enumerator = GetAll();

                foreach (Guid plan in enumerator)
                {

                    if (ReadFriendlyName(plan) == "LorvoVexCC - Live Optimization - High Performance")
                    {
                        ProcessStartInfo oInfo = new ProcessStartInfo();


                        string cmd = "powercfg -delete " + plan.ToString();
                        oInfo.UseShellExecute = true;
                        oInfo.WorkingDirectory = @"C:\Windows\System32";
                        oInfo.FileName = @"C:\Windows\System32\cmd.exe";
                        oInfo.Verb = "runas";
                        oInfo.Arguments = "/c " + cmd;
                        oInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        System.Diagnostics.Process.Start(oInfo);
                    }
                }

            }
            catch (Exception ex)
            {
            }

          

            MessageBox.Show("Settings Restored");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("powercfg.cpl");
            }
            catch (Exception exg)
            {
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("powercfg.cpl");
            }
            catch (Exception exg)
            {
            }
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(@"C:\Windows\system32\SystemPropertiesPerformance.exe");
            }
            catch (Exception ex)
            {
               
            }
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string exePath = Application.StartupPath + @"\restore.reg";
                Process.Start("regedit.exe", "/s \"" + exePath + "\"");

                btn_1click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
                btn_1click.Text = "Unselected";

                btn_2click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
                btn_2click.Text = "Selected";

                MessageBox.Show("Restored settings");
             

            }
            catch (Exception ex)
            {
                
            }
        }

        private void radio_tools_CheckedChanged(object sender, EventArgs e)
        {
            lvwBooks.Items.Clear();

            radioButton_all.Enabled = false;
            radioButton_Large.Enabled = false;
            radioButton_recent.Enabled = false;
            radioButton_infrequently.Enabled = false;
            radio_tools.Enabled = false;

            Tools();

            radioButton_all.Enabled = true;
            radioButton_Large.Enabled = true;
            radioButton_recent.Enabled = true;
            radioButton_infrequently.Enabled = true;
            radio_tools.Enabled = true;
            lvwBooks.Items[0].Selected = true;
            lvwBooks.Items[0].Focused = true;

          
        }
        private void picture_google_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Google it ?", "Google Search", MessageBoxButtons.YesNo);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    string appname = label65.Text;
                    Process.Start("https://www.google.com/search?q=" + Uri.EscapeDataString(appname ?? ""));
                }
                catch (Exception ex)
                {
                  
                }

            }
            else if (dialogResult == System.Windows.Forms.DialogResult.No)
            {
                
               
            }
        }


    }
}

        #endregion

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

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.z = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.label140 = new System.Windows.Forms.Label();
            this.btn_Fullversion = new System.Windows.Forms.Button();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.btn_minimize = new System.Windows.Forms.PictureBox();
            this.btn_maxmize = new System.Windows.Forms.PictureBox();
            this.Btn_Close = new System.Windows.Forms.PictureBox();
            this.Box_Ov = new System.Windows.Forms.Panel();
            this.point_Overview = new System.Windows.Forms.PictureBox();
            this.point_Overview1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Box_Re = new System.Windows.Forms.Panel();
            this.point_Reg = new System.Windows.Forms.PictureBox();
            this.point_Reg1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Box_PC = new System.Windows.Forms.Panel();
            this.point_PC = new System.Windows.Forms.PictureBox();
            this.point_PC1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Box_Start = new System.Windows.Forms.Panel();
            this.point_Startup = new System.Windows.Forms.PictureBox();
            this.point_Startup1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Box_Un = new System.Windows.Forms.Panel();
            this.point_Unistaller = new System.Windows.Forms.PictureBox();
            this.point_Unistaller1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Box_Opt = new System.Windows.Forms.Panel();
            this.point_Optimizer = new System.Windows.Forms.PictureBox();
            this.point_Optimizer1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Box_Large = new System.Windows.Forms.Panel();
            this.point_large = new System.Windows.Forms.PictureBox();
            this.point_large1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Box_Live = new System.Windows.Forms.Panel();
            this.point_live = new System.Windows.Forms.PictureBox();
            this.point_live1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Box_Security = new System.Windows.Forms.Panel();
            this.point_Security = new System.Windows.Forms.PictureBox();
            this.point_Security1 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Box_Settings = new System.Windows.Forms.Panel();
            this.point_Settings = new System.Windows.Forms.PictureBox();
            this.point_Settings1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Box_Windows = new System.Windows.Forms.Panel();
            this.point_tools = new System.Windows.Forms.PictureBox();
            this.point_tools1 = new System.Windows.Forms.PictureBox();
            this.label103 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.P_Overview = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.P_Registrycleaner = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel_PCcleaner = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel_StartupManager = new System.Windows.Forms.Panel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel_Uninstaller = new System.Windows.Forms.Panel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel_Optimizer = new System.Windows.Forms.Panel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel_largefilefinder = new System.Windows.Forms.Panel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel_LiveOptm = new System.Windows.Forms.Panel();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel_Security = new System.Windows.Forms.Panel();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel_settings = new System.Windows.Forms.Panel();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.Scan_gauge_pointer = new System.Windows.Forms.PictureBox();
            this.pictureBox_state = new System.Windows.Forms.PictureBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.picture_level = new System.Windows.Forms.PictureBox();
            this.btn_scan = new System.Windows.Forms.Button();
            this.panel_Overview_Problemsfound = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.button_overview = new System.Windows.Forms.Button();
            this.label141 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picture_CPU_pointer = new System.Windows.Forms.PictureBox();
            this.picture_RAM_pointer = new System.Windows.Forms.PictureBox();
            this.Point_CPU = new System.Windows.Forms.PictureBox();
            this.point_RAM = new System.Windows.Forms.PictureBox();
            this.Box1 = new System.Windows.Forms.PictureBox();
            this.Box2 = new System.Windows.Forms.PictureBox();
            this.Box3 = new System.Windows.Forms.PictureBox();
            this.Box4 = new System.Windows.Forms.PictureBox();
            this.Box5 = new System.Windows.Forms.PictureBox();
            this.Box6 = new System.Windows.Forms.PictureBox();
            this.Box7 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.disk1 = new System.Windows.Forms.Label();
            this.diskbar1 = new System.Windows.Forms.Panel();
            this.Disklevel1 = new System.Windows.Forms.Panel();
            this.disk2 = new System.Windows.Forms.Label();
            this.diskbar2 = new System.Windows.Forms.Panel();
            this.disklevel2 = new System.Windows.Forms.Panel();
            this.disk3 = new System.Windows.Forms.Label();
            this.diskbar3 = new System.Windows.Forms.Panel();
            this.disklevel3 = new System.Windows.Forms.Panel();
            this.disk4 = new System.Windows.Forms.Label();
            this.diskbar4 = new System.Windows.Forms.Panel();
            this.disklevel4 = new System.Windows.Forms.Panel();
            this.panel_Scanning = new System.Windows.Forms.Panel();
            this.pic_Re_Scan = new System.Windows.Forms.Button();
            this.label_rescan = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label38 = new System.Windows.Forms.Label();
            this.pictureBox_DLLS = new System.Windows.Forms.PictureBox();
            this.label_DLLS = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox_App = new System.Windows.Forms.PictureBox();
            this.label_App = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.pictureBox_FileExt = new System.Windows.Forms.PictureBox();
            this.label_FileExt = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.pictureBox_Installer = new System.Windows.Forms.PictureBox();
            this.label_Installer = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pictureBox_ActiveX = new System.Windows.Forms.PictureBox();
            this.label_ActiveX = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.pictureBox_MRU = new System.Windows.Forms.PictureBox();
            this.label_MRU = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.pictureBox_Startup = new System.Windows.Forms.PictureBox();
            this.label_Startup = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel_Problemfound = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.button_view_problems = new System.Windows.Forms.Button();
            this.picture_viewissues = new System.Windows.Forms.PictureBox();
            this.linkLabel1issues = new System.Windows.Forms.LinkLabel();
            this.button_Fix = new System.Windows.Forms.Button();
            this.Btn_fix = new System.Windows.Forms.Button();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.panel_noproblem = new System.Windows.Forms.Panel();
            this.label_noproblem = new System.Windows.Forms.Label();
            this.Issuebyone = new System.Windows.Forms.Panel();
            this.btn_issuebyone = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.panel21 = new System.Windows.Forms.Panel();
            this.checkBox_recyclebin = new System.Windows.Forms.CheckBox();
            this.checkBox_tempfiles = new System.Windows.Forms.CheckBox();
            this.checkBox_Clipboard = new System.Windows.Forms.CheckBox();
            this.checkBox_memorydumps = new System.Windows.Forms.CheckBox();
            this.checkBox_windoweventslog = new System.Windows.Forms.CheckBox();
            this.checkBox_windowserror = new System.Windows.Forms.CheckBox();
            this.checkBox_dnscashe = new System.Windows.Forms.CheckBox();
            this.checkBox_Fontcashe = new System.Windows.Forms.CheckBox();
            this.checkBox_Oldprefetched = new System.Windows.Forms.CheckBox();
            this.checkBox_recentdoc = new System.Windows.Forms.CheckBox();
            this.checkBox_run = new System.Windows.Forms.CheckBox();
            this.checkBox_otherExplorerMRU = new System.Windows.Forms.CheckBox();
            this.checkBox_thumbnails = new System.Windows.Forms.CheckBox();
            this.checkBox_taskbar = new System.Windows.Forms.CheckBox();
            this.checkBox_TypedURLs = new System.Windows.Forms.CheckBox();
            this.checkBox_Cookies = new System.Windows.Forms.CheckBox();
            this.checkBox_InternetHistory = new System.Windows.Forms.CheckBox();
            this.checkBox_TempInternetFiles = new System.Windows.Forms.CheckBox();
            this.checkBox_indexDAT = new System.Windows.Forms.CheckBox();
            this.checkBox_savedpassword = new System.Windows.Forms.CheckBox();
            this.checkBox_autocomplete = new System.Windows.Forms.CheckBox();
            this.checkBox_chromehistory = new System.Windows.Forms.CheckBox();
            this.checkBox_cookiesChrome = new System.Windows.Forms.CheckBox();
            this.checkBox_firefox = new System.Windows.Forms.CheckBox();
            this.checkBox_firefoxcookies = new System.Windows.Forms.CheckBox();
            this.checkBox_operahistory = new System.Windows.Forms.CheckBox();
            this.checkBox_operaCookies = new System.Windows.Forms.CheckBox();
            this.button_pc_clean = new System.Windows.Forms.Button();
            this.progressBar5 = new System.Windows.Forms.ProgressBar();
            this.label59 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.btn_cleaner_view = new System.Windows.Forms.Button();
            this.panel_cl = new System.Windows.Forms.Panel();
            this.btn_back_view = new System.Windows.Forms.Button();
            this.listBox_items = new System.Windows.Forms.ListBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.radioButton_all = new System.Windows.Forms.RadioButton();
            this.radioButton_Large = new System.Windows.Forms.RadioButton();
            this.radioButton_recent = new System.Windows.Forms.RadioButton();
            this.radioButton_infrequently = new System.Windows.Forms.RadioButton();
            this.radio_tools = new System.Windows.Forms.RadioButton();
            this.cboStyle = new System.Windows.Forms.ComboBox();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.Load_unistall = new System.Windows.Forms.PictureBox();
            this.btn_forceUnistall = new System.Windows.Forms.Button();
            this.btn_advanced = new System.Windows.Forms.Button();
            this.lvwPrograms = new System.Windows.Forms.ListView();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.picture_google = new System.Windows.Forms.PictureBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.pictureBox_turbo = new System.Windows.Forms.PictureBox();
            this.TURBO = new System.Windows.Forms.Label();
            this.TURBOPERFORMANCE = new System.Windows.Forms.Label();
            this.pictureBox_Performance = new System.Windows.Forms.PictureBox();
            this.btn_1click = new System.Windows.Forms.Button();
            this.pictureBox_original = new System.Windows.Forms.PictureBox();
            this.Original = new System.Windows.Forms.Label();
            this.SettingsO = new System.Windows.Forms.Label();
            this.btn_2click = new System.Windows.Forms.Button();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.searchDirTextBox = new System.Windows.Forms.TextBox();
            this.selectSearchDirButton = new System.Windows.Forms.Button();
            this.includeSubDirsCheckBox = new System.Windows.Forms.CheckBox();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.checkBox_10mb = new System.Windows.Forms.CheckBox();
            this.checkBox_50mb = new System.Windows.Forms.CheckBox();
            this.checkBox_100mb = new System.Windows.Forms.CheckBox();
            this.checkBox_500mb = new System.Windows.Forms.CheckBox();
            this.checkBox_1gb = new System.Windows.Forms.CheckBox();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.button_largefilefinder = new System.Windows.Forms.Button();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.resultsList = new System.Windows.Forms.ListView();
            this.delimeterTextBox = new System.Windows.Forms.TextBox();
            this.writeResultsButton = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btn_enable_liveopt = new System.Windows.Forms.Button();
            this.btn_disable_liveopt = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.pictureBox_found = new System.Windows.Forms.PictureBox();
            this.pictureBox_notfound = new System.Windows.Forms.PictureBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.picture_security = new System.Windows.Forms.PictureBox();
            this.checkBox_autoscan = new System.Windows.Forms.CheckBox();
            this.checkBox_autostartup = new System.Windows.Forms.CheckBox();
            this.checkBox_checkupdates = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.progressBar7 = new System.Windows.Forms.ProgressBar();
            this.buttonRestoreReg = new System.Windows.Forms.Button();
            this.progressBar8 = new System.Windows.Forms.ProgressBar();
            this.btn_Fullvers = new System.Windows.Forms.Button();
            this.panel37 = new System.Windows.Forms.Panel();
            this.SystemInfo = new System.Windows.Forms.Label();
            this.Systemproperties = new System.Windows.Forms.Label();
            this.PCManagement = new System.Windows.Forms.Label();
            this.RegistryEditor = new System.Windows.Forms.Label();
            this.Eventsviewer = new System.Windows.Forms.Label();
            this.Devicemanager = new System.Windows.Forms.Label();
            this.windowsupdate = new System.Windows.Forms.Label();
            this.Servicemonitor = new System.Windows.Forms.Label();
            this.Diskmanager = new System.Windows.Forms.Label();
            this.Diskdefrag = new System.Windows.Forms.Label();
            this.windowssecurity = new System.Windows.Forms.Label();
            this.controlpanel = new System.Windows.Forms.Label();
            this.useraccounts = new System.Windows.Forms.Label();
            this.performancemonitor = new System.Windows.Forms.Label();
            this.systemrestore = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer_scan_status = new System.Windows.Forms.Timer(this.components);
            this.myWorker_DLLs = new System.ComponentModel.BackgroundWorker();
            this.myWorker_AppPath = new System.ComponentModel.BackgroundWorker();
            this.myWorker_FileXt = new System.ComponentModel.BackgroundWorker();
            this.myWorker_Installers = new System.ComponentModel.BackgroundWorker();
            this.myWorker_ActiveX = new System.ComponentModel.BackgroundWorker();
            this.myWorker_MRUs = new System.ComponentModel.BackgroundWorker();
            this.myWorker_Startup = new System.ComponentModel.BackgroundWorker();
            this.background_Fix = new System.ComponentModel.BackgroundWorker();
            this.myWorker_scan = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_update = new System.ComponentModel.BackgroundWorker();
            this.panel39.SuspendLayout();
            this.z.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_maxmize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Close)).BeginInit();
            this.Box_Ov.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Overview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Overview1)).BeginInit();
            this.Box_Re.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Reg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Reg1)).BeginInit();
            this.Box_PC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_PC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_PC1)).BeginInit();
            this.Box_Start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Startup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Startup1)).BeginInit();
            this.Box_Un.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Unistaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Unistaller1)).BeginInit();
            this.Box_Opt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Optimizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Optimizer1)).BeginInit();
            this.Box_Large.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_large)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_large1)).BeginInit();
            this.Box_Live.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_live)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_live1)).BeginInit();
            this.Box_Security.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Security)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Security1)).BeginInit();
            this.Box_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Settings1)).BeginInit();
            this.Box_Windows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_tools1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.P_Overview.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.P_Registrycleaner.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel_PCcleaner.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel_StartupManager.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel_Uninstaller.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel_Optimizer.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel_largefilefinder.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel_LiveOptm.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel_Security.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel_settings.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Scan_gauge_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_level)).BeginInit();
            this.panel_Overview_Problemsfound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_CPU_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_RAM_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Point_CPU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_RAM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box7)).BeginInit();
            this.diskbar1.SuspendLayout();
            this.diskbar2.SuspendLayout();
            this.diskbar3.SuspendLayout();
            this.diskbar4.SuspendLayout();
            this.panel_Scanning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DLLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_App)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FileExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Installer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ActiveX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MRU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Startup)).BeginInit();
            this.panel_Problemfound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_viewissues)).BeginInit();
            this.panel_noproblem.SuspendLayout();
            this.Issuebyone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel_cl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Load_unistall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_google)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_turbo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Performance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_original)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_found)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_notfound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_security)).BeginInit();
            this.SuspendLayout();
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.Gray;
            this.panel43.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(3, 660);
            this.panel43.TabIndex = 0;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.Gray;
            this.panel38.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(3, 660);
            this.panel38.TabIndex = 1;
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.Gray;
            this.panel52.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(1000, 3);
            this.panel52.TabIndex = 2;
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.panel39.Controls.Add(this.Btn_Close);
            this.panel39.Controls.Add(this.btn_maxmize);
            this.panel39.Controls.Add(this.btn_minimize);
            this.panel39.Controls.Add(this.pictureBox41);
            this.panel39.Controls.Add(this.btn_Fullversion);
            this.panel39.Controls.Add(this.label140);
            this.panel39.Controls.Add(this.pictureBox42);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(1000, 40);
            this.panel39.TabIndex = 3;
            this.panel39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel39_MouseDown);
            this.panel39.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel39_MouseMove);
            this.panel39.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel39_MouseUp);
            // 
            // z
            // 
            this.z.BackColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.z.Controls.Add(this.panel17);
            this.z.Controls.Add(this.Box_Windows);
            this.z.Controls.Add(this.Box_Settings);
            this.z.Controls.Add(this.Box_Security);
            this.z.Controls.Add(this.Box_Live);
            this.z.Controls.Add(this.Box_Large);
            this.z.Controls.Add(this.Box_Opt);
            this.z.Controls.Add(this.Box_Un);
            this.z.Controls.Add(this.Box_Start);
            this.z.Controls.Add(this.Box_PC);
            this.z.Controls.Add(this.Box_Re);
            this.z.Controls.Add(this.Box_Ov);
            this.z.Dock = System.Windows.Forms.DockStyle.Left;
            this.z.Name = "z";
            this.z.Size = new System.Drawing.Size(180, 600);
            this.z.TabIndex = 4;
            this.z.MouseDown += new System.Windows.Forms.MouseEventHandler(this.z_MouseDown);
            this.z.MouseMove += new System.Windows.Forms.MouseEventHandler(this.z_MouseMove);
            this.z.MouseUp += new System.Windows.Forms.MouseEventHandler(this.z_MouseUp);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(100, 100);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
            this.tabControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseMove);
            this.tabControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseUp);
            // 
            // pictureBox42
            // 
            this.pictureBox42.Location = new System.Drawing.Point(8, 4);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(32, 32);
            this.pictureBox42.TabIndex = 6;
            this.pictureBox42.TabStop = false;
            this.pictureBox42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox42_MouseDown);
            this.pictureBox42.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox42_MouseMove);
            this.pictureBox42.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox42_MouseUp);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.ForeColor = System.Drawing.Color.White;
            this.label140.Location = new System.Drawing.Point(48, 13);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(60, 15);
            this.label140.TabIndex = 7;
            this.label140.Text = "Version:";
            // 
            // btn_Fullversion
            // 
            this.btn_Fullversion.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btn_Fullversion.Location = new System.Drawing.Point(700, 5);
            this.btn_Fullversion.Name = "btn_Fullversion";
            this.btn_Fullversion.Size = new System.Drawing.Size(120, 30);
            this.btn_Fullversion.TabIndex = 8;
            this.btn_Fullversion.Text = "Register";
            this.btn_Fullversion.Click += new System.EventHandler(this.btn_Fullversion_Click);
            // 
            // pictureBox41
            // 
            this.pictureBox41.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.pictureBox41.BackColor = System.Drawing.Color.Gray;
            this.pictureBox41.Location = new System.Drawing.Point(840, 8);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(24, 24);
            this.pictureBox41.TabIndex = 9;
            this.pictureBox41.TabStop = false;
            this.pictureBox41.Click += new System.EventHandler(this.pictureBox41_Click);
            // 
            // btn_minimize
            // 
            this.btn_minimize.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btn_minimize.BackColor = System.Drawing.Color.Gray;
            this.btn_minimize.Image = global::LorvoVex.Properties.Resources.btn_mimimize_normal;
            this.btn_minimize.Location = new System.Drawing.Point(880, 8);
            this.btn_minimize.Name = "btn_minimize";
            this.btn_minimize.Size = new System.Drawing.Size(24, 24);
            this.btn_minimize.TabIndex = 10;
            this.btn_minimize.TabStop = false;
            this.btn_minimize.Click += new System.EventHandler(this.btn_minimize_Click);
            this.btn_minimize.MouseEnter += new System.EventHandler(this.btn_minimize_MouseEnter);
            this.btn_minimize.MouseLeave += new System.EventHandler(this.btn_minimize_MouseLeave);
            // 
            // btn_maxmize
            // 
            this.btn_maxmize.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btn_maxmize.BackColor = System.Drawing.Color.Gray;
            this.btn_maxmize.Image = global::LorvoVex.Properties.Resources.button_maximize_normal;
            this.btn_maxmize.Location = new System.Drawing.Point(912, 8);
            this.btn_maxmize.Name = "btn_maxmize";
            this.btn_maxmize.Size = new System.Drawing.Size(24, 24);
            this.btn_maxmize.TabIndex = 11;
            this.btn_maxmize.TabStop = false;
            this.btn_maxmize.Click += new System.EventHandler(this.btn_maxmize_Click);
            this.btn_maxmize.MouseEnter += new System.EventHandler(this.btn_maxmize_MouseEnter);
            this.btn_maxmize.MouseLeave += new System.EventHandler(this.btn_maxmize_MouseLeave);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.Btn_Close.BackColor = System.Drawing.Color.IndianRed;
            this.Btn_Close.Image = global::LorvoVex.Properties.Resources.button_close_normal;
            this.Btn_Close.Location = new System.Drawing.Point(944, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(24, 24);
            this.Btn_Close.TabIndex = 12;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            this.Btn_Close.MouseEnter += new System.EventHandler(this.Btn_Close_MouseEnter);
            this.Btn_Close.MouseLeave += new System.EventHandler(this.Btn_Close_MouseLeave);
            // 
            // Box_Ov
            // 
            this.Box_Ov.BackgroundImage = global::LorvoVex.Properties.Resources.Overview;
            this.Box_Ov.Controls.Add(this.label1);
            this.Box_Ov.Controls.Add(this.point_Overview1);
            this.Box_Ov.Controls.Add(this.point_Overview);
            this.Box_Ov.Location = new System.Drawing.Point(0, 8);
            this.Box_Ov.Name = "Box_Ov";
            this.Box_Ov.Size = new System.Drawing.Size(180, 40);
            this.Box_Ov.TabIndex = 13;
            // 
            // point_Overview
            // 
            this.point_Overview.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Overview.Location = new System.Drawing.Point(0, 0);
            this.point_Overview.Name = "point_Overview";
            this.point_Overview.Size = new System.Drawing.Size(6, 40);
            this.point_Overview.TabIndex = 14;
            this.point_Overview.TabStop = false;
            // 
            // point_Overview1
            // 
            this.point_Overview1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Overview1.Location = new System.Drawing.Point(172, 0);
            this.point_Overview1.Name = "point_Overview1";
            this.point_Overview1.Size = new System.Drawing.Size(6, 40);
            this.point_Overview1.TabIndex = 15;
            this.point_Overview1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(40, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 16;
            this.label1.Text = "Overview";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.label1.MouseHover += new System.EventHandler(this.label1_MouseHover);
            this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // Box_Re
            // 
            this.Box_Re.BackgroundImage = global::LorvoVex.Properties.Resources.Registry;
            this.Box_Re.Controls.Add(this.label2);
            this.Box_Re.Controls.Add(this.point_Reg1);
            this.Box_Re.Controls.Add(this.point_Reg);
            this.Box_Re.Location = new System.Drawing.Point(0, 50);
            this.Box_Re.Name = "Box_Re";
            this.Box_Re.Size = new System.Drawing.Size(180, 40);
            this.Box_Re.TabIndex = 17;
            // 
            // point_Reg
            // 
            this.point_Reg.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Reg.Location = new System.Drawing.Point(0, 0);
            this.point_Reg.Name = "point_Reg";
            this.point_Reg.Size = new System.Drawing.Size(6, 40);
            this.point_Reg.TabIndex = 18;
            this.point_Reg.TabStop = false;
            // 
            // point_Reg1
            // 
            this.point_Reg1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Reg1.Location = new System.Drawing.Point(172, 0);
            this.point_Reg1.Name = "point_Reg1";
            this.point_Reg1.Size = new System.Drawing.Size(6, 40);
            this.point_Reg1.TabIndex = 19;
            this.point_Reg1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(40, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 15);
            this.label2.TabIndex = 20;
            this.label2.Text = "Registry Cleaner";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            this.label2.MouseEnter += new System.EventHandler(this.label2_MouseEnter);
            this.label2.MouseLeave += new System.EventHandler(this.label2_MouseLeave);
            // 
            // Box_PC
            // 
            this.Box_PC.BackgroundImage = global::LorvoVex.Properties.Resources.PC;
            this.Box_PC.Controls.Add(this.label3);
            this.Box_PC.Controls.Add(this.point_PC1);
            this.Box_PC.Controls.Add(this.point_PC);
            this.Box_PC.Location = new System.Drawing.Point(0, 92);
            this.Box_PC.Name = "Box_PC";
            this.Box_PC.Size = new System.Drawing.Size(180, 40);
            this.Box_PC.TabIndex = 21;
            // 
            // point_PC
            // 
            this.point_PC.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_PC.Location = new System.Drawing.Point(0, 0);
            this.point_PC.Name = "point_PC";
            this.point_PC.Size = new System.Drawing.Size(6, 40);
            this.point_PC.TabIndex = 22;
            this.point_PC.TabStop = false;
            // 
            // point_PC1
            // 
            this.point_PC1.BackColor = System.Drawing.Color.LightGreen;
            this.point_PC1.Location = new System.Drawing.Point(172, 0);
            this.point_PC1.Name = "point_PC1";
            this.point_PC1.Size = new System.Drawing.Size(6, 40);
            this.point_PC1.TabIndex = 23;
            this.point_PC1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(40, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 15);
            this.label3.TabIndex = 24;
            this.label3.Text = "PC Cleaner";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.label3.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            this.label3.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            // 
            // Box_Start
            // 
            this.Box_Start.BackgroundImage = global::LorvoVex.Properties.Resources.Startup;
            this.Box_Start.Controls.Add(this.label4);
            this.Box_Start.Controls.Add(this.point_Startup1);
            this.Box_Start.Controls.Add(this.point_Startup);
            this.Box_Start.Location = new System.Drawing.Point(0, 134);
            this.Box_Start.Name = "Box_Start";
            this.Box_Start.Size = new System.Drawing.Size(180, 40);
            this.Box_Start.TabIndex = 25;
            // 
            // point_Startup
            // 
            this.point_Startup.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Startup.Location = new System.Drawing.Point(0, 0);
            this.point_Startup.Name = "point_Startup";
            this.point_Startup.Size = new System.Drawing.Size(6, 40);
            this.point_Startup.TabIndex = 26;
            this.point_Startup.TabStop = false;
            // 
            // point_Startup1
            // 
            this.point_Startup1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Startup1.Location = new System.Drawing.Point(172, 0);
            this.point_Startup1.Name = "point_Startup1";
            this.point_Startup1.Size = new System.Drawing.Size(6, 40);
            this.point_Startup1.TabIndex = 27;
            this.point_Startup1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(40, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 15);
            this.label4.TabIndex = 28;
            this.label4.Text = "Startup Manager";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            this.label4.MouseEnter += new System.EventHandler(this.label4_MouseEnter);
            this.label4.MouseLeave += new System.EventHandler(this.label4_MouseLeave);
            // 
            // Box_Un
            // 
            this.Box_Un.BackgroundImage = global::LorvoVex.Properties.Resources.uni;
            this.Box_Un.Controls.Add(this.label5);
            this.Box_Un.Controls.Add(this.point_Unistaller1);
            this.Box_Un.Controls.Add(this.point_Unistaller);
            this.Box_Un.Location = new System.Drawing.Point(0, 176);
            this.Box_Un.Name = "Box_Un";
            this.Box_Un.Size = new System.Drawing.Size(180, 40);
            this.Box_Un.TabIndex = 29;
            // 
            // point_Unistaller
            // 
            this.point_Unistaller.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Unistaller.Location = new System.Drawing.Point(0, 0);
            this.point_Unistaller.Name = "point_Unistaller";
            this.point_Unistaller.Size = new System.Drawing.Size(6, 40);
            this.point_Unistaller.TabIndex = 30;
            this.point_Unistaller.TabStop = false;
            // 
            // point_Unistaller1
            // 
            this.point_Unistaller1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Unistaller1.Location = new System.Drawing.Point(172, 0);
            this.point_Unistaller1.Name = "point_Unistaller1";
            this.point_Unistaller1.Size = new System.Drawing.Size(6, 40);
            this.point_Unistaller1.TabIndex = 31;
            this.point_Unistaller1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(40, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 15);
            this.label5.TabIndex = 32;
            this.label5.Text = "Uninstaller";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.MouseEnter += new System.EventHandler(this.label5_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.label5_MouseLeave);
            // 
            // Box_Opt
            // 
            this.Box_Opt.BackgroundImage = global::LorvoVex.Properties.Resources.Optimize;
            this.Box_Opt.Controls.Add(this.label6);
            this.Box_Opt.Controls.Add(this.point_Optimizer1);
            this.Box_Opt.Controls.Add(this.point_Optimizer);
            this.Box_Opt.Location = new System.Drawing.Point(0, 218);
            this.Box_Opt.Name = "Box_Opt";
            this.Box_Opt.Size = new System.Drawing.Size(180, 40);
            this.Box_Opt.TabIndex = 33;
            // 
            // point_Optimizer
            // 
            this.point_Optimizer.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Optimizer.Location = new System.Drawing.Point(0, 0);
            this.point_Optimizer.Name = "point_Optimizer";
            this.point_Optimizer.Size = new System.Drawing.Size(6, 40);
            this.point_Optimizer.TabIndex = 34;
            this.point_Optimizer.TabStop = false;
            // 
            // point_Optimizer1
            // 
            this.point_Optimizer1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Optimizer1.Location = new System.Drawing.Point(172, 0);
            this.point_Optimizer1.Name = "point_Optimizer1";
            this.point_Optimizer1.Size = new System.Drawing.Size(6, 40);
            this.point_Optimizer1.TabIndex = 35;
            this.point_Optimizer1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(40, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 36;
            this.label6.Text = "Optimizer";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            this.label6.MouseEnter += new System.EventHandler(this.label6_MouseEnter);
            this.label6.MouseLeave += new System.EventHandler(this.label6_MouseLeave);
            // 
            // Box_Large
            // 
            this.Box_Large.BackgroundImage = global::LorvoVex.Properties.Resources.Large;
            this.Box_Large.Controls.Add(this.label7);
            this.Box_Large.Controls.Add(this.point_large1);
            this.Box_Large.Controls.Add(this.point_large);
            this.Box_Large.Location = new System.Drawing.Point(0, 260);
            this.Box_Large.Name = "Box_Large";
            this.Box_Large.Size = new System.Drawing.Size(180, 40);
            this.Box_Large.TabIndex = 37;
            // 
            // point_large
            // 
            this.point_large.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_large.Location = new System.Drawing.Point(0, 0);
            this.point_large.Name = "point_large";
            this.point_large.Size = new System.Drawing.Size(6, 40);
            this.point_large.TabIndex = 38;
            this.point_large.TabStop = false;
            // 
            // point_large1
            // 
            this.point_large1.BackColor = System.Drawing.Color.LightGreen;
            this.point_large1.Location = new System.Drawing.Point(172, 0);
            this.point_large1.Name = "point_large1";
            this.point_large1.Size = new System.Drawing.Size(6, 40);
            this.point_large1.TabIndex = 39;
            this.point_large1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(40, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 15);
            this.label7.TabIndex = 40;
            this.label7.Text = "Large Files";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            this.label7.MouseEnter += new System.EventHandler(this.label7_MouseEnter);
            this.label7.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            // 
            // Box_Live
            // 
            this.Box_Live.BackgroundImage = global::LorvoVex.Properties.Resources.Live;
            this.Box_Live.Controls.Add(this.label8);
            this.Box_Live.Controls.Add(this.point_live1);
            this.Box_Live.Controls.Add(this.point_live);
            this.Box_Live.Location = new System.Drawing.Point(0, 302);
            this.Box_Live.Name = "Box_Live";
            this.Box_Live.Size = new System.Drawing.Size(180, 40);
            this.Box_Live.TabIndex = 41;
            // 
            // point_live
            // 
            this.point_live.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_live.Location = new System.Drawing.Point(0, 0);
            this.point_live.Name = "point_live";
            this.point_live.Size = new System.Drawing.Size(6, 40);
            this.point_live.TabIndex = 42;
            this.point_live.TabStop = false;
            // 
            // point_live1
            // 
            this.point_live1.BackColor = System.Drawing.Color.LightGreen;
            this.point_live1.Location = new System.Drawing.Point(172, 0);
            this.point_live1.Name = "point_live1";
            this.point_live1.Size = new System.Drawing.Size(6, 40);
            this.point_live1.TabIndex = 43;
            this.point_live1.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(40, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 15);
            this.label8.TabIndex = 44;
            this.label8.Text = "Live Optimization";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            this.label8.MouseEnter += new System.EventHandler(this.label8_MouseEnter);
            this.label8.MouseLeave += new System.EventHandler(this.label8_MouseLeave);
            // 
            // Box_Security
            // 
            this.Box_Security.BackgroundImage = global::LorvoVex.Properties.Resources.Security;
            this.Box_Security.Controls.Add(this.label9);
            this.Box_Security.Controls.Add(this.point_Security1);
            this.Box_Security.Controls.Add(this.point_Security);
            this.Box_Security.Location = new System.Drawing.Point(0, 344);
            this.Box_Security.Name = "Box_Security";
            this.Box_Security.Size = new System.Drawing.Size(180, 40);
            this.Box_Security.TabIndex = 45;
            // 
            // point_Security
            // 
            this.point_Security.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Security.Location = new System.Drawing.Point(0, 0);
            this.point_Security.Name = "point_Security";
            this.point_Security.Size = new System.Drawing.Size(6, 40);
            this.point_Security.TabIndex = 46;
            this.point_Security.TabStop = false;
            // 
            // point_Security1
            // 
            this.point_Security1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Security1.Location = new System.Drawing.Point(172, 0);
            this.point_Security1.Name = "point_Security1";
            this.point_Security1.Size = new System.Drawing.Size(6, 40);
            this.point_Security1.TabIndex = 47;
            this.point_Security1.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(40, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 48;
            this.label9.Text = "Security";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            this.label9.MouseEnter += new System.EventHandler(this.label9_MouseEnter);
            this.label9.MouseLeave += new System.EventHandler(this.label9_MouseLeave);
            // 
            // Box_Settings
            // 
            this.Box_Settings.BackgroundImage = global::LorvoVex.Properties.Resources.Settings;
            this.Box_Settings.Controls.Add(this.label10);
            this.Box_Settings.Controls.Add(this.point_Settings1);
            this.Box_Settings.Controls.Add(this.point_Settings);
            this.Box_Settings.Location = new System.Drawing.Point(0, 386);
            this.Box_Settings.Name = "Box_Settings";
            this.Box_Settings.Size = new System.Drawing.Size(180, 40);
            this.Box_Settings.TabIndex = 49;
            // 
            // point_Settings
            // 
            this.point_Settings.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_Settings.Location = new System.Drawing.Point(0, 0);
            this.point_Settings.Name = "point_Settings";
            this.point_Settings.Size = new System.Drawing.Size(6, 40);
            this.point_Settings.TabIndex = 50;
            this.point_Settings.TabStop = false;
            // 
            // point_Settings1
            // 
            this.point_Settings1.BackColor = System.Drawing.Color.LightGreen;
            this.point_Settings1.Location = new System.Drawing.Point(172, 0);
            this.point_Settings1.Name = "point_Settings1";
            this.point_Settings1.Size = new System.Drawing.Size(6, 40);
            this.point_Settings1.TabIndex = 51;
            this.point_Settings1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(40, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 15);
            this.label10.TabIndex = 52;
            this.label10.Text = "Settings";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            this.label10.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            this.label10.MouseLeave += new System.EventHandler(this.label10_MouseLeave);
            // 
            // Box_Windows
            // 
            this.Box_Windows.BackgroundImage = global::LorvoVex.Properties.Resources.Windows;
            this.Box_Windows.Controls.Add(this.label103);
            this.Box_Windows.Controls.Add(this.point_tools1);
            this.Box_Windows.Controls.Add(this.point_tools);
            this.Box_Windows.Location = new System.Drawing.Point(0, 428);
            this.Box_Windows.Name = "Box_Windows";
            this.Box_Windows.Size = new System.Drawing.Size(180, 40);
            this.Box_Windows.TabIndex = 53;
            // 
            // point_tools
            // 
            this.point_tools.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.point_tools.Location = new System.Drawing.Point(0, 0);
            this.point_tools.Name = "point_tools";
            this.point_tools.Size = new System.Drawing.Size(6, 40);
            this.point_tools.TabIndex = 54;
            this.point_tools.TabStop = false;
            // 
            // point_tools1
            // 
            this.point_tools1.BackColor = System.Drawing.Color.LightGreen;
            this.point_tools1.Location = new System.Drawing.Point(172, 0);
            this.point_tools1.Name = "point_tools1";
            this.point_tools1.Size = new System.Drawing.Size(6, 40);
            this.point_tools1.TabIndex = 55;
            this.point_tools1.TabStop = false;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label103.ForeColor = System.Drawing.Color.White;
            this.label103.Location = new System.Drawing.Point(40, 12);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(95, 15);
            this.label103.TabIndex = 56;
            this.label103.Text = "Windows Tools";
            this.label103.Click += new System.EventHandler(this.label103_Click);
            this.label103.MouseEnter += new System.EventHandler(this.label103_MouseEnter);
            this.label103.MouseLeave += new System.EventHandler(this.label103_MouseLeave);
            // 
            // panel17
            // 
            this.panel17.Location = new System.Drawing.Point(0, 478);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(180, 120);
            this.panel17.TabIndex = 57;
            this.panel17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel17_MouseDown);
            this.panel17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel17_MouseMove);
            this.panel17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel17_MouseUp);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.P_Overview);
            this.tabPage1.Location = new System.Drawing.Point(8, 8);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(792, 590);
            this.tabPage1.TabIndex = 58;
            this.tabPage1.Text = "Overview";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseDown);
            this.tabPage1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseMove);
            this.tabPage1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseUp);
            // 
            // P_Overview
            // 
            this.P_Overview.Controls.Add(this.diskbar4);
            this.P_Overview.Controls.Add(this.disk4);
            this.P_Overview.Controls.Add(this.diskbar3);
            this.P_Overview.Controls.Add(this.disk3);
            this.P_Overview.Controls.Add(this.diskbar2);
            this.P_Overview.Controls.Add(this.disk2);
            this.P_Overview.Controls.Add(this.diskbar1);
            this.P_Overview.Controls.Add(this.disk1);
            this.P_Overview.Controls.Add(this.label121);
            this.P_Overview.Controls.Add(this.label120);
            this.P_Overview.Controls.Add(this.label119);
            this.P_Overview.Controls.Add(this.label118);
            this.P_Overview.Controls.Add(this.label25);
            this.P_Overview.Controls.Add(this.label24);
            this.P_Overview.Controls.Add(this.label23);
            this.P_Overview.Controls.Add(this.label22);
            this.P_Overview.Controls.Add(this.label21);
            this.P_Overview.Controls.Add(this.label20);
            this.P_Overview.Controls.Add(this.label19);
            this.P_Overview.Controls.Add(this.label18);
            this.P_Overview.Controls.Add(this.label17);
            this.P_Overview.Controls.Add(this.Box7);
            this.P_Overview.Controls.Add(this.Box6);
            this.P_Overview.Controls.Add(this.Box5);
            this.P_Overview.Controls.Add(this.Box4);
            this.P_Overview.Controls.Add(this.Box3);
            this.P_Overview.Controls.Add(this.Box2);
            this.P_Overview.Controls.Add(this.Box1);
            this.P_Overview.Controls.Add(this.point_RAM);
            this.P_Overview.Controls.Add(this.Point_CPU);
            this.P_Overview.Controls.Add(this.picture_RAM_pointer);
            this.P_Overview.Controls.Add(this.picture_CPU_pointer);
            this.P_Overview.Controls.Add(this.pictureBox1);
            this.P_Overview.Controls.Add(this.progressBar3);
            this.P_Overview.Controls.Add(this.label85);
            this.P_Overview.Controls.Add(this.label92);
            this.P_Overview.Controls.Add(this.label141);
            this.P_Overview.Controls.Add(this.panel_Overview_Problemsfound);
            this.P_Overview.Controls.Add(this.btn_scan);
            this.P_Overview.Controls.Add(this.panel26);
            this.P_Overview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Overview.Name = "P_Overview";
            this.P_Overview.Size = new System.Drawing.Size(792, 590);
            this.P_Overview.TabIndex = 59;
            this.P_Overview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.P_Overview_MouseDown);
            this.P_Overview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.P_Overview_MouseMove);
            this.P_Overview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.P_Overview_MouseUp);
            this.P_Overview.Paint += new System.Windows.Forms.PaintEventHandler(this.P_Overview_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.P_Registrycleaner);
            this.tabPage2.Location = new System.Drawing.Point(8, 606);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(792, 590);
            this.tabPage2.TabIndex = 60;
            this.tabPage2.Text = "Registry cleaner";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // P_Registrycleaner
            // 
            this.P_Registrycleaner.Controls.Add(this.Issuebyone);
            this.P_Registrycleaner.Controls.Add(this.panel_Problemfound);
            this.P_Registrycleaner.Controls.Add(this.label53);
            this.P_Registrycleaner.Controls.Add(this.label_Startup);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_Startup);
            this.P_Registrycleaner.Controls.Add(this.label49);
            this.P_Registrycleaner.Controls.Add(this.label_MRU);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_MRU);
            this.P_Registrycleaner.Controls.Add(this.label48);
            this.P_Registrycleaner.Controls.Add(this.label_ActiveX);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_ActiveX);
            this.P_Registrycleaner.Controls.Add(this.label30);
            this.P_Registrycleaner.Controls.Add(this.label_Installer);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_Installer);
            this.P_Registrycleaner.Controls.Add(this.label46);
            this.P_Registrycleaner.Controls.Add(this.label_FileExt);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_FileExt);
            this.P_Registrycleaner.Controls.Add(this.label50);
            this.P_Registrycleaner.Controls.Add(this.label_App);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_App);
            this.P_Registrycleaner.Controls.Add(this.label27);
            this.P_Registrycleaner.Controls.Add(this.label_DLLS);
            this.P_Registrycleaner.Controls.Add(this.pictureBox_DLLS);
            this.P_Registrycleaner.Controls.Add(this.label_rescan);
            this.P_Registrycleaner.Controls.Add(this.panel_Scanning);
            this.P_Registrycleaner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Registrycleaner.Name = "P_Registrycleaner";
            this.P_Registrycleaner.Size = new System.Drawing.Size(792, 590);
            this.P_Registrycleaner.TabIndex = 61;
            this.P_Registrycleaner.MouseDown += new System.Windows.Forms.MouseEventHandler(this.P_Registrycleaner_MouseDown);
            this.P_Registrycleaner.MouseMove += new System.Windows.Forms.MouseEventHandler(this.P_Registrycleaner_MouseMove);
            this.P_Registrycleaner.MouseUp += new System.Windows.Forms.MouseEventHandler(this.P_Registrycleaner_MouseUp);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel_PCcleaner);
            this.tabPage3.Location = new System.Drawing.Point(8, 1204);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(792, 590);
            this.tabPage3.TabIndex = 62;
            this.tabPage3.Text = "PC cleaner";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage3_MouseDown);
            this.tabPage3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabPage3_MouseMove);
            this.tabPage3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabPage3_MouseUp);
            // 
            // panel_PCcleaner
            // 
            this.panel_PCcleaner.Controls.Add(this.panel_cl);
            this.panel_PCcleaner.Controls.Add(this.btn_cleaner_view);
            this.panel_PCcleaner.Controls.Add(this.label108);
            this.panel_PCcleaner.Controls.Add(this.label59);
            this.panel_PCcleaner.Controls.Add(this.progressBar5);
            this.panel_PCcleaner.Controls.Add(this.button_pc_clean);
            this.panel_PCcleaner.Controls.Add(this.checkBox_operaCookies);
            this.panel_PCcleaner.Controls.Add(this.checkBox_operahistory);
            this.panel_PCcleaner.Controls.Add(this.checkBox_firefoxcookies);
            this.panel_PCcleaner.Controls.Add(this.checkBox_firefox);
            this.panel_PCcleaner.Controls.Add(this.checkBox_cookiesChrome);
            this.panel_PCcleaner.Controls.Add(this.checkBox_chromehistory);
            this.panel_PCcleaner.Controls.Add(this.checkBox_autocomplete);
            this.panel_PCcleaner.Controls.Add(this.checkBox_savedpassword);
            this.panel_PCcleaner.Controls.Add(this.checkBox_indexDAT);
            this.panel_PCcleaner.Controls.Add(this.checkBox_TempInternetFiles);
            this.panel_PCcleaner.Controls.Add(this.checkBox_InternetHistory);
            this.panel_PCcleaner.Controls.Add(this.checkBox_Cookies);
            this.panel_PCcleaner.Controls.Add(this.checkBox_TypedURLs);
            this.panel_PCcleaner.Controls.Add(this.checkBox_taskbar);
            this.panel_PCcleaner.Controls.Add(this.checkBox_thumbnails);
            this.panel_PCcleaner.Controls.Add(this.checkBox_otherExplorerMRU);
            this.panel_PCcleaner.Controls.Add(this.checkBox_run);
            this.panel_PCcleaner.Controls.Add(this.checkBox_recentdoc);
            this.panel_PCcleaner.Controls.Add(this.checkBox_Oldprefetched);
            this.panel_PCcleaner.Controls.Add(this.checkBox_Fontcashe);
            this.panel_PCcleaner.Controls.Add(this.checkBox_dnscashe);
            this.panel_PCcleaner.Controls.Add(this.checkBox_windowserror);
            this.panel_PCcleaner.Controls.Add(this.checkBox_windoweventslog);
            this.panel_PCcleaner.Controls.Add(this.checkBox_memorydumps);
            this.panel_PCcleaner.Controls.Add(this.checkBox_Clipboard);
            this.panel_PCcleaner.Controls.Add(this.checkBox_tempfiles);
            this.panel_PCcleaner.Controls.Add(this.checkBox_recyclebin);
            this.panel_PCcleaner.Controls.Add(this.panel21);
            this.panel_PCcleaner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PCcleaner.Name = "panel_PCcleaner";
            this.panel_PCcleaner.Size = new System.Drawing.Size(792, 590);
            this.panel_PCcleaner.TabIndex = 63;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel_StartupManager);
            this.tabPage4.Location = new System.Drawing.Point(8, 1802);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(792, 590);
            this.tabPage4.TabIndex = 64;
            this.tabPage4.Text = "Startup manager";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel_StartupManager
            // 
            this.panel_StartupManager.Controls.Add(this.dataGridView2);
            this.panel_StartupManager.Controls.Add(this.buttonRestore);
            this.panel_StartupManager.Controls.Add(this.buttonRemove);
            this.panel_StartupManager.Controls.Add(this.panel23);
            this.panel_StartupManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_StartupManager.Name = "panel_StartupManager";
            this.panel_StartupManager.Size = new System.Drawing.Size(792, 590);
            this.panel_StartupManager.TabIndex = 65;
            this.panel_StartupManager.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_StartupManager_MouseDown);
            this.panel_StartupManager.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_StartupManager_MouseMove);
            this.panel_StartupManager.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_StartupManager_MouseUp);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel_Uninstaller);
            this.tabPage5.Location = new System.Drawing.Point(8, 2400);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(792, 590);
            this.tabPage5.TabIndex = 66;
            this.tabPage5.Text = "Uninstaller";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel_Uninstaller
            // 
            this.panel_Uninstaller.Controls.Add(this.picture_google);
            this.panel_Uninstaller.Controls.Add(this.label138);
            this.panel_Uninstaller.Controls.Add(this.label139);
            this.panel_Uninstaller.Controls.Add(this.label136);
            this.panel_Uninstaller.Controls.Add(this.label137);
            this.panel_Uninstaller.Controls.Add(this.label69);
            this.panel_Uninstaller.Controls.Add(this.label68);
            this.panel_Uninstaller.Controls.Add(this.label70);
            this.panel_Uninstaller.Controls.Add(this.label66);
            this.panel_Uninstaller.Controls.Add(this.label65);
            this.panel_Uninstaller.Controls.Add(this.pictureBox14);
            this.panel_Uninstaller.Controls.Add(this.lvwPrograms);
            this.panel_Uninstaller.Controls.Add(this.btn_advanced);
            this.panel_Uninstaller.Controls.Add(this.btn_forceUnistall);
            this.panel_Uninstaller.Controls.Add(this.Load_unistall);
            this.panel_Uninstaller.Controls.Add(this.linkLabel8);
            this.panel_Uninstaller.Controls.Add(this.linkLabel7);
            this.panel_Uninstaller.Controls.Add(this.linkLabel6);
            this.panel_Uninstaller.Controls.Add(this.cboStyle);
            this.panel_Uninstaller.Controls.Add(this.radio_tools);
            this.panel_Uninstaller.Controls.Add(this.radioButton_infrequently);
            this.panel_Uninstaller.Controls.Add(this.radioButton_recent);
            this.panel_Uninstaller.Controls.Add(this.radioButton_Large);
            this.panel_Uninstaller.Controls.Add(this.radioButton_all);
            this.panel_Uninstaller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Uninstaller.Name = "panel_Uninstaller";
            this.panel_Uninstaller.Size = new System.Drawing.Size(792, 590);
            this.panel_Uninstaller.TabIndex = 67;
            this.panel_Uninstaller.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Uninstaller_MouseDown);
            this.panel_Uninstaller.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Uninstaller_MouseMove);
            this.panel_Uninstaller.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Uninstaller_MouseUp);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel_Optimizer);
            this.tabPage6.Location = new System.Drawing.Point(8, 2998);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(792, 590);
            this.tabPage6.TabIndex = 68;
            this.tabPage6.Text = "Optimizer";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel_Optimizer
            // 
            this.panel_Optimizer.Controls.Add(this.linkLabel5);
            this.panel_Optimizer.Controls.Add(this.linkLabel4);
            this.panel_Optimizer.Controls.Add(this.btn_2click);
            this.panel_Optimizer.Controls.Add(this.SettingsO);
            this.panel_Optimizer.Controls.Add(this.Original);
            this.panel_Optimizer.Controls.Add(this.pictureBox_original);
            this.panel_Optimizer.Controls.Add(this.btn_1click);
            this.panel_Optimizer.Controls.Add(this.pictureBox_Performance);
            this.panel_Optimizer.Controls.Add(this.TURBOPERFORMANCE);
            this.panel_Optimizer.Controls.Add(this.TURBO);
            this.panel_Optimizer.Controls.Add(this.pictureBox_turbo);
            this.panel_Optimizer.Controls.Add(this.panel24);
            this.panel_Optimizer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Optimizer.Name = "panel_Optimizer";
            this.panel_Optimizer.Size = new System.Drawing.Size(792, 590);
            this.panel_Optimizer.TabIndex = 69;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel_largefilefinder);
            this.tabPage7.Location = new System.Drawing.Point(8, 3596);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(792, 590);
            this.tabPage7.TabIndex = 70;
            this.tabPage7.Text = "Large file finder";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel_largefilefinder
            // 
            this.panel_largefilefinder.Controls.Add(this.writeResultsButton);
            this.panel_largefilefinder.Controls.Add(this.delimeterTextBox);
            this.panel_largefilefinder.Controls.Add(this.resultsList);
            this.panel_largefilefinder.Controls.Add(this.textBox1);
            this.panel_largefilefinder.Controls.Add(this.progressBar4);
            this.panel_largefilefinder.Controls.Add(this.button_largefilefinder);
            this.panel_largefilefinder.Controls.Add(this.stopButton);
            this.panel_largefilefinder.Controls.Add(this.startButton);
            this.panel_largefilefinder.Controls.Add(this.checkBox_1gb);
            this.panel_largefilefinder.Controls.Add(this.checkBox_500mb);
            this.panel_largefilefinder.Controls.Add(this.checkBox_100mb);
            this.panel_largefilefinder.Controls.Add(this.checkBox_50mb);
            this.panel_largefilefinder.Controls.Add(this.checkBox_10mb);
            this.panel_largefilefinder.Controls.Add(this.fileNameTextBox);
            this.panel_largefilefinder.Controls.Add(this.includeSubDirsCheckBox);
            this.panel_largefilefinder.Controls.Add(this.selectSearchDirButton);
            this.panel_largefilefinder.Controls.Add(this.searchDirTextBox);
            this.panel_largefilefinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_largefilefinder.Name = "panel_largefilefinder";
            this.panel_largefilefinder.Size = new System.Drawing.Size(792, 590);
            this.panel_largefilefinder.TabIndex = 71;
            this.panel_largefilefinder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_largefilefinder_MouseDown);
            this.panel_largefilefinder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_largefilefinder_MouseMove);
            this.panel_largefilefinder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_largefilefinder_MouseUp);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel_LiveOptm);
            this.tabPage8.Location = new System.Drawing.Point(8, 4194);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(792, 590);
            this.tabPage8.TabIndex = 72;
            this.tabPage8.Text = "Live optimization";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel_LiveOptm
            // 
            this.panel_LiveOptm.Controls.Add(this.linkLabel3);
            this.panel_LiveOptm.Controls.Add(this.linkLabel2);
            this.panel_LiveOptm.Controls.Add(this.linkLabel1);
            this.panel_LiveOptm.Controls.Add(this.btn_disable_liveopt);
            this.panel_LiveOptm.Controls.Add(this.btn_enable_liveopt);
            this.panel_LiveOptm.Controls.Add(this.button4);
            this.panel_LiveOptm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LiveOptm.Name = "panel_LiveOptm";
            this.panel_LiveOptm.Size = new System.Drawing.Size(792, 590);
            this.panel_LiveOptm.TabIndex = 73;
            this.panel_LiveOptm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_LiveOptm_MouseDown);
            this.panel_LiveOptm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_LiveOptm_MouseMove);
            this.panel_LiveOptm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_LiveOptm_MouseUp);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel_Security);
            this.tabPage9.Location = new System.Drawing.Point(8, 4792);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(792, 590);
            this.tabPage9.TabIndex = 74;
            this.tabPage9.Text = "Security";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel_Security
            // 
            this.panel_Security.Controls.Add(this.picture_security);
            this.panel_Security.Controls.Add(this.label129);
            this.panel_Security.Controls.Add(this.label128);
            this.panel_Security.Controls.Add(this.label96);
            this.panel_Security.Controls.Add(this.label95);
            this.panel_Security.Controls.Add(this.label98);
            this.panel_Security.Controls.Add(this.label100);
            this.panel_Security.Controls.Add(this.label94);
            this.panel_Security.Controls.Add(this.label93);
            this.panel_Security.Controls.Add(this.pictureBox_notfound);
            this.panel_Security.Controls.Add(this.pictureBox_found);
            this.panel_Security.Controls.Add(this.panel36);
            this.panel_Security.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Security.Name = "panel_Security";
            this.panel_Security.Size = new System.Drawing.Size(792, 590);
            this.panel_Security.TabIndex = 75;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel_settings);
            this.tabPage10.Location = new System.Drawing.Point(8, 5390);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(792, 590);
            this.tabPage10.TabIndex = 76;
            this.tabPage10.Text = "Settings";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel_settings
            // 
            this.panel_settings.Controls.Add(this.btn_Fullvers);
            this.panel_settings.Controls.Add(this.progressBar8);
            this.panel_settings.Controls.Add(this.buttonRestoreReg);
            this.panel_settings.Controls.Add(this.progressBar7);
            this.panel_settings.Controls.Add(this.btn_export);
            this.panel_settings.Controls.Add(this.button1);
            this.panel_settings.Controls.Add(this.button2);
            this.panel_settings.Controls.Add(this.checkBox_checkupdates);
            this.panel_settings.Controls.Add(this.checkBox_autostartup);
            this.panel_settings.Controls.Add(this.checkBox_autoscan);
            this.panel_settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_settings.Name = "panel_settings";
            this.panel_settings.Size = new System.Drawing.Size(792, 590);
            this.panel_settings.TabIndex = 77;
            this.panel_settings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_settings_MouseDown);
            this.panel_settings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_settings_MouseMove);
            this.panel_settings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_settings_MouseUp);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.panel54);
            this.tabPage11.Location = new System.Drawing.Point(8, 5988);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(792, 590);
            this.tabPage11.TabIndex = 78;
            this.tabPage11.Text = "Windows tools";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.systemrestore);
            this.panel54.Controls.Add(this.performancemonitor);
            this.panel54.Controls.Add(this.useraccounts);
            this.panel54.Controls.Add(this.controlpanel);
            this.panel54.Controls.Add(this.windowssecurity);
            this.panel54.Controls.Add(this.Diskdefrag);
            this.panel54.Controls.Add(this.Diskmanager);
            this.panel54.Controls.Add(this.Servicemonitor);
            this.panel54.Controls.Add(this.windowsupdate);
            this.panel54.Controls.Add(this.Devicemanager);
            this.panel54.Controls.Add(this.Eventsviewer);
            this.panel54.Controls.Add(this.RegistryEditor);
            this.panel54.Controls.Add(this.PCManagement);
            this.panel54.Controls.Add(this.Systemproperties);
            this.panel54.Controls.Add(this.SystemInfo);
            this.panel54.Controls.Add(this.panel37);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(792, 590);
            this.panel54.TabIndex = 79;
            this.panel54.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel54_MouseDown);
            this.panel54.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel54_MouseMove);
            this.panel54.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel54_MouseUp);
            // 
            // panel26
            // 
            this.panel26.BackgroundImage = global::LorvoVex.Properties.Resources.gauge_base;
            this.panel26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel26.Controls.Add(this.picture_level);
            this.panel26.Controls.Add(this.pictureBox40);
            this.panel26.Controls.Add(this.pictureBox_state);
            this.panel26.Controls.Add(this.Scan_gauge_pointer);
            this.panel26.Location = new System.Drawing.Point(8, 8);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(260, 200);
            this.panel26.TabIndex = 80;
            // 
            // Scan_gauge_pointer
            // 
            this.Scan_gauge_pointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Scan_gauge_pointer.Location = new System.Drawing.Point(80, 30);
            this.Scan_gauge_pointer.Name = "Scan_gauge_pointer";
            this.Scan_gauge_pointer.Size = new System.Drawing.Size(100, 100);
            this.Scan_gauge_pointer.TabIndex = 81;
            this.Scan_gauge_pointer.TabStop = false;
            // 
            // pictureBox_state
            // 
            this.pictureBox_state.Location = new System.Drawing.Point(10, 140);
            this.pictureBox_state.Name = "pictureBox_state";
            this.pictureBox_state.Size = new System.Drawing.Size(135, 50);
            this.pictureBox_state.TabIndex = 82;
            this.pictureBox_state.TabStop = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox40.Location = new System.Drawing.Point(230, 10);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(10, 22);
            this.pictureBox40.TabIndex = 83;
            this.pictureBox40.TabStop = false;
            // 
            // picture_level
            // 
            this.picture_level.Location = new System.Drawing.Point(160, 140);
            this.picture_level.Name = "picture_level";
            this.picture_level.Size = new System.Drawing.Size(90, 50);
            this.picture_level.TabIndex = 84;
            this.picture_level.TabStop = false;
            // 
            // btn_scan
            // 
            this.btn_scan.BackgroundImage = global::LorvoVex.Properties.Resources.btn_large_green_home_scan;
            this.btn_scan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_scan.Location = new System.Drawing.Point(280, 10);
            this.btn_scan.Name = "btn_scan";
            this.btn_scan.Size = new System.Drawing.Size(160, 40);
            this.btn_scan.TabIndex = 85;
            this.btn_scan.Text = "Scan Now";
            this.btn_scan.Click += new System.EventHandler(this.btn_scan_Click);
            // 
            // panel_Overview_Problemsfound
            // 
            this.panel_Overview_Problemsfound.BackColor = System.Drawing.Color.MistyRose;
            this.panel_Overview_Problemsfound.Controls.Add(this.button_overview);
            this.panel_Overview_Problemsfound.Controls.Add(this.label60);
            this.panel_Overview_Problemsfound.Location = new System.Drawing.Point(280, 60);
            this.panel_Overview_Problemsfound.Name = "panel_Overview_Problemsfound";
            this.panel_Overview_Problemsfound.Size = new System.Drawing.Size(300, 70);
            this.panel_Overview_Problemsfound.TabIndex = 86;
            this.panel_Overview_Problemsfound.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Overview_Problemsfound_MouseDown);
            this.panel_Overview_Problemsfound.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Overview_Problemsfound_MouseMove);
            this.panel_Overview_Problemsfound.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Overview_Problemsfound_MouseUp);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(8, 10);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(116, 15);
            this.label60.TabIndex = 87;
            this.label60.Text = "0 Problems Found";
            // 
            // button_overview
            // 
            this.button_overview.Location = new System.Drawing.Point(8, 32);
            this.button_overview.Name = "button_overview";
            this.button_overview.Size = new System.Drawing.Size(120, 30);
            this.button_overview.TabIndex = 88;
            this.button_overview.Text = "Fix Problems";
            this.button_overview.Click += new System.EventHandler(this.button_overview_Click);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(280, 140);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(116, 15);
            this.label141.TabIndex = 89;
            this.label141.Text = "CPU Temperature:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(280, 160);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(67, 15);
            this.label92.TabIndex = 90;
            this.label92.Text = "CPU Usage";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(280, 180);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(88, 15);
            this.label85.TabIndex = 91;
            this.label85.Text = "MB available";
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(280, 200);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(300, 16);
            this.progressBar3.TabIndex = 92;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::LorvoVex.Properties.Resources.temperatue_cpu_gauge_bg;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(600, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.TabIndex = 93;
            this.pictureBox1.TabStop = false;
            // 
            // picture_CPU_pointer
            // 
            this.picture_CPU_pointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picture_CPU_pointer.Location = new System.Drawing.Point(600, 100);
            this.picture_CPU_pointer.Name = "picture_CPU_pointer";
            this.picture_CPU_pointer.Size = new System.Drawing.Size(80, 80);
            this.picture_CPU_pointer.TabIndex = 94;
            this.picture_CPU_pointer.TabStop = false;
            this.picture_CPU_pointer.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_CPU_pointer_Paint);
            // 
            // picture_RAM_pointer
            // 
            this.picture_RAM_pointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picture_RAM_pointer.Location = new System.Drawing.Point(690, 100);
            this.picture_RAM_pointer.Name = "picture_RAM_pointer";
            this.picture_RAM_pointer.Size = new System.Drawing.Size(80, 80);
            this.picture_RAM_pointer.TabIndex = 95;
            this.picture_RAM_pointer.TabStop = false;
            this.picture_RAM_pointer.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_RAM_pointer_Paint);
            // 
            // Point_CPU
            // 
            this.Point_CPU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Point_CPU.Location = new System.Drawing.Point(600, 190);
            this.Point_CPU.Name = "Point_CPU";
            this.Point_CPU.Size = new System.Drawing.Size(40, 40);
            this.Point_CPU.TabIndex = 96;
            this.Point_CPU.TabStop = false;
            // 
            // point_RAM
            // 
            this.point_RAM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.point_RAM.Location = new System.Drawing.Point(650, 190);
            this.point_RAM.Name = "point_RAM";
            this.point_RAM.Size = new System.Drawing.Size(40, 40);
            this.point_RAM.TabIndex = 97;
            this.point_RAM.TabStop = false;
            // 
            // Box1
            // 
            this.Box1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box1.Location = new System.Drawing.Point(700, 190);
            this.Box1.Name = "Box1";
            this.Box1.Size = new System.Drawing.Size(30, 8);
            this.Box1.TabIndex = 98;
            this.Box1.TabStop = false;
            // 
            // Box2
            // 
            this.Box2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box2.Location = new System.Drawing.Point(736, 190);
            this.Box2.Name = "Box2";
            this.Box2.Size = new System.Drawing.Size(30, 8);
            this.Box2.TabIndex = 99;
            this.Box2.TabStop = false;
            // 
            // Box3
            // 
            this.Box3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box3.Location = new System.Drawing.Point(700, 200);
            this.Box3.Name = "Box3";
            this.Box3.Size = new System.Drawing.Size(30, 8);
            this.Box3.TabIndex = 100;
            this.Box3.TabStop = false;
            // 
            // Box4
            // 
            this.Box4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box4.Location = new System.Drawing.Point(736, 200);
            this.Box4.Name = "Box4";
            this.Box4.Size = new System.Drawing.Size(30, 8);
            this.Box4.TabIndex = 101;
            this.Box4.TabStop = false;
            // 
            // Box5
            // 
            this.Box5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box5.Location = new System.Drawing.Point(700, 210);
            this.Box5.Name = "Box5";
            this.Box5.Size = new System.Drawing.Size(30, 8);
            this.Box5.TabIndex = 102;
            this.Box5.TabStop = false;
            // 
            // Box6
            // 
            this.Box6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box6.Location = new System.Drawing.Point(736, 210);
            this.Box6.Name = "Box6";
            this.Box6.Size = new System.Drawing.Size(30, 8);
            this.Box6.TabIndex = 103;
            this.Box6.TabStop = false;
            // 
            // Box7
            // 
            this.Box7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Box7.Location = new System.Drawing.Point(700, 220);
            this.Box7.Name = "Box7";
            this.Box7.Size = new System.Drawing.Size(30, 8);
            this.Box7.TabIndex = 104;
            this.Box7.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 240);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 15);
            this.label17.TabIndex = 105;
            this.label17.Text = "OS";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(268, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 15);
            this.label18.TabIndex = 106;
            this.label18.Text = "Architecture";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(528, 240);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 15);
            this.label19.TabIndex = 107;
            this.label19.Text = "Version";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 260);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 15);
            this.label20.TabIndex = 108;
            this.label20.Text = "Processor";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(268, 260);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 15);
            this.label21.TabIndex = 109;
            this.label21.Text = "RAM";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(528, 260);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 15);
            this.label22.TabIndex = 110;
            this.label22.Text = "Manufacturer";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 280);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 15);
            this.label23.TabIndex = 111;
            this.label23.Text = "Machine";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(268, 280);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 15);
            this.label24.TabIndex = 112;
            this.label24.Text = "Last scan:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(528, 280);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 15);
            this.label25.TabIndex = 113;
            this.label25.Text = "Scan time";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(8, 305);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(20, 15);
            this.label118.TabIndex = 114;
            this.label118.Text = "-";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(198, 305);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(20, 15);
            this.label119.TabIndex = 115;
            this.label119.Text = "-";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(388, 305);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(20, 15);
            this.label120.TabIndex = 116;
            this.label120.Text = "-";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(578, 305);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(20, 15);
            this.label121.TabIndex = 117;
            this.label121.Text = "-";
            // 
            // disk1
            // 
            this.disk1.AutoSize = true;
            this.disk1.Location = new System.Drawing.Point(8, 330);
            this.disk1.Name = "disk1";
            this.disk1.Size = new System.Drawing.Size(32, 15);
            this.disk1.TabIndex = 118;
            this.disk1.Text = "C:\\";
            // 
            // diskbar1
            // 
            this.diskbar1.BackColor = System.Drawing.Color.Gainsboro;
            this.diskbar1.Controls.Add(this.Disklevel1);
            this.diskbar1.Location = new System.Drawing.Point(60, 330);
            this.diskbar1.Name = "diskbar1";
            this.diskbar1.Size = new System.Drawing.Size(573, 16);
            this.diskbar1.TabIndex = 119;
            // 
            // Disklevel1
            // 
            this.Disklevel1.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.Disklevel1.Location = new System.Drawing.Point(0, 0);
            this.Disklevel1.Name = "Disklevel1";
            this.Disklevel1.Size = new System.Drawing.Size(0, 16);
            this.Disklevel1.TabIndex = 120;
            // 
            // disk2
            // 
            this.disk2.AutoSize = true;
            this.disk2.Location = new System.Drawing.Point(8, 370);
            this.disk2.Name = "disk2";
            this.disk2.Size = new System.Drawing.Size(32, 15);
            this.disk2.TabIndex = 121;
            this.disk2.Text = "C:\\";
            // 
            // diskbar2
            // 
            this.diskbar2.BackColor = System.Drawing.Color.Gainsboro;
            this.diskbar2.Controls.Add(this.disklevel2);
            this.diskbar2.Location = new System.Drawing.Point(60, 370);
            this.diskbar2.Name = "diskbar2";
            this.diskbar2.Size = new System.Drawing.Size(573, 16);
            this.diskbar2.TabIndex = 122;
            // 
            // disklevel2
            // 
            this.disklevel2.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.disklevel2.Location = new System.Drawing.Point(0, 0);
            this.disklevel2.Name = "disklevel2";
            this.disklevel2.Size = new System.Drawing.Size(0, 16);
            this.disklevel2.TabIndex = 123;
            // 
            // disk3
            // 
            this.disk3.AutoSize = true;
            this.disk3.Location = new System.Drawing.Point(8, 410);
            this.disk3.Name = "disk3";
            this.disk3.Size = new System.Drawing.Size(32, 15);
            this.disk3.TabIndex = 124;
            this.disk3.Text = "C:\\";
            // 
            // diskbar3
            // 
            this.diskbar3.BackColor = System.Drawing.Color.Gainsboro;
            this.diskbar3.Controls.Add(this.disklevel3);
            this.diskbar3.Location = new System.Drawing.Point(60, 410);
            this.diskbar3.Name = "diskbar3";
            this.diskbar3.Size = new System.Drawing.Size(573, 16);
            this.diskbar3.TabIndex = 125;
            // 
            // disklevel3
            // 
            this.disklevel3.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.disklevel3.Location = new System.Drawing.Point(0, 0);
            this.disklevel3.Name = "disklevel3";
            this.disklevel3.Size = new System.Drawing.Size(0, 16);
            this.disklevel3.TabIndex = 126;
            // 
            // disk4
            // 
            this.disk4.AutoSize = true;
            this.disk4.Location = new System.Drawing.Point(8, 450);
            this.disk4.Name = "disk4";
            this.disk4.Size = new System.Drawing.Size(32, 15);
            this.disk4.TabIndex = 127;
            this.disk4.Text = "C:\\";
            // 
            // diskbar4
            // 
            this.diskbar4.BackColor = System.Drawing.Color.Gainsboro;
            this.diskbar4.Controls.Add(this.disklevel4);
            this.diskbar4.Location = new System.Drawing.Point(60, 450);
            this.diskbar4.Name = "diskbar4";
            this.diskbar4.Size = new System.Drawing.Size(573, 16);
            this.diskbar4.TabIndex = 128;
            // 
            // disklevel4
            // 
            this.disklevel4.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.disklevel4.Location = new System.Drawing.Point(0, 0);
            this.disklevel4.Name = "disklevel4";
            this.disklevel4.Size = new System.Drawing.Size(0, 16);
            this.disklevel4.TabIndex = 129;
            // 
            // panel_Scanning
            // 
            this.panel_Scanning.Controls.Add(this.label38);
            this.panel_Scanning.Controls.Add(this.progressBar1);
            this.panel_Scanning.Controls.Add(this.pic_Re_Scan);
            this.panel_Scanning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Scanning.Name = "panel_Scanning";
            this.panel_Scanning.Size = new System.Drawing.Size(780, 580);
            this.panel_Scanning.TabIndex = 130;
            this.panel_Scanning.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Scanning_MouseDown);
            this.panel_Scanning.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Scanning_MouseMove);
            this.panel_Scanning.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Scanning_MouseUp);
            // 
            // pic_Re_Scan
            // 
            this.pic_Re_Scan.Image = global::LorvoVex.Properties.Resources.btn_medium_green;
            this.pic_Re_Scan.Location = new System.Drawing.Point(8, 8);
            this.pic_Re_Scan.Name = "pic_Re_Scan";
            this.pic_Re_Scan.Size = new System.Drawing.Size(140, 36);
            this.pic_Re_Scan.TabIndex = 131;
            this.pic_Re_Scan.Text = "Scan";
            this.pic_Re_Scan.Click += new System.EventHandler(this.pic_Re_Scan_Click_1);
            // 
            // label_rescan
            // 
            this.label_rescan.AutoSize = true;
            this.label_rescan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_rescan.Location = new System.Drawing.Point(160, 18);
            this.label_rescan.Name = "label_rescan";
            this.label_rescan.Size = new System.Drawing.Size(46, 15);
            this.label_rescan.TabIndex = 132;
            this.label_rescan.Text = "Rescan";
            this.label_rescan.Click += new System.EventHandler(this.label_rescan_Click);
            this.label_rescan.MouseEnter += new System.EventHandler(this.label_rescan_MouseEnter);
            this.label_rescan.MouseLeave += new System.EventHandler(this.label_rescan_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(230, 16);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(420, 20);
            this.progressBar1.TabIndex = 133;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(660, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 15);
            this.label38.TabIndex = 134;
            this.label38.Text = "Scanning...";
            // 
            // pictureBox_DLLS
            // 
            this.pictureBox_DLLS.Location = new System.Drawing.Point(8, 60);
            this.pictureBox_DLLS.Name = "pictureBox_DLLS";
            this.pictureBox_DLLS.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_DLLS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_DLLS.TabIndex = 135;
            this.pictureBox_DLLS.TabStop = false;
            // 
            // label_DLLS
            // 
            this.label_DLLS.AutoSize = true;
            this.label_DLLS.Location = new System.Drawing.Point(40, 64);
            this.label_DLLS.Name = "label_DLLS";
            this.label_DLLS.Size = new System.Drawing.Size(81, 15);
            this.label_DLLS.TabIndex = 136;
            this.label_DLLS.Text = "Shared DLLs";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(220, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 15);
            this.label27.TabIndex = 137;
            this.label27.Text = "0";
            // 
            // pictureBox_App
            // 
            this.pictureBox_App.Location = new System.Drawing.Point(8, 90);
            this.pictureBox_App.Name = "pictureBox_App";
            this.pictureBox_App.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_App.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_App.TabIndex = 138;
            this.pictureBox_App.TabStop = false;
            // 
            // label_App
            // 
            this.label_App.AutoSize = true;
            this.label_App.Location = new System.Drawing.Point(40, 94);
            this.label_App.Name = "label_App";
            this.label_App.Size = new System.Drawing.Size(123, 15);
            this.label_App.TabIndex = 139;
            this.label_App.Text = "Application paths";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(220, 94);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(20, 15);
            this.label50.TabIndex = 140;
            this.label50.Text = "0";
            // 
            // pictureBox_FileExt
            // 
            this.pictureBox_FileExt.Location = new System.Drawing.Point(8, 120);
            this.pictureBox_FileExt.Name = "pictureBox_FileExt";
            this.pictureBox_FileExt.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_FileExt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_FileExt.TabIndex = 141;
            this.pictureBox_FileExt.TabStop = false;
            // 
            // label_FileExt
            // 
            this.label_FileExt.AutoSize = true;
            this.label_FileExt.Location = new System.Drawing.Point(40, 124);
            this.label_FileExt.Name = "label_FileExt";
            this.label_FileExt.Size = new System.Drawing.Size(109, 15);
            this.label_FileExt.TabIndex = 142;
            this.label_FileExt.Text = "File extensions";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(220, 124);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(20, 15);
            this.label46.TabIndex = 143;
            this.label46.Text = "0";
            // 
            // pictureBox_Installer
            // 
            this.pictureBox_Installer.Location = new System.Drawing.Point(8, 150);
            this.pictureBox_Installer.Name = "pictureBox_Installer";
            this.pictureBox_Installer.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Installer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Installer.TabIndex = 144;
            this.pictureBox_Installer.TabStop = false;
            // 
            // label_Installer
            // 
            this.label_Installer.AutoSize = true;
            this.label_Installer.Location = new System.Drawing.Point(40, 154);
            this.label_Installer.Name = "label_Installer";
            this.label_Installer.Size = new System.Drawing.Size(74, 15);
            this.label_Installer.TabIndex = 145;
            this.label_Installer.Text = "Installers";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(220, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 15);
            this.label30.TabIndex = 146;
            this.label30.Text = "0";
            // 
            // pictureBox_ActiveX
            // 
            this.pictureBox_ActiveX.Location = new System.Drawing.Point(8, 180);
            this.pictureBox_ActiveX.Name = "pictureBox_ActiveX";
            this.pictureBox_ActiveX.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_ActiveX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_ActiveX.TabIndex = 147;
            this.pictureBox_ActiveX.TabStop = false;
            // 
            // label_ActiveX
            // 
            this.label_ActiveX.AutoSize = true;
            this.label_ActiveX.Location = new System.Drawing.Point(40, 184);
            this.label_ActiveX.Name = "label_ActiveX";
            this.label_ActiveX.Size = new System.Drawing.Size(95, 15);
            this.label_ActiveX.TabIndex = 148;
            this.label_ActiveX.Text = "ActiveX / COM";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(220, 184);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(20, 15);
            this.label48.TabIndex = 149;
            this.label48.Text = "0";
            // 
            // pictureBox_MRU
            // 
            this.pictureBox_MRU.Location = new System.Drawing.Point(8, 210);
            this.pictureBox_MRU.Name = "pictureBox_MRU";
            this.pictureBox_MRU.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_MRU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MRU.TabIndex = 150;
            this.pictureBox_MRU.TabStop = false;
            // 
            // label_MRU
            // 
            this.label_MRU.AutoSize = true;
            this.label_MRU.Location = new System.Drawing.Point(40, 214);
            this.label_MRU.Name = "label_MRU";
            this.label_MRU.Size = new System.Drawing.Size(67, 15);
            this.label_MRU.TabIndex = 151;
            this.label_MRU.Text = "MRU lists";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(220, 214);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(20, 15);
            this.label49.TabIndex = 152;
            this.label49.Text = "0";
            // 
            // pictureBox_Startup
            // 
            this.pictureBox_Startup.Location = new System.Drawing.Point(8, 240);
            this.pictureBox_Startup.Name = "pictureBox_Startup";
            this.pictureBox_Startup.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Startup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Startup.TabIndex = 153;
            this.pictureBox_Startup.TabStop = false;
            // 
            // label_Startup
            // 
            this.label_Startup.AutoSize = true;
            this.label_Startup.Location = new System.Drawing.Point(40, 244);
            this.label_Startup.Name = "label_Startup";
            this.label_Startup.Size = new System.Drawing.Size(95, 15);
            this.label_Startup.TabIndex = 154;
            this.label_Startup.Text = "Startup items";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(220, 244);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(20, 15);
            this.label53.TabIndex = 155;
            this.label53.Text = "0";
            // 
            // panel_Problemfound
            // 
            this.panel_Problemfound.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Problemfound.Controls.Add(this.panel_noproblem);
            this.panel_Problemfound.Controls.Add(this.progressBar2);
            this.panel_Problemfound.Controls.Add(this.Btn_fix);
            this.panel_Problemfound.Controls.Add(this.button_Fix);
            this.panel_Problemfound.Controls.Add(this.linkLabel1issues);
            this.panel_Problemfound.Controls.Add(this.picture_viewissues);
            this.panel_Problemfound.Controls.Add(this.button_view_problems);
            this.panel_Problemfound.Controls.Add(this.label44);
            this.panel_Problemfound.Location = new System.Drawing.Point(8, 280);
            this.panel_Problemfound.Name = "panel_Problemfound";
            this.panel_Problemfound.Size = new System.Drawing.Size(760, 200);
            this.panel_Problemfound.TabIndex = 156;
            this.panel_Problemfound.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Problemfound_MouseDown);
            this.panel_Problemfound.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Problemfound_MouseMove);
            this.panel_Problemfound.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Problemfound_MouseUp);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 14F);
            this.label44.Location = new System.Drawing.Point(8, 10);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(20, 15);
            this.label44.TabIndex = 157;
            this.label44.Text = "0";
            // 
            // button_view_problems
            // 
            this.button_view_problems.Location = new System.Drawing.Point(8, 40);
            this.button_view_problems.Name = "button_view_problems";
            this.button_view_problems.Size = new System.Drawing.Size(140, 30);
            this.button_view_problems.TabIndex = 158;
            this.button_view_problems.Text = "View Problems";
            this.button_view_problems.Click += new System.EventHandler(this.button_view_problems_Click);
            // 
            // picture_viewissues
            // 
            this.picture_viewissues.BackColor = System.Drawing.Color.LightGray;
            this.picture_viewissues.BackgroundImage = global::LorvoVex.Properties.Resources.button_view_issues_normal;
            this.picture_viewissues.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picture_viewissues.Location = new System.Drawing.Point(160, 40);
            this.picture_viewissues.Name = "picture_viewissues";
            this.picture_viewissues.Size = new System.Drawing.Size(140, 30);
            this.picture_viewissues.TabIndex = 159;
            this.picture_viewissues.TabStop = false;
            this.picture_viewissues.Click += new System.EventHandler(this.picture_viewissues_Click);
            this.picture_viewissues.MouseEnter += new System.EventHandler(this.picture_viewissues_MouseEnter);
            this.picture_viewissues.MouseLeave += new System.EventHandler(this.picture_viewissues_MouseLeave);
            // 
            // linkLabel1issues
            // 
            this.linkLabel1issues.AutoSize = true;
            this.linkLabel1issues.Location = new System.Drawing.Point(320, 48);
            this.linkLabel1issues.Name = "linkLabel1issues";
            this.linkLabel1issues.Size = new System.Drawing.Size(81, 15);
            this.linkLabel1issues.TabIndex = 160;
            this.linkLabel1issues.Text = "View issues";
            this.linkLabel1issues.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1issues_LinkClicked);
            // 
            // button_Fix
            // 
            this.button_Fix.Location = new System.Drawing.Point(8, 80);
            this.button_Fix.Name = "button_Fix";
            this.button_Fix.Size = new System.Drawing.Size(140, 30);
            this.button_Fix.TabIndex = 161;
            this.button_Fix.Text = "Fix Problems";
            this.button_Fix.Click += new System.EventHandler(this.button_Fix_Click);
            // 
            // Btn_fix
            // 
            this.Btn_fix.Location = new System.Drawing.Point(160, 80);
            this.Btn_fix.Name = "Btn_fix";
            this.Btn_fix.Size = new System.Drawing.Size(140, 30);
            this.Btn_fix.TabIndex = 162;
            this.Btn_fix.Text = "Fix";
            this.Btn_fix.Click += new System.EventHandler(this.Btn_fix_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(8, 120);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(300, 20);
            this.progressBar2.TabIndex = 163;
            // 
            // panel_noproblem
            // 
            this.panel_noproblem.BackColor = System.Drawing.Color.Honeydew;
            this.panel_noproblem.Controls.Add(this.label_noproblem);
            this.panel_noproblem.Location = new System.Drawing.Point(0, 0);
            this.panel_noproblem.Name = "panel_noproblem";
            this.panel_noproblem.Size = new System.Drawing.Size(760, 200);
            this.panel_noproblem.TabIndex = 164;
            this.panel_noproblem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_noproblem_MouseDown);
            this.panel_noproblem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_noproblem_MouseMove);
            this.panel_noproblem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_noproblem_MouseUp);
            // 
            // label_noproblem
            // 
            this.label_noproblem.AutoSize = true;
            this.label_noproblem.Location = new System.Drawing.Point(8, 10);
            this.label_noproblem.Name = "label_noproblem";
            this.label_noproblem.Size = new System.Drawing.Size(123, 15);
            this.label_noproblem.TabIndex = 165;
            this.label_noproblem.Text = "No problems found";
            // 
            // Issuebyone
            // 
            this.Issuebyone.BackColor = System.Drawing.Color.White;
            this.Issuebyone.Controls.Add(this.dataGridView3);
            this.Issuebyone.Controls.Add(this.button6);
            this.Issuebyone.Controls.Add(this.button5);
            this.Issuebyone.Controls.Add(this.btn_issuebyone);
            this.Issuebyone.Location = new System.Drawing.Point(0, 0);
            this.Issuebyone.Name = "Issuebyone";
            this.Issuebyone.Size = new System.Drawing.Size(780, 580);
            this.Issuebyone.TabIndex = 166;
            // 
            // btn_issuebyone
            // 
            this.btn_issuebyone.Location = new System.Drawing.Point(8, 8);
            this.btn_issuebyone.Name = "btn_issuebyone";
            this.btn_issuebyone.Size = new System.Drawing.Size(100, 30);
            this.btn_issuebyone.TabIndex = 167;
            this.btn_issuebyone.Text = "Back";
            this.btn_issuebyone.Click += new System.EventHandler(this.btn_issuebyone_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(120, 8);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 30);
            this.button5.TabIndex = 168;
            this.button5.Text = "Fix Selected";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(250, 8);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(120, 30);
            this.button6.TabIndex = 169;
            this.button6.Text = "Fix All";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.Location = new System.Drawing.Point(8, 48);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(760, 520);
            this.dataGridView3.TabIndex = 170;
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(780, 8);
            this.panel21.TabIndex = 171;
            this.panel21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseDown);
            this.panel21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseMove);
            this.panel21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseUp);
            // 
            // checkBox_recyclebin
            // 
            this.checkBox_recyclebin.AutoSize = false;
            this.checkBox_recyclebin.Location = new System.Drawing.Point(8, 20);
            this.checkBox_recyclebin.Name = "checkBox_recyclebin";
            this.checkBox_recyclebin.Size = new System.Drawing.Size(240, 20);
            this.checkBox_recyclebin.TabIndex = 172;
            this.checkBox_recyclebin.Text = "recyclebin";
            // 
            // checkBox_tempfiles
            // 
            this.checkBox_tempfiles.AutoSize = false;
            this.checkBox_tempfiles.Location = new System.Drawing.Point(258, 20);
            this.checkBox_tempfiles.Name = "checkBox_tempfiles";
            this.checkBox_tempfiles.Size = new System.Drawing.Size(240, 20);
            this.checkBox_tempfiles.TabIndex = 173;
            this.checkBox_tempfiles.Text = "tempfiles";
            // 
            // checkBox_Clipboard
            // 
            this.checkBox_Clipboard.AutoSize = false;
            this.checkBox_Clipboard.Location = new System.Drawing.Point(508, 20);
            this.checkBox_Clipboard.Name = "checkBox_Clipboard";
            this.checkBox_Clipboard.Size = new System.Drawing.Size(240, 20);
            this.checkBox_Clipboard.TabIndex = 174;
            this.checkBox_Clipboard.Text = "Clipboard";
            // 
            // checkBox_memorydumps
            // 
            this.checkBox_memorydumps.AutoSize = false;
            this.checkBox_memorydumps.Location = new System.Drawing.Point(8, 46);
            this.checkBox_memorydumps.Name = "checkBox_memorydumps";
            this.checkBox_memorydumps.Size = new System.Drawing.Size(240, 20);
            this.checkBox_memorydumps.TabIndex = 175;
            this.checkBox_memorydumps.Text = "memorydumps";
            // 
            // checkBox_windoweventslog
            // 
            this.checkBox_windoweventslog.AutoSize = false;
            this.checkBox_windoweventslog.Location = new System.Drawing.Point(258, 46);
            this.checkBox_windoweventslog.Name = "checkBox_windoweventslog";
            this.checkBox_windoweventslog.Size = new System.Drawing.Size(240, 20);
            this.checkBox_windoweventslog.TabIndex = 176;
            this.checkBox_windoweventslog.Text = "windoweventslog";
            // 
            // checkBox_windowserror
            // 
            this.checkBox_windowserror.AutoSize = false;
            this.checkBox_windowserror.Location = new System.Drawing.Point(508, 46);
            this.checkBox_windowserror.Name = "checkBox_windowserror";
            this.checkBox_windowserror.Size = new System.Drawing.Size(240, 20);
            this.checkBox_windowserror.TabIndex = 177;
            this.checkBox_windowserror.Text = "windowserror";
            // 
            // checkBox_dnscashe
            // 
            this.checkBox_dnscashe.AutoSize = false;
            this.checkBox_dnscashe.Location = new System.Drawing.Point(8, 72);
            this.checkBox_dnscashe.Name = "checkBox_dnscashe";
            this.checkBox_dnscashe.Size = new System.Drawing.Size(240, 20);
            this.checkBox_dnscashe.TabIndex = 178;
            this.checkBox_dnscashe.Text = "dnscashe";
            // 
            // checkBox_Fontcashe
            // 
            this.checkBox_Fontcashe.AutoSize = false;
            this.checkBox_Fontcashe.Location = new System.Drawing.Point(258, 72);
            this.checkBox_Fontcashe.Name = "checkBox_Fontcashe";
            this.checkBox_Fontcashe.Size = new System.Drawing.Size(240, 20);
            this.checkBox_Fontcashe.TabIndex = 179;
            this.checkBox_Fontcashe.Text = "Fontcashe";
            // 
            // checkBox_Oldprefetched
            // 
            this.checkBox_Oldprefetched.AutoSize = false;
            this.checkBox_Oldprefetched.Location = new System.Drawing.Point(508, 72);
            this.checkBox_Oldprefetched.Name = "checkBox_Oldprefetched";
            this.checkBox_Oldprefetched.Size = new System.Drawing.Size(240, 20);
            this.checkBox_Oldprefetched.TabIndex = 180;
            this.checkBox_Oldprefetched.Text = "Oldprefetched";
            // 
            // checkBox_recentdoc
            // 
            this.checkBox_recentdoc.AutoSize = false;
            this.checkBox_recentdoc.Location = new System.Drawing.Point(8, 98);
            this.checkBox_recentdoc.Name = "checkBox_recentdoc";
            this.checkBox_recentdoc.Size = new System.Drawing.Size(240, 20);
            this.checkBox_recentdoc.TabIndex = 181;
            this.checkBox_recentdoc.Text = "recentdoc";
            // 
            // checkBox_run
            // 
            this.checkBox_run.AutoSize = false;
            this.checkBox_run.Location = new System.Drawing.Point(258, 98);
            this.checkBox_run.Name = "checkBox_run";
            this.checkBox_run.Size = new System.Drawing.Size(240, 20);
            this.checkBox_run.TabIndex = 182;
            this.checkBox_run.Text = "run";
            // 
            // checkBox_otherExplorerMRU
            // 
            this.checkBox_otherExplorerMRU.AutoSize = false;
            this.checkBox_otherExplorerMRU.Location = new System.Drawing.Point(508, 98);
            this.checkBox_otherExplorerMRU.Name = "checkBox_otherExplorerMRU";
            this.checkBox_otherExplorerMRU.Size = new System.Drawing.Size(240, 20);
            this.checkBox_otherExplorerMRU.TabIndex = 183;
            this.checkBox_otherExplorerMRU.Text = "otherExplorerMRU";
            // 
            // checkBox_thumbnails
            // 
            this.checkBox_thumbnails.AutoSize = false;
            this.checkBox_thumbnails.Location = new System.Drawing.Point(8, 124);
            this.checkBox_thumbnails.Name = "checkBox_thumbnails";
            this.checkBox_thumbnails.Size = new System.Drawing.Size(240, 20);
            this.checkBox_thumbnails.TabIndex = 184;
            this.checkBox_thumbnails.Text = "thumbnails";
            // 
            // checkBox_taskbar
            // 
            this.checkBox_taskbar.AutoSize = false;
            this.checkBox_taskbar.Location = new System.Drawing.Point(258, 124);
            this.checkBox_taskbar.Name = "checkBox_taskbar";
            this.checkBox_taskbar.Size = new System.Drawing.Size(240, 20);
            this.checkBox_taskbar.TabIndex = 185;
            this.checkBox_taskbar.Text = "taskbar";
            // 
            // checkBox_TypedURLs
            // 
            this.checkBox_TypedURLs.AutoSize = false;
            this.checkBox_TypedURLs.Location = new System.Drawing.Point(508, 124);
            this.checkBox_TypedURLs.Name = "checkBox_TypedURLs";
            this.checkBox_TypedURLs.Size = new System.Drawing.Size(240, 20);
            this.checkBox_TypedURLs.TabIndex = 186;
            this.checkBox_TypedURLs.Text = "TypedURLs";
            // 
            // checkBox_Cookies
            // 
            this.checkBox_Cookies.AutoSize = false;
            this.checkBox_Cookies.Location = new System.Drawing.Point(8, 150);
            this.checkBox_Cookies.Name = "checkBox_Cookies";
            this.checkBox_Cookies.Size = new System.Drawing.Size(240, 20);
            this.checkBox_Cookies.TabIndex = 187;
            this.checkBox_Cookies.Text = "Cookies";
            // 
            // checkBox_InternetHistory
            // 
            this.checkBox_InternetHistory.AutoSize = false;
            this.checkBox_InternetHistory.Location = new System.Drawing.Point(258, 150);
            this.checkBox_InternetHistory.Name = "checkBox_InternetHistory";
            this.checkBox_InternetHistory.Size = new System.Drawing.Size(240, 20);
            this.checkBox_InternetHistory.TabIndex = 188;
            this.checkBox_InternetHistory.Text = "InternetHistory";
            // 
            // checkBox_TempInternetFiles
            // 
            this.checkBox_TempInternetFiles.AutoSize = false;
            this.checkBox_TempInternetFiles.Location = new System.Drawing.Point(508, 150);
            this.checkBox_TempInternetFiles.Name = "checkBox_TempInternetFiles";
            this.checkBox_TempInternetFiles.Size = new System.Drawing.Size(240, 20);
            this.checkBox_TempInternetFiles.TabIndex = 189;
            this.checkBox_TempInternetFiles.Text = "TempInternetFiles";
            // 
            // checkBox_indexDAT
            // 
            this.checkBox_indexDAT.AutoSize = false;
            this.checkBox_indexDAT.Location = new System.Drawing.Point(8, 176);
            this.checkBox_indexDAT.Name = "checkBox_indexDAT";
            this.checkBox_indexDAT.Size = new System.Drawing.Size(240, 20);
            this.checkBox_indexDAT.TabIndex = 190;
            this.checkBox_indexDAT.Text = "indexDAT";
            // 
            // checkBox_savedpassword
            // 
            this.checkBox_savedpassword.AutoSize = false;
            this.checkBox_savedpassword.Location = new System.Drawing.Point(258, 176);
            this.checkBox_savedpassword.Name = "checkBox_savedpassword";
            this.checkBox_savedpassword.Size = new System.Drawing.Size(240, 20);
            this.checkBox_savedpassword.TabIndex = 191;
            this.checkBox_savedpassword.Text = "savedpassword";
            // 
            // checkBox_autocomplete
            // 
            this.checkBox_autocomplete.AutoSize = false;
            this.checkBox_autocomplete.Location = new System.Drawing.Point(508, 176);
            this.checkBox_autocomplete.Name = "checkBox_autocomplete";
            this.checkBox_autocomplete.Size = new System.Drawing.Size(240, 20);
            this.checkBox_autocomplete.TabIndex = 192;
            this.checkBox_autocomplete.Text = "autocomplete";
            // 
            // checkBox_chromehistory
            // 
            this.checkBox_chromehistory.AutoSize = false;
            this.checkBox_chromehistory.Location = new System.Drawing.Point(8, 202);
            this.checkBox_chromehistory.Name = "checkBox_chromehistory";
            this.checkBox_chromehistory.Size = new System.Drawing.Size(240, 20);
            this.checkBox_chromehistory.TabIndex = 193;
            this.checkBox_chromehistory.Text = "chromehistory";
            // 
            // checkBox_cookiesChrome
            // 
            this.checkBox_cookiesChrome.AutoSize = false;
            this.checkBox_cookiesChrome.Location = new System.Drawing.Point(258, 202);
            this.checkBox_cookiesChrome.Name = "checkBox_cookiesChrome";
            this.checkBox_cookiesChrome.Size = new System.Drawing.Size(240, 20);
            this.checkBox_cookiesChrome.TabIndex = 194;
            this.checkBox_cookiesChrome.Text = "cookiesChrome";
            // 
            // checkBox_firefox
            // 
            this.checkBox_firefox.AutoSize = false;
            this.checkBox_firefox.Location = new System.Drawing.Point(508, 202);
            this.checkBox_firefox.Name = "checkBox_firefox";
            this.checkBox_firefox.Size = new System.Drawing.Size(240, 20);
            this.checkBox_firefox.TabIndex = 195;
            this.checkBox_firefox.Text = "firefox";
            // 
            // checkBox_firefoxcookies
            // 
            this.checkBox_firefoxcookies.AutoSize = false;
            this.checkBox_firefoxcookies.Location = new System.Drawing.Point(8, 228);
            this.checkBox_firefoxcookies.Name = "checkBox_firefoxcookies";
            this.checkBox_firefoxcookies.Size = new System.Drawing.Size(240, 20);
            this.checkBox_firefoxcookies.TabIndex = 196;
            this.checkBox_firefoxcookies.Text = "firefoxcookies";
            // 
            // checkBox_operahistory
            // 
            this.checkBox_operahistory.AutoSize = false;
            this.checkBox_operahistory.Location = new System.Drawing.Point(258, 228);
            this.checkBox_operahistory.Name = "checkBox_operahistory";
            this.checkBox_operahistory.Size = new System.Drawing.Size(240, 20);
            this.checkBox_operahistory.TabIndex = 197;
            this.checkBox_operahistory.Text = "operahistory";
            // 
            // checkBox_operaCookies
            // 
            this.checkBox_operaCookies.AutoSize = false;
            this.checkBox_operaCookies.Location = new System.Drawing.Point(508, 228);
            this.checkBox_operaCookies.Name = "checkBox_operaCookies";
            this.checkBox_operaCookies.Size = new System.Drawing.Size(240, 20);
            this.checkBox_operaCookies.TabIndex = 198;
            this.checkBox_operaCookies.Text = "operaCookies";
            // 
            // button_pc_clean
            // 
            this.button_pc_clean.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
            this.button_pc_clean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_pc_clean.Location = new System.Drawing.Point(8, 270);
            this.button_pc_clean.Name = "button_pc_clean";
            this.button_pc_clean.Size = new System.Drawing.Size(140, 36);
            this.button_pc_clean.TabIndex = 199;
            this.button_pc_clean.Text = "Scan";
            this.button_pc_clean.Click += new System.EventHandler(this.button_pc_clean_Click);
            // 
            // progressBar5
            // 
            this.progressBar5.Location = new System.Drawing.Point(160, 278);
            this.progressBar5.Name = "progressBar5";
            this.progressBar5.Size = new System.Drawing.Size(300, 20);
            this.progressBar5.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar5.TabIndex = 200;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(470, 280);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(81, 15);
            this.label59.TabIndex = 201;
            this.label59.Text = "Scanning...";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(8, 320);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(20, 15);
            this.label108.TabIndex = 202;
            this.label108.Text = "0";
            // 
            // btn_cleaner_view
            // 
            this.btn_cleaner_view.BackgroundImage = global::LorvoVex.Properties.Resources.button_view_issues_normal;
            this.btn_cleaner_view.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cleaner_view.Location = new System.Drawing.Point(160, 312);
            this.btn_cleaner_view.Name = "btn_cleaner_view";
            this.btn_cleaner_view.Size = new System.Drawing.Size(140, 30);
            this.btn_cleaner_view.TabIndex = 203;
            this.btn_cleaner_view.Text = "View items";
            this.btn_cleaner_view.Click += new System.EventHandler(this.btn_cleaner_view_Click);
            this.btn_cleaner_view.MouseEnter += new System.EventHandler(this.btn_cleaner_view_MouseEnter);
            this.btn_cleaner_view.MouseLeave += new System.EventHandler(this.btn_cleaner_view_MouseLeave);
            // 
            // panel_cl
            // 
            this.panel_cl.BackColor = System.Drawing.Color.White;
            this.panel_cl.Controls.Add(this.listBox_items);
            this.panel_cl.Controls.Add(this.btn_back_view);
            this.panel_cl.Location = new System.Drawing.Point(0, 0);
            this.panel_cl.Name = "panel_cl";
            this.panel_cl.Size = new System.Drawing.Size(780, 580);
            this.panel_cl.TabIndex = 204;
            // 
            // btn_back_view
            // 
            this.btn_back_view.Location = new System.Drawing.Point(8, 8);
            this.btn_back_view.Name = "btn_back_view";
            this.btn_back_view.Size = new System.Drawing.Size(100, 30);
            this.btn_back_view.TabIndex = 205;
            this.btn_back_view.Text = "Back";
            this.btn_back_view.Click += new System.EventHandler(this.btn_back_view_Click);
            // 
            // listBox_items
            // 
            this.listBox_items.Location = new System.Drawing.Point(8, 48);
            this.listBox_items.Name = "listBox_items";
            this.listBox_items.Size = new System.Drawing.Size(760, 520);
            this.listBox_items.TabIndex = 206;
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(780, 8);
            this.panel23.TabIndex = 207;
            this.panel23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel23_MouseDown);
            this.panel23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel23_MouseMove);
            this.panel23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel23_MouseUp);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(8, 16);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(120, 30);
            this.buttonRemove.TabIndex = 208;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.Location = new System.Drawing.Point(136, 16);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(120, 30);
            this.buttonRestore.TabIndex = 209;
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Location = new System.Drawing.Point(8, 56);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(770, 520);
            this.dataGridView2.TabIndex = 210;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            // 
            // radioButton_all
            // 
            this.radioButton_all.AutoSize = false;
            this.radioButton_all.Checked = true;
            this.radioButton_all.Location = new System.Drawing.Point(8, 8);
            this.radioButton_all.Name = "radioButton_all";
            this.radioButton_all.Size = new System.Drawing.Size(115, 20);
            this.radioButton_all.TabIndex = 211;
            this.radioButton_all.Text = "All";
            this.radioButton_all.CheckedChanged += new System.EventHandler(this.radioButton_all_CheckedChanged);
            // 
            // radioButton_Large
            // 
            this.radioButton_Large.AutoSize = false;
            this.radioButton_Large.Location = new System.Drawing.Point(128, 8);
            this.radioButton_Large.Name = "radioButton_Large";
            this.radioButton_Large.Size = new System.Drawing.Size(115, 20);
            this.radioButton_Large.TabIndex = 212;
            this.radioButton_Large.Text = "Large";
            this.radioButton_Large.CheckedChanged += new System.EventHandler(this.radioButton_Large_CheckedChanged);
            // 
            // radioButton_recent
            // 
            this.radioButton_recent.AutoSize = false;
            this.radioButton_recent.Location = new System.Drawing.Point(248, 8);
            this.radioButton_recent.Name = "radioButton_recent";
            this.radioButton_recent.Size = new System.Drawing.Size(115, 20);
            this.radioButton_recent.TabIndex = 213;
            this.radioButton_recent.Text = "Recent";
            this.radioButton_recent.CheckedChanged += new System.EventHandler(this.radioButton_recent_CheckedChanged);
            // 
            // radioButton_infrequently
            // 
            this.radioButton_infrequently.AutoSize = false;
            this.radioButton_infrequently.Location = new System.Drawing.Point(368, 8);
            this.radioButton_infrequently.Name = "radioButton_infrequently";
            this.radioButton_infrequently.Size = new System.Drawing.Size(115, 20);
            this.radioButton_infrequently.TabIndex = 214;
            this.radioButton_infrequently.Text = "Infrequently used";
            this.radioButton_infrequently.CheckedChanged += new System.EventHandler(this.radioButton_infrequently_CheckedChanged);
            // 
            // radio_tools
            // 
            this.radio_tools.AutoSize = false;
            this.radio_tools.Location = new System.Drawing.Point(488, 8);
            this.radio_tools.Name = "radio_tools";
            this.radio_tools.Size = new System.Drawing.Size(115, 20);
            this.radio_tools.TabIndex = 215;
            this.radio_tools.Text = "Tools";
            this.radio_tools.CheckedChanged += new System.EventHandler(this.radio_tools_CheckedChanged);
            // 
            // cboStyle
            // 
            this.cboStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStyle.Items.AddRange(new object[] {
                        "Details",
                        "Large Icons"});
            this.cboStyle.Location = new System.Drawing.Point(620, 6);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new System.Drawing.Size(120, 21);
            this.cboStyle.TabIndex = 216;
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(8, 34);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(53, 15);
            this.linkLabel6.TabIndex = 217;
            this.linkLabel6.Text = "Details";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(70, 34);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(81, 15);
            this.linkLabel7.TabIndex = 218;
            this.linkLabel7.Text = "Large icons";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Location = new System.Drawing.Point(160, 34);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(20, 15);
            this.linkLabel8.TabIndex = 219;
            this.linkLabel8.Text = "0";
            // 
            // Load_unistall
            // 
            this.Load_unistall.Location = new System.Drawing.Point(260, 30);
            this.Load_unistall.Name = "Load_unistall";
            this.Load_unistall.Size = new System.Drawing.Size(24, 24);
            this.Load_unistall.TabIndex = 220;
            this.Load_unistall.TabStop = false;
            // 
            // btn_forceUnistall
            // 
            this.btn_forceUnistall.Location = new System.Drawing.Point(440, 30);
            this.btn_forceUnistall.Name = "btn_forceUnistall";
            this.btn_forceUnistall.Size = new System.Drawing.Size(140, 26);
            this.btn_forceUnistall.TabIndex = 221;
            this.btn_forceUnistall.Text = "Force Uninstall";
            this.btn_forceUnistall.Click += new System.EventHandler(this.btn_forceUnistall_Click);
            // 
            // btn_advanced
            // 
            this.btn_advanced.Location = new System.Drawing.Point(590, 30);
            this.btn_advanced.Name = "btn_advanced";
            this.btn_advanced.Size = new System.Drawing.Size(140, 26);
            this.btn_advanced.TabIndex = 222;
            this.btn_advanced.Text = "Advanced";
            this.btn_advanced.Click += new System.EventHandler(this.btn_advanced_Click);
            // 
            // lvwPrograms
            // 
            this.lvwPrograms.FullRowSelect = true;
            this.lvwPrograms.Location = new System.Drawing.Point(8, 62);
            this.lvwPrograms.MultiSelect = false;
            this.lvwPrograms.Name = "lvwPrograms";
            this.lvwPrograms.Size = new System.Drawing.Size(770, 380);
            this.lvwPrograms.TabIndex = 223;
            this.lvwPrograms.View = System.Windows.Forms.View.Details;
            this.lvwPrograms.Click += new System.EventHandler(this.lvwPrograms_Click);
            this.lvwPrograms.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwPrograms_MouseUp);
            this.lvwPrograms.SelectedIndexChanged += new System.EventHandler(this.lvwPrograms_SelectedIndexChanged);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox14.Location = new System.Drawing.Point(8, 450);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(48, 48);
            this.pictureBox14.TabIndex = 224;
            this.pictureBox14.TabStop = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(70, 450);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(20, 15);
            this.label65.TabIndex = 225;
            this.label65.Text = "-";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(70, 472);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(39, 15);
            this.label66.TabIndex = 226;
            this.label66.Text = "Size:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(150, 472);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(20, 15);
            this.label70.TabIndex = 227;
            this.label70.Text = "-";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(300, 472);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 15);
            this.label68.TabIndex = 228;
            this.label68.Text = "Version:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(380, 472);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(20, 15);
            this.label69.TabIndex = 229;
            this.label69.Text = "-";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(70, 494);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(74, 15);
            this.label137.TabIndex = 230;
            this.label137.Text = "Installed:";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(150, 494);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(20, 15);
            this.label136.TabIndex = 231;
            this.label136.Text = "-";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(300, 494);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(74, 15);
            this.label139.TabIndex = 232;
            this.label139.Text = "Publisher:";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(380, 494);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(20, 15);
            this.label138.TabIndex = 233;
            this.label138.Text = "-";
            // 
            // picture_google
            // 
            this.picture_google.BackColor = System.Drawing.Color.LightGray;
            this.picture_google.BackgroundImage = global::LorvoVex.Properties.Resources.button_google_it;
            this.picture_google.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picture_google.Location = new System.Drawing.Point(600, 450);
            this.picture_google.Name = "picture_google";
            this.picture_google.Size = new System.Drawing.Size(100, 30);
            this.picture_google.TabIndex = 234;
            this.picture_google.TabStop = false;
            this.picture_google.Click += new System.EventHandler(this.picture_google_Click);
            // 
            // panel24
            // 
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(780, 8);
            this.panel24.TabIndex = 235;
            this.panel24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel24_MouseDown);
            this.panel24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel24_MouseMove);
            this.panel24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel24_MouseUp);
            // 
            // pictureBox_turbo
            // 
            this.pictureBox_turbo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_turbo.Location = new System.Drawing.Point(8, 20);
            this.pictureBox_turbo.Name = "pictureBox_turbo";
            this.pictureBox_turbo.Size = new System.Drawing.Size(64, 64);
            this.pictureBox_turbo.TabIndex = 236;
            this.pictureBox_turbo.TabStop = false;
            this.pictureBox_turbo.Click += new System.EventHandler(this.pictureBox_turbo_Click);
            // 
            // TURBO
            // 
            this.TURBO.AutoSize = true;
            this.TURBO.Location = new System.Drawing.Point(80, 24);
            this.TURBO.Name = "TURBO";
            this.TURBO.Size = new System.Drawing.Size(39, 15);
            this.TURBO.TabIndex = 237;
            this.TURBO.Text = "TURBO";
            this.TURBO.Click += new System.EventHandler(this.TURBO_Click);
            // 
            // TURBOPERFORMANCE
            // 
            this.TURBOPERFORMANCE.AutoSize = true;
            this.TURBOPERFORMANCE.Location = new System.Drawing.Point(80, 44);
            this.TURBOPERFORMANCE.Name = "TURBOPERFORMANCE";
            this.TURBOPERFORMANCE.Size = new System.Drawing.Size(116, 15);
            this.TURBOPERFORMANCE.TabIndex = 238;
            this.TURBOPERFORMANCE.Text = "Best performance";
            this.TURBOPERFORMANCE.Click += new System.EventHandler(this.TURBOPERFORMANCE_Click);
            // 
            // pictureBox_Performance
            // 
            this.pictureBox_Performance.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox_Performance.Location = new System.Drawing.Point(80, 64);
            this.pictureBox_Performance.Name = "pictureBox_Performance";
            this.pictureBox_Performance.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Performance.TabIndex = 239;
            this.pictureBox_Performance.TabStop = false;
            this.pictureBox_Performance.Click += new System.EventHandler(this.pictureBox_Performance_Click);
            // 
            // btn_1click
            // 
            this.btn_1click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
            this.btn_1click.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_1click.Location = new System.Drawing.Point(300, 36);
            this.btn_1click.Name = "btn_1click";
            this.btn_1click.Size = new System.Drawing.Size(140, 30);
            this.btn_1click.TabIndex = 240;
            this.btn_1click.Text = "Selected";
            // 
            // pictureBox_original
            // 
            this.pictureBox_original.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_original.Location = new System.Drawing.Point(8, 110);
            this.pictureBox_original.Name = "pictureBox_original";
            this.pictureBox_original.Size = new System.Drawing.Size(64, 64);
            this.pictureBox_original.TabIndex = 241;
            this.pictureBox_original.TabStop = false;
            this.pictureBox_original.Click += new System.EventHandler(this.pictureBox_original_Click);
            // 
            // Original
            // 
            this.Original.AutoSize = true;
            this.Original.Location = new System.Drawing.Point(80, 114);
            this.Original.Name = "Original";
            this.Original.Size = new System.Drawing.Size(60, 15);
            this.Original.TabIndex = 242;
            this.Original.Text = "ORIGINAL";
            this.Original.Click += new System.EventHandler(this.Original_Click);
            // 
            // SettingsO
            // 
            this.SettingsO.AutoSize = true;
            this.SettingsO.Location = new System.Drawing.Point(80, 134);
            this.SettingsO.Name = "SettingsO";
            this.SettingsO.Size = new System.Drawing.Size(123, 15);
            this.SettingsO.TabIndex = 243;
            this.SettingsO.Text = "Original settings";
            this.SettingsO.Click += new System.EventHandler(this.SettingsO_Click);
            // 
            // btn_2click
            // 
            this.btn_2click.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
            this.btn_2click.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_2click.Location = new System.Drawing.Point(300, 126);
            this.btn_2click.Name = "btn_2click";
            this.btn_2click.Size = new System.Drawing.Size(140, 30);
            this.btn_2click.TabIndex = 244;
            this.btn_2click.Text = "Unselected";
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(8, 200);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(200, 15);
            this.linkLabel4.TabIndex = 245;
            this.linkLabel4.Text = "Advanced performance options";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(8, 224);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(179, 15);
            this.linkLabel5.TabIndex = 246;
            this.linkLabel5.Text = "Restore original settings";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // searchDirTextBox
            // 
            this.searchDirTextBox.Location = new System.Drawing.Point(8, 10);
            this.searchDirTextBox.Name = "searchDirTextBox";
            this.searchDirTextBox.Size = new System.Drawing.Size(500, 20);
            this.searchDirTextBox.TabIndex = 247;
            // 
            // selectSearchDirButton
            // 
            this.selectSearchDirButton.Location = new System.Drawing.Point(516, 8);
            this.selectSearchDirButton.Name = "selectSearchDirButton";
            this.selectSearchDirButton.Size = new System.Drawing.Size(90, 24);
            this.selectSearchDirButton.TabIndex = 248;
            this.selectSearchDirButton.Text = "Browse...";
            this.selectSearchDirButton.Click += new System.EventHandler(this.selectSearchDirButton_Click);
            // 
            // includeSubDirsCheckBox
            // 
            this.includeSubDirsCheckBox.AutoSize = true;
            this.includeSubDirsCheckBox.Location = new System.Drawing.Point(616, 10);
            this.includeSubDirsCheckBox.Name = "includeSubDirsCheckBox";
            this.includeSubDirsCheckBox.Size = new System.Drawing.Size(150, 20);
            this.includeSubDirsCheckBox.TabIndex = 249;
            this.includeSubDirsCheckBox.Text = "Include subfolders";
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(8, 40);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.fileNameTextBox.TabIndex = 250;
            // 
            // checkBox_10mb
            // 
            this.checkBox_10mb.AutoSize = false;
            this.checkBox_10mb.Location = new System.Drawing.Point(320, 40);
            this.checkBox_10mb.Name = "checkBox_10mb";
            this.checkBox_10mb.Size = new System.Drawing.Size(88, 20);
            this.checkBox_10mb.TabIndex = 251;
            this.checkBox_10mb.Text = "> 10 MB";
            this.checkBox_10mb.CheckedChanged += new System.EventHandler(this.checkBox_10mb_CheckedChanged);
            // 
            // checkBox_50mb
            // 
            this.checkBox_50mb.AutoSize = false;
            this.checkBox_50mb.Location = new System.Drawing.Point(410, 40);
            this.checkBox_50mb.Name = "checkBox_50mb";
            this.checkBox_50mb.Size = new System.Drawing.Size(88, 20);
            this.checkBox_50mb.TabIndex = 252;
            this.checkBox_50mb.Text = "> 50 MB";
            this.checkBox_50mb.CheckedChanged += new System.EventHandler(this.checkBox_50mb_CheckedChanged);
            // 
            // checkBox_100mb
            // 
            this.checkBox_100mb.AutoSize = false;
            this.checkBox_100mb.Location = new System.Drawing.Point(500, 40);
            this.checkBox_100mb.Name = "checkBox_100mb";
            this.checkBox_100mb.Size = new System.Drawing.Size(88, 20);
            this.checkBox_100mb.TabIndex = 253;
            this.checkBox_100mb.Text = "> 100 MB";
            this.checkBox_100mb.CheckedChanged += new System.EventHandler(this.checkBox_100mb_CheckedChanged);
            // 
            // checkBox_500mb
            // 
            this.checkBox_500mb.AutoSize = false;
            this.checkBox_500mb.Location = new System.Drawing.Point(590, 40);
            this.checkBox_500mb.Name = "checkBox_500mb";
            this.checkBox_500mb.Size = new System.Drawing.Size(88, 20);
            this.checkBox_500mb.TabIndex = 254;
            this.checkBox_500mb.Text = "> 500 MB";
            this.checkBox_500mb.CheckedChanged += new System.EventHandler(this.checkBox_500mb_CheckedChanged);
            // 
            // checkBox_1gb
            // 
            this.checkBox_1gb.AutoSize = false;
            this.checkBox_1gb.Location = new System.Drawing.Point(680, 40);
            this.checkBox_1gb.Name = "checkBox_1gb";
            this.checkBox_1gb.Size = new System.Drawing.Size(88, 20);
            this.checkBox_1gb.TabIndex = 255;
            this.checkBox_1gb.Text = "> 1 GB";
            this.checkBox_1gb.CheckedChanged += new System.EventHandler(this.checkBox_1gb_CheckedChanged);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(8, 70);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(90, 26);
            this.startButton.TabIndex = 256;
            this.startButton.Text = "Search";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Location = new System.Drawing.Point(106, 70);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(90, 26);
            this.stopButton.TabIndex = 257;
            this.stopButton.Text = "Stop";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // button_largefilefinder
            // 
            this.button_largefilefinder.Location = new System.Drawing.Point(204, 70);
            this.button_largefilefinder.Name = "button_largefilefinder";
            this.button_largefilefinder.Size = new System.Drawing.Size(90, 26);
            this.button_largefilefinder.TabIndex = 258;
            this.button_largefilefinder.Text = "Large files";
            this.button_largefilefinder.Click += new System.EventHandler(this.button_largefilefinder_Click);
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(304, 74);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(200, 18);
            this.progressBar4.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar4.TabIndex = 259;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(512, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(260, 20);
            this.textBox1.TabIndex = 260;
            // 
            // resultsList
            // 
            this.resultsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeader1,
                        this.columnHeader2,
                        this.columnHeader3,
                        this.columnHeader4,
                        this.columnHeader5});
            this.resultsList.FullRowSelect = true;
            this.resultsList.Location = new System.Drawing.Point(8, 104);
            this.resultsList.Name = "resultsList";
            this.resultsList.Size = new System.Drawing.Size(770, 420);
            this.resultsList.TabIndex = 261;
            this.resultsList.View = System.Windows.Forms.View.Details;
            this.resultsList.Resize += new System.EventHandler(this.resultsList_Resize);
            this.resultsList.SelectedIndexChanged += new System.EventHandler(this.resultsList_SelectedIndexChanged);
            // 
            // delimeterTextBox
            // 
            this.delimeterTextBox.Location = new System.Drawing.Point(8, 536);
            this.delimeterTextBox.Name = "delimeterTextBox";
            this.delimeterTextBox.Size = new System.Drawing.Size(60, 20);
            this.delimeterTextBox.TabIndex = 262;
            // 
            // writeResultsButton
            // 
            this.writeResultsButton.Location = new System.Drawing.Point(76, 534);
            this.writeResultsButton.Name = "writeResultsButton";
            this.writeResultsButton.Size = new System.Drawing.Size(120, 26);
            this.writeResultsButton.TabIndex = 263;
            this.writeResultsButton.Text = "Save results";
            this.writeResultsButton.Click += new System.EventHandler(this.writeResultsButton_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_red;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Location = new System.Drawing.Point(8, 16);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(140, 30);
            this.button4.TabIndex = 264;
            this.button4.Text = "Unselected";
            // 
            // btn_enable_liveopt
            // 
            this.btn_enable_liveopt.Location = new System.Drawing.Point(160, 16);
            this.btn_enable_liveopt.Name = "btn_enable_liveopt";
            this.btn_enable_liveopt.Size = new System.Drawing.Size(120, 30);
            this.btn_enable_liveopt.TabIndex = 265;
            this.btn_enable_liveopt.Text = "Enable";
            this.btn_enable_liveopt.Click += new System.EventHandler(this.btn_enable_liveopt_Click);
            // 
            // btn_disable_liveopt
            // 
            this.btn_disable_liveopt.Location = new System.Drawing.Point(290, 16);
            this.btn_disable_liveopt.Name = "btn_disable_liveopt";
            this.btn_disable_liveopt.Size = new System.Drawing.Size(120, 30);
            this.btn_disable_liveopt.TabIndex = 266;
            this.btn_disable_liveopt.Text = "Disable";
            this.btn_disable_liveopt.Click += new System.EventHandler(this.btn_disable_liveopt_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(8, 60);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(95, 15);
            this.linkLabel1.TabIndex = 267;
            this.linkLabel1.Text = "Power options";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(8, 84);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(172, 15);
            this.linkLabel2.TabIndex = 268;
            this.linkLabel2.Text = "Restore default settings";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(8, 108);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(81, 15);
            this.linkLabel3.TabIndex = 269;
            this.linkLabel3.Text = "Power plans";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // panel36
            // 
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(780, 8);
            this.panel36.TabIndex = 270;
            this.panel36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel36_MouseDown);
            this.panel36.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel36_MouseMove);
            this.panel36.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel36_MouseUp);
            // 
            // pictureBox_found
            // 
            this.pictureBox_found.BackColor = System.Drawing.Color.FromArgb(103, 201, 67);
            this.pictureBox_found.Location = new System.Drawing.Point(8, 20);
            this.pictureBox_found.Name = "pictureBox_found";
            this.pictureBox_found.Size = new System.Drawing.Size(48, 48);
            this.pictureBox_found.TabIndex = 271;
            this.pictureBox_found.TabStop = false;
            // 
            // pictureBox_notfound
            // 
            this.pictureBox_notfound.BackColor = System.Drawing.Color.Red;
            this.pictureBox_notfound.Location = new System.Drawing.Point(8, 20);
            this.pictureBox_notfound.Name = "pictureBox_notfound";
            this.pictureBox_notfound.Size = new System.Drawing.Size(48, 48);
            this.pictureBox_notfound.TabIndex = 272;
            this.pictureBox_notfound.TabStop = false;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(70, 20);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(130, 15);
            this.label93.TabIndex = 273;
            this.label93.Text = "No antivirus found";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(70, 40);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(207, 15);
            this.label94.TabIndex = 274;
            this.label94.Text = "Your computer may be at risk.";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(70, 60);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(207, 15);
            this.label100.TabIndex = 275;
            this.label100.Text = "Install an antivirus program.";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(70, 20);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(109, 15);
            this.label98.TabIndex = 276;
            this.label98.Text = "Antivirus found";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(70, 40);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(46, 15);
            this.label95.TabIndex = 277;
            this.label95.Text = "Name =";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(70, 60);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(193, 15);
            this.label96.TabIndex = 278;
            this.label96.Text = "Your computer is protected.";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(70, 100);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(60, 15);
            this.label128.TabIndex = 279;
            this.label128.Text = "Firewall";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(200, 100);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(20, 15);
            this.label129.TabIndex = 280;
            this.label129.Text = "-";
            // 
            // picture_security
            // 
            this.picture_security.BackColor = System.Drawing.Color.LightGray;
            this.picture_security.BackgroundImage = global::LorvoVex.Properties.Resources.btn_medium_green;
            this.picture_security.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picture_security.Location = new System.Drawing.Point(8, 140);
            this.picture_security.Name = "picture_security";
            this.picture_security.Size = new System.Drawing.Size(140, 30);
            this.picture_security.TabIndex = 281;
            this.picture_security.TabStop = false;
            this.picture_security.Click += new System.EventHandler(this.picture_security_Click);
            // 
            // checkBox_autoscan
            // 
            this.checkBox_autoscan.AutoSize = true;
            this.checkBox_autoscan.Location = new System.Drawing.Point(8, 16);
            this.checkBox_autoscan.Name = "checkBox_autoscan";
            this.checkBox_autoscan.Size = new System.Drawing.Size(178, 20);
            this.checkBox_autoscan.TabIndex = 282;
            this.checkBox_autoscan.Text = "Scan registry at start";
            this.checkBox_autoscan.CheckedChanged += new System.EventHandler(this.checkBox_autoscan_CheckedChanged);
            // 
            // checkBox_autostartup
            // 
            this.checkBox_autostartup.AutoSize = true;
            this.checkBox_autostartup.Location = new System.Drawing.Point(8, 40);
            this.checkBox_autostartup.Name = "checkBox_autostartup";
            this.checkBox_autostartup.Size = new System.Drawing.Size(150, 20);
            this.checkBox_autostartup.TabIndex = 283;
            this.checkBox_autostartup.Text = "Start with Windows";
            this.checkBox_autostartup.CheckedChanged += new System.EventHandler(this.checkBox_autostartup_CheckedChanged);
            // 
            // checkBox_checkupdates
            // 
            this.checkBox_checkupdates.AutoSize = true;
            this.checkBox_checkupdates.Location = new System.Drawing.Point(8, 64);
            this.checkBox_checkupdates.Name = "checkBox_checkupdates";
            this.checkBox_checkupdates.Size = new System.Drawing.Size(143, 20);
            this.checkBox_checkupdates.TabIndex = 284;
            this.checkBox_checkupdates.Text = "Check for updates";
            this.checkBox_checkupdates.CheckedChanged += new System.EventHandler(this.checkBox_checkupdates_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 92);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 30);
            this.button2.TabIndex = 285;
            this.button2.Text = "Save";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(136, 92);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 30);
            this.button1.TabIndex = 286;
            this.button1.Text = "Cancel";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_export
            // 
            this.btn_export.Location = new System.Drawing.Point(8, 140);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(140, 30);
            this.btn_export.TabIndex = 287;
            this.btn_export.Text = "Export";
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // progressBar7
            // 
            this.progressBar7.Location = new System.Drawing.Point(156, 145);
            this.progressBar7.Name = "progressBar7";
            this.progressBar7.Size = new System.Drawing.Size(200, 20);
            this.progressBar7.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar7.TabIndex = 288;
            // 
            // buttonRestoreReg
            // 
            this.buttonRestoreReg.Location = new System.Drawing.Point(8, 180);
            this.buttonRestoreReg.Name = "buttonRestoreReg";
            this.buttonRestoreReg.Size = new System.Drawing.Size(140, 30);
            this.buttonRestoreReg.TabIndex = 289;
            this.buttonRestoreReg.Text = "Restore";
            this.buttonRestoreReg.Click += new System.EventHandler(this.buttonRestoreReg_Click);
            // 
            // progressBar8
            // 
            this.progressBar8.Location = new System.Drawing.Point(156, 185);
            this.progressBar8.Name = "progressBar8";
            this.progressBar8.Size = new System.Drawing.Size(200, 20);
            this.progressBar8.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar8.TabIndex = 290;
            // 
            // btn_Fullvers
            // 
            this.btn_Fullvers.BackgroundImage = global::LorvoVex.Properties.Resources.btn_small_orange_register;
            this.btn_Fullvers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Fullvers.Location = new System.Drawing.Point(8, 230);
            this.btn_Fullvers.Name = "btn_Fullvers";
            this.btn_Fullvers.Size = new System.Drawing.Size(140, 30);
            this.btn_Fullvers.TabIndex = 291;
            this.btn_Fullvers.Text = "Full version";
            this.btn_Fullvers.Click += new System.EventHandler(this.btn_Fullvers_Click);
            // 
            // panel37
            // 
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(780, 8);
            this.panel37.TabIndex = 292;
            this.panel37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel37_MouseDown);
            this.panel37.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel37_MouseMove);
            this.panel37.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel37_MouseUp);
            // 
            // SystemInfo
            // 
            this.SystemInfo.AutoSize = true;
            this.SystemInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SystemInfo.Location = new System.Drawing.Point(8, 20);
            this.SystemInfo.Name = "SystemInfo";
            this.SystemInfo.Size = new System.Drawing.Size(130, 15);
            this.SystemInfo.TabIndex = 293;
            this.SystemInfo.Text = "System Information";
            this.SystemInfo.Click += new System.EventHandler(this.SystemInfo_Click);
            this.SystemInfo.MouseEnter += new System.EventHandler(this.SystemInfo_MouseEnter);
            this.SystemInfo.MouseLeave += new System.EventHandler(this.SystemInfo_MouseLeave);
            // 
            // Systemproperties
            // 
            this.Systemproperties.AutoSize = true;
            this.Systemproperties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Systemproperties.Location = new System.Drawing.Point(258, 20);
            this.Systemproperties.Name = "Systemproperties";
            this.Systemproperties.Size = new System.Drawing.Size(123, 15);
            this.Systemproperties.TabIndex = 294;
            this.Systemproperties.Text = "System Properties";
            this.Systemproperties.Click += new System.EventHandler(this.Systemproperties_Click);
            this.Systemproperties.MouseEnter += new System.EventHandler(this.Systemproperties_MouseEnter);
            this.Systemproperties.MouseLeave += new System.EventHandler(this.Systemproperties_MouseLeave);
            // 
            // PCManagement
            // 
            this.PCManagement.AutoSize = true;
            this.PCManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PCManagement.Location = new System.Drawing.Point(508, 20);
            this.PCManagement.Name = "PCManagement";
            this.PCManagement.Size = new System.Drawing.Size(137, 15);
            this.PCManagement.TabIndex = 295;
            this.PCManagement.Text = "Computer Management";
            this.PCManagement.Click += new System.EventHandler(this.PCManagement_Click);
            this.PCManagement.MouseEnter += new System.EventHandler(this.PCManagement_MouseEnter);
            this.PCManagement.MouseLeave += new System.EventHandler(this.PCManagement_MouseLeave);
            // 
            // RegistryEditor
            // 
            this.RegistryEditor.AutoSize = true;
            this.RegistryEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RegistryEditor.Location = new System.Drawing.Point(8, 50);
            this.RegistryEditor.Name = "RegistryEditor";
            this.RegistryEditor.Size = new System.Drawing.Size(109, 15);
            this.RegistryEditor.TabIndex = 296;
            this.RegistryEditor.Text = "Registry Editor";
            this.RegistryEditor.Click += new System.EventHandler(this.RegistryEditor_Click);
            this.RegistryEditor.MouseEnter += new System.EventHandler(this.RegistryEditor_MouseEnter);
            this.RegistryEditor.MouseLeave += new System.EventHandler(this.RegistryEditor_MouseLeave);
            // 
            // Eventsviewer
            // 
            this.Eventsviewer.AutoSize = true;
            this.Eventsviewer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Eventsviewer.Location = new System.Drawing.Point(258, 50);
            this.Eventsviewer.Name = "Eventsviewer";
            this.Eventsviewer.Size = new System.Drawing.Size(88, 15);
            this.Eventsviewer.TabIndex = 297;
            this.Eventsviewer.Text = "Event Viewer";
            this.Eventsviewer.Click += new System.EventHandler(this.Eventsviewer_Click);
            this.Eventsviewer.MouseEnter += new System.EventHandler(this.Eventsviewer_MouseEnter);
            this.Eventsviewer.MouseLeave += new System.EventHandler(this.Eventsviewer_MouseLeave);
            // 
            // Devicemanager
            // 
            this.Devicemanager.AutoSize = true;
            this.Devicemanager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Devicemanager.Location = new System.Drawing.Point(508, 50);
            this.Devicemanager.Name = "Devicemanager";
            this.Devicemanager.Size = new System.Drawing.Size(102, 15);
            this.Devicemanager.TabIndex = 298;
            this.Devicemanager.Text = "Device Manager";
            this.Devicemanager.Click += new System.EventHandler(this.Devicemanager_Click);
            this.Devicemanager.MouseEnter += new System.EventHandler(this.Devicemanager_MouseEnter);
            this.Devicemanager.MouseLeave += new System.EventHandler(this.Devicemanager_MouseLeave);
            // 
            // windowsupdate
            // 
            this.windowsupdate.AutoSize = true;
            this.windowsupdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsupdate.Location = new System.Drawing.Point(8, 80);
            this.windowsupdate.Name = "windowsupdate";
            this.windowsupdate.Size = new System.Drawing.Size(102, 15);
            this.windowsupdate.TabIndex = 299;
            this.windowsupdate.Text = "Windows Update";
            this.windowsupdate.Click += new System.EventHandler(this.windowsupdate_Click);
            this.windowsupdate.MouseEnter += new System.EventHandler(this.windowsupdate_MouseEnter);
            this.windowsupdate.MouseLeave += new System.EventHandler(this.windowsupdate_MouseLeave);
            // 
            // Servicemonitor
            // 
            this.Servicemonitor.AutoSize = true;
            this.Servicemonitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Servicemonitor.Location = new System.Drawing.Point(258, 80);
            this.Servicemonitor.Name = "Servicemonitor";
            this.Servicemonitor.Size = new System.Drawing.Size(60, 15);
            this.Servicemonitor.TabIndex = 300;
            this.Servicemonitor.Text = "Services";
            this.Servicemonitor.Click += new System.EventHandler(this.Servicemonitor_Click);
            this.Servicemonitor.MouseEnter += new System.EventHandler(this.Servicemonitor_MouseEnter);
            this.Servicemonitor.MouseLeave += new System.EventHandler(this.Servicemonitor_MouseLeave);
            // 
            // Diskmanager
            // 
            this.Diskmanager.AutoSize = true;
            this.Diskmanager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Diskmanager.Location = new System.Drawing.Point(508, 80);
            this.Diskmanager.Name = "Diskmanager";
            this.Diskmanager.Size = new System.Drawing.Size(109, 15);
            this.Diskmanager.TabIndex = 301;
            this.Diskmanager.Text = "Disk Management";
            this.Diskmanager.Click += new System.EventHandler(this.Diskmanager_Click);
            this.Diskmanager.MouseEnter += new System.EventHandler(this.Diskmanager_MouseEnter);
            this.Diskmanager.MouseLeave += new System.EventHandler(this.Diskmanager_MouseLeave);
            // 
            // Diskdefrag
            // 
            this.Diskdefrag.AutoSize = true;
            this.Diskdefrag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Diskdefrag.Location = new System.Drawing.Point(8, 110);
            this.Diskdefrag.Name = "Diskdefrag";
            this.Diskdefrag.Size = new System.Drawing.Size(123, 15);
            this.Diskdefrag.TabIndex = 302;
            this.Diskdefrag.Text = "Disk Defragmenter";
            this.Diskdefrag.Click += new System.EventHandler(this.Diskdefrag_Click);
            this.Diskdefrag.MouseEnter += new System.EventHandler(this.Diskdefrag_MouseEnter);
            this.Diskdefrag.MouseLeave += new System.EventHandler(this.Diskdefrag_MouseLeave);
            // 
            // windowssecurity
            // 
            this.windowssecurity.AutoSize = true;
            this.windowssecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowssecurity.Location = new System.Drawing.Point(258, 110);
            this.windowssecurity.Name = "windowssecurity";
            this.windowssecurity.Size = new System.Drawing.Size(116, 15);
            this.windowssecurity.TabIndex = 303;
            this.windowssecurity.Text = "Windows Security";
            this.windowssecurity.Click += new System.EventHandler(this.windowssecurity_Click);
            this.windowssecurity.MouseEnter += new System.EventHandler(this.windowssecurity_MouseEnter);
            this.windowssecurity.MouseLeave += new System.EventHandler(this.windowssecurity_MouseLeave);
            // 
            // controlpanel
            // 
            this.controlpanel.AutoSize = true;
            this.controlpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.controlpanel.Location = new System.Drawing.Point(508, 110);
            this.controlpanel.Name = "controlpanel";
            this.controlpanel.Size = new System.Drawing.Size(95, 15);
            this.controlpanel.TabIndex = 304;
            this.controlpanel.Text = "Control Panel";
            this.controlpanel.Click += new System.EventHandler(this.controlpanel_Click);
            this.controlpanel.MouseEnter += new System.EventHandler(this.controlpanel_MouseEnter);
            this.controlpanel.MouseLeave += new System.EventHandler(this.controlpanel_MouseLeave);
            // 
            // useraccounts
            // 
            this.useraccounts.AutoSize = true;
            this.useraccounts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.useraccounts.Location = new System.Drawing.Point(8, 140);
            this.useraccounts.Name = "useraccounts";
            this.useraccounts.Size = new System.Drawing.Size(95, 15);
            this.useraccounts.TabIndex = 305;
            this.useraccounts.Text = "User Accounts";
            this.useraccounts.Click += new System.EventHandler(this.useraccounts_Click);
            this.useraccounts.MouseEnter += new System.EventHandler(this.useraccounts_MouseEnter);
            this.useraccounts.MouseLeave += new System.EventHandler(this.useraccounts_MouseLeave);
            // 
            // performancemonitor
            // 
            this.performancemonitor.AutoSize = true;
            this.performancemonitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.performancemonitor.Location = new System.Drawing.Point(258, 140);
            this.performancemonitor.Name = "performancemonitor";
            this.performancemonitor.Size = new System.Drawing.Size(137, 15);
            this.performancemonitor.TabIndex = 306;
            this.performancemonitor.Text = "Performance Monitor";
            this.performancemonitor.Click += new System.EventHandler(this.performancemonitor_Click);
            this.performancemonitor.MouseEnter += new System.EventHandler(this.performancemonitor_MouseEnter);
            this.performancemonitor.MouseLeave += new System.EventHandler(this.performancemonitor_MouseLeave);
            // 
            // systemrestore
            // 
            this.systemrestore.AutoSize = true;
            this.systemrestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.systemrestore.Location = new System.Drawing.Point(508, 140);
            this.systemrestore.Name = "systemrestore";
            this.systemrestore.Size = new System.Drawing.Size(102, 15);
            this.systemrestore.TabIndex = 307;
            this.systemrestore.Text = "System Restore";
            this.systemrestore.Click += new System.EventHandler(this.systemrestore_Click);
            this.systemrestore.MouseEnter += new System.EventHandler(this.systemrestore_MouseEnter);
            this.systemrestore.MouseLeave += new System.EventHandler(this.systemrestore_MouseLeave);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Location";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Google";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Path";
            this.columnHeader3.Width = 360;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Size";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Date";
            this.columnHeader5.Width = 130;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "LorvoVex";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(20, 20);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 100;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer_scan_status
            // 
            this.timer_scan_status.Interval = 100;
            this.timer_scan_status.Tick += new System.EventHandler(this.timer_scan_status_Tick);
            // 
            // myWorker_DLLs
            // 
            this.myWorker_DLLs.WorkerReportsProgress = true;
            this.myWorker_DLLs.WorkerSupportsCancellation = true;
            this.myWorker_DLLs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_DLLs_DoWork);
            this.myWorker_DLLs.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myWorker_DLLs_ProgressChanged);
            this.myWorker_DLLs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_DLLs_RunWorkerCompleted);
            // 
            // myWorker_AppPath
            // 
            this.myWorker_AppPath.WorkerReportsProgress = true;
            this.myWorker_AppPath.WorkerSupportsCancellation = true;
            this.myWorker_AppPath.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_AppPath_DoWork);
            this.myWorker_AppPath.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myWorker_AppPath_ProgressChanged);
            this.myWorker_AppPath.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_AppPath_RunWorkerCompleted);
            // 
            // myWorker_FileXt
            // 
            this.myWorker_FileXt.WorkerReportsProgress = true;
            this.myWorker_FileXt.WorkerSupportsCancellation = true;
            this.myWorker_FileXt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_FileXt_DoWork);
            this.myWorker_FileXt.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myWorker_FileXt_ProgressChanged);
            this.myWorker_FileXt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_FileXt_RunWorkerCompleted);
            // 
            // myWorker_Installers
            // 
            this.myWorker_Installers.WorkerReportsProgress = true;
            this.myWorker_Installers.WorkerSupportsCancellation = true;
            this.myWorker_Installers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_Installers_DoWork);
            this.myWorker_Installers.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myWorker_Installers_ProgressChanged);
            this.myWorker_Installers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_Installers_RunWorkerCompleted);
            // 
            // myWorker_ActiveX
            // 
            this.myWorker_ActiveX.WorkerReportsProgress = true;
            this.myWorker_ActiveX.WorkerSupportsCancellation = true;
            this.myWorker_ActiveX.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.myWorker_ActiveX.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.myWorker_ActiveX.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // myWorker_MRUs
            // 
            this.myWorker_MRUs.WorkerReportsProgress = true;
            this.myWorker_MRUs.WorkerSupportsCancellation = true;
            this.myWorker_MRUs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_MRUs_DoWork);
            this.myWorker_MRUs.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myWorker_MRUs_ProgressChanged);
            this.myWorker_MRUs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_MRUs_RunWorkerCompleted);
            // 
            // myWorker_Startup
            // 
            this.myWorker_Startup.WorkerReportsProgress = true;
            this.myWorker_Startup.WorkerSupportsCancellation = true;
            this.myWorker_Startup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_Startup_DoWork);
            this.myWorker_Startup.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myWorker_Startup_ProgressChanged);
            this.myWorker_Startup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_Startup_RunWorkerCompleted);
            // 
            // background_Fix
            // 
            this.background_Fix.WorkerReportsProgress = true;
            this.background_Fix.WorkerSupportsCancellation = true;
            this.background_Fix.DoWork += new System.ComponentModel.DoWorkEventHandler(this.background_Fix_DoWork);
            this.background_Fix.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.background_Fix_RunWorkerCompleted);
            // 
            // myWorker_scan
            // 
            this.myWorker_scan.WorkerReportsProgress = true;
            this.myWorker_scan.WorkerSupportsCancellation = true;
            this.myWorker_scan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myWorker_scan_DoWork_1);
            this.myWorker_scan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myWorker_scan_RunWorkerCompleted_1);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            // 
            // backgroundWorker_update
            // 
            this.backgroundWorker_update.WorkerReportsProgress = true;
            this.backgroundWorker_update.WorkerSupportsCancellation = true;
            this.backgroundWorker_update.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_update_DoWork);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.z);
            this.Controls.Add(this.panel39);
            this.Controls.Add(this.panel52);
            this.Controls.Add(this.panel38);
            this.Controls.Add(this.panel43);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorvoVex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mainform_FormClosing);
            this.Load += new System.EventHandler(this.Mainform_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mainform_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Mainform_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Mainform_MouseUp);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.z.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_maxmize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Close)).EndInit();
            this.Box_Ov.ResumeLayout(false);
            this.Box_Ov.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Overview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Overview1)).EndInit();
            this.Box_Re.ResumeLayout(false);
            this.Box_Re.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Reg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Reg1)).EndInit();
            this.Box_PC.ResumeLayout(false);
            this.Box_PC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_PC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_PC1)).EndInit();
            this.Box_Start.ResumeLayout(false);
            this.Box_Start.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Startup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Startup1)).EndInit();
            this.Box_Un.ResumeLayout(false);
            this.Box_Un.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Unistaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Unistaller1)).EndInit();
            this.Box_Opt.ResumeLayout(false);
            this.Box_Opt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Optimizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Optimizer1)).EndInit();
            this.Box_Large.ResumeLayout(false);
            this.Box_Large.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_large)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_large1)).EndInit();
            this.Box_Live.ResumeLayout(false);
            this.Box_Live.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_live)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_live1)).EndInit();
            this.Box_Security.ResumeLayout(false);
            this.Box_Security.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Security)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Security1)).EndInit();
            this.Box_Settings.ResumeLayout(false);
            this.Box_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_Settings1)).EndInit();
            this.Box_Windows.ResumeLayout(false);
            this.Box_Windows.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.point_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_tools1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.P_Overview.ResumeLayout(false);
            this.P_Overview.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.P_Registrycleaner.ResumeLayout(false);
            this.P_Registrycleaner.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel_PCcleaner.ResumeLayout(false);
            this.panel_PCcleaner.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel_StartupManager.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel_Uninstaller.ResumeLayout(false);
            this.panel_Uninstaller.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panel_Optimizer.ResumeLayout(false);
            this.panel_Optimizer.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.panel_largefilefinder.ResumeLayout(false);
            this.panel_largefilefinder.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.panel_LiveOptm.ResumeLayout(false);
            this.panel_LiveOptm.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.panel_Security.ResumeLayout(false);
            this.panel_Security.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.panel_settings.ResumeLayout(false);
            this.panel_settings.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.panel54.ResumeLayout(false);
            this.panel54.PerformLayout();
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Scan_gauge_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_level)).EndInit();
            this.panel_Overview_Problemsfound.ResumeLayout(false);
            this.panel_Overview_Problemsfound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_CPU_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_RAM_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Point_CPU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.point_RAM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box7)).EndInit();
            this.diskbar1.ResumeLayout(false);
            this.diskbar2.ResumeLayout(false);
            this.diskbar3.ResumeLayout(false);
            this.diskbar4.ResumeLayout(false);
            this.panel_Scanning.ResumeLayout(false);
            this.panel_Scanning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DLLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_App)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FileExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Installer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ActiveX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MRU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Startup)).EndInit();
            this.panel_Problemfound.ResumeLayout(false);
            this.panel_Problemfound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_viewissues)).EndInit();
            this.panel_noproblem.ResumeLayout(false);
            this.panel_noproblem.PerformLayout();
            this.Issuebyone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel_cl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Load_unistall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_google)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_turbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Performance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_original)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_found)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_notfound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_security)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel z;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Button btn_Fullversion;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.PictureBox btn_minimize;
        private System.Windows.Forms.PictureBox btn_maxmize;
        private System.Windows.Forms.PictureBox Btn_Close;
        private System.Windows.Forms.Panel Box_Ov;
        private System.Windows.Forms.PictureBox point_Overview;
        private System.Windows.Forms.PictureBox point_Overview1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Box_Re;
        private System.Windows.Forms.PictureBox point_Reg;
        private System.Windows.Forms.PictureBox point_Reg1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel Box_PC;
        private System.Windows.Forms.PictureBox point_PC;
        private System.Windows.Forms.PictureBox point_PC1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Box_Start;
        private System.Windows.Forms.PictureBox point_Startup;
        private System.Windows.Forms.PictureBox point_Startup1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel Box_Un;
        private System.Windows.Forms.PictureBox point_Unistaller;
        private System.Windows.Forms.PictureBox point_Unistaller1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel Box_Opt;
        private System.Windows.Forms.PictureBox point_Optimizer;
        private System.Windows.Forms.PictureBox point_Optimizer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel Box_Large;
        private System.Windows.Forms.PictureBox point_large;
        private System.Windows.Forms.PictureBox point_large1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel Box_Live;
        private System.Windows.Forms.PictureBox point_live;
        private System.Windows.Forms.PictureBox point_live1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel Box_Security;
        private System.Windows.Forms.PictureBox point_Security;
        private System.Windows.Forms.PictureBox point_Security1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel Box_Settings;
        private System.Windows.Forms.PictureBox point_Settings;
        private System.Windows.Forms.PictureBox point_Settings1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel Box_Windows;
        private System.Windows.Forms.PictureBox point_tools;
        private System.Windows.Forms.PictureBox point_tools1;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel P_Overview;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel P_Registrycleaner;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel_PCcleaner;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel_StartupManager;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel_Uninstaller;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel_Optimizer;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel_largefilefinder;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel panel_LiveOptm;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel panel_Security;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel panel_settings;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.PictureBox Scan_gauge_pointer;
        private System.Windows.Forms.PictureBox pictureBox_state;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox picture_level;
        private System.Windows.Forms.Button btn_scan;
        private System.Windows.Forms.Panel panel_Overview_Problemsfound;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button button_overview;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picture_CPU_pointer;
        private System.Windows.Forms.PictureBox picture_RAM_pointer;
        private System.Windows.Forms.PictureBox Point_CPU;
        private System.Windows.Forms.PictureBox point_RAM;
        private System.Windows.Forms.PictureBox Box1;
        private System.Windows.Forms.PictureBox Box2;
        private System.Windows.Forms.PictureBox Box3;
        private System.Windows.Forms.PictureBox Box4;
        private System.Windows.Forms.PictureBox Box5;
        private System.Windows.Forms.PictureBox Box6;
        private System.Windows.Forms.PictureBox Box7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label disk1;
        private System.Windows.Forms.Panel diskbar1;
        private System.Windows.Forms.Panel Disklevel1;
        private System.Windows.Forms.Label disk2;
        private System.Windows.Forms.Panel diskbar2;
        private System.Windows.Forms.Panel disklevel2;
        private System.Windows.Forms.Label disk3;
        private System.Windows.Forms.Panel diskbar3;
        private System.Windows.Forms.Panel disklevel3;
        private System.Windows.Forms.Label disk4;
        private System.Windows.Forms.Panel diskbar4;
        private System.Windows.Forms.Panel disklevel4;
        private System.Windows.Forms.Panel panel_Scanning;
        private System.Windows.Forms.Button pic_Re_Scan;
        private System.Windows.Forms.Label label_rescan;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pictureBox_DLLS;
        private System.Windows.Forms.Label label_DLLS;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox_App;
        private System.Windows.Forms.Label label_App;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pictureBox_FileExt;
        private System.Windows.Forms.Label label_FileExt;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.PictureBox pictureBox_Installer;
        private System.Windows.Forms.Label label_Installer;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pictureBox_ActiveX;
        private System.Windows.Forms.Label label_ActiveX;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox pictureBox_MRU;
        private System.Windows.Forms.Label label_MRU;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pictureBox_Startup;
        private System.Windows.Forms.Label label_Startup;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel_Problemfound;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button button_view_problems;
        private System.Windows.Forms.PictureBox picture_viewissues;
        private System.Windows.Forms.LinkLabel linkLabel1issues;
        private System.Windows.Forms.Button button_Fix;
        private System.Windows.Forms.Button Btn_fix;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Panel panel_noproblem;
        private System.Windows.Forms.Label label_noproblem;
        private System.Windows.Forms.Panel Issuebyone;
        private System.Windows.Forms.Button btn_issuebyone;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.CheckBox checkBox_recyclebin;
        private System.Windows.Forms.CheckBox checkBox_tempfiles;
        private System.Windows.Forms.CheckBox checkBox_Clipboard;
        private System.Windows.Forms.CheckBox checkBox_memorydumps;
        private System.Windows.Forms.CheckBox checkBox_windoweventslog;
        private System.Windows.Forms.CheckBox checkBox_windowserror;
        private System.Windows.Forms.CheckBox checkBox_dnscashe;
        private System.Windows.Forms.CheckBox checkBox_Fontcashe;
        private System.Windows.Forms.CheckBox checkBox_Oldprefetched;
        private System.Windows.Forms.CheckBox checkBox_recentdoc;
        private System.Windows.Forms.CheckBox checkBox_run;
        private System.Windows.Forms.CheckBox checkBox_otherExplorerMRU;
        private System.Windows.Forms.CheckBox checkBox_thumbnails;
        private System.Windows.Forms.CheckBox checkBox_taskbar;
        private System.Windows.Forms.CheckBox checkBox_TypedURLs;
        private System.Windows.Forms.CheckBox checkBox_Cookies;
        private System.Windows.Forms.CheckBox checkBox_InternetHistory;
        private System.Windows.Forms.CheckBox checkBox_TempInternetFiles;
        private System.Windows.Forms.CheckBox checkBox_indexDAT;
        private System.Windows.Forms.CheckBox checkBox_savedpassword;
        private System.Windows.Forms.CheckBox checkBox_autocomplete;
        private System.Windows.Forms.CheckBox checkBox_chromehistory;
        private System.Windows.Forms.CheckBox checkBox_cookiesChrome;
        private System.Windows.Forms.CheckBox checkBox_firefox;
        private System.Windows.Forms.CheckBox checkBox_firefoxcookies;
        private System.Windows.Forms.CheckBox checkBox_operahistory;
        private System.Windows.Forms.CheckBox checkBox_operaCookies;
        private System.Windows.Forms.Button button_pc_clean;
        private System.Windows.Forms.ProgressBar progressBar5;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Button btn_cleaner_view;
        private System.Windows.Forms.Panel panel_cl;
        private System.Windows.Forms.Button btn_back_view;
        private System.Windows.Forms.ListBox listBox_items;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.RadioButton radioButton_all;
        private System.Windows.Forms.RadioButton radioButton_Large;
        private System.Windows.Forms.RadioButton radioButton_recent;
        private System.Windows.Forms.RadioButton radioButton_infrequently;
        private System.Windows.Forms.RadioButton radio_tools;
        private System.Windows.Forms.ComboBox cboStyle;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.PictureBox Load_unistall;
        private System.Windows.Forms.Button btn_forceUnistall;
        private System.Windows.Forms.Button btn_advanced;
        private System.Windows.Forms.ListView lvwPrograms;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.PictureBox picture_google;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.PictureBox pictureBox_turbo;
        private System.Windows.Forms.Label TURBO;
        private System.Windows.Forms.Label TURBOPERFORMANCE;
        private System.Windows.Forms.PictureBox pictureBox_Performance;
        private System.Windows.Forms.Button btn_1click;
        private System.Windows.Forms.PictureBox pictureBox_original;
        private System.Windows.Forms.Label Original;
        private System.Windows.Forms.Label SettingsO;
        private System.Windows.Forms.Button btn_2click;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.TextBox searchDirTextBox;
        private System.Windows.Forms.Button selectSearchDirButton;
        private System.Windows.Forms.CheckBox includeSubDirsCheckBox;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.CheckBox checkBox_10mb;
        private System.Windows.Forms.CheckBox checkBox_50mb;
        private System.Windows.Forms.CheckBox checkBox_100mb;
        private System.Windows.Forms.CheckBox checkBox_500mb;
        private System.Windows.Forms.CheckBox checkBox_1gb;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button button_largefilefinder;
        private System.Windows.Forms.ProgressBar progressBar4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListView resultsList;
        private System.Windows.Forms.TextBox delimeterTextBox;
        private System.Windows.Forms.Button writeResultsButton;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btn_enable_liveopt;
        private System.Windows.Forms.Button btn_disable_liveopt;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.PictureBox pictureBox_found;
        private System.Windows.Forms.PictureBox pictureBox_notfound;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.PictureBox picture_security;
        private System.Windows.Forms.CheckBox checkBox_autoscan;
        private System.Windows.Forms.CheckBox checkBox_autostartup;
        private System.Windows.Forms.CheckBox checkBox_checkupdates;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.ProgressBar progressBar7;
        private System.Windows.Forms.Button buttonRestoreReg;
        private System.Windows.Forms.ProgressBar progressBar8;
        private System.Windows.Forms.Button btn_Fullvers;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label SystemInfo;
        private System.Windows.Forms.Label Systemproperties;
        private System.Windows.Forms.Label PCManagement;
        private System.Windows.Forms.Label RegistryEditor;
        private System.Windows.Forms.Label Eventsviewer;
        private System.Windows.Forms.Label Devicemanager;
        private System.Windows.Forms.Label windowsupdate;
        private System.Windows.Forms.Label Servicemonitor;
        private System.Windows.Forms.Label Diskmanager;
        private System.Windows.Forms.Label Diskdefrag;
        private System.Windows.Forms.Label windowssecurity;
        private System.Windows.Forms.Label controlpanel;
        private System.Windows.Forms.Label useraccounts;
        private System.Windows.Forms.Label performancemonitor;
        private System.Windows.Forms.Label systemrestore;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer_scan_status;
        private System.ComponentModel.BackgroundWorker myWorker_DLLs;
        private System.ComponentModel.BackgroundWorker myWorker_AppPath;
        private System.ComponentModel.BackgroundWorker myWorker_FileXt;
        private System.ComponentModel.BackgroundWorker myWorker_Installers;
        private System.ComponentModel.BackgroundWorker myWorker_ActiveX;
        private System.ComponentModel.BackgroundWorker myWorker_MRUs;
        private System.ComponentModel.BackgroundWorker myWorker_Startup;
        private System.ComponentModel.BackgroundWorker background_Fix;
        private System.ComponentModel.BackgroundWorker myWorker_scan;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_update;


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
            }

            if (System.IO.File.Exists(fileName) == true || System.IO.File.Exists(fileName1) == true)
            {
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
                // A quoted path is already cut from its switches, and may hold " -" itself.
                if (!command.StartsWith("\""))
                {
                    command = command.Split(new[] { " /" }, StringSplitOptions.None)[0].Trim();
                    command = command.Split(new[] { " -" }, StringSplitOptions.None)[0].Trim();
                }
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

                    using (Icon ico = Icon.ExtractAssociatedIcon(command))
                    using (Bitmap icon = ico.ToBitmap())
                    {
                        image = new Bitmap(icon, 20, 20);
                    }
                }
                catch (Exception exc)
                {
                    try
                    {
                        string intp = (command.Replace('"', ' ')).Trim();

                        command = intp.ToString();

                        using (Icon ico = Icon.ExtractAssociatedIcon(intp.ToString()))
                        using (Bitmap icon = ico.ToBitmap())
                        {
                            image = new Bitmap(icon, 20, 20);
                        }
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


                string[] linesf = System.IO.File.ReadAllLines(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt");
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
                        System.Diagnostics.Process.Start(oInfo).WaitForExit();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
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
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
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
            lvwPrograms.Items.Clear();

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
            if (lvwPrograms.Items.Count > 0)
            {
                lvwPrograms.Items[0].Selected = true;
                lvwPrograms.Items[0].Focused = true;
            }

          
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

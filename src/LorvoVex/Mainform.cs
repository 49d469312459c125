/*
 * Runs the main window of a system maintenance tool. The constructor hides most controls, fills
 * the antivirus and firewall labels from WMI and starts the optional background workers chosen by
 * saved Settings flags. The needle gauges are redrawn by cloning a needle bitmap, rotating it and
 * then disposing the images it replaces. The large scan gauge and the overview panel both read one
 * sum of seven problem counters kept in Settings. A defrag routine reads its options from the
 * registry through ReadSetting, runs defrag once per drive into a single results file, and writes
 * the options back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using LorvoVex.Properties;
using RotatePictureBox;

namespace LorvoVex
{
	public partial class Mainform : Form
	{
		private bool m_closing = false;
		private bool m_Dragging = false;
		private int cleanitems = 0;
		private int shareddlls = 0;
		private int ApplicationsPath = 0;
		private int extentionfiles = 0;
		private int COM = 0;
		private int startup = 0;
		private int MR = 0;
		private int DVC = 0;
		private bool status = true;
		private bool activex = false;
		private string progName = "";
		private string progPath = "";
		private string progKey = "";
		/// <summary>
		/// Percentage passed by RAMPointer and RAMPointer2 as the rotation value for their needles;
		/// cpupercent plays the same role for the CPU needles.
		/// </summary>
		private int RAMpercent = 0;
		/// <summary>
		/// Reads the _Total instance, so the value covers all processors together rather than a
		/// single core.
		/// </summary>
		private PerformanceCounter theCPUCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
		private int cpupercent = 0;
		private int levelFrame = 0;
		private int box1Image = 0;
		private int box2Image = 0;
		private int box3Image = 0;
		private int box4Image = 0;
		private int box5Image = 0;
		private int box6Image = 0;
		private int box7Image = 0;
		private int resultRow = 0;
		private int startupRow = 0;
		private bool maxmize = false;
		private int uninstallTicks = 0;
		private bool uninstallDialogShown = false;
		private SynchronizationContext updateContext = null;
		private IContainer components = null;

		public Mainform()
		{
			// InitializeComponent must run first, because every later line reads or changes
			// controls that it creates.
			this.InitializeComponent();
			SystemInfo systemInfo = new SystemInfo();
			systemInfo.RAMInfo();
			systemInfo.MANUInfo();
			systemInfo.getOperatingSystemInfo();
			systemInfo.getProcessorInfo();
			this.WriteCurrentVersion();
			this.DeleteRestoreFile();
			this.label108.Visible = false;
			this.btn_cleaner_view.Visible = false;
			this.panel_Scanning.Visible = true;
			this.panel_Problemfound.Visible = false;
			this.progressBar1.Visible = false;
			this.label38.Visible = false;
			this.panel_noproblem.Visible = false;
			this.progressBar2.Visible = false;
			this.progressBar4.Visible = false;
			this.textBox1.Visible = false;
			this.label65.Visible = false;
			this.label69.Visible = false;
			this.label70.Visible = false;
			this.Issuebyone.Visible = false;
			this.label66.Visible = false;
			this.label68.Visible = false;
			this.label136.Visible = false;
			this.label138.Visible = false;
			this.progressBar8.Visible = false;
			this.picture_google.Visible = false;
			this.label137.Visible = false;
			this.label139.Visible = false;
			this.pictureBox14.Visible = false;
			this.point_Overview.Visible = true;
			this.point_large.Visible = false;
			this.point_Optimizer.Visible = false;
			this.point_PC.Visible = false;
			this.point_Reg.Visible = false;
			this.point_Security.Visible = false;
			this.point_Settings.Visible = false;
			this.point_Startup.Visible = false;
			this.point_Unistaller.Visible = false;
			this.point_tools.Visible = false;
			this.point_live.Visible = false;
			this.panel_cl.Visible = false;
			this.progressBar7.Visible = false;
			this.point_Overview1.Visible = false;
			this.point_large1.Visible = false;
			this.point_Optimizer1.Visible = false;
			this.point_PC1.Visible = false;
			this.point_Reg1.Visible = false;
			this.point_Security1.Visible = false;
			this.point_Settings1.Visible = false;
			this.point_Startup1.Visible = false;
			this.point_Unistaller1.Visible = false;
			this.point_tools1.Visible = false;
			this.point_live1.Visible = false;
			this.progressBar5.Visible = false;
			this.label59.Visible = false;
			this.notifyIcon1.Visible = true;
			this.disk4.Visible = false;
			this.disklevel4.Visible = false;
			this.disk3.Visible = false;
			this.disklevel3.Visible = false;
			this.disk2.Visible = false;
			this.disklevel2.Visible = false;
			this.diskbar2.Visible = false;
			this.diskbar3.Visible = false;
			this.diskbar4.Visible = false;
			this.timer1.Enabled = true;
			this.Load_unistall.Visible = false;
			this.notifyIcon1.Text = "LorvoVex";
			this.loadpcClears();
			this.unistaller();
			this.startupsprograms();
			this.productkeyy();
			this.pictureBox40.Parent = this.panel26;
			this.pictureBox40.BackColor = Color.Transparent;
			// A null display name means no antivirus product was returned, so the not-found labels
			// and picture are shown instead of the name.
			string text = Mainform.Antivirus("displayName");
			if (text == null)
			{
				this.label95.Visible = false;
				this.label98.Visible = false;
				this.label96.Visible = false;
				this.label100.Visible = true;
				this.label93.Visible = true;
				this.label94.Visible = true;
				this.pictureBox_notfound.Visible = true;
				this.pictureBox_found.Visible = false;
			}
			else
			{
				this.label95.Text = "Name =" + Mainform.Antivirus("displayName");
				this.label95.Visible = true;
				this.label98.Visible = true;
				this.label96.Visible = true;
				this.label100.Visible = false;
				this.label93.Visible = false;
				this.label94.Visible = false;
				this.pictureBox_notfound.Visible = false;
				this.pictureBox_found.Visible = true;
			}
			if (Mainform.isFirewallEnabled())
			{
				this.label128.Text = "Firewall found:";
				this.label129.Text = "Windows Firewall";
				// Any WMI failure is swallowed here, which leaves label129 showing the default
				// "Windows Firewall" text.
				try
				{
					ManagementObjectSearcher managementObjectSearcher = null;
					// Major versions above 5 query the SecurityCenter2 namespace, and older
					// systems query SecurityCenter.
					if (Environment.OSVersion.Version.Major > 5)
					{
						managementObjectSearcher = new ManagementObjectSearcher("\\\\" + Environment.MachineName + "\\root\\SecurityCenter2", "SELECT * FROM FirewallProduct");
					}
					else
					{
						managementObjectSearcher = new ManagementObjectSearcher("\\\\" + Environment.MachineName + "\\root\\SecurityCenter", "SELECT * FROM FirewallProduct");
					}
					using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectSearcher.Get().GetEnumerator())
					{
						// If several firewall products are listed, each one overwrites the label,
						// so the last one returned is what the user sees.
						while (enumerator.MoveNext())
						{
							ManagementObject managementObject = (ManagementObject)enumerator.Current;
							this.label129.Text = managementObject["displayName"].ToString();
						}
					}
				}
				catch (Exception)
				{
				}
			}
			else
			{
				this.label128.Text = "Firewall Not found:";
				this.label129.Visible = false;
			}
			this.rotate();
			// Mainform_Load later overwrites this label with today's date, so this value shows
			// only until Load runs.
			this.label25.Text = Settings.Default.Scantime.ToString();
			// The same seven counters are summed in label1_Click and rotate, so a change to which
			// counters count must be made in all three places.
			int problems = Settings.Default.Sharedlls + Settings.Default.Startup + Settings.Default.DVC + Settings.Default.FileExt + Settings.Default.Installer + Settings.Default.ActiveX + Settings.Default.MRUs;
			if (problems == 0)
			{
				this.panel_Overview_Problemsfound.Visible = false;
				this.panel_Scanning.Visible = true;
				this.panel_Problemfound.Visible = true;
				this.panel_noproblem.Visible = true;
			}
			else
			{
				this.label60.Text = problems.ToString() + " Problems Found";
				this.panel_Overview_Problemsfound.Visible = true;
			}
			if (Settings.Default.Autoscan)
			{
				// Called from the constructor, so the scan starts before Mainform_Load and before
				// the form is first shown.
				this.AutoScan();
			}
			if (Settings.Default.Registered)
			{
				this.btn_Fullversion.Visible = false;
			}
			if (Settings.Default.Checkupdates)
			{
				this.backgroundWorker_update.WorkerReportsProgress = true;
				this.backgroundWorker_update.WorkerSupportsCancellation = true;
				// The answer may come before the window has a handle: the Update window is
				// posted to this thread's context, which does not need one.
				this.updateContext = SynchronizationContext.Current;
				// RunWorkerAsync throws InvalidOperationException when the worker is already busy,
				// and the IsBusy check avoids that.
				if (!this.backgroundWorker_update.IsBusy)
				{
					this.backgroundWorker_update.RunWorkerAsync();
				}
			}
			if (Settings.Default.liveoptimize)
			{
				this.backgroundWorker1.WorkerReportsProgress = true;
				this.backgroundWorker1.WorkerSupportsCancellation = true;
				if (!this.backgroundWorker1.IsBusy)
				{
					this.backgroundWorker1.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// The 1024-byte buffer holds up to 512 UTF-16 characters, and bufferSize passes its size
		/// by reference. The buffer is freed in finally even if the call throws.
		/// </summary>
		private static string ReadFriendlyName(Guid schemeGuid)
		{
			uint bufferSize = 1024u;
			IntPtr intPtr = Marshal.AllocHGlobal((int)bufferSize);
			string result;
			try
			{
				Mainform.PowerReadFriendlyName(IntPtr.Zero, ref schemeGuid, IntPtr.Zero, IntPtr.Zero, intPtr, ref bufferSize);
				// PtrToStringUni reads characters up to the first null character in the buffer.
				result = Marshal.PtrToStringUni(intPtr);
			}
			finally
			{
				Marshal.FreeHGlobal(intPtr);
			}
			return result;
		}

		public void defragmentation()
		{
			string value = Mainform.ReadSetting("LastRunDate", "");
			string today = DateTime.Now.ToString("dd-MM-yyyy");
			// The stored date and today's date are both dd-MM-yyyy strings, so equality means the
			// job already ran today and the whole body is skipped.
			if (value.ToString() != today)
			{
				// The default of "5" gives 60000 × 5 = 300000 ms of sleep on the calling thread. A
				// stored value that is not a number makes double.Parse throw.
				double maxWaitMinutes = double.Parse(Mainform.ReadSetting("MaxWaitMinutes", "5"));
				checked
				{
					// Convert.ToInt32 throws OverflowException once the product passes
					// int.MaxValue milliseconds, which is about 35791 minutes.
					Thread.Sleep(Convert.ToInt32(60000.0 * maxWaitMinutes));
					string resultsPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
					resultsPath = Path.Combine(resultsPath, "NavWin");
					if (!Directory.Exists(resultsPath))
					{
						Directory.CreateDirectory(resultsPath);
					}
					resultsPath = Path.Combine(resultsPath, "Defrag");
					if (!Directory.Exists(resultsPath))
					{
						Directory.CreateDirectory(resultsPath);
					}
					resultsPath = Path.Combine(resultsPath, "navwin_defrag_output.txt");
					// A stored ResultsPath replaces the default path. The folders above are
					// created only for the default path, not for a stored one.
					resultsPath = Mainform.ReadSetting("ResultsPath", resultsPath);
					string defragDrives = Mainform.ReadSetting("DefragDrives", "c:");
					// Drives are separated by single spaces. For "c: d:", the first run overwrites
					// the results file and the second appends to it.
					string[] drives = defragDrives.Split(' ');
					bool appendOutput = false;
					for (int i = 0; i < drives.Length; i++)
					{
						string drive = drives[i];
						if (drives.Length > 0)
						{
							Mainform.Defrag(drive, resultsPath, appendOutput);
							appendOutput = true;
						}
					}
					// All four settings are written back, so default values become explicit
					// registry values after the first run.
					Registry.SetValue(Mainform.REG_PATH, "LastRunDate", today);
					Registry.SetValue(Mainform.REG_PATH, "MaxWaitMinutes", maxWaitMinutes.ToString());
					Registry.SetValue(Mainform.REG_PATH, "ResultsPath", resultsPath);
					Registry.SetValue(Mainform.REG_PATH, "DefragDrives", defragDrives);
				}
			}
		}

		private static void Defrag(string drive, string outputPath, bool appendOutput)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = "defrag";
			// Quotes inside the drive text are removed and the whole value is wrapped in one pair
			// of quotes, so "c:" reaches defrag as one argument followed by -f.
			startInfo.Arguments = "\"" + drive.Replace("\"", "") + "\" -f";
			// RedirectStandardOutput requires UseShellExecute to be false.
			startInfo.UseShellExecute = false;
			startInfo.CreateNoWindow = true;
			startInfo.RedirectStandardOutput = true;
			Process process = Process.Start(startInfo);
			// Read while defrag runs, so a report longer than the pipe holds cannot block it.
			System.Threading.Tasks.Task<string> output = process.StandardOutput.ReadToEndAsync();
			process.PriorityClass = ProcessPriorityClass.BelowNormal;
			// Polls once a second. When a dfrgntfs process appears, the first one found is dropped
			// to Idle and the method blocks until defrag exits, which also ends the loop.
			while (!process.HasExited)
			{
				Thread.Sleep(1000);
				Process[] processesByName = Process.GetProcessesByName("dfrgntfs");
				if (processesByName != null && processesByName.Length > 0)
				{
					processesByName[0].PriorityClass = ProcessPriorityClass.Idle;
					process.WaitForExit();
				}
			}
			// Result waits for the asynchronous read started above to reach the end of the output
			// stream.
			string text = "Defrag results for drive " + drive + "\r\n\r\n" + output.Result;
			if (appendOutput)
			{
				File.AppendAllText(outputPath, "\r\n" + text);
			}
			else
			{
				File.WriteAllText(outputPath, text);
			}
		}

		private static string ReadSetting(string key, string defaultValue)
		{
			// Registry.GetValue returns defaultValue when the value name is missing and null when
			// the key is missing. Both cases end as defaultValue here.
			object value = Registry.GetValue(Mainform.REG_PATH, key, defaultValue);
			string result;
			if (value == null)
			{
				result = defaultValue;
			}
			else
			{
				result = value.ToString();
			}
			return result;
		}

		private static void WriteSetting(string key, string value)
		{
			Registry.SetValue(Mainform.REG_PATH, key, value);
		}

		private void WriteProgramVersion(XmlWriter writer, string version)
		{
			// Produces one <program> element holding a single <vers> child with the version text.
			writer.WriteStartElement("program");
			writer.WriteElementString("vers", version);
			writer.WriteEndElement();
		}

		public void WriteCurrentVersion()
		{
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.Indent = true;
			// XmlWriter.Create does not create folders, so the directory must exist first.
			// CreateDirectory does nothing if it already exists.
			Directory.CreateDirectory("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex");
			// The file is overwritten on every start, so it always holds the running assembly's
			// version.
			using (XmlWriter xmlWriter = XmlWriter.Create("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Current_version.xml", xmlWriterSettings))
			{
				xmlWriter.WriteStartDocument();
				xmlWriter.WriteComment("This file is generated by the program.");
				xmlWriter.WriteStartElement("ProgramVersion");
				this.WriteProgramVersion(xmlWriter, version.ToString());
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndDocument();
				xmlWriter.Flush();
			}
			this.label140.Text = "Version: " + version.ToString();
		}

		public void DeleteRestoreFile()
		{
			if (File.Exists(RestoreFile))
			{
				File.Delete(RestoreFile);
			}
		}

		private void label2_Click(object sender, EventArgs e)
		{
			// Switches to tab 1 and leaves only the point_Reg marker visible. label1_Click uses
			// the same one-marker pattern for point_Overview.
			this.tabControl1.SelectedIndex = 1;
			this.point_Overview.Visible = false;
			this.point_large.Visible = false;
			this.point_Optimizer.Visible = false;
			this.point_PC.Visible = false;
			this.point_Reg.Visible = true;
			this.point_Security.Visible = false;
			this.point_Settings.Visible = false;
			this.point_Startup.Visible = false;
			this.point_Unistaller.Visible = false;
			this.point_tools.Visible = false;
			this.point_live.Visible = false;
			this.load_Reg_lables();
		}

		public void productkeyy()
		{
			// A key is derived only while the stored key is empty, so an existing value is never
			// replaced here.
			if (Settings.Default.Productkey == "")
			{
				// Only ManagementException is caught. Other failures, such as a null ProcessorId
				// making ToString throw, propagate to the constructor.
				try
				{
					ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
					using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectSearcher.Get().GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							ManagementObject managementObject = (ManagementObject)enumerator.Current;
							// The replacements run in sequence, so a later step can change an
							// earlier step's output. For example, "F5" becomes "K5" at the F step,
							// "75" at the K step and "74" at the 5 step. Replace is
							// case-sensitive.
							string text = managementObject["ProcessorId"].ToString().Replace("A", "9");
							string text2 = text.Replace("B", "Z");
							string text3 = text2.Replace("C", "Q");
							string text4 = text3.Replace("D", "8");
							string text5 = text4.Replace("E", "A");
							string text6 = text5.Replace("F", "K");
							string text7 = text6.Replace("G", "Y");
							string text8 = text7.Replace("H", "3");
							string text9 = text8.Replace("I", "P");
							string text10 = text9.Replace("J", "D");
							string text11 = text10.Replace("K", "7");
							string text12 = text11.Replace("1", "B");
							string text13 = text12.Replace("2", "V");
							string text14 = text13.Replace("3", "N");
							string text15 = text14.Replace("4", "U");
							// Each processor returned overwrites the key, so on machines with
							// several processors the last one decides the result.
							Settings.Default.Productkey = text15.Replace("5", "4");
						}
					}
				}
				catch (ManagementException)
				{
				}
			}
		}

		public void ShowDisks()
		{
			// Counts drives whose sizes could be read. The first four such drives fill the four
			// display slots.
			int slot = 0;
			checked
			{
				DriveInfo[] drives = DriveInfo.GetDrives();
				for (int i = 0; i < drives.Length; i++)
				{
					DriveInfo driveInfo = drives[i];
					try
					{
						// An unreadable drive throws here, before slot is incremented, so it is
						// skipped without using up a slot.
						double freeSpace = driveInfo.TotalFreeSpace;
						double totalSize = driveInfo.TotalSize;
						// For example, 400 GB free of 1000 GB gives 60 percent used, which becomes
						// 0.6 × 573 = 343.8 and then a 343-pixel bar out of the full 573.
						double percentUsed = 100.0 - freeSpace / totalSize * 100.0;
						double barWidth = percentUsed / 100.0 * 573.0;
						// A zero-size drive gives 0/0 = NaN, so Convert.ToInt32 throws
						// OverflowException. The catch below skips that drive.
						int barPixels = Convert.ToInt32(Math.Floor(barWidth));
						slot++;
						if (slot == 1)
						{
							this.disk1.Text = driveInfo.Name;
							this.Disklevel1.Width = barPixels;
							// Sizes use decimal gigabytes (10^9 bytes) rounded down, so
							// 999,999,999 free bytes show as 0 GB.
							Mainform.level1 = Math.Floor(freeSpace / 1000000000.0) + " GB free of " + Math.Floor(totalSize / 1000000000.0) + " GB";
						}
						else
						{
							if (slot == 2)
							{
								this.disk2.Text = driveInfo.Name;
								this.disklevel2.Width = barPixels;
								this.disk2.Visible = true;
								this.disklevel2.Visible = true;
								this.diskbar2.Visible = true;
								Mainform.level2 = Math.Floor(freeSpace / 1000000000.0) + " GB free of " + Math.Floor(totalSize / 1000000000.0) + " GB";
							}
							else
							{
								if (slot == 3)
								{
									this.disk3.Text = driveInfo.Name;
									this.disklevel3.Width = barPixels;
									this.disk3.Visible = true;
									this.disklevel3.Visible = true;
									this.diskbar3.Visible = true;
									Mainform.level3 = Math.Floor(freeSpace / 1000000000.0) + " GB free of " + Math.Floor(totalSize / 1000000000.0) + " GB";
								}
								else
								{
									if (slot == 4)
									{
										this.disk4.Text = driveInfo.Name;
										this.disklevel4.Width = barPixels;
										this.disk4.Visible = true;
										this.disklevel4.Visible = true;
										this.diskbar4.Visible = true;
										Mainform.level4 = Math.Floor(freeSpace / 1000000000.0) + " GB free of " + Math.Floor(totalSize / 1000000000.0) + " GB";
									}
									else
									{
										// A fifth readable drive ends the method, so only four
										// drives are ever shown.
										return;
									}
								}
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
		}

		private void Mainform_Load(object sender, EventArgs e)
		{
			// ShowDisks runs at Load rather than in the constructor, so the disk bars are sized
			// just before the form is first shown.
			this.ShowDisks();
			this.label17.Text = Settings.Default.OS;
			this.label119.Text = Settings.Default.OS;
			this.label18.Text = Settings.Default.ArchCPU;
			this.label19.Text = Settings.Default.vers;
			this.label20.Text = Settings.Default.processorn;
			this.label120.Text = Settings.Default.processorn;
			checked
			{
				this.label21.Text = Settings.Default.RAM.ToString() + " MB Ram";
				this.label121.Text = Settings.Default.RAM.ToString() + " MB Ram";
				this.label22.Text = Settings.Default.MANU;
				this.label118.Text = Settings.Default.MANU;
				this.label23.Text = Environment.MachineName;
				this.label25.Text = DateTime.Today.ToString();
				// Load must run before Data is read, because the controls below are filled from
				// the saved search settings.
				FileSearcher.UserConfig.Load();
				this.searchDirTextBox.Text = FileSearcher.UserConfig.Data.SearchDir;
				this.includeSubDirsCheckBox.Checked = FileSearcher.UserConfig.Data.IncludeSubDirsChecked;
				this.fileNameTextBox.Text = FileSearcher.UserConfig.Data.FileName;
				this.checkBox_10mb.Checked = FileSearcher.UserConfig.Data.aThanChecked;
				this.checkBox_50mb.Checked = FileSearcher.UserConfig.Data.bThanChecked;
				this.checkBox_100mb.Checked = FileSearcher.UserConfig.Data.cThanChecked;
				this.checkBox_500mb.Checked = FileSearcher.UserConfig.Data.dThanChecked;
				this.checkBox_1gb.Checked = FileSearcher.UserConfig.Data.eThanChecked;
				this.delimeterTextBox.Text = FileSearcher.UserConfig.Data.Delimeter;
				// The form's own FoundInfo and ThreadEnded events go to the this_ handlers, while
				// the Searcher's static events go to the Searcher_ handlers.
				this.FoundInfo += new Mainform.FoundInfoSyncHandler(this.this_FoundInfo);
				this.ThreadEnded += new Mainform.ThreadEndedSyncHandler(this.this_ThreadEnded);
				FileSearcher.Searcher.FoundInfo += new FileSearcher.Searcher.FoundInfoEventHandler(this.Searcher_FoundInfo);
				FileSearcher.Searcher.ThreadEnded += new FileSearcher.Searcher.ThreadEndedEventHandler(this.Searcher_ThreadEnded);
			}
		}

		private void label1_Click(object sender, EventArgs e)
		{
			this.point_Overview.Visible = true;
			this.point_large.Visible = false;
			this.point_Optimizer.Visible = false;
			this.point_PC.Visible = false;
			this.point_Reg.Visible = false;
			this.point_Security.Visible = false;
			this.point_Settings.Visible = false;
			this.point_Startup.Visible = false;
			this.point_Unistaller.Visible = false;
			this.point_tools.Visible = false;
			this.point_live.Visible = false;
			// Recomputed on every click, so the overview reflects counters changed since the
			// constructor ran.
			int problems = Settings.Default.Sharedlls + Settings.Default.Startup + Settings.Default.DVC + Settings.Default.FileExt + Settings.Default.Installer + Settings.Default.ActiveX + Settings.Default.MRUs;
			checked
			{
				if (problems > 0)
				{
					this.label60.Text = problems.ToString() + " Problems Found";
					this.panel_Overview_Problemsfound.Visible = true;
				}
				else
				{
					this.panel_Overview_Problemsfound.Visible = false;
				}
				this.tabControl1.SelectedIndex = 0;
			}
		}

		private void btn_Fullversion_Click(object sender, EventArgs e)
		{
			try
			{
				RegisterForm registerForm = new RegisterForm();
				// ShowDialog blocks this form until the registration window closes, and any
				// exception it throws is ignored.
				registerForm.ShowDialog();
			}
			catch (Exception)
			{
			}
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btn_minimize_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Returns the key's default (unnamed) value as text, or null when either the key or that
		/// value is missing.
		/// </summary>
		private static string GetClassesRootKeyDefaultValue(string keyPath)
		{
			string result;
			using (RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(keyPath))
			{
				if (registryKey == null)
				{
					result = null;
				}
				else
				{
					object value = registryKey.GetValue(null);
					if (value == null)
					{
						result = null;
					}
					else
					{
						result = value.ToString();
					}
				}
			}
			return result;
		}

		public static bool TryGetRegisteredApplication(string extension, out string registeredApp)
		{
			bool result;
			string classesRootKeyDefaultValue;
			// Two lookups chain together. ".txt" first yields a ProgID such as txtfile, and then
			// txtfile\shell\open\command yields the command line.
			if ((classesRootKeyDefaultValue = Mainform.GetClassesRootKeyDefaultValue(extension)) == null)
			{
				registeredApp = null;
				result = false;
			}
			else
			{
				string text;
				if ((text = Mainform.GetClassesRootKeyDefaultValue(Path.Combine(new string[]
				{
					classesRootKeyDefaultValue,
					"shell",
					"open",
					"command"
				}))) == null)
				{
					registeredApp = null;
					result = false;
				}
				else
				{
					// For a quoted command like "C:\App\a.exe" "%1", the first non-empty piece
					// between quotes is the path. An unquoted command is cut at its first space.
					if (text.Contains("\""))
					{
						text = text.Split(new string[]
						{
							"\""
						}, StringSplitOptions.RemoveEmptyEntries)[0];
					}
					else
					{
						text = text.Split(new string[]
						{
							" "
						}, StringSplitOptions.RemoveEmptyEntries)[0];
					}
					registeredApp = text;
					result = true;
				}
			}
			return result;
		}

		public static Bitmap RotateImage(Image image, PointF offset, float angle)
		{
			if (image == null)
			{
				throw new ArgumentNullException("image");
			}
			// The output keeps the source size, so any part rotated past the edges is clipped.
			Bitmap bitmap = new Bitmap(image.Width, image.Height);
			// Copying the resolution keeps DrawImage at the source's pixel size. Otherwise a DPI
			// difference would scale the drawing.
			bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
			Graphics graphics = Graphics.FromImage(bitmap);
			// Translating to the offset, rotating, and translating back turns the drawing around
			// the offset point instead of the top-left corner.
			graphics.TranslateTransform(offset.X, offset.Y);
			graphics.RotateTransform(angle);
			graphics.TranslateTransform(-offset.X, -offset.Y);
			graphics.DrawImage(image, new PointF(0f, 0f));
			graphics.Dispose();
			return bitmap;
		}

		public void RAMPointer()
		{
			Bitmap bitmap = new Bitmap(Resources.gauge_needle_small);
			// The current image is captured before it is replaced, so it can be disposed only
			// after the control holds a new one and is no longer painting the old one.
			Image shown = this.picture_RAM_pointer.BackgroundImage;
			this.picture_RAM_pointer.BackgroundImage = (Bitmap)bitmap.Clone();
			Image backgroundImage = this.picture_RAM_pointer.BackgroundImage;
			// The needle angle comes straight from RAMpercent. The temporary clone assigned above
			// is held in backgroundImage and disposed below.
			this.picture_RAM_pointer.BackgroundImage = Utilities.RotateImage(bitmap, this.RAMpercent);
			if (backgroundImage != null)
			{
				backgroundImage.Dispose();
			}
			if (shown != null)
			{
				shown.Dispose();
			}
			bitmap.Dispose();
		}

		public void RAMPointer2()
		{
			Bitmap bitmap = new Bitmap(Resources.gauge_needle_small);
			Image shown = this.point_RAM.BackgroundImage;
			this.point_RAM.BackgroundImage = (Bitmap)bitmap.Clone();
			Image backgroundImage = this.point_RAM.BackgroundImage;
			this.point_RAM.BackgroundImage = Utilities.RotateImage(bitmap, this.RAMpercent);
			if (backgroundImage != null)
			{
				backgroundImage.Dispose();
			}
			if (shown != null)
			{
				shown.Dispose();
			}
			bitmap.Dispose();
		}

		/// <summary>
		/// Works like RAMPointer, but takes the rotation from cpupercent and draws on Point_CPU.
		/// </summary>
		public void CPUPointer2()
		{
			Bitmap bitmap = new Bitmap(Resources.gauge_needle_small);
			Image shown = this.Point_CPU.BackgroundImage;
			this.Point_CPU.BackgroundImage = (Bitmap)bitmap.Clone();
			Image backgroundImage = this.Point_CPU.BackgroundImage;
			this.Point_CPU.BackgroundImage = this.Point_CPU.BackgroundImage;
			this.Point_CPU.BackgroundImage = Utilities.RotateImage(bitmap, this.cpupercent);
			if (backgroundImage != null)
			{
				backgroundImage.Dispose();
			}
			if (shown != null)
			{
				shown.Dispose();
			}
			bitmap.Dispose();
		}

		/// <summary>
		/// Same pattern for picture_CPU_pointer, also rotated by cpupercent.
		/// </summary>
		public void CPUPointer()
		{
			Bitmap bitmap = new Bitmap(Resources.gauge_needle_small);
			Image shown = this.picture_CPU_pointer.BackgroundImage;
			this.picture_CPU_pointer.BackgroundImage = (Bitmap)bitmap.Clone();
			Image backgroundImage = this.picture_CPU_pointer.BackgroundImage;
			this.picture_CPU_pointer.BackgroundImage = this.picture_CPU_pointer.BackgroundImage;
			this.picture_CPU_pointer.BackgroundImage = Utilities.RotateImage(bitmap, this.cpupercent);
			if (backgroundImage != null)
			{
				backgroundImage.Dispose();
			}
			if (shown != null)
			{
				shown.Dispose();
			}
			bitmap.Dispose();
		}

		/// <summary>
		/// Maps the problem total to a needle angle and a status animation, replacing the previous
		/// needle image in the same capture-then-dispose order as the small gauges.
		/// </summary>
		public void rotate()
		{
			Bitmap bitmap = new Bitmap(Resources.gauge_needle_large);
			Image shown = this.Scan_gauge_pointer.BackgroundImage;
			this.Scan_gauge_pointer.BackgroundImage = (Bitmap)bitmap.Clone();
			Image backgroundImage = this.Scan_gauge_pointer.BackgroundImage;
			checked
			{
				// Inside checked, a sum that passes int.MaxValue throws OverflowException instead
				// of wrapping around.
				int problems = Settings.Default.Sharedlls + Settings.Default.Startup + Settings.Default.DVC + Settings.Default.FileExt + Settings.Default.Installer + Settings.Default.ActiveX + Settings.Default.MRUs;
				// Bands are 0 → -20, 1–10 → 16, 11–20 → 20, and then 20 more degrees per ten
				// problems up to 160 above 80. For example, 35 problems gives 60 degrees with the
				// few-problems animation.
				if (problems == 0)
				{
					this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, -20f);
					this.pictureBox_state.Image = Resources.ani_no_problem_status;
				}
				else
				{
					if (problems <= 10)
					{
						this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 16f);
						this.pictureBox_state.Image = Resources.ani_few_problems_status;
					}
					else
					{
						if (problems <= 20)
						{
							this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 20f);
							this.pictureBox_state.Image = Resources.ani_few_problems_status;
						}
						else
						{
							if (problems <= 30)
							{
								this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 40f);
								this.pictureBox_state.Image = Resources.ani_few_problems_status;
							}
							else
							{
								if (problems <= 40)
								{
									this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 60f);
									this.pictureBox_state.Image = Resources.ani_few_problems_status;
								}
								else
								{
									if (problems <= 50)
									{
										this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 80f);
										this.pictureBox_state.Image = Resources.ani_average_problems_status;
									}
									else
									{
										if (problems <= 60)
										{
											this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 100f);
											this.pictureBox_state.Image = Resources.ani_average_problems_status;
										}
										else
										{
											if (problems <= 70)
											{
												this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 120f);
												this.pictureBox_state.Image = Resources.ani_excessive_problems_status;
											}
											else
											{
												if (problems <= 80)
												{
													this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 140f);
													this.pictureBox_state.Image = Resources.ani_excessive_problems_status;
												}
												else
												{
													this.Scan_gauge_pointer.BackgroundImage = Utilities.RotateImage(bitmap, 160f);
													this.pictureBox_state.Image = Resources.ani_excessive_problems_status;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (backgroundImage != null)
				{
					backgroundImage.Dispose();
				}
				if (shown != null)
				{
					shown.Dispose();
				}
				bitmap.Dispose();
			}
		}
	}
}

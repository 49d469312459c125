/*
 * Scans the registry for entries that point to files that no longer exist, and shows how many each
 * area has. AutoScan resets the scan panels, deletes the previous report files and starts one
 * BackgroundWorker per area. Each DoWork loop walks its registry keys and, for each broken entry,
 * raises a counter field, saves it to Properties.Settings, reports the running count through
 * ReportProgress and logs the entry name. ProgressChanged and RunWorkerCompleted turn that count
 * into a severity picture and a red or green label, and each completion adds a fixed share to
 * progressBar1. timer_scan_status polls the bar until it reaches 100 and then totals the count
 * labels; Export and Import wrap regedit.exe.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LorvoVex
{
	public partial class Mainform : Form
	{
		/// <summary>
		/// Starts a full scan from the UI thread. The workers run at the same time, so their
		/// counters, settings and report files are separate per area, and the only point where they
		/// meet is progressBar1 and the count labels read by timer_scan_status_Tick.
		/// </summary>
		public void AutoScan()
		{
			this.panel_Scanning.Visible = true;
			this.panel_noproblem.Visible = false;
			this.panel_Problemfound.Visible = false;
			this.tabControl1.SelectedIndex = 1;
			this.status = false;
			
			this.progressBar1.Visible = true;
			this.label38.Visible = true;
			this.pic_Re_Scan.Image = Properties.Resources.btn_medium_red;

			// While a scan runs, the rescan button shows the red image and the text Cancel.
			this.pic_Re_Scan.Text = "Cancel";
			// Starts polling for completion; the tick does nothing until the workers' shares bring
			// progressBar1 to 100.
			this.timer_scan_status.Enabled = true;
			// Each scan removes the old report file for every area under the fixed public folder
			// first, so a missing file simply skips its delete.
			if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_DLLs.txt"))
			{
				File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_DLLs.txt");
			}
			if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_AppPaths.txt"))
			{
				File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_AppPaths.txt");
			}
			if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_FileExt.txt"))
			{
				File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_FileExt.txt");
			}
			if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Installer.txt"))
			{
				File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Installer.txt");
			}
			if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_MRU.txt"))
			{
				File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_MRU.txt");
			}
			if (File.Exists("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Startups.txt"))
			{
				File.Delete("C:\\Users\\Public\\Public App\\AppData\\Roaming\\LorvoVex\\Reg_Startups.txt");
			}
			// ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
			// true, so both flags are set before each start; IsBusy skips any worker still running
			// from an earlier scan instead of throwing.
			this.myWorker_DLLs.WorkerReportsProgress = true;
			this.myWorker_DLLs.WorkerSupportsCancellation = true;
			if (!this.myWorker_DLLs.IsBusy)
			{
				this.myWorker_DLLs.RunWorkerAsync();
			}
			this.myWorker_AppPath.WorkerReportsProgress = true;
			this.myWorker_AppPath.WorkerSupportsCancellation = true;
			if (!this.myWorker_AppPath.IsBusy)
			{
				this.myWorker_AppPath.RunWorkerAsync();
			}
			this.myWorker_FileXt.WorkerReportsProgress = true;
			this.myWorker_FileXt.WorkerSupportsCancellation = true;
			if (!this.myWorker_FileXt.IsBusy)
			{
				this.myWorker_FileXt.RunWorkerAsync();
			}
			this.myWorker_Installers.WorkerReportsProgress = true;
			this.myWorker_Installers.WorkerSupportsCancellation = true;
			if (!this.myWorker_Installers.IsBusy)
			{
				this.myWorker_Installers.RunWorkerAsync();
			}
			this.myWorker_ActiveX.WorkerReportsProgress = true;
			this.myWorker_ActiveX.WorkerSupportsCancellation = true;
			if (!this.myWorker_ActiveX.IsBusy)
			{
				this.myWorker_ActiveX.RunWorkerAsync();
			}
			this.myWorker_MRUs.WorkerReportsProgress = true;
			this.myWorker_MRUs.WorkerSupportsCancellation = true;
			if (!this.myWorker_MRUs.IsBusy)
			{
				this.myWorker_MRUs.RunWorkerAsync();
			}
			this.myWorker_Startup.WorkerReportsProgress = true;
			this.myWorker_Startup.WorkerSupportsCancellation = true;
			if (!this.myWorker_Startup.IsBusy)
			{
				this.myWorker_Startup.RunWorkerAsync();
			}
			this.myWorker_ActiveX.WorkerReportsProgress = true;
			this.myWorker_ActiveX.WorkerSupportsCancellation = true;
			if (!this.myWorker_ActiveX.IsBusy)
			{
				this.myWorker_ActiveX.RunWorkerAsync();
			}
			// The scan start time is saved and shown in label25, not the finish time.
			Properties.Settings.Default.Scantime = DateTime.Now;
			Properties.Settings.Default.Save();
			this.label25.Text = DateTime.Now.ToString();
		}
		/// <summary>
		/// Runs regedit /e to write registryPath and its subkeys to the .reg file at exportPath,
		/// blocking the caller until regedit exits. Both paths are wrapped in quotes so paths with
		/// spaces stay one argument each.
		/// </summary>
		private static void Export(string exportPath, string registryPath)
		{
			string arguments = "\"" + exportPath + "\"";
			string arguments2 = "\"" + registryPath + "\"";
			Process process = new Process();
			try
			{
				process.StartInfo.FileName = "regedit.exe";
				process.StartInfo.UseShellExecute = false;
				// Process.Start returns a new Process object for the launched regedit, and that
				// object is the one waited on and disposed.
				process = Process.Start("regedit.exe", "/e " + arguments + " " + arguments2);
				process.WaitForExit();
				process.Dispose();
			}
			catch (Exception)
			{
				// Any failure to start or wait is swallowed, so the caller gets no signal that the
				// export did not happen.
				process.Dispose();
			}
		}
		/// <summary>
		/// Runs regedit /s, which merges the .reg file at exportPath without a confirmation prompt,
		/// and blocks until regedit exits; failures are swallowed as in Export.
		/// </summary>
		private static void Import(string exportPath)
		{
			string arguments = "\"" + exportPath + "\"";
			Process process = new Process();
			try
			{
				process.StartInfo.FileName = "regedit.exe";
				process.StartInfo.UseShellExecute = false;
				process = Process.Start("regedit.exe", "/s " + arguments);
				process.WaitForExit();
				process.Dispose();
			}
			catch (Exception)
			{
				process.Dispose();
			}
		}
		/// <summary>
		/// The completion handlers add fixed steps to progressBar1, and this tick acts only at
		/// exactly 100. The steps shown are 10 (DLLs), 10 (services), 20 (file types) and 20
		/// (ActiveX), so the handlers not shown here must make up the other 40. A cancelled worker
		/// resets the bar to 0, so a cancelled scan never reports as finished.
		/// </summary>
		private void timer_scan_status_Tick(object sender, EventArgs e)
		{
			if (this.progressBar1.Value == 100)
			{
				// Resetting to 0 first means later ticks see a value below 100, so the result is
				// shown once per completed scan.
				this.progressBar1.Value = 0;
				this.button_view_problems.Enabled = true;
				// Adds the seven count labels; int.Parse throws FormatException if any label holds
				// anything but an integer, which the completion handlers keep by writing
				// count.ToString().
				int num = int.Parse(this.label27.Text) + int.Parse(this.label53.Text) + int.Parse(this.label50.Text) + int.Parse(this.label46.Text) + int.Parse(this.label30.Text) + int.Parse(this.label48.Text) + int.Parse(this.label49.Text);
				if (num == 0)
				{
					this.panel_Scanning.Visible = true;
					this.panel_Problemfound.Visible = true;
					this.panel_noproblem.Visible = true;
					return;
				}
				this.panel_Scanning.Visible = true;
				this.panel_Problemfound.Visible = true;
				this.panel_noproblem.Visible = false;
				// label44 gets the total, for example 3 + 0 + 5 + 2 + 0 + 1 + 0 = 11.
				this.label44.Text = num.ToString();
			}
		}
		
		/// <summary>
		/// Checks registered COM classes and reports through myWorker_ActiveX. COM and the ActiveX
		/// setting are zeroed at the start, so a skipped or cancelled run leaves 0.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			this.COM = 0;
			Properties.Settings.Default.ActiveX = 0;
			Properties.Settings.Default.Save();
			DateTime d2 = Properties.Settings.Default.datee;
			DateTime now = DateTime.Now;
			// The scan body runs only after the date stored in datee. Completion sets datee to now
			// plus 7 days, so a run finished Monday at 10:00 makes every run before the next
			// Monday at 10:00 skip the loop and report 0 issues.
			if (now > d2)
			{
				string[] subKeyNames = Registry.ClassesRoot.GetSubKeyNames();
				foreach (string text in subKeyNames)
				{
					if (this.myWorker_ActiveX.CancellationPending)
					{
						e.Cancel = true;
						Properties.Settings.Default.ActiveX = 0;
						Properties.Settings.Default.Save();
						break;
					}
					// Keys that start with a dot are file extensions, which myWorker_FileXt_DoWork
					// checks; the rest are treated as class names.
					if (text.Substring(0, 1) != ".")
					{
						try
						{
							// A class name with no CLSID subkey makes OpenSubKey return null, and
							// the NullReferenceException on GetValue is caught below, so such
							// names are skipped.
							string name = text + "\\CLSID";
							RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(name);
							object value = registryKey.GetValue(null);
							registryKey.Close();
							if (value != null)
							{
								bool classFound = false;
								// The full CLSID list is read again for each class name, so the
								// work grows with class names times CLSID entries.
								RegistryKey registryKey2 = Registry.ClassesRoot.OpenSubKey("CLSID");
								string[] subKeyNames2 = registryKey2.GetSubKeyNames();
								registryKey2.Close();
								foreach (string text2 in subKeyNames2)
								{
									// Key names are matched regardless of case, as the registry
									// itself does.
									if (string.Equals(text2, value.ToString(), StringComparison.OrdinalIgnoreCase))
									{
										classFound = true;
										break;
									}
									// classFound is set to false only on non-matching entries
									// before the break, so after the loop it is true exactly when
									// some CLSID key matched.
									classFound = false;
								}
								if (!classFound)
								{
									// A class name whose CLSID has no key under CLSID counts as
									// broken, and the class name itself is logged.
									this.COM++;
									Properties.Settings.Default.ActiveX = this.COM;
									Properties.Settings.Default.Save();
									// Each hit pauses the worker 10 ms, so 200 hits add about 2
									// seconds to the scan.
									Thread.Sleep(10);
									this.myWorker_ActiveX.ReportProgress(this.COM);
									ActiveX.WriteErrorLog(text);
								}
								else
								{
									// For a known CLSID, the default value of InprocServer32 is
									// the path of the server DLL.
									string name2 = "CLSID\\" + value.ToString() + "\\InprocServer32";
									RegistryKey registryKey3 = Registry.ClassesRoot.OpenSubKey(name2);
									object value2 = registryKey3.GetValue(null);
									registryKey3.Close();
									if (value2 != null)
									{
										if (!File.Exists(value2.ToString()))
										{
											// Only missing paths that contain C: count, so paths
											// written with environment variables such as
											// %SystemRoot%, which File.Exists reports as missing,
											// are not counted.
											if (value2.ToString().Contains("C:"))
											{
												this.COM++;
												Properties.Settings.Default.ActiveX = this.COM;
												Properties.Settings.Default.Save();
												Thread.Sleep(10);
												this.myWorker_ActiveX.ReportProgress(this.COM);
												ActiveX.WriteErrorLog("CLSID\\" + value.ToString());
											}
										}
									}
								}
							}
						}
						catch (Exception)
						{
						}
						// Any registry or file error for one class name is dropped by the empty
						// catch and the loop goes on with the next name.
						continue;
					}
				}
			}
		}
		
		/// <summary>
		/// Maps a running count, not a percentage, to a picture: 0 none, 1 to 9 low, 10 to 20
		/// medium, 21 to 30 high, above 30 critical; a count of 15 shows medium. The same bands are
		/// used by every ProgressChanged and RunWorkerCompleted handler in this file.
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int percentage = e.ProgressPercentage;
			if (percentage == 0)
			{
				// The workers report only after raising their count, so this branch is not reached
				// from them and does not touch the label colour.
				this.pictureBox_ActiveX.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (percentage < 10)
				{
					this.label48.ForeColor = Color.Red;
					this.pictureBox_ActiveX.Image = Properties.Resources.level_low;
				}
				else
				{
					if (percentage <= 20)
					{
						this.label48.ForeColor = Color.Red;
						this.pictureBox_ActiveX.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (percentage <= 30)
						{
							this.label48.ForeColor = Color.Red;
							this.pictureBox_ActiveX.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label48.ForeColor = Color.Red;
							this.pictureBox_ActiveX.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label48.Text = percentage.ToString();
		}
		
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On cancel the whole bar goes back to 0, so the scan can no longer reach 100 even
			// when the other workers finish.
			bool cancelled = e.Cancelled;
			if (cancelled)
			{
				this.progressBar1.Value = 0;
				this.label48.ForeColor = Color.Green;
			}
			else
			{
				this.progressBar1.Value += 20;
			}
			this.activex = true;
			// The next ActiveX scan date is pushed 7 days ahead whether this run was cancelled,
			// skipped by the date check or completed.
			Properties.Settings.Default.datee = DateTime.Now.AddDays(7.0);
			Properties.Settings.Default.Save();
			// The final count is read from the saved setting rather than the COM field; a
			// cancelled run has already set it to 0, so it shows green with no issues.
			int activeX = Properties.Settings.Default.ActiveX;
			if (activeX == 0)
			{
				this.label48.ForeColor = Color.Green;
				this.pictureBox_ActiveX.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (activeX < 10)
				{
					this.label48.ForeColor = Color.Red;
					this.pictureBox_ActiveX.Image = Properties.Resources.level_low;
				}
				else
				{
					if (activeX <= 20)
					{
						this.label48.ForeColor = Color.Red;
						this.pictureBox_ActiveX.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (activeX <= 30)
						{
							this.label48.ForeColor = Color.Red;
							this.pictureBox_ActiveX.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label48.ForeColor = Color.Red;
							this.pictureBox_ActiveX.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label48.Text = activeX.ToString();
		}
		
		/// <summary>
		/// Checks the SharedDLLs value names, each of which is a file path. There is no try here,
		/// so an exception, such as a null key from OpenSubKey, ends the worker and completion
		/// still runs with Cancelled false.
		/// </summary>
		private void myWorker_DLLs_DoWork(object sender, DoWorkEventArgs e)
		{
			this.shareddlls = 0;
			Properties.Settings.Default.Sharedlls = 0;
			Properties.Settings.Default.Save();
			string keyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\SharedDLLs";
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(keyName);
			string[] valueNames = registryKey.GetValueNames();
			foreach (string text in valueNames)
			{
				// Cancellation is checked once per value, and the saved count is cleared so
				// completion shows 0.
				if (this.myWorker_DLLs.CancellationPending)
				{
					e.Cancel = true;
					Properties.Settings.Default.Sharedlls = 0;
					Properties.Settings.Default.Save();
					break;
				}
				if (!File.Exists(text))
				{
					// A value name that does not exist as a file counts only if it contains C:\,
					// so names on other drives are ignored.
					if (text.Contains("C:\\"))
					{
						this.shareddlls++;
						Properties.Settings.Default.Sharedlls = this.shareddlls;
						Properties.Settings.Default.Save();
						Thread.Sleep(10);
						this.myWorker_DLLs.ReportProgress(this.shareddlls);
						DLLs.WriteErrorLog(text);
					}
				}
			}
		}
		
		private void myWorker_DLLs_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int percentage = e.ProgressPercentage;
			if (percentage == 0)
			{
				this.pictureBox_DLLS.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (percentage < 10)
				{
					this.label27.ForeColor = Color.Red;
					this.pictureBox_DLLS.Image = Properties.Resources.level_low;
				}
				else
				{
					if (percentage <= 20)
					{
						this.label27.ForeColor = Color.Red;
						this.pictureBox_DLLS.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (percentage <= 30)
						{
							this.label27.ForeColor = Color.Red;
							this.pictureBox_DLLS.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label27.ForeColor = Color.Red;
							this.pictureBox_DLLS.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label27.Text = percentage.ToString();
		}
		
		/// <summary>
		/// Adds this worker's 10 to progressBar1 on success, then shows the saved SharedDLLs count
		/// with the shared severity bands.
		/// </summary>
		private void myWorker_DLLs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bool cancelled = e.Cancelled;
			if (cancelled)
			{
				this.progressBar1.Value = 0;
				this.label27.ForeColor = Color.Green;
			}
			else
			{
				this.progressBar1.Value += 10;
			}
			int num = Properties.Settings.Default.Sharedlls;
			if (num == 0)
			{
				this.label27.ForeColor = Color.Green;
				this.pictureBox_DLLS.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (num < 10)
				{
					this.label27.ForeColor = Color.Red;
					this.pictureBox_DLLS.Image = Properties.Resources.level_low;
				}
				else
				{
					if (num <= 20)
					{
						this.label27.ForeColor = Color.Red;
						this.pictureBox_DLLS.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (num <= 30)
						{
							this.label27.ForeColor = Color.Red;
							this.pictureBox_DLLS.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label27.ForeColor = Color.Red;
							this.pictureBox_DLLS.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label27.Text = num.ToString();
		}
		
		/// <summary>
		/// Walks the service keys under CurrentControlSet and counts services whose quoted
		/// ImagePath file is missing. An exception outside the inner try ends the whole loop
		/// through the outer catch, and the worker completes as not cancelled with the count so
		/// far.
		/// </summary>
		private void myWorker_AppPath_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				this.DVC = 0;
				Properties.Settings.Default.DVC = 0;
				Properties.Settings.Default.Save();
				string keyName = "SYSTEM\\CurrentControlSet\\services";
				RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(keyName);
				string[] subKeyNames = registryKey.GetSubKeyNames();
				foreach (string text in subKeyNames)
				{
					if (this.myWorker_AppPath.CancellationPending)
					{
						e.Cancel = true;
						Properties.Settings.Default.DVC = 0;
						Properties.Settings.Default.Save();
						break;
					}
					string name = "SYSTEM\\CurrentControlSet\\services\\" + text.ToString();
					RegistryKey registryKey2 = Registry.LocalMachine.OpenSubKey(name);
					object value = registryKey2.GetValue("ImagePath");
					if (value != null)
					{
						// The lazy pattern takes the first quoted substring, so a value such as
						// "C:\Program Files\X\svc.exe" -k net yields C:\Program Files\X\svc.exe.
						Regex re = new Regex("\".*?\"");
						try
						{
							MatchCollection matchCollection = re.Matches(value.ToString());
							// An ImagePath without quotes has no match, so indexing [0] throws
							// ArgumentOutOfRangeException, the inner catch drops it, and that
							// service is not checked.
							Match match = matchCollection[0];
							string text2 = match.ToString().Replace("\"", string.Empty);
							// Unlike the other areas, no C: filter applies here, and the full key
							// path of the service is logged.
							if (!File.Exists(text2))
							{
								this.DVC++;
								AppPaths.WriteErrorLog(name);
								Properties.Settings.Default.DVC = this.DVC;
								Properties.Settings.Default.Save();
								Thread.Sleep(10);
								this.myWorker_AppPath.ReportProgress(this.DVC);
							}
						}
						catch (Exception)
						{
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
	
		private void myWorker_AppPath_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int percentage = e.ProgressPercentage;
			if (percentage == 0)
			{
				this.pictureBox_App.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (percentage < 10)
				{
					this.label50.ForeColor = Color.Red;
					this.pictureBox_App.Image = Properties.Resources.level_low;
				}
				else
				{
					if (percentage <= 20)
					{
						this.label50.ForeColor = Color.Red;
						this.pictureBox_App.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (percentage <= 30)
						{
							this.label50.ForeColor = Color.Red;
							this.pictureBox_App.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label50.ForeColor = Color.Red;
							this.pictureBox_App.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label50.Text = percentage.ToString();
		}
		
		/// <summary>
		/// Same flow as the other completion handlers, with this area worth 10 on progressBar1.
		/// </summary>
		private void myWorker_AppPath_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bool cancelled = e.Cancelled;
			if (cancelled)
			{
				this.label50.ForeColor = Color.Green;
				this.progressBar1.Value = 0;
			}
			else
			{
				this.progressBar1.Value += 10;
			}
			int num = Properties.Settings.Default.DVC;
			if (num == 0)
			{
				this.label50.ForeColor = Color.Green;
				this.pictureBox_App.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (num < 10)
				{
					this.label50.ForeColor = Color.Red;
					this.pictureBox_App.Image = Properties.Resources.level_low;
				}
				else
				{
					if (num <= 20)
					{
						this.label50.ForeColor = Color.Red;
						this.pictureBox_App.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (num <=30)
						{
							this.label50.ForeColor = Color.Red;
							this.pictureBox_App.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label50.ForeColor = Color.Red;
							this.pictureBox_App.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label50.Text = num.ToString();
		}
		
		/// <summary>
		/// Checks file extensions by following extension key, then class name, then its
		/// shell\open\command.
		/// </summary>
		private void myWorker_FileXt_DoWork(object sender, DoWorkEventArgs e)
		{
			this.extentionfiles = 0;
			Properties.Settings.Default.FileExt = 0;
			Properties.Settings.Default.Save();
			string[] subKeyNames = Registry.ClassesRoot.GetSubKeyNames();
			foreach (string text in subKeyNames)
			{
				if (this.myWorker_FileXt.CancellationPending)
				{
					e.Cancel = true;
					Properties.Settings.Default.FileExt = 0;
					Properties.Settings.Default.Save();
					break;
				}
				if (text.Substring(0, 1) == ".")
				{
					// The extension key's default value names the class that opens the file type;
					// extensions without one are skipped.
					string classesRootKeyDefaultValue = GetClassesRootKeyDefaultValue(text);
					if (classesRootKeyDefaultValue != null)
					{
						// Path.Combine joins with a backslash on Windows, giving a registry path
						// such as txtfile\shell\open\command.
						string classesRootKeyDefaultValue2 = GetClassesRootKeyDefaultValue(Path.Combine(new string[]
						{
							classesRootKeyDefaultValue,
							"shell",
							"open",
							"command"
						}));
						if (classesRootKeyDefaultValue2 != null)
						{
							string input = classesRootKeyDefaultValue2;
							Regex re = new Regex("\".*?\"");
							try
							{
								// As in the services scan, only a command whose executable path is
								// in quotes can be checked; the rest throw on [0] and are skipped.
								MatchCollection matchCollection = re.Matches(input);
								Match match = matchCollection[0];
								string text2 = match.ToString().Replace("\"", string.Empty);
								if (!File.Exists(text2))
								{
									if (text2.Contains("C:"))
									{
										// The count rises before the keys are opened, so a failure
										// while logging still leaves this entry counted.
										this.extentionfiles++;
										Properties.Settings.Default.FileExt = this.extentionfiles;
										Properties.Settings.Default.Save();
										Thread.Sleep(10);
										this.myWorker_FileXt.ReportProgress(this.extentionfiles);
										// Both the extension key and the class key are opened with
										// write access and logged only if they open; a
										// write-access failure throws into the catch below and
										// skips the remaining logging.
										RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(text ?? "", true);
										try
										{
											if (registryKey != null)
											{
												FileExt.WriteErrorLog(text);
											}
										}
										finally
										{
											if (registryKey != null)
											{
												registryKey.Dispose();
											}
										}
										registryKey = Registry.ClassesRoot.OpenSubKey(classesRootKeyDefaultValue ?? "", true);
										try
										{
											if (registryKey != null)
											{
												FileExt.WriteErrorLog(classesRootKeyDefaultValue);
											}
										}
										finally
										{
											if (registryKey != null)
											{
												registryKey.Dispose();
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
			}
		}
		
		private void myWorker_FileXt_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int percentage = e.ProgressPercentage;
			if (percentage == 0)
			{
				this.pictureBox_FileExt.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (percentage < 10)
				{
					this.label46.ForeColor = Color.Red;
					this.pictureBox_FileExt.Image = Properties.Resources.level_low;
				}
				else
				{
					if (percentage <= 20)
					{
						this.label46.ForeColor = Color.Red;
						this.pictureBox_FileExt.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (percentage <= 30)
						{
							this.label46.ForeColor = Color.Red;
							this.pictureBox_FileExt.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label46.ForeColor = Color.Red;
							this.pictureBox_FileExt.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label46.Text = percentage.ToString();
		}
		
		/// <summary>
		/// Adds this worker's 20 on success and shows the saved FileExt count; cancellation has
		/// already cleared that count to 0.
		/// </summary>
		private void myWorker_FileXt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            bool cancelled = e.Cancelled;
            if (cancelled)
            {
                this.label46.ForeColor = Color.Green;
                this.progressBar1.Value = 0;
            }
            else
            {
                this.progressBar1.Value += 20;
            }
			int num = Properties.Settings.Default.FileExt;
			if (num == 0)
			{
				this.pictureBox_FileExt.Image = Properties.Resources.level_no_issues;
				this.label46.ForeColor = Color.Green;
			}
			else
			{
				if (num < 10)
				{
					this.label46.ForeColor = Color.Red;
					this.pictureBox_FileExt.Image = Properties.Resources.level_low;
				}
				else
				{
					if (num <= 20)
					{
						this.label46.ForeColor = Color.Red;
						this.pictureBox_FileExt.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (num <= 30)
						{
							this.label46.ForeColor = Color.Red;
							this.pictureBox_FileExt.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label46.ForeColor = Color.Red;
							this.pictureBox_FileExt.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label46.Text = num.ToString();
		}
		
		/// <summary>
		/// Checks the Uninstall entries under HKLM and counts those whose quoted uninstaller path
		/// is missing, logging the subkey name. Exceptions on opening a subkey or casting
		/// UninstallString fall outside the try and end the worker.
		/// </summary>
		private void myWorker_Installers_DoWork(object sender, DoWorkEventArgs e)
		{
			this.ApplicationsPath = 0;
			Properties.Settings.Default.Installer = 0;
			Properties.Settings.Default.Save();
			RegistryKey localMachine = Registry.LocalMachine;
			string text = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
			RegistryKey registryKey = localMachine.OpenSubKey(text);
			string[] subKeyNames = registryKey.GetSubKeyNames();
			foreach (string text2 in subKeyNames)
			{
				if (this.myWorker_Installers.CancellationPending)
				{
					e.Cancel = true;
					Properties.Settings.Default.Installer = 0;
					Properties.Settings.Default.Save();
					break;
				}
				RegistryKey registryKey2 = registryKey.OpenSubKey(text2);
				// The cast to string throws if UninstallString holds another value type; a missing
				// value gives null, which Regex.Matches rejects inside the try, so that entry is
				// skipped.
				string text3 = (string)registryKey2.GetValue("UninstallString");
				string input = text3;
				Regex re = new Regex("\".*?\"");
				try
				{
					string text4 = "";
					MatchCollection matchCollection = re.Matches(input);
					Match match = matchCollection[0];
					text4 = match.ToString().Replace("\"", string.Empty);
					if (!File.Exists(text4))
					{
						this.ApplicationsPath++;
						Properties.Settings.Default.Installer = this.ApplicationsPath;
						Properties.Settings.Default.Save();
						Thread.Sleep(10);
						this.myWorker_Installers.ReportProgress(this.ApplicationsPath);
						Installer.WriteErrorLog(text2);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// Shows the running Installer count with the same severity bands on label30 and
		/// pictureBox_Installer.
		/// </summary>
		private void myWorker_Installers_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int percentage = e.ProgressPercentage;
			if (percentage == 0)
			{
				this.pictureBox_Installer.Image = Properties.Resources.level_no_issues;
			}
			else
			{
				if (percentage < 10)
				{
					this.label30.ForeColor = Color.Red;
					this.pictureBox_Installer.Image = Properties.Resources.level_low;
				}
				else
				{
					if (percentage <= 20)
					{
						this.label30.ForeColor = Color.Red;
						this.pictureBox_Installer.Image = Properties.Resources.level_medium;
					}
					else
					{
						if (percentage <= 30)
						{
							this.label30.ForeColor = Color.Red;
							this.pictureBox_Installer.Image = Properties.Resources.level_high;
						}
						else
						{
							this.label30.ForeColor = Color.Red;
							this.pictureBox_Installer.Image = Properties.Resources.level_critical;
						}
					}
				}
			}
			this.label30.Text = percentage.ToString();
		}
		
	}
}

/*
 * Lists the programs registered to run at sign-in and shows them in dataGridView2. It walks the
 * values of three Run keys (the current user's, the machine's, and the machine's Wow6432Node key)
 * and builds a row for a value: enabled or disabled state, program path, a publisher from the HKLM
 * Uninstall entries, a CPU-time impact rating from a running process of the same name, and a 20x20
 * icon. Rows collect in one local DataTable that the grid binds to by column name, so the grid
 * columns have to be set up before the first row is bound. If any step of a row's primary build
 * throws, such as icon extraction on a path that is not an existing file, a fallback rebuilds that
 * row from the Uninstall entry's DisplayIcon instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Management;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Drawing;
using LorvoVex.Properties;
using System.Data;
using System.Xml.Serialization;
using LorvoVex;

namespace LorvoVex
{
	public partial class Mainform : Form
	{
		/// <summary>
		/// Rebuilds the grid from scratch on every call: old binding, columns and rows are dropped
		/// first, then the three Run keys are read in turn into a fresh table.
		/// </summary>
		public void ShowStartups()
		{
			// The binding must be removed before the clears below, because Rows.Clear throws
			// InvalidOperationException while the grid is data-bound.
			this.dataGridView2.DataSource = null;
			this.dataGridView2.Columns.Clear();
			this.dataGridView2.Rows.Clear();
			DataGridViewImageColumn item = new DataGridViewImageColumn();
			item.HeaderText = "";
			item.Name = "img";
			// With generation off, binding adds no columns of its own, so the grid shows just the
			// nine columns added below, each filled from the table column named by its
			// DataPropertyName.
			this.dataGridView2.AutoGenerateColumns = false;
			// A 30-pixel row leaves room for the 20x20 icons built for each row.
			this.dataGridView2.RowTemplate.Height = 30;
			DataGridViewImageColumn col001 = new DataGridViewImageColumn();
			DataGridViewTextBoxColumn col002 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn col003 = new DataGridViewTextBoxColumn();
			DataGridViewImageColumn col004 = new DataGridViewImageColumn();
			DataGridViewTextBoxColumn col005 = new DataGridViewTextBoxColumn();
			DataGridViewImageColumn col009 = new DataGridViewImageColumn();
            DataGridViewImageColumn col00g = new DataGridViewImageColumn();
            DataGridViewTextBoxColumn col010 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col008 = new DataGridViewTextBoxColumn();
			// These DataPropertyName strings must match the column names added to dataTable below,
			// or the grid column stays empty after binding.
			col001.DataPropertyName = "Photo";
			col002.DataPropertyName = "Name";
			col002.Name = "Name";
			col003.DataPropertyName = "Publisher";
			col003.Name = "Publisher";
			col004.DataPropertyName = "Photo1";
			col005.DataPropertyName = "Status";
			col005.Name = "Status";
			col009.DataPropertyName = "Startup";
			col009.Name = "Startup  impact";
            col00g.DataPropertyName = "google";
			col010.DataPropertyName = "key";
			col010.Name = "Key";
			col008.DataPropertyName = "path";
			col008.Name = "Path";
			// The order of these Add calls sets the indices 0 to 8 that the width settings below
			// rely on, and it matches the table's column order used by every row array.
			this.dataGridView2.Columns.Add(col001);
			this.dataGridView2.Columns.Add(col002);
			this.dataGridView2.Columns.Add(col003);
			this.dataGridView2.Columns.Add(col004);
			this.dataGridView2.Columns.Add(col005);
			this.dataGridView2.Columns.Add(col009);
            this.dataGridView2.Columns.Add(col00g);
            this.dataGridView2.Columns.Add(col010);
			this.dataGridView2.Columns.Add(col008);
			// Image columns get 25 pixels, text columns 60 to 160, and the Path column 400 so long
			// command lines stay readable.
			DataGridViewColumn _ImageColumn = this.dataGridView2.Columns[0];
			_ImageColumn.Width = 25;
			DataGridViewColumn _DevNameColumn = this.dataGridView2.Columns[1];
			_DevNameColumn.Width = 150;
			DataGridViewColumn _ParColumn = this.dataGridView2.Columns[2];
			_ParColumn.Width = 160;
			DataGridViewColumn _ImColumn = this.dataGridView2.Columns[3];
			_ImColumn.Width = 25;
			DataGridViewColumn _ParmColumn = this.dataGridView2.Columns[4];
			_ParmColumn.Width = 60;
			DataGridViewColumn _LengtColumn = this.dataGridView2.Columns[5];
			_LengtColumn.Width = 120;
			DataGridViewColumn width = this.dataGridView2.Columns[6];
			width.Width = 100;
			DataGridViewColumn _Params1Column = this.dataGridView2.Columns[7];
			_Params1Column.Width = 100;
			DataGridViewColumn _Pbtn1Column = this.dataGridView2.Columns[8];
			_Pbtn1Column.Width = 400;
		
		// The image columns are typed as Image so the grid's image columns can show them; columns
		// added without a type hold strings. Rows.Add takes values by position, so every row array
		// must give nine values in exactly this column order.
		DataTable dataTable= new DataTable();
            dataTable.Columns.Add("Photo",typeof (Image));
            dataTable.Columns.Add("Name");
            dataTable.Columns.Add("Publisher");
            dataTable.Columns.Add("Photo1",typeof (Image));
			dataTable.Columns.Add("Status");
			dataTable.Columns.Add("Startup",typeof (Image));
			dataTable.Columns.Add("google",typeof (Image));
			dataTable.Columns.Add("key");			
			dataTable.Columns.Add("path");



		//////////////////////////////////////////HKCU///////////////////////////////////////////
			RegistryKey rkstartup = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			// Shown in the Key column of every row taken from this key, so rows from the three
			// keys can be told apart.
			string registeryKey = "HKCU:Run";
			// Set for each value to its program path, quoted or not. The fallback uses it for the
			// process lookup and the Path column.
			string correctpath ="";
			
			// OpenSubKey returns null when the key is missing; GetValueNames on it then throws
			// outside any try here, and the exception leaves ShowStartups before the HKLM sections
			// run.
			foreach (string itemname in rkstartup.GetValueNames()){
				try {
					string filename = rkstartup.GetValue(itemname).ToString();
					string statu ="";
					bool en=true;
					Image col307 = null;
					// A command line containing ".exe_" is reported as Disabled. For example
					// "C:\Tools\tool.exe_ /min" is Disabled, and after the Replace and regex below
					// its path stays "C:\Tools\tool.exe /min", so icon extraction throws and the
					// value goes to the fallback.
					if (filename.Contains(".exe_")) {
                        statu = "Disabled";
						en = false;
						col307 = LorvoVex.Properties.Resources.icon_disabled_item_startup;
					}
					else {
						statu = "Enabled";
						en = true;
						col307 = LorvoVex.Properties.Resources.icon_enabled_item_startup;
					}
					// Putting back ".exe" makes the path name the real program file for the
					// process lookup and icon extraction.
					string pathofexe = filename.Replace(".exe_",".exe");
					// The lazy match takes the first quoted run, without its quotes. For example,
					// "\"C:\\App\\app.exe\" /min" gives "C:\\App\\app.exe". With no quotes,
					// matches[0] throws, and the whole command line, arguments included, stays in
					// pathofexe.
					Regex regex = new Regex("\".*?\"");
					try {
						MatchCollection matches = regex.Matches(pathofexe);
						pathofexe = matches[0].ToString().Trim('"');
					}
					catch (Exception) {}
					correctpath = pathofexe;
					string pusher = "";
					try {
						// An empty separator array splits on whitespace, so "My Tool Helper" gives
						// "My". Contains is case-sensitive, and when several Uninstall entries
						// match, the last one enumerated supplies the publisher.
						string[] stringAr = itemname.Split(new char[0]);
						string name = stringAr[0].ToString();
						String KeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
						// Publisher is read from the HKLM Uninstall subkey whose DisplayName contains
						// that first word. A subkey without either makes ToString throw, and that
						// subkey is skipped. Each opened subkey is disposed in finally.
						using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath)) {
						
						// If the Uninstall key cannot be opened, key is null, the call here
						// throws, the catch below takes it, and pusher stays "".
						foreach (String keyName in key.GetSubKeyNames()){
							
							RegistryKey subkey = key.OpenSubKey(keyName);
								try {
									// Publisher is read before the DisplayName test; a matching
									// entry with no Publisher throws on ToString, the catch
									// swallows it, and pusher keeps any earlier match.
									Object val1 = subkey.GetValue("Publisher");
									if (subkey.GetValue("DisplayName").ToString().Contains(name)) {
										pusher = val1.ToString();
									}
								}
								catch{}
								finally {
									if (subkey != null) subkey.Dispose();
								}
						}
						}
					}
					catch (Exception) {
					}
					// The impact image comes from the CPU time of a running process whose name
					// equals the program's file name; with no such process the rating is the
					// unknown image.
					Image iimpact = null;
					try {
						int val3 = 0;
						// Process.ProcessName has no ".exe", so the file name is compared without
						// its extension: "C:\App\app.exe" gives "app". The comparison is exact and
						// case-sensitive.
						string innamefor = Path.GetFileNameWithoutExtension(pathofexe);
						Process[] Processes = Process.GetProcesses();
						
						foreach (Process currprog in Processes){
							string currName = currprog.ProcessName;
							if (currName == innamefor) {
								val3 = 1;
								// Reading TotalProcessorTime can throw for a process this one may
								// not query; that lands in the catch below and the rating becomes
								// unknown even if a name matched.
								double vvv = currprog.TotalProcessorTime.TotalMilliseconds;
								// Milliseconds are rounded up before the thresholds: 1000.4 ms
								// becomes 1001 and rates high, 300.2 ms becomes 301 and rates
								// medium, and 300 ms rates low. With several processes of the same
								// name, the last one enumerated sets the rating.
								int vv = (int)Math.Ceiling(vvv);
								if (vv > 1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_high;
								}
								else {
									if (vv > 300 && vv <= 1000) {
										iimpact = LorvoVex.Properties.Resources.bar_impact_medium;
									}
									else {
										if (vv <= 300) {
											iimpact = LorvoVex.Properties.Resources.bar_impact_low;
										}
										else {
											iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
										}
									}
								}
							}
						}
						// val3 records whether any process name matched; with no match the rating
						// is set to unknown here.
						if (val3 == 0) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
						}
						else {
							val3 = 0;
						}
					}
					catch (Exception) {
					iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
					}
					// ExtractAssociatedIcon throws when pathofexe is not an existing file, for
					// example when arguments remain in an unquoted command line, which sends the
					// whole value to the fallback below.
					Icon newicon = System.Drawing.Icon.ExtractAssociatedIcon(pathofexe);
					Image _sico =null;
					Image _sico3=LorvoVex.Properties.Resources.button_google_it;
					_sico = newicon.ToBitmap();
					// The icon bitmap is scaled to 20x20 to fit the 25-pixel image column.
					_sico = new Bitmap(newicon.ToBitmap(),20,20);						

					object[] myDataRow ={ _sico, itemname, pusher, col307, statu, iimpact,_sico3,registeryKey, pathofexe };
					
					dataTable.Rows.Add(myDataRow);
					
					
					// Binding is set again after each row; all assignments point at the same
					// table, so earlier rows stay and later ones join them.
					this.dataGridView2.DataSource=dataTable;
					
				}
				catch (Exception) {
					// Fallback: the icon comes from the DisplayIcon of an Uninstall entry whose
					// DisplayName contains the first word of the value name. If no entry matches,
					// newicon stays null and the row has no icon.
					try {
						// This path takes no program path from the value itself: the process
						// lookup and Path column use correctpath, and the status is worked out
						// again from the raw value below.
						string pusher = "";
						string[] stringAr = itemname.Split(new char[0]);
						string name = stringAr[0].ToString();		
						Icon newicon = null;
						String KeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
						using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath)) {
						
						foreach (String keyName in key.GetSubKeyNames()){
							
							RegistryKey subkey = key.OpenSubKey(keyName);
								try {
									Object val1 = subkey.GetValue("Publisher");
									Object val2 = subkey.GetValue("DisplayName");
									if (val2.ToString().Contains(name)) {
										pusher = val1.ToString();
										// pusher is assigned before the icon call, so when
										// DisplayIcon is missing or extraction throws, the
										// publisher is kept and newicon keeps any earlier match.
										newicon = System.Drawing.Icon.ExtractAssociatedIcon(subkey.GetValue("DisplayIcon").ToString());
									}
									
								}
								catch{}
								finally {
									if (subkey != null) subkey.Dispose();
								}
						}
						}
						Image iimpact = null;
						try {
							int val3 = 0;
							string innamefor = Path.GetFileNameWithoutExtension(correctpath);
							Process[] Processes = Process.GetProcesses();
							
							foreach (Process currprog in Processes){
								string currName = currprog.ProcessName;
								if (currName == innamefor) {
								val3 = 1;
								double vvv = currprog.TotalProcessorTime.TotalMilliseconds;
								int vv = (int)Math.Ceiling(vvv);
								if (vv > 1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_high;
								}
								else {
									if (vv > 300 && vv <= 1000) {
										iimpact = LorvoVex.Properties.Resources.bar_impact_medium;
									}
									else {
										if (vv <= 300) {
											iimpact = LorvoVex.Properties.Resources.bar_impact_low;
										}
										else {
											iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
										}
									}
								}
							}
							}
							if (val3 == 0) {
								iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
							}
							else {
								val3 = 0;
							}
						}
						catch (Exception) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
						}
						// If reading the value throws here, the outer catch takes it and this
						// value gets no row at all.
						string statu = rkstartup.GetValue(itemname).ToString();
						string en = "";
						Image col307 = null;
						if (statu.Contains(".exe_")) {
                            en = "Disabled";
							col307 = LorvoVex.Properties.Resources.icon_disabled_item_startup;

						}
						else {
							en = "Enabled";
							col307 = LorvoVex.Properties.Resources.icon_enabled_item_startup;

						}
						Image _sico =null;
						// With no icon found the row is added with a null Photo value.
						if (newicon != null) {
							_sico = newicon.ToBitmap();
							_sico = new Bitmap(newicon.ToBitmap(),20,20);						
						}
					
						Image _sico3=LorvoVex.Properties.Resources.button_google_it;
						object[] myDataRow ={_sico, itemname, pusher, col307, en, iimpact,_sico3,registeryKey, correctpath};
						 
						dataTable.Rows.Add(myDataRow);
						this.dataGridView2.DataSource=dataTable;
						
					}
					catch (Exception) {
					}
				}
			}	
				
            // The handle is closed only after the loop, since the fallback reads values from
            // rkstartup while it runs.
            rkstartup.Close();
		

		//////////////////////////////////////////HKLM///////////////////////////////////////////
            RegistryKey rkstartup2 = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
			// Same steps as the HKCU section; only the key read and this Key column label differ.
			// In a 32-bit process on 64-bit Windows, registry redirection maps this path to the
			// Wow6432Node key, so this section and the next read the same values.
			string registeryKey2="HKLM:Run";
			string correctpath2 ="";
			
			// As with HKCU, a missing key makes GetValueNames throw outside any try, ending the
			// method.
			foreach (string itemname2 in rkstartup2.GetValueNames()){
				try {
					string filename2 = rkstartup2.GetValue(itemname2).ToString();
					string statu2 ="";
					Image col307 = null;
					if (filename2.Contains(".exe_")) {
                        statu2 = "Disabled";						
						col307 = LorvoVex.Properties.Resources.icon_disabled_item_startup;
					}
					else {
						statu2 = "Enabled";
						col307 = LorvoVex.Properties.Resources.icon_enabled_item_startup;
					}
					// Same ".exe_" restore and first-quoted-run extraction as in the HKCU section.
					string pathofexe2 = filename2.Replace(".exe_",".exe");
					Regex regex = new Regex("\".*?\"");
					try {
						MatchCollection matches = regex.Matches(pathofexe2);
						pathofexe2 = matches[0].ToString().Trim('"');
					}
					catch (Exception) {}
					correctpath2 = pathofexe2;
					string pusher = "";
					try {
						string[] stringAr = itemname2.Split(new char[0]);
						string name = stringAr[0].ToString();
						String KeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
						using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath)) {
						
						foreach (String keyName in key.GetSubKeyNames()){
						
							RegistryKey subkey = key.OpenSubKey(keyName);
								try {
									Object val1 = subkey.GetValue("Publisher");
									if (subkey.GetValue("DisplayName").ToString().Contains(name)) {
										pusher = val1.ToString();
									}
								}
								catch{}
								finally {
									if (subkey != null) subkey.Dispose();
								}
						}
						}
					}
					catch (Exception) {}
					Image iimpact = null;
					try {
						int val3 = 0;
						string innamefor = Path.GetFileNameWithoutExtension(pathofexe2);
						Process[] Processes = Process.GetProcesses();
						
						foreach (Process currprog in Processes){
							string currName = currprog.ProcessName;
							if (currName == innamefor) {
							val3 = 1;
							  double vvv = currprog.TotalProcessorTime.TotalMilliseconds;
							  int vv = (int)Math.Ceiling(vvv);
							  if (vv >1000) {
								iimpact = LorvoVex.Properties.Resources.bar_impact_high;
							  }
							else {
								if (vv > 300 && vv <= 1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_medium;
								}
								else {
									if (vv <= 300) {
										iimpact = LorvoVex.Properties.Resources.bar_impact_low;
									}
									else {
										iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
									}
								}
						}
							}
						}
						if (val3 == 0) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
						}
						else {
							val3 = 0;
						}
					}
					catch (Exception) {
						iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
					}
					// Throws for a path that is not an existing file, sending the value to the
					// fallback below.
					Icon newicon = System.Drawing.Icon.ExtractAssociatedIcon(pathofexe2);
					Image _sico =null;
					Image _sico3=LorvoVex.Properties.Resources.button_google_it;
					
					_sico = newicon.ToBitmap();
					_sico = new Bitmap(newicon.ToBitmap(),20,20);						
					object[] myDataRow2 ={ _sico, itemname2, pusher, col307, statu2, iimpact,_sico3,registeryKey2, pathofexe2 };
					dataTable.Rows.Add(myDataRow2);
						this.dataGridView2.DataSource=dataTable;
					
				}
				catch (Exception) {
				// Fallback as in HKCU: publisher and icon come from a matching Uninstall entry,
				// and path and process lookup use correctpath2.
				try {
					string[] stringAr = itemname2.Split(new char[0]);
						string name = stringAr[0].ToString();
						Icon newicon = null;
						String KeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
						string pusher="";
						using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath)) {
						
						foreach (String keyName in key.GetSubKeyNames()){
							
							RegistryKey subkey =  key.OpenSubKey(keyName);
								try {
									Object val1 = subkey.GetValue("Publisher");
									Object val2 = subkey.GetValue("DisplayName");
									if (val2.ToString().Contains(name)) {
										pusher = val1.ToString();
										newicon = System.Drawing.Icon.ExtractAssociatedIcon(subkey.GetValue("DisplayIcon").ToString());
									}
									
									
								}
								catch{}
								finally {
									if (subkey != null) subkey.Dispose();
								}
						}
						}
						Image iimpact = null;
						try {
							int val3 = 0;
							string innamefor = Path.GetFileNameWithoutExtension(correctpath2);
							Process[] Processes = Process.GetProcesses();
							
							foreach (Process currprog in Processes){
								string currName = currprog.ProcessName;
								if (currName == innamefor) {
								val3 = 1;
								double vvv = currprog.TotalProcessorTime.TotalMilliseconds;
								int vv = (int)Math.Ceiling (vvv);
								if (vv >1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_high;
								}
							else {
								if (vv > 300 && vv <= 1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_medium;
								}
								else {
									if (vv <= 300) {
										iimpact = LorvoVex.Properties.Resources.bar_impact_low;
									}
									else {
										iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
									}
								}
						}
							}
							}
							if (val3 == 0) {
								iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
							}
							else {
								val3 = 0;
							}
						}
						catch (Exception) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
						}
						// Status is worked out again from the raw value, because statu2 from the
						// primary try is out of scope here.
						string statu2 = rkstartup2.GetValue(itemname2).ToString();
						string en = "";
						Image col307 = null;
						if (statu2.Contains(".exe_")) {
                            en = "Disabled";
							col307 = LorvoVex.Properties.Resources.icon_disabled_item_startup;

						}
						else {
							en = "Enabled";
							col307 = LorvoVex.Properties.Resources.icon_enabled_item_startup;

						}
						Image _sico =null;
						if (newicon != null) {
							_sico = newicon.ToBitmap();
							_sico = new Bitmap(newicon.ToBitmap(),20,20);		
						}
						Image _sico3=LorvoVex.Properties.Resources.button_google_it;
						
						object[] myDataRow ={ _sico, itemname2, pusher, col307, en, iimpact,_sico3,registeryKey2, correctpath2 };
						dataTable.Rows.Add(myDataRow);
						 this.dataGridView2.DataSource=dataTable;
						 
				}
				catch (Exception) {
				}
                }
			}
			
			// Closed after the loop because the fallback reads from rkstartup2 inside it.
			rkstartup2.Close();
		
		

		//////////////////////////////////////////HKLM 32///////////////////////////////////////////
		try {

			// This section sits inside a try, so a missing Wow6432Node key (null from OpenSubKey,
			// then a throw from GetValueNames) ends the method quietly, keeping the rows already
			// added.
			RegistryKey rkstartup3 =Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Run");
			string registeryKey3="HKLM:Wow6432Node\\Run";
			string correctpath3 ="";
			
			// Same per-value steps as the two sections above, labelled with registeryKey3.
			foreach (string itemname3 in rkstartup3.GetValueNames()){
				try {
					string filename3 = rkstartup3.GetValue(itemname3).ToString();
					string statu3 ="";
					Image col307 = null;
					if (filename3.Contains(".exe_")) {
                        statu3 = "Disabled";
						
						col307 = LorvoVex.Properties.Resources.icon_disabled_item_startup;
					}
					else {
						statu3 = "Enabled";
						
						col307 = LorvoVex.Properties.Resources.icon_enabled_item_startup;
					}
					string pathofexe3 = filename3.Replace(".exe_",".exe");
					Regex regex = new Regex("\".*?\"");
					try {
						MatchCollection matches = regex.Matches(pathofexe3);
						pathofexe3 = matches[0].ToString().Trim('"');
					}
					catch (Exception) {}
					correctpath3 = pathofexe3;
					string pusher = "";
					try {
						string[] stringAr = itemname3.Split(new char[0]);
						string name = stringAr[0].ToString();
						String KeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
						using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath)) {
						
						foreach (String keyName in key.GetSubKeyNames()){
							
							RegistryKey subkey = key.OpenSubKey(keyName);
								try {
									Object val1 = subkey.GetValue("Publisher");
									if (subkey.GetValue("DisplayName").ToString().Contains(name)) {
										pusher = val1.ToString();
									}
								}
								catch{}
								finally {
									if (subkey != null) subkey.Dispose();
								}
						}
						}
					}
					catch (Exception) {
					}
					Image iimpact = null;
					try {
						int val3 = 0;
						string innamefor = Path.GetFileNameWithoutExtension(pathofexe3);
						Process[] Processes = Process.GetProcesses();
						
						foreach (Process currprog in Processes){
							string currName = currprog.ProcessName;
							if (currName == innamefor) {
							val3 = 1;
						double vvv = currprog.TotalProcessorTime.TotalMilliseconds;
						int vv = (int)Math.Ceiling(vvv);
						if (vv >1000) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_high;
						}
						else {
							if (vv > 300 && vv <= 1000) {
								iimpact = LorvoVex.Properties.Resources.bar_impact_medium;
							}
							else {
								if (vv <= 300) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_low;
								}
                                else 
								iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
							}
						}
						}
						}
						if (val3 == 0) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
						}
						else {
							val3 = 0;
						}			
					}
					catch (Exception) {
					iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
					}
					// Throws for a path that is not an existing file, which moves the value to the
					// fallback below.
					Icon newicon = System.Drawing.Icon.ExtractAssociatedIcon(pathofexe3);
					Image _sico =null;
					Image _sico3=LorvoVex.Properties.Resources.button_google_it;
					
					_sico = newicon.ToBitmap();
					_sico = new Bitmap(newicon.ToBitmap(),20,20);						
					object[] myDataRow3 ={ _sico, itemname3, pusher, col307, statu3, iimpact,_sico3,registeryKey3, pathofexe3 };
					dataTable.Rows.Add(myDataRow3);
						this.dataGridView2.DataSource=dataTable;
					
				}
				catch (Exception) {
					// Fallback as in the other sections: publisher and icon from a matching
					// Uninstall entry, path and process lookup from correctpath3.
					try {
					string[] stringAr = itemname3.Split(new char[0]);
						string name = stringAr[0].ToString();
						Icon newicon = null;
						String KeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
						string pusher = "";
						using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath)) {
						foreach (String keyName in key.GetSubKeyNames()){
							
							RegistryKey subkey = key.OpenSubKey(keyName);
								try {
									Object val1 = subkey.GetValue("Publisher");
									Object val2 = subkey.GetValue("DisplayName");
									if (val2.ToString().Contains(name)) {
										pusher = val1.ToString();
										newicon = System.Drawing.Icon.ExtractAssociatedIcon(subkey.GetValue("DisplayIcon").ToString());
									}
									
									
								}
								catch{}
								finally {
									if (subkey != null) subkey.Dispose();
								}
						}
						}
						Image iimpact = null;
						try {
							int val3 = 0;
							string innamefor = Path.GetFileNameWithoutExtension(correctpath3);
							Process[] Processes = Process.GetProcesses();
							
							foreach (Process currprog in Processes){
								string currName = currprog.ProcessName;
								if (currName == innamefor) {
								val3 = 1;
								double vvv = currprog.TotalProcessorTime.TotalMilliseconds;
								int vv = (int)Math.Ceiling (vvv);
								if (vv >1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_high;
								}
							else {
								if (vv > 300 && vv <= 1000) {
									iimpact = LorvoVex.Properties.Resources.bar_impact_medium;
								}
								else {
									if (vv <= 300) {
										iimpact = LorvoVex.Properties.Resources.bar_impact_low;
									}
									else {
										iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
									}
								}
						}
							}
							}
							if (val3 == 0) {
								iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
							}
							else {
								val3 = 0;
							}
						}
						catch (Exception) {
							iimpact = LorvoVex.Properties.Resources.bar_impact_unkown;
						}
						// Status is worked out again from the raw value, since statu3 belongs to
						// the primary try.
						string statu3 = rkstartup3.GetValue(itemname3).ToString();
						string en = "";
						Image col307 = null;
						if (statu3.Contains(".exe_")) {
                            en = "Disabled";
							col307 = LorvoVex.Properties.Resources.icon_disabled_item_startup;

						}
						else {
							en = "Enabled";
							col307 = LorvoVex.Properties.Resources.icon_enabled_item_startup;

						}
						Image _sico =null;
						if (newicon != null) {
							_sico = newicon.ToBitmap();
							_sico = new Bitmap(newicon.ToBitmap(),20,20);						
						}
						Image _sico3=LorvoVex.Properties.Resources.button_google_it;
						
						
						object[] myDataRow ={ _sico, itemname3, pusher, col307, en, iimpact,_sico3,registeryKey3, correctpath3 };

						dataTable.Rows.Add(myDataRow);
						 this.dataGridView2.DataSource=dataTable;
						 
					}
					catch (Exception) {
					}
				}
			}
			
			// Reached only when the loop ends without an exception escaping; a throw from the loop
			// skips this Close.
			rkstartup3.Close();
		}
		catch (Exception) {
		}
		}

	}
}

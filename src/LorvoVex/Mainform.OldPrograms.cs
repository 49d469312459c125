/*
 * Fills the lvwPrograms list view with programs whose uninstall registry entry records an install
 * date more than 60 days back, adding one row and one 20×20 icon per entry, and puts the row count
 * in linkLabel8. InstalledLongAgo resets the list, its image list and its columns. It then walks
 * four Uninstall keys: LocalMachine, LocalMachine Wow6432Node, CurrentUser Wow6432Node and
 * CurrentUser. An entry is kept only if its InstallDate parses and it has an UninstallString. Its
 * icon comes from DisplayIconOf when DisplayIcon is set and from GetIconForRoot otherwise, and
 * each row goes in just before its icon, so a running counter tracks both.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Timers;
using System.Drawing.Drawing2D;
#endregion

namespace LorvoVex
{
	public partial class Mainform : Form
	{
/// <summary>
/// Shows the installed programs that were installed more than 60 days ago
/// </summary>
        public void InstalledLongAgo()
		{
			// Old rows are cleared first because every hive below only appends rows.
			lvwPrograms.Items.Clear();
			// Setting the combo box to its first item raises its SelectedIndexChanged handler if
			// the index actually changes, and that handler runs before the list is refilled.
			cboStyle.SelectedIndex = 0;
            int counter = 0;
            // Emptying imageList2 restarts its image indexes at 0, the same value counter starts
            // from, so the first row's icon lands at index 0.
            imageList2.Images.Clear();
            lvwPrograms.SmallImageList = imageList2;
            lvwPrograms.LargeImageList = imageList2;
            // The arguments come in triples of header text, width and alignment, giving five
            // columns.
            lvwPrograms.MakeColumnHeaders(new object[] {"Name", 230, HorizontalAlignment.Left, "Size", 220, HorizontalAlignment.Left, "Installed Date", 130, HorizontalAlignment.Left, "Version", 230, HorizontalAlignment.Left, "Publisher", 50, HorizontalAlignment.Right});
            string registryKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            // This hive is read outside any try, so a failure to open or list it escapes
            // InstalledLongAgo. The three hives below are read in order, and counter carries on
            // across all four. A program registered in more than one hive is listed once per hive.
            Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey);
            using (regkey) {
			    string[] subkeyNames;
                subkeyNames = regkey.GetSubKeyNames();
    			foreach (string x in subkeyNames) {
    				string subkey = x;
    				// OpenSubKey runs in the using header, outside the try that follows. A null
    				// result for a vanished subkey is accepted by using, and the first GetValue
    				// then throws NullReferenceException into the catch, which skips the entry.
    				using (Microsoft.Win32.RegistryKey xkey = regkey.OpenSubKey(subkey))
    				// Retrieve the display name and publisher for this application.
    				try {
    					var val = xkey.GetValue("DisplayName");
    					var size = xkey.GetValue("EstimatedSize");
    					double TSize = 0;
    					try {
    						// Windows stores EstimatedSize in kilobytes, so dividing by 1,000,000
    						// gives about gigabytes: 2,500,000 becomes 2.5 and shows as "2.5 GB".
    						// A missing value makes size.ToString() throw, and the empty catch
    						// leaves TSize at 0.
    						TSize = double.Parse(size.ToString()) / 1000000;
    						// Rounding keeps three decimals: 123,456 becomes 0.123456 and then
    						// 0.123.
    						TSize = Math.Round(TSize, 3);
    					} catch (Exception e) {}
    					var instaldate = xkey.GetValue("InstallDate");
    					// err, not i, records whether the date was read. A failed parse must
    					// exclude the entry rather than let it be counted with this starting
    					// value.
    					DateTime i = DateTime.Now;
    					int err = 0;
    					try {
    						// The value must be exactly eight digits in year, month, day order. A
    						// missing value throws on ToString and any other form throws
    						// FormatException, and both set err. The result is midnight of that
    						// day, and the null provider means the current culture is used.
    						i = System.DateTime.ParseExact(instaldate.ToString(), "yyyyMMdd", null);
    					} catch (Exception e) {
    						err = 1;
    					}
    					// now2 keeps the current time of day while i is midnight. An entry dated
    					// exactly 60 days back therefore passes unless it is midnight now, and one
    					// dated 59 days back does not.
    					DateTime now2 = DateTime.Now.AddDays(-60d);
    					if ((i < now2) && err == 0) {
    						var publisher = xkey.GetValue("Publisher", "");
    						var uninstall = xkey.GetValue("UninstallString");
    						var instalLocation = xkey.GetValue("InstallLocation");
    						var DisplayVersion = xkey.GetValue("DisplayVersion", "");
    						var DisplayIcon = xkey.GetValue("DisplayIcon");
    						Image iconX = null;
    						// Entries without an UninstallString are dropped however old they are.
    						if (uninstall != null) {
    							// Both outcomes list the entry. A missing EstimatedSize only means
    							// the size column shows the 0 left in TSize.
    							if (size != null) {
    								if (xkey.GetValue("DisplayIcon") != null) {
    									// DisplayIconOf takes off the quotes and icon index a
    									// DisplayIcon value may carry, and gives GetIconForRoot's
    									// icon when it does not name an existing file.
    									Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
    									// The icon is drawn to a bitmap and scaled to 20×20 so
    									// every image in imageList2 has the same size. The
    									// full-size bitmap and the icon are disposed at once, and
    									// only the scaled bitmap is kept for the image list.
    									Bitmap full = iconz.ToBitmap();
    									iconX = new Bitmap(full, 20, 20);
    									full.Dispose();
    									iconz.Dispose();
    									// All arguments are evaluated before AddRow runs. A null
    									// DisplayName throws here, before any row or image is
    									// added, which keeps rows, images and counter in step; a
    									// missing DisplayVersion or Publisher reads as "".
    									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
    									// The image is added only after AddRow returns, and
    									// counter then goes up by one. This keeps counter equal to
    									// the number of images in imageList2 and to the index the
    									// next icon will take.
    									imageList2.Images.Add(iconX);
    									counter++;
    								} else {
    									// Without a DisplayIcon value the icon is looked up by
    									// display name.
    									Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
    									Bitmap full = ix.ToBitmap();
    									iconX = new Bitmap(full, 20, 20);
    									full.Dispose();
    									ix.Dispose();
    									// In this branch the last AddRow argument is the display
    									// name rather than the DisplayIcon text.
    									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
    									imageList2.Images.Add(iconX);
    									counter++;
    								}
    							} else {
    								if (xkey.GetValue("DisplayIcon") != null) {
    									Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
    									Bitmap full = iconz.ToBitmap();
    									iconX = new Bitmap(full, 20, 20);
    									full.Dispose();
    									iconz.Dispose();
    									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
    									imageList2.Images.Add(iconX);
    									counter++;
    								} else {
                                        Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
    									Bitmap full = ix.ToBitmap();
    									iconX = new Bitmap(full, 20, 20);
    									full.Dispose();
    									ix.Dispose();
    									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
    									imageList2.Images.Add(iconX);
    									counter++;
    								}
    							}
    						}
    					}
    				} catch (Exception e) {}
    				}
    			}
			// This hive is read inside a try. If the key is absent, OpenSubKey returns null and
			// GetSubKeyNames throws, and the catch at the end skips the whole hive and moves on to
			// the next one.
			try {
				string registryKey1 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				using (Microsoft.Win32.RegistryKey regkey2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey1)) {
				
				string[] subkeyNames;
				subkeyNames = regkey2.GetSubKeyNames();
				foreach (string x in subkeyNames) {
					string subkey = x;
					// As in the first hive, a null subkey is dropped by the inner catch. An
					// exception thrown by OpenSubKey itself reaches the outer catch instead and
					// abandons the rest of this hive.
					using (Microsoft.Win32.RegistryKey xkey = regkey2.OpenSubKey(subkey))
					// Retrieve the display name and publisher for this application.
					try {
						var val = xkey.GetValue("DisplayName");
						var size = xkey.GetValue("EstimatedSize");
						double TSize = 0;
						try {
							// Same kilobyte-to-gigabyte scaling as in the first hive, with 0 kept
							// when EstimatedSize is missing or not numeric.
							TSize = double.Parse(size.ToString()) / 1000000;
							TSize = Math.Round(TSize, 3);
						} catch (Exception e) {}
						var instaldate = xkey.GetValue("InstallDate");
						DateTime i = DateTime.Now;
						int err = 0;
						try {
							// Same date rule as the first hive: only an exact yyyyMMdd value
							// clears err.
							i = System.DateTime.ParseExact(instaldate.ToString(), "yyyyMMdd", null);
						} catch (Exception e) {
							err = 1;
						}
						DateTime now2 = DateTime.Now.AddDays(-60d);
						if ((i < now2) && err == 0) {
							
							var publisher = xkey.GetValue("Publisher", "");
							var uninstall = xkey.GetValue("UninstallString");
							var instalLocation = xkey.GetValue("InstallLocation");
							var DisplayVersion = xkey.GetValue("DisplayVersion", "");
							var DisplayIcon = xkey.GetValue("DisplayIcon");
							Image iconX = null;
							if (uninstall != null) {
								if (size != null) {
									if (xkey.GetValue("DisplayIcon") != null) {
										Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
										Bitmap full = iconz.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										iconz.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									} else {
										Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
										Bitmap full = ix.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										ix.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									}
								} else {
									if (xkey.GetValue("DisplayIcon") != null) {
										Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
										Bitmap full = iconz.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										iconz.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									} else {
                                        Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
										Bitmap full = ix.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										ix.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									}
								}
							}
						}
					} catch (Exception e) {}
				}
				}
			} catch (Exception e) {}
			
			// This is the per-user Wow6432Node key. It has the same entry rules as the hives
			// before it and is skipped as a whole if it cannot be opened or listed.
			try {
				string registryKey2 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				using (Microsoft.Win32.RegistryKey regkey21 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryKey2)) {
				
				string[] subkeyNames;
				subkeyNames = regkey21.GetSubKeyNames();
				foreach (string x in subkeyNames) {
					string subkey = x;
					// A null subkey is skipped by the inner catch. An OpenSubKey exception ends
					// this hive through the outer catch.
					using (Microsoft.Win32.RegistryKey xkey = regkey21.OpenSubKey(subkey))
					// Retrieve the display name and publisher for this application.
					try {
						var val = xkey.GetValue("DisplayName");
						var size = xkey.GetValue("EstimatedSize");
						double TSize = 0;
						try {
							TSize = double.Parse(size.ToString()) / 1000000;
							TSize = Math.Round(TSize, 3);
						} catch (Exception e) {}
						var instaldate = xkey.GetValue("InstallDate");
						DateTime i = DateTime.Now;
						int err = 0;
						try {
							// A missing or malformed InstallDate sets err and keeps the entry out.
							i = System.DateTime.ParseExact(instaldate.ToString(), "yyyyMMdd", null);
						} catch (Exception e) {
							err = 1;
						}
						DateTime now2 = DateTime.Now.AddDays(-60d);
						if ((i < now2) && err == 0) {
							var publisher = xkey.GetValue("Publisher", "");
							var uninstall = xkey.GetValue("UninstallString");
							var instalLocation = xkey.GetValue("InstallLocation");
							var DisplayVersion = xkey.GetValue("DisplayVersion", "");
							var DisplayIcon = xkey.GetValue("DisplayIcon");
							Image iconX = null;
							if (uninstall != null) {
								if (size != null) {
									if (xkey.GetValue("DisplayIcon") != null) {
										Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
										Bitmap full = iconz.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										iconz.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									} else {
										Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
										Bitmap full = ix.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										ix.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									}
								} else {
									if (xkey.GetValue("DisplayIcon") != null) {
										Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
										Bitmap full = iconz.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										iconz.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									} else {
                                        Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
										Bitmap full = ix.ToBitmap();
										iconX = new Bitmap(full, 20, 20);
										full.Dispose();
										ix.Dispose();
										lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
										imageList2.Images.Add(iconX);
										counter++;
									}
								}
							}
						}
					} catch (Exception e) {}
				}
				}
			} catch (Exception e) {}
			
			string registryKey3 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
			// This per-user key may not exist, and OpenSubKey then returns null. That case is
			// handled two lines down, and using accepts a null key.
			Microsoft.Win32.RegistryKey regkey3 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryKey3);
			
			using (regkey3) {
			string[] subkeyNamez;
			// A missing key becomes an empty name list, so the loop runs zero times and regkey3 is
			// never dereferenced when null. An error while listing an existing key is not caught
			// and escapes the method.
			subkeyNamez = regkey3 == null ? new string[0] : regkey3.GetSubKeyNames();
			foreach (string x in subkeyNamez) {
				string subkey = x;
				// regkey3 is non-null inside the loop, because a null key yields no names.
				using (Microsoft.Win32.RegistryKey xkey = regkey3.OpenSubKey(subkey))
				// Retrieve the display name and publisher for this application.
				try {
					var val = xkey.GetValue("DisplayName");
					var size = xkey.GetValue("EstimatedSize");
					// Here the size is parsed without its own try. A missing EstimatedSize
					// shows "0 GB" as in the other hives; a non-numeric one skips the entry.
					double TSize = double.Parse((size ?? 0).ToString()) / 1000000;
					TSize = Math.Round(TSize, 3);
					var instaldate = xkey.GetValue("InstallDate");
					
					DateTime i = DateTime.Now;
					int err = 0;
					try {
						// Same date rule as the other hives: only an exact yyyyMMdd value clears
						// err.
						i = System.DateTime.ParseExact(instaldate.ToString(), "yyyyMMdd", null);
					} catch (Exception e) {
						err = 1;
					}
					DateTime now2 = DateTime.Now.AddDays(-60d);
					if ((i < now2) && err == 0) {
						var publisher = xkey.GetValue("Publisher", "");
						var uninstall = xkey.GetValue("UninstallString");
						var instalLocation = xkey.GetValue("InstallLocation");
						var DisplayVersion = xkey.GetValue("DisplayVersion", "");
						var DisplayIcon = xkey.GetValue("DisplayIcon");
						Image iconX = null;
						if (uninstall != null) {
							if (size != null) {
								if (xkey.GetValue("DisplayIcon") != null) {
									Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
									Bitmap full = iconz.ToBitmap();
									iconX = new Bitmap(full, 20, 20);
									full.Dispose();
									iconz.Dispose();
									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
									imageList2.Images.Add(iconX);
									counter++;
								} else {
									Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
									Bitmap full = ix.ToBitmap();
									iconX = new Bitmap(full, 20, 20);
									full.Dispose();
									ix.Dispose();
									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
									imageList2.Images.Add(iconX);
									counter++;
								}
							} else {
								if (xkey.GetValue("DisplayIcon") != null) {
									Icon iconz = DisplayIconOf(xkey.GetValue("DisplayIcon").ToString(), xkey.GetValue("DisplayName").ToString());
									Bitmap full = iconz.ToBitmap();
									iconX = new Bitmap(full, 20, 20);
									full.Dispose();
									iconz.Dispose();
									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayIcon").ToString());
									imageList2.Images.Add(iconX);
									counter++;
								} else {
									Icon ix = GetIconForRoot(xkey.GetValue("DisplayName").ToString());
									Bitmap full = ix.ToBitmap();
									iconX = new Bitmap(full, 20, 20);
									full.Dispose();
									ix.Dispose();
									lvwPrograms.AddRow(counter, val.ToString(), TSize.ToString() + " GB", i.ToString(), DisplayVersion.ToString(), publisher.ToString(), xkey.GetValue("DisplayName").ToString());
									imageList2.Images.Add(iconX);
									counter++;
								}
							}
						}
					}
				} catch (Exception e) {
				}
			}
			}

			// counter holds the number of rows added across all four hives. It is written only
			// after the fourth hive finishes, so if the first or last hive's listing throws, the
			// label keeps its previous value.
			linkLabel8.Text = counter.ToString();
		}
	}
}

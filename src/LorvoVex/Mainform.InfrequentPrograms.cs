/*
 * Fills the programs list view with installed programs that look unused, read from four Uninstall
 * registry keys in this order: the machine-wide key, its Wow6432Node twin, the current user's
 * Wow6432Node key and the current user's plain key. For each entry it works out a last-access time
 * from the install folder, the icon file or a matching Windows Installer product icon, and it
 * parses InstallDate. An entry is listed only when both times are more than four days in the past
 * and it has an UninstallString. Each listed row gets a 20x20 icon from DisplayIconOf or
 * GetIconForRoot. One running counter keeps row indexes and imageList2 positions in step across
 * all four keys, and its final value goes to linkLabel8.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Management;
using Microsoft.VisualBasic.Devices;
using System.Net.Sockets;
using Microsoft.Win32;

namespace LorvoVex
{
	public partial class Mainform : Form
	{
		/// <summary>
		/// Rebuilds the list from scratch on every call and returns nothing; its results exist only
		/// in lvwPrograms, imageList2 and linkLabel8. Each entry is read inside its own try/catch,
		/// so a bad registry entry drops only that entry.
		/// </summary>
		public void Infrequently()
		{
			// Both lists are cleared together so that image positions restart at zero along with
			// num; rows and pictures are matched only by that shared position.
			this.lvwPrograms.Items.Clear();
			this.imageList2.Images.Clear();
			this.cboStyle.SelectedIndex = 0;
			// num counts the rows added across all four keys. It is passed to AddRow as each row's
			// index and always equals the position the row's image takes in imageList2.
			int num = 0;
			// Small and large image lists both point at imageList2, so whichever view the list
			// uses shows the same 20x20 images.
			this.lvwPrograms.SmallImageList = this.imageList2;
			this.lvwPrograms.LargeImageList = this.imageList2;
			// Five columns, each given as a name, width and alignment group in that order.
			this.lvwPrograms.MakeColumnHeaders(new object[]
			{
				"Name",
				230,
				HorizontalAlignment.Left,
				"Size",
				220,
				HorizontalAlignment.Left,
				"Installed Date",
				130,
				HorizontalAlignment.Left,
				"Version",
				230,
				HorizontalAlignment.Left,
				"Publisher",
				50,
				HorizontalAlignment.Right
			});
			string name = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
			// Each subkey under this key describes one installed program, and its values supply
			// every column of that program's row.
			RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(name);
			try
			{
				string[] subKeyNames = registryKey.GetSubKeyNames();
				for (int i = 0; i < subKeyNames.Length; i++)
				{
					string item = subKeyNames[i];
					// The entry's key is disposed in the finally below whether the entry is
					// listed, skipped or throws.
					RegistryKey registryKey2 = registryKey.OpenSubKey(item);
					try
					{
						// DisplayName may be null. It is only dereferenced later, in the Products
						// search or when the row is built, and the exception that raises sends the
						// entry to its catch.
						object value = registryKey2.GetValue("DisplayName");
						object value2 = registryKey2.GetValue("EstimatedSize");
						double num2 = 0.0;
						try
						{
							// EstimatedSize is divided by one million and shown as GB: 2500000
							// gives 2.5, and 123456 gives 0.123456, which rounds to 0.123. A
							// missing value makes ToString throw and a non-numeric one makes Parse
							// throw; either way num2 stays 0 and the entry carries on.
							num2 = double.Parse(value2.ToString()) / 1000000.0;
							num2 = Math.Round(num2, 3);
						}
						catch (Exception)
						{
						}
						object value3 = registryKey2.GetValue("InstallDate");
						object value4 = registryKey2.GetValue("InstallLocation");
						object value5 = registryKey2.GetValue("DisplayIcon");
						object value6 = registryKey2.GetValue("UninstallString");
						// The last-access time starts at now. Any source below that is missing or
						// fails leaves it there, and a time of now can never pass the four-day
						// test, so such entries are not listed.
						DateTime dateTime = DateTime.Now;
						if (null != value4)
						{
							// For a folder that does not exist, Directory.GetLastAccessTime
							// returns a fixed time centuries in the past rather than throwing, so
							// a removed install folder counts as long unused. An empty
							// InstallLocation string makes the call throw, and the entry's catch
							// drops the entry.
							dateTime = Directory.GetLastAccessTime(value4.ToString());
						}
						else if (null != value5)
						{
							// The entry uses the access time of the file whose path IconFile
							// derives from the DisplayIcon value.
							dateTime = File.GetLastAccessTime(this.IconFile(value5.ToString()));
						}
						else
						{
							// With neither InstallLocation nor DisplayIcon, the Windows Installer
							// product list under HKEY_CLASSES_ROOT is searched for a product whose
							// ProductName equals this DisplayName exactly and case-sensitively.
							// The access time of that product's ProductIcon file is then used.
							string text = "";
							string name2 = "Installer\\Products";
							RegistryKey registryKey3 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name2);
							try
							{
								string[] subKeyNames2 = registryKey3.GetSubKeyNames();
								// The loop does not stop at a match. When several products share
								// the name, the last match in enumeration order sets the time, and
								// a match whose icon file cannot be read keeps the earlier value.
								for (int j = 0; j < subKeyNames2.Length; j++)
								{
									string item2 = subKeyNames2[j];
									RegistryKey registryKey4 = registryKey3.OpenSubKey(item2);
									try
									{
										// ProductName is tested for null first, so the &&
										// short-circuit skips unnamed products. A null DisplayName
										// throws only once a named product is reached, and that
										// exception passes through both finally blocks to the
										// entry's catch.
										if (null != registryKey4.GetValue("ProductName") && value.ToString() == registryKey4.GetValue("ProductName").ToString() && null != registryKey4.GetValue("ProductIcon"))
										{
											text = registryKey4.GetValue("ProductIcon").ToString();
											try
											{
												dateTime = File.GetLastAccessTime(text.ToString());
											}
											catch (Exception)
											{
											}
										}
									}
									finally
									{
										if (registryKey4 != null)
										{
											registryKey4.Dispose();
										}
									}
								}
							}
							finally
							{
								// If Installer\Products is absent, OpenSubKey gives null and
								// GetSubKeyNames throws, so the entry's catch drops the entry.
								// This null check only keeps the finally itself from throwing.
								if (registryKey3 != null)
								{
									registryKey3.Dispose();
								}
							}
						}
						// InstallDate must be exactly eight digits: year, then month, then day. A
						// missing value, any other layout or an impossible date leaves the time at
						// now, so the entry fails the test below.
						DateTime dateTime2 = DateTime.Now;
						try
						{
							dateTime2 = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
						}
						catch (Exception)
						{
						}
						// Both times must be more than four days before the current moment. For
						// example, a folder last opened three days ago keeps the entry out even
						// when its install date is years old.
						if (dateTime < DateTime.Now.AddDays(-4.0) && dateTime2 < DateTime.Now.AddDays(-4.0))
						{
							// The default argument turns a missing Publisher or DisplayVersion
							// into an empty string, so their ToString calls below cannot throw.
							object value7 = registryKey2.GetValue("Publisher", "");
							object value8 = registryKey2.GetValue("DisplayVersion", "");
							Image image = null;
							// Only entries with an UninstallString are listed. The branches reduce
							// to two outcomes. With a DisplayIcon value, the icon comes from
							// DisplayIconOf and the last cell holds the DisplayIcon text. Without
							// one, GetIconForRoot supplies the icon and the last cell repeats
							// DisplayName. Whether EstimatedSize exists does not change what is
							// shown.
							if (value6 != null && value2 != null)
							{
								if (null != registryKey2.GetValue("DisplayIcon"))
								{
									// DisplayIconOf takes off the quotes and icon index a
									// DisplayIcon value may carry, and gives GetIconForRoot's
									// icon for a file that does not exist.
									Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
									// The icon is drawn to a bitmap and scaled to 20x20 so every
									// image in imageList2 has one size. The full-size bitmap and
									// the icon are disposed once the copy exists, and the scaled
									// copy is handed to imageList2.
									Bitmap full = icon.ToBitmap();
									image = new Bitmap(full, 20, 20);
									full.Dispose();
									icon.Dispose();
									// A missing Publisher or DisplayVersion was read as an empty
									// string, so such entries appear with that column empty.
									this.lvwPrograms.AddRow(num, value.ToString(), new string[]
									{
										num2.ToString() + " GB",
										dateTime2.ToString(),
										value8.ToString(),
										value7.ToString(),
										registryKey2.GetValue("DisplayIcon").ToString()
									});
									// If AddRow throws, this Add and the increment are both
									// skipped, so num and the image count stay equal.
									this.imageList2.Images.Add(image);
									num++;
								}
								else
								{
									// A null DisplayName throws here, before anything is added, so
									// an unnamed entry never leaves a row or an image behind.
									Icon iconForRoot = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
									Bitmap full = iconForRoot.ToBitmap();
									image = new Bitmap(full, 20, 20);
									full.Dispose();
									iconForRoot.Dispose();
									this.lvwPrograms.AddRow(num, value.ToString(), new string[]
									{
										num2.ToString() + " GB",
										dateTime2.ToString(),
										value8.ToString(),
										value7.ToString(),
										registryKey2.GetValue("DisplayName").ToString()
									});
									this.imageList2.Images.Add(image);
									num++;
								}
							}
							else if (value6 != null && null != registryKey2.GetValue("DisplayIcon"))
							{
								Icon icon2 = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
								Bitmap full = icon2.ToBitmap();
								image = new Bitmap(full, 20, 20);
								full.Dispose();
								icon2.Dispose();
								this.lvwPrograms.AddRow(num, value.ToString(), new string[]
								{
									num2.ToString() + " GB",
									dateTime2.ToString(),
									value8.ToString(),
									value7.ToString(),
									registryKey2.GetValue("DisplayIcon").ToString()
								});
								this.imageList2.Images.Add(image);
								num++;
							}
							else if (value6 != null)
							{
								// Missing EstimatedSize and no DisplayIcon value: the icon is
								// looked up by DisplayName and the size cell shows 0 GB.
								Icon iconForRoot2 = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
								Bitmap full = iconForRoot2.ToBitmap();
								image = new Bitmap(full, 20, 20);
								full.Dispose();
								iconForRoot2.Dispose();
								this.lvwPrograms.AddRow(num, value.ToString(), new string[]
								{
									num2.ToString() + " GB",
									dateTime2.ToString(),
									value8.ToString(),
									value7.ToString(),
									registryKey2.GetValue("DisplayName").ToString()
								});
								this.imageList2.Images.Add(image);
								num++;
							}
						}
					}
					catch (Exception)
					{
					}
					finally
					{
						if (registryKey2 != null)
						{
							registryKey2.Dispose();
						}
					}
				}
			}
			finally
			{
				if (registryKey != null)
				{
					registryKey.Dispose();
				}
			}
			// The machine-wide Wow6432Node key. This block has its own catch, so when the key is
			// absent (OpenSubKey gives null and GetSubKeyNames throws) only this key is skipped
			// and the later keys still run.
			try
			{
				string name3 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				RegistryKey registryKey5 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(name3);
				try
				{
					string[] subKeyNames3 = registryKey5.GetSubKeyNames();
					for (int k = 0; k < subKeyNames3.Length; k++)
					{
						string item3 = subKeyNames3[k];
						RegistryKey registryKey6 = registryKey5.OpenSubKey(item3);
						try
						{
							object value9 = registryKey6.GetValue("DisplayName");
							object value10 = registryKey6.GetValue("EstimatedSize");
							double num3 = 0.0;
							try
							{
								// Same division as for the first key, and a missing or non-numeric
								// size again leaves 0.
								num3 = double.Parse(value10.ToString()) / 1000000.0;
								num3 = Math.Round(num3, 3);
							}
							catch (Exception)
							{
							}
							object value11 = registryKey6.GetValue("InstallDate");
							object value12 = registryKey6.GetValue("InstallLocation");
							object value13 = registryKey6.GetValue("DisplayIcon");
							object value14 = registryKey6.GetValue("UninstallString");
							DateTime dateTime3 = DateTime.Now;
							// Same order of sources: the install folder first, then the icon file,
							// then the Installer product search.
							if (null != value12)
							{
								dateTime3 = Directory.GetLastAccessTime(value12.ToString());
							}
							else if (null != value13)
							{
								dateTime3 = File.GetLastAccessTime(this.IconFile(value13.ToString()));
							}
							else
							{
								string text2 = "";
								string name4 = "Installer\\Products";
								RegistryKey registryKey7 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name4);
								try
								{
									string[] subKeyNames4 = registryKey7.GetSubKeyNames();
									for (int l = 0; l < subKeyNames4.Length; l++)
									{
										string item4 = subKeyNames4[l];
										RegistryKey registryKey8 = registryKey7.OpenSubKey(item4);
										try
										{
											// Same exact, case-sensitive ProductName match as
											// above, compared here with this entry's DisplayName.
											if (null != registryKey8.GetValue("ProductName") && value9.ToString() == registryKey8.GetValue("ProductName").ToString() && null != registryKey8.GetValue("ProductIcon"))
											{
												text2 = registryKey8.GetValue("ProductIcon").ToString();
												try
												{
													dateTime3 = File.GetLastAccessTime(text2.ToString());
												}
												catch (Exception)
												{
												}
											}
										}
										finally
										{
											if (registryKey8 != null)
											{
												registryKey8.Dispose();
											}
										}
									}
								}
								finally
								{
									if (registryKey7 != null)
									{
										registryKey7.Dispose();
									}
								}
							}
							DateTime dateTime4 = DateTime.Now;
							try
							{
								// An unparseable or missing InstallDate again leaves now and keeps
								// the entry out.
								dateTime4 = DateTime.ParseExact(value11.ToString(), "yyyyMMdd", null);
							}
							catch (Exception)
							{
							}
							// Same four-day test on both the access time and the install date.
							if (dateTime3 < DateTime.Now.AddDays(-4.0) && dateTime4 < DateTime.Now.AddDays(-4.0))
							{
								object value15 = registryKey6.GetValue("Publisher", "");
								object value16 = registryKey6.GetValue("DisplayVersion", "");
								Image image2 = null;
								// Same outcomes as for the first key: UninstallString is required,
								// and the presence of DisplayIcon chooses both the icon source and
								// the last cell.
								if (value14 != null && value10 != null)
								{
									if (null != registryKey6.GetValue("DisplayIcon"))
									{
										Icon icon3 = this.DisplayIconOf(registryKey6.GetValue("DisplayIcon").ToString(), registryKey6.GetValue("DisplayName").ToString());
										Bitmap full = icon3.ToBitmap();
										image2 = new Bitmap(full, 20, 20);
										full.Dispose();
										icon3.Dispose();
										this.lvwPrograms.AddRow(num, value9.ToString(), new string[]
										{
											num3.ToString() + " GB",
											dateTime4.ToString(),
											value16.ToString(),
											value15.ToString(),
											registryKey6.GetValue("DisplayIcon").ToString()
										});
										this.imageList2.Images.Add(image2);
										// num carries on from the first key, so these rows follow
										// the earlier ones and their images follow the earlier
										// images in imageList2.
										num++;
									}
									else
									{
										Icon iconForRoot3 = this.GetIconForRoot(registryKey6.GetValue("DisplayName").ToString());
										Bitmap full = iconForRoot3.ToBitmap();
										image2 = new Bitmap(full, 20, 20);
										full.Dispose();
										iconForRoot3.Dispose();
										this.lvwPrograms.AddRow(num, value9.ToString(), new string[]
										{
											num3.ToString() + " GB",
											dateTime4.ToString(),
											value16.ToString(),
											value15.ToString(),
											registryKey6.GetValue("DisplayName").ToString()
										});
										this.imageList2.Images.Add(image2);
										num++;
									}
								}
								else if (value14 != null && null != registryKey6.GetValue("DisplayIcon"))
								{
									Icon icon4 = this.DisplayIconOf(registryKey6.GetValue("DisplayIcon").ToString(), registryKey6.GetValue("DisplayName").ToString());
									Bitmap full = icon4.ToBitmap();
									image2 = new Bitmap(full, 20, 20);
									full.Dispose();
									icon4.Dispose();
									this.lvwPrograms.AddRow(num, value9.ToString(), new string[]
									{
										num3.ToString() + " GB",
										dateTime4.ToString(),
										value16.ToString(),
										value15.ToString(),
										registryKey6.GetValue("DisplayIcon").ToString()
									});
									this.imageList2.Images.Add(image2);
									num++;
								}
								else if (value14 != null)
								{
									Icon iconForRoot4 = this.GetIconForRoot(registryKey6.GetValue("DisplayName").ToString());
									Bitmap full = iconForRoot4.ToBitmap();
									image2 = new Bitmap(full, 20, 20);
									full.Dispose();
									iconForRoot4.Dispose();
									this.lvwPrograms.AddRow(num, value9.ToString(), new string[]
									{
										num3.ToString() + " GB",
										dateTime4.ToString(),
										value16.ToString(),
										value15.ToString(),
										registryKey6.GetValue("DisplayName").ToString()
									});
									this.imageList2.Images.Add(image2);
									num++;
								}
							}
						}
						catch (Exception)
						{
						}
						finally
						{
							if (registryKey6 != null)
							{
								registryKey6.Dispose();
							}
						}
					}
				}
				finally
				{
					if (registryKey5 != null)
					{
						registryKey5.Dispose();
					}
				}
			}
			catch (Exception)
			{
			}
			try
			{
				string name5 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				// The current user's Wow6432Node uninstall key. If it is absent, the catch below
				// swallows the error and only the last key remains to be read.
				RegistryKey registryKey9 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(name5);
				try
				{
					string[] subKeyNames5 = registryKey9.GetSubKeyNames();
					for (int m = 0; m < subKeyNames5.Length; m++)
					{
						string item5 = subKeyNames5[m];
						RegistryKey registryKey10 = registryKey9.OpenSubKey(item5);
						try
						{
							object value17 = registryKey10.GetValue("DisplayName");
							object value18 = registryKey10.GetValue("EstimatedSize");
							double num4 = 0.0;
							try
							{
								// A missing or non-numeric EstimatedSize leaves 0 here, as in the
								// machine-wide keys.
								num4 = double.Parse(value18.ToString()) / 1000000.0;
								num4 = Math.Round(num4, 3);
							}
							catch (Exception)
							{
							}
							object value19 = registryKey10.GetValue("InstallDate");
							object value20 = registryKey10.GetValue("InstallLocation");
							object value21 = registryKey10.GetValue("DisplayIcon");
							object value22 = registryKey10.GetValue("UninstallString");
							DateTime dateTime5 = DateTime.Now;
							if (null != value20)
							{
								dateTime5 = Directory.GetLastAccessTime(value20.ToString());
							}
							else if (null != value21)
							{
								dateTime5 = File.GetLastAccessTime(this.IconFile(value21.ToString()));
							}
							else
							{
								string text3 = "";
								string name6 = "Installer\\Products";
								RegistryKey registryKey11 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name6);
								try
								{
									string[] subKeyNames6 = registryKey11.GetSubKeyNames();
									for (int n = 0; n < subKeyNames6.Length; n++)
									{
										string item6 = subKeyNames6[n];
										RegistryKey registryKey12 = registryKey11.OpenSubKey(item6);
										try
										{
											// A product matches only when its ProductName equals
											// this DisplayName character for character.
											if (null != registryKey12.GetValue("ProductName") && value17.ToString() == registryKey12.GetValue("ProductName").ToString() && null != registryKey12.GetValue("ProductIcon"))
											{
												text3 = registryKey12.GetValue("ProductIcon").ToString();
												try
												{
													dateTime5 = File.GetLastAccessTime(text3.ToString());
												}
												catch (Exception)
												{
												}
											}
										}
										finally
										{
											if (registryKey12 != null)
											{
												registryKey12.Dispose();
											}
										}
									}
								}
								finally
								{
									if (registryKey11 != null)
									{
										registryKey11.Dispose();
									}
								}
							}
							DateTime dateTime6 = DateTime.Now;
							try
							{
								dateTime6 = DateTime.ParseExact(value19.ToString(), "yyyyMMdd", null);
							}
							catch (Exception)
							{
							}
							// Entries with no usable access time or install date still hold now
							// here and are left out.
							if (dateTime5 < DateTime.Now.AddDays(-4.0) && dateTime6 < DateTime.Now.AddDays(-4.0))
							{
								object value23 = registryKey10.GetValue("Publisher", "");
								object value24 = registryKey10.GetValue("DisplayVersion", "");
								Image image3 = null;
								if (value22 != null && value18 != null)
								{
									if (null != registryKey10.GetValue("DisplayIcon"))
									{
										Icon icon5 = this.DisplayIconOf(registryKey10.GetValue("DisplayIcon").ToString(), registryKey10.GetValue("DisplayName").ToString());
										Bitmap full = icon5.ToBitmap();
										image3 = new Bitmap(full, 20, 20);
										full.Dispose();
										icon5.Dispose();
										this.lvwPrograms.AddRow(num, value17.ToString(), new string[]
										{
											num4.ToString() + " GB",
											dateTime6.ToString(),
											value24.ToString(),
											value23.ToString(),
											registryKey10.GetValue("DisplayIcon").ToString()
										});
										this.imageList2.Images.Add(image3);
										// Nothing checks for a name already listed, so a program
										// registered in more than one of the four keys gets one
										// row per key.
										num++;
									}
									else
									{
										Icon iconForRoot5 = this.GetIconForRoot(registryKey10.GetValue("DisplayName").ToString());
										Bitmap full = iconForRoot5.ToBitmap();
										image3 = new Bitmap(full, 20, 20);
										full.Dispose();
										iconForRoot5.Dispose();
										this.lvwPrograms.AddRow(num, value17.ToString(), new string[]
										{
											num4.ToString() + " GB",
											dateTime6.ToString(),
											value24.ToString(),
											value23.ToString(),
											registryKey10.GetValue("DisplayName").ToString()
										});
										this.imageList2.Images.Add(image3);
										num++;
									}
								}
								else if (value22 != null && null != registryKey10.GetValue("DisplayIcon"))
								{
									// No EstimatedSize here, so the size cell reads 0 GB.
									Icon icon6 = this.DisplayIconOf(registryKey10.GetValue("DisplayIcon").ToString(), registryKey10.GetValue("DisplayName").ToString());
									Bitmap full = icon6.ToBitmap();
									image3 = new Bitmap(full, 20, 20);
									full.Dispose();
									icon6.Dispose();
									this.lvwPrograms.AddRow(num, value17.ToString(), new string[]
									{
										num4.ToString() + " GB",
										dateTime6.ToString(),
										value24.ToString(),
										value23.ToString(),
										registryKey10.GetValue("DisplayIcon").ToString()
									});
									this.imageList2.Images.Add(image3);
									num++;
								}
								else if (value22 != null)
								{
									Icon iconForRoot6 = this.GetIconForRoot(registryKey10.GetValue("DisplayName").ToString());
									Bitmap full = iconForRoot6.ToBitmap();
									image3 = new Bitmap(full, 20, 20);
									full.Dispose();
									iconForRoot6.Dispose();
									this.lvwPrograms.AddRow(num, value17.ToString(), new string[]
									{
										num4.ToString() + " GB",
										dateTime6.ToString(),
										value24.ToString(),
										value23.ToString(),
										registryKey10.GetValue("DisplayName").ToString()
									});
									this.imageList2.Images.Add(image3);
									num++;
								}
							}
						}
						catch (Exception)
						{
						}
						finally
						{
							if (registryKey10 != null)
							{
								registryKey10.Dispose();
							}
						}
					}
				}
				finally
				{
					if (registryKey9 != null)
					{
						registryKey9.Dispose();
					}
				}
			}
			catch (Exception)
			{
			}
			// Same steps for the per-user Uninstall key. Here EstimatedSize is parsed outside its
			// own try: a missing size shows 0 as in the other hives, but a non-numeric one skips
			// the whole entry.
			try
			{
				string name7 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				// If this key is absent, GetSubKeyNames throws on null and the outer catch ends
				// the scan, so the count below covers only the first three keys.
				RegistryKey registryKey13 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(name7);
				try
				{
					string[] subKeyNames7 = registryKey13.GetSubKeyNames();
					for (int num5 = 0; num5 < subKeyNames7.Length; num5++)
					{
						string item7 = subKeyNames7[num5];
						RegistryKey registryKey14 = registryKey13.OpenSubKey(item7);
						try
						{
							object value25 = registryKey14.GetValue("DisplayName");
							object value26 = registryKey14.GetValue("EstimatedSize");
							// A missing value counts as 0. A non-numeric one throws, and the
							// entry's catch then drops the entry.
							double num6 = double.Parse((value26 ?? 0).ToString()) / 1000000.0;
							num6 = Math.Round(num6, 3);
							object value27 = registryKey14.GetValue("InstallDate");
							object value28 = registryKey14.GetValue("InstallLocation");
							object value29 = registryKey14.GetValue("DisplayIcon");
							object value30 = registryKey14.GetValue("UninstallString");
							DateTime dateTime7 = DateTime.Now;
							if (null != value28)
							{
								// Install folder first, then icon file, then Installer product
								// search, as for every other key.
								dateTime7 = Directory.GetLastAccessTime(value28.ToString());
							}
							else if (null != value29)
							{
								dateTime7 = File.GetLastAccessTime(this.IconFile(value29.ToString()));
							}
							else
							{
								string text4 = "";
								string name8 = "Installer\\Products";
								RegistryKey registryKey15 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name8);
								try
								{
									string[] subKeyNames8 = registryKey15.GetSubKeyNames();
									for (int num7 = 0; num7 < subKeyNames8.Length; num7++)
									{
										string item8 = subKeyNames8[num7];
										RegistryKey registryKey16 = registryKey15.OpenSubKey(item8);
										try
										{
											if (null != registryKey16.GetValue("ProductName") && value25.ToString() == registryKey16.GetValue("ProductName").ToString() && null != registryKey16.GetValue("ProductIcon"))
											{
												text4 = registryKey16.GetValue("ProductIcon").ToString();
												try
												{
													dateTime7 = File.GetLastAccessTime(text4.ToString());
												}
												catch (Exception)
												{
												}
											}
										}
										finally
										{
											if (registryKey16 != null)
											{
												registryKey16.Dispose();
											}
										}
									}
								}
								finally
								{
									if (registryKey15 != null)
									{
										registryKey15.Dispose();
									}
								}
							}
							DateTime dateTime8 = DateTime.Now;
							try
							{
								// Same yyyyMMdd rule: anything else leaves now and keeps the entry
								// out.
								dateTime8 = DateTime.ParseExact(value27.ToString(), "yyyyMMdd", null);
							}
							catch (Exception)
							{
							}
							if (dateTime7 < DateTime.Now.AddDays(-4.0) && dateTime8 < DateTime.Now.AddDays(-4.0))
							{
								object value31 = registryKey14.GetValue("Publisher", "");
								object value32 = registryKey14.GetValue("DisplayVersion", "");
								Image image4 = null;
								// value26 is the raw registry value, so this branch still runs
								// only when EstimatedSize exists, even though num6 was filled
								// either way.
								if (value30 != null && value26 != null)
								{
									if (null != registryKey14.GetValue("DisplayIcon"))
									{
										Icon icon7 = this.DisplayIconOf(registryKey14.GetValue("DisplayIcon").ToString(), registryKey14.GetValue("DisplayName").ToString());
										Bitmap full = icon7.ToBitmap();
										image4 = new Bitmap(full, 20, 20);
										full.Dispose();
										icon7.Dispose();
										this.lvwPrograms.AddRow(num, value25.ToString(), new string[]
										{
											num6.ToString() + " GB",
											dateTime8.ToString(),
											value32.ToString(),
											value31.ToString(),
											registryKey14.GetValue("DisplayIcon").ToString()
										});
										this.imageList2.Images.Add(image4);
										num++;
									}
									else
									{
										Icon iconForRoot7 = this.GetIconForRoot(registryKey14.GetValue("DisplayName").ToString());
										Bitmap full = iconForRoot7.ToBitmap();
										image4 = new Bitmap(full, 20, 20);
										full.Dispose();
										iconForRoot7.Dispose();
										this.lvwPrograms.AddRow(num, value25.ToString(), new string[]
										{
											num6.ToString() + " GB",
											dateTime8.ToString(),
											value32.ToString(),
											value31.ToString(),
											registryKey14.GetValue("DisplayName").ToString()
										});
										this.imageList2.Images.Add(image4);
										num++;
									}
								}
								else if (value30 != null && null != registryKey14.GetValue("DisplayIcon"))
								{
									// With no EstimatedSize, num6 came from the 0 default and the
									// row shows 0 GB.
									Icon icon8 = this.DisplayIconOf(registryKey14.GetValue("DisplayIcon").ToString(), registryKey14.GetValue("DisplayName").ToString());
									Bitmap full = icon8.ToBitmap();
									image4 = new Bitmap(full, 20, 20);
									full.Dispose();
									icon8.Dispose();
									this.lvwPrograms.AddRow(num, value25.ToString(), new string[]
									{
										num6.ToString() + " GB",
										dateTime8.ToString(),
										value32.ToString(),
										value31.ToString(),
										registryKey14.GetValue("DisplayIcon").ToString()
									});
									this.imageList2.Images.Add(image4);
									num++;
								}
								else if (value30 != null)
								{
									Icon iconForRoot8 = this.GetIconForRoot(registryKey14.GetValue("DisplayName").ToString());
									Bitmap full = iconForRoot8.ToBitmap();
									image4 = new Bitmap(full, 20, 20);
									full.Dispose();
									iconForRoot8.Dispose();
									this.lvwPrograms.AddRow(num, value25.ToString(), new string[]
									{
										num6.ToString() + " GB",
										dateTime8.ToString(),
										value32.ToString(),
										value31.ToString(),
										registryKey14.GetValue("DisplayName").ToString()
									});
									this.imageList2.Images.Add(image4);
									num++;
								}
							}
						}
						catch (Exception)
						{
						}
						finally
						{
							if (registryKey14 != null)
							{
								registryKey14.Dispose();
							}
						}
					}
				}
				finally
				{
					if (registryKey13 != null)
					{
						registryKey13.Dispose();
					}
				}
			}
			catch (Exception)
			{
			}
			// Shows how many rows were added across all four keys. Entries left out by the
			// four-day test, by a missing UninstallString or by any caught exception are not
			// counted.
			this.linkLabel8.Text = num.ToString();
		}
	}
}

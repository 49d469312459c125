/*
 * Rebuilds the shared program list view from registry data in one of two ways: Tools lists
 * Internet Explorer extension entries and Recently lists recently installed programs from four
 * uninstall keys. Both methods start the same way. They clear lvwPrograms and imageList2, point
 * both image-list slots at imageList2, reset cboStyle and lay out the same five column headers.
 * Each accepted registry entry adds one row through ListViewExtensions.AddRow and then one 20 by
 * 20 bitmap to imageList2, passing a running count with the row so rows and images stay in step.
 * Failures on single entries are swallowed so the walk continues, and the final count is written
 * to linkLabel8.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace LorvoVex
{
	public partial class Mainform : Form
	{
		/// <summary>
		/// Lists Internet Explorer extensions from the machine-wide Extensions key, naming each one
		/// by ButtonText. An entry that throws outside the icon step is skipped, and the walk goes
		/// on with the next one.
		/// </summary>
		public void Tools()
		{
			lvwPrograms.Items.Clear();
			// Setting SelectedIndex raises cboStyle's SelectedIndexChanged event when the index
			// actually changes, so any handler on it runs before the list is rebuilt.
			cboStyle.SelectedIndex = 0;
			int num = 0;
			// Clearing the images here makes image positions restart at 0, matching num, which
			// also starts at 0.
			imageList2.Images.Clear();
			lvwPrograms.SmallImageList = imageList2;
			lvwPrograms.LargeImageList = imageList2;
			// The header array is read as name, width and alignment triples, giving five columns
			// headed Name, Size, Installed Date, Version and Publisher.
			ListViewExtensions.MakeColumnHeaders(this.lvwPrograms, new object[]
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
			// A missing Extensions key makes OpenSubKey return null, so GetSubKeyNames throws and
			// this catch ends the walk with num still 0; the label below is still written.
			try
			{
				string name = "Software\\Microsoft\\Internet Explorer\\Extensions";
				RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(name);
				try
				{
					string[] subKeyNames = registryKey.GetSubKeyNames();
					for (int i = 0; i < subKeyNames.Length; i++)
					{
						string text = subKeyNames[i];
						Bitmap bitmap = null;
						// OpenSubKey returns null if the subkey is gone by the time it is opened;
						// the GetValue call then throws, the empty catch skips the entry, and the
						// null check in the finally avoids a second exception.
						RegistryKey registryKey2 = registryKey.OpenSubKey(text);
						try
						{
							object value = registryKey2.GetValue("ButtonText");
							try
							{
								// The Icon value is used as a file path for ExtractAssociatedIcon.
								// A missing value throws at ToString; that, a bad path or an
								// unreadable file all land in the catch, which uses the bundled
								// icon_active_x image instead.
								Icon icon = Icon.ExtractAssociatedIcon(registryKey2.GetValue("Icon").ToString());
								Bitmap full = icon.ToBitmap();
								// Scaling to 20 by 20 gives every image in imageList2 the same
								// size; the full-size bitmap and the icon are disposed once the
								// scaled bitmap exists.
								bitmap = new Bitmap(full, 20, 20);
								full.Dispose();
								icon.Dispose();
							}
							catch (Exception)
							{
								bitmap = new Bitmap(LorvoVex.Properties.Resources.icon_active_x, 20, 20);
							}
							// A null ButtonText throws while the arguments are built, before
							// AddRow runs, so no row is added and the catch below skips the
							// entry. An extension seldom has a DisplayIcon; the column then
							// holds "none", as for a program without an icon.
							ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
							{
								" ",
								"",
								"",
								"",
								registryKey2.GetValue("DisplayIcon", "none").ToString()
							});
							// The image is added only after AddRow returns, and num rises only
							// after that, so num always equals the number of images in imageList2,
							// which is the position the next bitmap takes.
							imageList2.Images.Add(bitmap);
							num++;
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
			}
			catch (Exception)
			{
			}
			// This line follows the outer catch, so it runs on every path and shows how many rows
			// were added; for example, three extensions with a ButtonText and one without give 3.
			linkLabel8.Text=num.ToString();
		}
		/// <summary>
		/// Fills lvwPrograms from four uninstall keys in turn: machine native, machine Wow6432Node,
		/// user Wow6432Node, then user native. Only entries with an UninstallString and a parseable
		/// InstallDate within the last 60 days are listed. All passes share one running count, so
		/// linkLabel8 ends up with the total.
		/// </summary>
		public void Recently()
		{
			lvwPrograms.Items.Clear();
			cboStyle.SelectedIndex = 0;
			int num = 0;
			// Clearing the images with the items restarts image positions at 0. Every pass then
			// shares num, so positions keep rising across all four keys.
			imageList2.Images.Clear();
			lvwPrograms.SmallImageList = imageList2;
			lvwPrograms.LargeImageList = imageList2;
			ListViewExtensions.MakeColumnHeaders(this.lvwPrograms, new object[]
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
			// This first pass sits outside any catch. If the key cannot be opened, GetSubKeyNames
			// throws on the null key, and the exception leaves Recently before the other passes
			// run and before linkLabel8 is set.
			string name = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(name);
			try
			{
				string[] subKeyNames = registryKey.GetSubKeyNames();
				for (int i = 0; i < subKeyNames.Length; i++)
				{
					string text = subKeyNames[i];
					RegistryKey registryKey2 = registryKey.OpenSubKey(text);
					try
					{
						// This catch swallows any failure for one entry. The finally around it
						// still disposes the subkey, and the loop moves to the next name.
						try
						{
							object value = registryKey2.GetValue("DisplayName");
							object value2 = registryKey2.GetValue("EstimatedSize");
							double num2 = 0.0;
							try
							{
								// EstimatedSize is divided by 1,000,000 and rounded to three
								// places, so 2,500,000 gives 2.5 and 123,456 gives 0.123. A
								// missing or non-numeric value throws here and leaves num2 at 0,
								// so the row shows 0 GB.
								num2 = double.Parse(value2.ToString()) / 1000000.0;
								num2 = Math.Round(num2, 3);
							}
							catch (Exception)
							{
							}
							object value3 = registryKey2.GetValue("InstallDate");
							DateTime now = DateTime.Now;
							int num3 = 0;
							try
							{
								// ParseExact accepts only eight digits in year, month, day order.
								// A value with separators, extra characters or no value at all
								// throws and lands in the catch.
								now = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
							}
							catch (Exception)
							{
								// num3 flags a failed parse. The DateTime.Now left in now would
								// otherwise pass the 60-day test, so only this flag keeps undated
								// entries out.
								num3 = 1;
							}
							// The cutoff keeps the current time of day, while a parsed date falls
							// at midnight. An entry dated exactly 60 days ago is therefore just
							// before the cutoff and left out, one dated 59 days ago is kept, and a
							// future date also passes.
							DateTime t = DateTime.Now.AddDays(-60.0);
							if (now >= t && num3 == 0)
							{
								object value4 = registryKey2.GetValue("Publisher", "");
								// Publisher and DisplayVersion default to an empty string so their
								// ToString calls in the row cannot throw. UninstallString has no
								// default, so a null marks an entry without one.
								object value5 = registryKey2.GetValue("UninstallString");
								object value7 = registryKey2.GetValue("DisplayVersion", "");
								Bitmap bitmap = null;
								// An entry that passes the date filter but lacks an
								// UninstallString is dropped with no row and no image.
								if (value5 != null)
								{
									// Both arms of this EstimatedSize test run the same steps. A
									// missing size has already left num2 at 0, so the row reads 0
									// GB either way.
									if (value2 != null)
									{
										// With a DisplayIcon, the icon comes from DisplayIconOf
										// and the fifth column shows the raw DisplayIcon value.
										// Without one, GetIconForRoot is given the DisplayName,
										// which also fills that column.
										if (registryKey2.GetValue("DisplayIcon") != null)
										{
											// DisplayIconOf takes off the quotes and icon index a
											// DisplayIcon value may carry, and gives GetIconForRoot's
											// icon for a file that does not exist. A null
											// DisplayName throws at ToString, before AddRow, which
											// skips the entry with neither a row nor an image
											// through the catch below; a missing DisplayVersion or
											// Publisher reads as "".
											Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayIcon").ToString()
											});
											// The image is added after AddRow. If AddRow throws,
											// no image is left without a row, and num stays equal
											// to imageList2's image count.
											imageList2.Images.Add(bitmap);
											num++;
										}
										else
										{
											// GetIconForRoot takes the DisplayName. A null
											// DisplayName throws at ToString before any icon or
											// row is made, and the entry is skipped.
											Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayName").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
									}
									else if (registryKey2.GetValue("DisplayIcon") != null)
									{
										Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
										Bitmap full = icon.ToBitmap();
										bitmap = new Bitmap(full, 20, 20);
										full.Dispose();
										icon.Dispose();
										ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
										{
											num2.ToString() + " GB",
											now.ToString(),
											value7.ToString(),
											value4.ToString(),
											registryKey2.GetValue("DisplayIcon").ToString()
										});
										imageList2.Images.Add(bitmap);
										num++;
									}
									else
									{
										// Here the entry has neither an EstimatedSize nor a
										// DisplayIcon. The icon and the fifth column both come
										// from the DisplayName, and the size column reads 0 GB.
										Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
										Bitmap full = icon.ToBitmap();
										bitmap = new Bitmap(full, 20, 20);
										full.Dispose();
										icon.Dispose();
										ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
										{
											num2.ToString() + " GB",
											now.ToString(),
											value7.ToString(),
											value4.ToString(),
											registryKey2.GetValue("DisplayName").ToString()
										});
										imageList2.Images.Add(bitmap);
										num++;
									}
								}
							}
						}
						catch (Exception)
						{
						}
					}
					finally
					{
						// The subkey is disposed whether the entry was listed, filtered out or
						// failed. It may be null when the subkey vanished between listing and
						// opening; the inner catch has already absorbed that as a
						// NullReferenceException.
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
			// From here on, each pass sits in its own catch. A key that does not exist ends only
			// that pass, and the shared count carries on.
			try
			{
				name = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				// name and registryKey are reused from the first pass, whose key was disposed in
				// its finally before this reassignment.
				registryKey = Registry.LocalMachine.OpenSubKey(name);
				try
				{
					// Entries here go through the same filters as the first pass. Nothing compares
					// names across passes, so a program listed under several keys gets a row from
					// each.
					string[] subKeyNames = registryKey.GetSubKeyNames();
					for (int i = 0; i < subKeyNames.Length; i++)
					{
						string text = subKeyNames[i];
						RegistryKey registryKey2 = registryKey.OpenSubKey(text);
						try
						{
							try
							{
								object value = registryKey2.GetValue("DisplayName");
								object value2 = registryKey2.GetValue("EstimatedSize");
								double num2 = 0.0;
								try
								{
									num2 = double.Parse(value2.ToString()) / 1000000.0;
									num2 = Math.Round(num2, 3);
								}
								catch (Exception)
								{
								}
								object value3 = registryKey2.GetValue("InstallDate");
								DateTime now = DateTime.Now;
								int num3 = 0;
								try
								{
									now = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
								}
								catch (Exception)
								{
									num3 = 1;
								}
								DateTime t = DateTime.Now.AddDays(-60.0);
								if (now >= t && num3 == 0)
								{
									object value4 = registryKey2.GetValue("Publisher", "");
									object value5 = registryKey2.GetValue("UninstallString");
									object value7 = registryKey2.GetValue("DisplayVersion", "");
									Bitmap bitmap = null;
									if (value5 != null)
									{
										if (value2 != null)
										{
											if (registryKey2.GetValue("DisplayIcon") != null)
											{
												Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
												Bitmap full = icon.ToBitmap();
												bitmap = new Bitmap(full, 20, 20);
												full.Dispose();
												icon.Dispose();
												ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
												{
													num2.ToString() + " GB",
													now.ToString(),
													value7.ToString(),
													value4.ToString(),
													registryKey2.GetValue("DisplayIcon").ToString()
												});
												imageList2.Images.Add(bitmap);
												num++;
											}
											else
											{
												Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
												Bitmap full = icon.ToBitmap();
												bitmap = new Bitmap(full, 20, 20);
												full.Dispose();
												icon.Dispose();
												ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
												{
													num2.ToString() + " GB",
													now.ToString(),
													value7.ToString(),
													value4.ToString(),
													registryKey2.GetValue("DisplayName").ToString()
												});
												imageList2.Images.Add(bitmap);
												num++;
											}
										}
										else if (registryKey2.GetValue("DisplayIcon") != null)
										{
											Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayIcon").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
										else
										{
											Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayName").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
									}
								}
							}
							catch (Exception)
							{
							}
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
			}
			catch (Exception)
			{
			}
			try
			{
				name = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				// The current user's hive is read with the Wow6432Node path first and the native
				// path second. The order only decides where rows and images sit, since num keeps
				// counting from earlier passes.
				registryKey = Registry.CurrentUser.OpenSubKey(name);
				try
				{
					string[] subKeyNames = registryKey.GetSubKeyNames();
					for (int i = 0; i < subKeyNames.Length; i++)
					{
						string text = subKeyNames[i];
						RegistryKey registryKey2 = registryKey.OpenSubKey(text);
						try
						{
							try
							{
								object value = registryKey2.GetValue("DisplayName");
								object value2 = registryKey2.GetValue("EstimatedSize");
								double num2 = 0.0;
								try
								{
									num2 = double.Parse(value2.ToString()) / 1000000.0;
									num2 = Math.Round(num2, 3);
								}
								catch (Exception)
								{
								}
								object value3 = registryKey2.GetValue("InstallDate");
								DateTime now = DateTime.Now;
								int num3 = 0;
								try
								{
									now = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
								}
								catch (Exception)
								{
									num3 = 1;
								}
								DateTime t = DateTime.Now.AddDays(-60.0);
								if (now >= t && num3 == 0)
								{
									object value4 = registryKey2.GetValue("Publisher", "");
									object value5 = registryKey2.GetValue("UninstallString");
									object value7 = registryKey2.GetValue("DisplayVersion", "");
									Bitmap bitmap = null;
									if (value5 != null)
									{
										if (value2 != null)
										{
											if (registryKey2.GetValue("DisplayIcon") != null)
											{
												Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
												Bitmap full = icon.ToBitmap();
												bitmap = new Bitmap(full, 20, 20);
												full.Dispose();
												icon.Dispose();
												ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
												{
													num2.ToString() + " GB",
													now.ToString(),
													value7.ToString(),
													value4.ToString(),
													registryKey2.GetValue("DisplayIcon").ToString()
												});
												imageList2.Images.Add(bitmap);
												num++;
											}
											else
											{
												Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
												Bitmap full = icon.ToBitmap();
												bitmap = new Bitmap(full, 20, 20);
												full.Dispose();
												icon.Dispose();
												ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
												{
													num2.ToString() + " GB",
													now.ToString(),
													value7.ToString(),
													value4.ToString(),
													registryKey2.GetValue("DisplayName").ToString()
												});
												imageList2.Images.Add(bitmap);
												num++;
											}
										}
										else if (registryKey2.GetValue("DisplayIcon") != null)
										{
											Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayIcon").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
										else
										{
											Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayName").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
									}
								}
							}
							catch (Exception)
							{
							}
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
			}
			catch (Exception)
			{
			}
			try
			{
				name = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
				// The last pass reads the current user's native uninstall key. Its rows follow all
				// earlier ones, and image positions continue from num.
				registryKey = Registry.CurrentUser.OpenSubKey(name);
				try
				{
					string[] subKeyNames = registryKey.GetSubKeyNames();
					for (int i = 0; i < subKeyNames.Length; i++)
					{
						string text = subKeyNames[i];
						RegistryKey registryKey2 = registryKey.OpenSubKey(text);
						try
						{
							try
							{
								object value = registryKey2.GetValue("DisplayName");
								object value2 = registryKey2.GetValue("EstimatedSize");
								// In this pass the size parse has no catch of its own. A missing
								// EstimatedSize shows 0 GB as in the other three passes; a
								// non-numeric one throws and is dropped by the per-entry catch.
								double num2 = double.Parse((value2 ?? 0).ToString()) / 1000000.0;
								num2 = Math.Round(num2, 3);
								object value3 = registryKey2.GetValue("InstallDate");
								DateTime now = DateTime.Now;
								int num3 = 0;
								try
								{
									now = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
								}
								catch (Exception)
								{
									num3 = 1;
								}
								// The cutoff is computed afresh for each entry, so a walk that
								// runs across midnight can shift it by a day between the first and
								// last entries.
								DateTime t = DateTime.Now.AddDays(-60.0);
								if (now >= t && num3 == 0)
								{
									object value4 = registryKey2.GetValue("Publisher", "");
									object value5 = registryKey2.GetValue("UninstallString");
									object value7 = registryKey2.GetValue("DisplayVersion", "");
									Bitmap bitmap = null;
									// As in the other passes, an entry needs both a parsed recent
									// InstallDate and an UninstallString before any icon is
									// loaded.
									if (value5 != null)
									{
										if (value2 != null)
										{
											if (registryKey2.GetValue("DisplayIcon") != null)
											{
												Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
												Bitmap full = icon.ToBitmap();
												bitmap = new Bitmap(full, 20, 20);
												full.Dispose();
												icon.Dispose();
												ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
												{
													num2.ToString() + " GB",
													now.ToString(),
													value7.ToString(),
													value4.ToString(),
													registryKey2.GetValue("DisplayIcon").ToString()
												});
												imageList2.Images.Add(bitmap);
												num++;
											}
											else
											{
												Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
												Bitmap full = icon.ToBitmap();
												bitmap = new Bitmap(full, 20, 20);
												full.Dispose();
												icon.Dispose();
												ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
												{
													num2.ToString() + " GB",
													now.ToString(),
													value7.ToString(),
													value4.ToString(),
													registryKey2.GetValue("DisplayName").ToString()
												});
												imageList2.Images.Add(bitmap);
												num++;
											}
										}
										else if (registryKey2.GetValue("DisplayIcon") != null)
										{
											Icon icon = this.DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayIcon").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
										else
										{
											Icon icon = this.GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
											Bitmap full = icon.ToBitmap();
											bitmap = new Bitmap(full, 20, 20);
											full.Dispose();
											icon.Dispose();
											ListViewExtensions.AddRow(lvwPrograms, num, value.ToString(), new string[]
											{
												num2.ToString() + " GB",
												now.ToString(),
												value7.ToString(),
												value4.ToString(),
												registryKey2.GetValue("DisplayName").ToString()
											});
											imageList2.Images.Add(bitmap);
											num++;
										}
									}
								}
							}
							catch (Exception)
							{
							}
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
			}
			catch (Exception)
			{
			}
			// This line runs only when the first pass did not throw. The text is the total across
			// all four passes; for example, 2, 0, 0 and 1 rows give 3.
			linkLabel8.Text = num.ToString();
		}
	}
}

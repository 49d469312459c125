/*
 * Lists installed programs whose registry size estimate reaches 0.1 GB and runs a PC cleaner that
 * empties the temp, Recent and Prefetch folders, loads the saved cleaner options into their check
 * boxes, closes Opera and removes its folders, and flushes the DNS resolver cache. Large reads
 * four Uninstall registry keys in turn. For each accepted entry it adds one row to lvwPrograms and
 * one 20 by 20 icon to imageList2, using a shared counter so row and image stay in step.
 * CleanPrefetchFolders passes each of its three paths to EmptyFolderContents, which logs and
 * counts every top-level item and deletes it only when Settings.Default.Cleanbtn is true; opera
 * obeys the same setting. checkBox_Oldprefetched is written both by loadpcClears, from the saved
 * setting, and by EmptyFolderContents whenever it finds an item, so whichever runs last decides
 * that box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using LorvoVex.Properties;

namespace LorvoVex
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Rebuilds lvwPrograms from the Uninstall keys of the machine and the current user, both
        /// native and 32-bit, and shows in linkLabel8 how many rows were added. Each call starts
        /// from an empty list and an empty image list.
        /// </summary>
        public void Large()
        {
            // Removes rows from an earlier call so the list holds only what this call finds in the
            // four keys.
            this.lvwPrograms.Items.Clear();
            // The combo must hold at least one item when this runs, because setting SelectedIndex
            // to 0 on an empty combo throws before any list work is done.
            this.cboStyle.SelectedIndex = 0;
            // num counts rows added by this call across all four keys. imageList2 is emptied just
            // below and each AddRow is followed by exactly one Images.Add, so num is also the
            // index the next bitmap gets in imageList2. Its final value is what linkLabel8 shows.
            int num = 0;
            this.imageList2.Images.Clear();
            // Small and large icon views both read imageList2, whose images are all 20 by 20 as
            // added below.
            this.lvwPrograms.SmallImageList = imageList2;
            this.lvwPrograms.LargeImageList = imageList2;

            this.lvwPrograms.Items.Clear();
            // The array repeats title, width and alignment for each column in display order: Name,
            // Size, Installed Date, Version and Publisher.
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

            // Loading installed programs from the local machine registry
            string subkeyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            // The machine-wide Uninstall key, opened read-only. OpenSubKey returns null when the
            // key is absent. This first block has only a finally, no catch, so a failure here or
            // in GetSubKeyNames leaves Large by exception before the other three keys are read and
            // before linkLabel8 is updated.
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(subkeyName);
            try
            {
                // Each subkey name is one uninstall entry. Entries are handled one at a time, and
                // a failure on one is caught per entry so the loop moves on to the next.
                string[] subKeyNames = registryKey.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    string name = subKeyNames[i];
                    // OpenSubKey can return null if the entry disappears between listing and
                    // opening. The first GetValue then throws into the per-entry catch, and the
                    // finally skips Dispose for the null key.
                    RegistryKey registryKey2 = registryKey.OpenSubKey(name);
                    try
                    {

                        // DisplayName is kept as an object and only converted with ToString later,
                        // which is where an entry without a name fails.
                        object value = registryKey2.GetValue("DisplayName");
                        // The division by 1E+06 and the GB label below treat this value as
                        // kilobytes.
                        object value2 = registryKey2.GetValue("EstimatedSize");
                        // num2 stays 0.0 when the size is missing or not numeric. That is below
                        // the 0.1 threshold, so such entries are never listed.
                        double num2 = 0.0;
                        try
                        {
                            // A null EstimatedSize throws NullReferenceException on ToString, and
                            // a non-numeric string throws FormatException. Both are caught just
                            // below, leaving num2 at 0.0.
                            num2 = double.Parse(value2.ToString()) / 1E+06;
                            // Rounds to three decimals before the threshold test. For example,
                            // 2345678 divides to 2.345678 and rounds to 2.346, which is shown as
                            // "2.346 GB".
                            num2 = Math.Round(num2, 3);
                        }
                        catch (Exception ex)
                        {
                            // Reading the message has no effect. Execution just continues with
                            // num2 unchanged.
                            ex.Message.ToString();
                        }
                        // InstallDate is expected as an eight-digit year, month, day string, the
                        // layout ParseExact is given below.
                        object value3 = registryKey2.GetValue("InstallDate");
                        // The current time is the fallback, so an entry with a missing or
                        // malformed date shows the moment of this scan instead of being dropped.
                        DateTime installdate = DateTime.Now;
                        try
                        {
                            // A null value throws on ToString, and any other layout throws
                            // FormatException; both leave installdate at the fallback. The null
                            // format provider means the current culture's calendar is used.
                            installdate = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
                        }
                        catch (Exception ex)
                        {
                            ex.Message.ToString();
                        }
                        // The test runs on the rounded value, which moves the cut-off slightly. An
                        // EstimatedSize of 99960 gives 0.09996, rounds to 0.1 and passes. An
                        // EstimatedSize of 99940 gives 0.09994, rounds to 0.099 and is skipped.
                        if (num2 >= 0.1)
                        {
                            // Publisher and DisplayVersion default to an empty string, so their
                            // ToString calls in the row cannot throw. The other values read here
                            // default to null.
                            object value4 = registryKey2.GetValue("Publisher", "");
                            object value5 = registryKey2.GetValue("UninstallString");
                            object value6 = registryKey2.GetValue("InstallLocation");
                            object value7 = registryKey2.GetValue("DisplayVersion", "");
                            object value8 = registryKey2.GetValue("DisplayIcon");
                            Bitmap bitmap = null;
                            // Entries without an UninstallString are skipped even when they passed
                            // the size test, so only entries that carry an uninstall command get a
                            // row.
                            if (value5 != null)
                            {
                                // The two branches under this test build rows in the same way.
                                // Within each, only the presence of DisplayIcon changes the icon
                                // source and the sixth value.
                                if (value2 != null)
                                {
                                    // With a DisplayIcon, the icon comes from that path and the
                                    // DisplayIcon string becomes the sixth value. The display name
                                    // is converted here as well, so an entry lacking DisplayName
                                    // already fails at this call, before any icon or row exists.
                                    if (registryKey2.GetValue("DisplayIcon") != null)
                                    {
                                        // DisplayIconOf takes off the quotes and icon index like
                                        // ",0" a DisplayIcon value may carry, and gives
                                        // GetIconForRoot's icon for a file that does not exist,
                                        // so the entry is still shown.
                                        Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                        Bitmap full = icon.ToBitmap();
                                        // Scales the icon to 20 by 20 pixels so every image in
                                        // imageList2 has the same size. The bitmap from the line
                                        // above is its source, released with the icon.
                                        bitmap = new Bitmap(full, 20, 20);
                                        full.Dispose();
                                        icon.Dispose();
                                        // All arguments, including value.ToString(), are
                                        // evaluated before AddRow runs. An entry without
                                        // DisplayName therefore throws here and is dropped by the
                                        // outer catch, with no row and no image added; a missing
                                        // DisplayVersion or Publisher reads as "". The date column
                                        // uses the current culture's default format, time part
                                        // included. The last value, the DisplayIcon string, is a
                                        // sixth value beyond the five headers set above.
                                        this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                        {
                                            string.Concat(new object[]
                                            {
                                                num2,
                                                " GB"
                                            }),
                                            installdate.ToString(),
                                            value7.ToString(),
                                            value4.ToString(), 
                                            registryKey2.GetValue("DisplayIcon").ToString()
                                        });
                                        // The image is added right after its row and before num is
                                        // raised. This keeps row number num and image index num on
                                        // the same entry, here and in every branch below.
                                        imageList2.Images.Add(bitmap);
                                        num++;
                                    }
                                    else
                                    {
                                        // Without a DisplayIcon, GetIconForRoot is given the
                                        // display name and supplies the icon. The same 20 by 20
                                        // scaling and release steps follow.
                                        Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                        Bitmap full = icon.ToBitmap();
                                        bitmap = new Bitmap(full, 20, 20);
                                        full.Dispose();
                                        icon.Dispose();
                                        // Same columns as the branch above, except that the sixth
                                        // value is the display name, since there is no DisplayIcon
                                        // string to store.
                                        this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                        {
                                            string.Concat(new object[]
                                            {
                                                num2,
                                                " GB" 
                                            }),
                                            installdate.ToString(),
                                            value7.ToString(),
                                            value4.ToString(), 
                                            registryKey2.GetValue("DisplayName").ToString()
                                        });
                                        imageList2.Images.Add(bitmap);
                                        num++;
                                    }
                                }
                                else
                                {
                                    // Mirrors the DisplayIcon test above, with the same icon
                                    // handling and the same row layout.
                                    if (registryKey2.GetValue("DisplayIcon") != null)
                                    {
                                        Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                        Bitmap full = icon.ToBitmap();
                                        bitmap = new Bitmap(full, 20, 20);
                                        full.Dispose();
                                        icon.Dispose();
                                        this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                        {
                                            string.Concat(new object[]
                                            {
                                                num2,
                                                " GB" 
                                            }),
                                            installdate.ToString(),
                                            value7.ToString(),
                                            value4.ToString(), 
                                            registryKey2.GetValue("DisplayIcon").ToString()
                                        });
                                        imageList2.Images.Add(bitmap);
                                        num++;
                                    }
                                    else
                                    {
                                        Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                        Bitmap full = icon.ToBitmap();
                                        bitmap = new Bitmap(full, 20, 20);
                                        full.Dispose();
                                        icon.Dispose();
                                        this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                        {
                                            string.Concat(new object[]
                                            {
                                                num2,
                                                " GB"
                                            }),
                                            installdate.ToString(),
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
                    }
                    catch (Exception ex)
                    {
                        // Any exception for one entry, such as a missing DisplayName or an icon
                        // that cannot be loaded, drops that entry only. Nothing is logged or
                        // shown.
                        ex.Message.ToString();
                    }
                    finally
                    {
                        // registryKey2 is null when OpenSubKey found nothing, so the null check
                        // keeps the finally from throwing over the exception already being
                        // handled.
                        if (registryKey2 != null)
                        {
                            registryKey2.Dispose();
                        }
                    }
                }
            }
            finally
            {
                // The key is disposed before the next block reuses the registryKey variable for a
                // different key.
                if (registryKey != null)
                {
                    registryKey.Dispose();
                }
            }

            // Loading 32-bit installed programs from the local machine registry
            try
            {
                // The 32-bit view of the machine-wide Uninstall key. This block and the two after
                // it are wrapped in an empty catch, so a key that does not exist (OpenSubKey
                // returning null, then GetSubKeyNames throwing) skips just that block and Large
                // carries on.
                string subkeyName64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";  // local machine  
                // registryKey is reused here. The key it held in the previous block was already
                // disposed in that block's finally.
                registryKey = Registry.LocalMachine.OpenSubKey(subkeyName64);
                try
                {
                    // Names are not checked against rows already added, so a program registered
                    // under more than one of the four keys appears once per key, each with its own
                    // image.
                    string[] subKeyNames = registryKey.GetSubKeyNames();
                    for (int i = 0; i < subKeyNames.Length; i++)
                    {
                        string name = subKeyNames[i];
                        RegistryKey registryKey2 = registryKey.OpenSubKey(name);
                        try
                        {
                            // Reads each entry the same way as the first block: name, size, date,
                            // then the threshold test.
                            object value = registryKey2.GetValue("DisplayName");
                            object value2 = registryKey2.GetValue("EstimatedSize");
                            double num2 = 0.0;
                            try
                            {
                                // A missing or non-numeric EstimatedSize is caught just below and
                                // leaves num2 at 0.0, so the entry is dropped at the 0.1 test.
                                num2 = double.Parse(value2.ToString()) / 1E+06;
                                num2 = Math.Round(num2, 3);
                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();
                            }
                            object value3 = registryKey2.GetValue("InstallDate");
                            // Falls back to the scan time when InstallDate is missing or not an
                            // eight-digit year, month, day string.
                            DateTime installdate = DateTime.Now;
                            try
                            {
                                installdate = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();
                            }
                            // Requires a rounded size of 0.1 or more, exactly as for the native
                            // machine-wide key.
                            if (num2 >= 0.1)
                            {
                                object value4 = registryKey2.GetValue("Publisher", "");
                                object value5 = registryKey2.GetValue("UninstallString");
                                object value6 = registryKey2.GetValue("InstallLocation");
                                object value7 = registryKey2.GetValue("DisplayVersion", "");
                                object value8 = registryKey2.GetValue("DisplayIcon");
                                Bitmap bitmap = null;
                                // An entry without an UninstallString is skipped here as well.
                                if (value5 != null)
                                {
                                    if (value2 != null)
                                    {
                                        if (registryKey2.GetValue("DisplayIcon") != null)
                                        {
                                            // The icon comes from the DisplayIcon path through
                                            // DisplayIconOf. An entry without DisplayName throws
                                            // at this call and gets no row.
                                            Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            // The scaled copy is independent of full and icon,
                                            // which are disposed right after. bitmap itself is not
                                            // disposed here; it goes to imageList2 after the row
                                            // is added.
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(),
                                                registryKey2.GetValue("DisplayIcon").ToString()
                                            });
                                            // num is raised only after both the row and its image
                                            // exist, which keeps the two paired.
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                        else
                                        {
                                            // Without a DisplayIcon, the icon comes from
                                            // GetIconForRoot and the sixth value is the display
                                            // name.
                                            Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"   
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(),
                                                registryKey2.GetValue("DisplayName").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                    }
                                    else
                                    {
                                        if (registryKey2.GetValue("DisplayIcon") != null)
                                        {
                                            Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(),
                                                registryKey2.GetValue("DisplayIcon").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                        else
                                        {
                                            Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"   
                                                }),
                                                installdate.ToString(),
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
                        }
                        catch (Exception ex)
                        {
                            // A failing entry is skipped silently, as in the first block, and the
                            // loop moves on.
                            ex.Message.ToString();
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
                    // Disposes the 32-bit machine key before the variable is reused for the
                    // per-user keys.
                    if (registryKey != null)
                    {
                        registryKey.Dispose();
                    }
                }
            }
            catch
            {
                
            }

            // Loading user installed 32-bit programs
            try
            {
                // The per-user 32-bit Uninstall key. If it does not exist under the current user,
                // OpenSubKey returns null, GetSubKeyNames throws and the empty catch at the end
                // skips this block.
                string subkeyName64_2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                registryKey = Registry.CurrentUser.OpenSubKey(subkeyName64_2);
                try
                {
                    string[] subKeyNames = registryKey.GetSubKeyNames();
                    for (int i = 0; i < subKeyNames.Length; i++)
                    {
                        string name = subKeyNames[i];
                        // Each entry is opened read-only and disposed in the finally below,
                        // whether or not it yielded a row.
                        RegistryKey registryKey2 = registryKey.OpenSubKey(name);
                        try
                        {
                            object value = registryKey2.GetValue("DisplayName");
                            object value2 = registryKey2.GetValue("EstimatedSize");


                            // Uses the same guarded parse as the machine-wide blocks: a bad size
                            // leaves num2 at 0.0.
                            double num2 = 0.0;
                            try
                            {
                                num2 = double.Parse(value2.ToString()) / 1E+06;
                                num2 = Math.Round(num2, 3);
                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();
                            }
                            object value3 = registryKey2.GetValue("InstallDate");
                            // Falls back to the scan time when no valid date is stored.
                            DateTime installdate = DateTime.Now;
                            try
                            {
                                installdate = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();
                            }

                            // Entries of the current user pass the same 0.1 threshold as
                            // machine-wide ones.
                            if (num2 >= 0.1)
                            {
                                object value4 = registryKey2.GetValue("Publisher", "");
                                object value5 = registryKey2.GetValue("UninstallString");
                                object value6 = registryKey2.GetValue("InstallLocation");
                                object value7 = registryKey2.GetValue("DisplayVersion", "");
                                object value8 = registryKey2.GetValue("DisplayIcon");
                                Bitmap bitmap = null;
                                // An UninstallString is required here as in the other blocks.
                                if (value5 != null)
                                {
                                    if (value2 != null)
                                    {
                                        if (registryKey2.GetValue("DisplayIcon") != null)
                                        {
                                            // Icon from the DisplayIcon path, converted to a 20 by
                                            // 20 bitmap and released in the same order as above.
                                            Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(), 
                                                registryKey2.GetValue("DisplayIcon").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                        else
                                        {
                                            // Display-name fallback through GetIconForRoot, with
                                            // the display name as the sixth value.
                                            Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"  
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(), 
                                                registryKey2.GetValue("DisplayName").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                    }
                                    else
                                    {
                                        if (registryKey2.GetValue("DisplayIcon") != null)
                                        {
                                            Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(),
                                                registryKey2.GetValue("DisplayIcon").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                        else
                                        {
                                            Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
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
                        }
                        catch (Exception ex)
                        {
                            // One bad entry is dropped and the loop continues with the next
                            // subkey.
                            ex.Message.ToString();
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
                    // Disposes the per-user 32-bit key before registryKey is reused for the last
                    // block.
                    if (registryKey != null)
                    {
                        registryKey.Dispose();
                    }
                }
            } catch
            {
            
            }

            // Loading user installed programs
            try
            {
                // The per-user native Uninstall key, read last. A missing key is skipped by the
                // empty catch around this block.
                string subkeyName64_3 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                registryKey = Registry.CurrentUser.OpenSubKey(subkeyName64_3);
                try
                {
                    string[] subKeyNames = registryKey.GetSubKeyNames();
                    for (int i = 0; i < subKeyNames.Length; i++)
                    {
                        string name = subKeyNames[i];
                        RegistryKey registryKey2 = registryKey.OpenSubKey(name);
                        try
                        {
                            object value = registryKey2.GetValue("DisplayName");
                            object value2 = registryKey2.GetValue("EstimatedSize");


                            // Unlike the other three blocks, this parse is not in its own try. A
                            // missing or non-numeric EstimatedSize throws straight into the
                            // per-entry catch. The entry is dropped there, the same outcome num2
                            // staying at 0.0 gives elsewhere.
                            double num2 = double.Parse(value2.ToString()) / 1E+06;
                            // Rounds to three decimals before the 0.1 test, as in the other
                            // blocks.
                            num2 = Math.Round(num2, 3);
                            object value3 = registryKey2.GetValue("InstallDate");
                            // The scan time stands in for a missing or malformed InstallDate.
                            DateTime installdate = DateTime.Now;
                            try
                            {
                                installdate = DateTime.ParseExact(value3.ToString(), "yyyyMMdd", null);
                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();
                            }

                            // Same rounded 0.1 threshold as the other three keys.
                            if (num2 >= 0.1)
                            {
                                object value4 = registryKey2.GetValue("Publisher", "");
                                object value5 = registryKey2.GetValue("UninstallString");
                                object value6 = registryKey2.GetValue("InstallLocation");
                                object value7 = registryKey2.GetValue("DisplayVersion", "");
                                object value8 = registryKey2.GetValue("DisplayIcon");
                                Bitmap bitmap = null;
                                // Entries without an UninstallString are skipped.
                                if (value5 != null)
                                {
                                    if (value2 != null)
                                    {
                                        if (registryKey2.GetValue("DisplayIcon") != null)
                                        {
                                            // Icon from the DisplayIcon path, and the DisplayIcon
                                            // string is the sixth value.
                                            Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(), 
                                                registryKey2.GetValue("DisplayIcon").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                        else
                                        {
                                            // Without a DisplayIcon, GetIconForRoot supplies the
                                            // icon from the display name.
                                            Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB" 
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(), 
                                                registryKey2.GetValue("DisplayName").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                    }
                                    else
                                    {
                                        if (registryKey2.GetValue("DisplayIcon") != null)
                                        {
                                            Icon icon = DisplayIconOf(registryKey2.GetValue("DisplayIcon").ToString(), registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"  
                                                }),
                                                installdate.ToString(),
                                                value7.ToString(),
                                                value4.ToString(),
                                                registryKey2.GetValue("DisplayIcon").ToString()
                                            });
                                            imageList2.Images.Add(bitmap);
                                            num++;
                                        }
                                        else
                                        {
                                            Icon icon = GetIconForRoot(registryKey2.GetValue("DisplayName").ToString());
                                            Bitmap full = icon.ToBitmap();
                                            bitmap = new Bitmap(full, 20, 20);
                                            full.Dispose();
                                            icon.Dispose();
                                            this.lvwPrograms.AddRow(num, value.ToString(), new string[]
                                            {
                                                string.Concat(new object[]
                                                {
                                                    num2,
                                                    " GB"
                                                }),
                                                installdate.ToString(),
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
                        }
                        catch (Exception ex)
                        {
                            // A failing entry is skipped silently, as in every other block.
                            ex.Message.ToString();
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
            } catch
            {
            
            }
            // Shows the total row count from all four keys. For example, 20, 12, 0 and 5 entries
            // added from the four keys show as 37. This line is not reached if the first block
            // throws.
            linkLabel8.Text = num.ToString();
        }

        /// <summary>
        /// Resolves three folders from environment variables: the user's temp folder, the Recent
        /// folder under the user profile and the Prefetch folder under the Windows directory.
        /// </summary>
        private void CleanPrefetchFolders()
        {
            // ExpandEnvironmentVariables leaves an undefined variable as literal text. Such a path
            // does not exist, so listing it in EmptyFolderContents throws into the matching catch
            // below.
            string tempPath = System.Environment.ExpandEnvironmentVariables("%TEMP%");
            string RecentPath = System.Environment.ExpandEnvironmentVariables("%USERPROFILE%") + "\\Recent";
            string PrefetchPath = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Prefetch";

            // Each folder has its own try, so a folder that cannot be listed does not stop the
            // ones after it.
            try
            {
                EmptyFolderContents(tempPath);
            }
            catch (Exception)
            {

            }

            try
            {
                // Runs even if emptying the temp folder threw.
                EmptyFolderContents(RecentPath);
            }
            catch (Exception)
            {

            }
            try
            {
                // Prefetch is emptied last. A failure to list it is ignored like the others.
                EmptyFolderContents(PrefetchPath);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Deletes the contents of a folder, but not the folder itself
        /// </summary>
        /// <param name="folderName">Name of the folder to be cleansed</param>
        private void EmptyFolderContents(string folderName)
        {
            // Only the top level is listed. Each subfolder counts as one item and is removed with
            // all its contents by the recursive delete, so files inside it are not counted or
            // logged separately. GetDirectories throws if folderName is missing or unreadable, and
            // that exception reaches the caller.
            foreach (string folder in Directory.GetDirectories(folderName))
            {
                
                try
                {
                    // The box is ticked for every item found, whichever of the three folders it
                    // comes from. It ends up checked as soon as any folder yields at least one
                    // item.
                    this.checkBox_Oldprefetched.Checked = true;
                    // cleanitems is raised before any delete is tried, so it counts items found,
                    // including ones that later fail to delete or are only listed while Cleanbtn
                    // is false.
                    cleanitems +=1; 
                    // Each item is logged with its full path through Itemsclean.WriteErrorLog,
                    // whether or not it is then deleted.
                    Itemsclean.WriteErrorLog("Old Prefetched file ---->" + folder.ToString());
                    // With Cleanbtn false the method only counts and logs and leaves the disk
                    // untouched. With it true, the folder is deleted recursively.
                    if (Settings.Default.Cleanbtn == true)
                    {
                        Directory.Delete(folder, true);
                    }
                }
                // You may find that some folders are protected. If that is the case, we just want to continue and leave those folders and their contents untouched.
                // In the case of %temp%, you are bound to find some folders there that cannot be deleted.
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine(e);  // writes to Output window of VS
                }
                
            }
            // Files are handled after subfolders, with the same tick, count, log and optional
            // delete for each. A read-only or locked file makes File.Delete throw, and that file
            // is skipped.
            foreach (string file in Directory.GetFiles(folderName))
            {
                try
                {
                    this.checkBox_Oldprefetched.Checked = true;
                    cleanitems += 1; 
                    Itemsclean.WriteErrorLog("Old Prefetched files ---->" + file.ToString());
                    if (Settings.Default.Cleanbtn == true)
                    {
                        // File.Delete does not throw for a file that vanished after listing, so
                        // such a file still counts once.
                        File.Delete(file);
                    }
                }
                catch (Exception e)
                {
                    // As for folders, the exception goes to debug output and the next file is
                    // tried.
                    System.Diagnostics.Debug.WriteLine(e);  // writes to Output window of VS
                }
            }

        }

        /// <summary>
        /// Copies each saved Settings.Default flag into its check box. Each if/else amounts to
        /// assigning the setting's value, so after this call every box listed matches the saved
        /// settings, whatever it showed before.
        /// </summary>
        public void loadpcClears()
        {

            // The recycle bin box follows the recyclebin setting. The same pattern repeats for
            // each option below.
            if (Settings.Default.recyclebin == true)
            {
               this.checkBox_recyclebin.Checked = true;
            }
            else
            {
            this.checkBox_recyclebin.Checked = false;
            }
            if (Settings.Default.tempfiles == true)
            {
                this.checkBox_tempfiles.Checked = true;
            }
            else
            {
            this.checkBox_tempfiles.Checked = false;
            }
            if (Settings.Default.clipboard == true)
            {
               this.checkBox_Clipboard.Checked = true;
            }
            else
            {
              this.checkBox_Clipboard.Checked = false;
            }
            if (Settings.Default.memorydumps == true)
            {
               this.checkBox_memorydumps.Checked = true;
            }
            else
            {
              this.checkBox_memorydumps.Checked = false;
            }
            if (Settings.Default.WindowsEvents == true)
            {
               this.checkBox_windoweventslog.Checked = true;
            }
            else
            {
              this.checkBox_windoweventslog.Checked = false;
            }
            if (Settings.Default.Windowserror == true)
            {
               this.checkBox_windowserror.Checked = true;
            }
            else
            {
             this.checkBox_windowserror.Checked = false;
            }
            if (Settings.Default.DNScashe == true)
            {
               this.checkBox_dnscashe.Checked = true;
            }
            else
            {
              this.checkBox_dnscashe.Checked = false;
            }
            if (Settings.Default.Fontcashe == true)
            {
              this.checkBox_Fontcashe.Checked = true;
            }
            else
            {
              this.checkBox_Fontcashe.Checked = false;
            }
            // Restores checkBox_Oldprefetched from the saved Prefetched setting.
            // EmptyFolderContents ticks the same box whenever it finds an item, so running the
            // cleaner after this call can override what is loaded here.
            if (Settings.Default.Prefetched == true)
            {
              this.checkBox_Oldprefetched.Checked = true;
            }
            else
            {
              this.checkBox_Oldprefetched.Checked = false;
            }
            if (Settings.Default.Recentdoc == true)
            {
               this.checkBox_recentdoc.Checked = true;
            }
            else
            {
               this.checkBox_recentdoc.Checked = false;
            }
            if (Settings.Default.RunStartmenu == true)
            {
               this.checkBox_run.Checked = true;
            }
            else
            {
               this.checkBox_run.Checked = false;
            }
            if (Settings.Default.ExplorerMRU == true)
            {
               this.checkBox_otherExplorerMRU.Checked = true;
            }
            else
            {
              this.checkBox_otherExplorerMRU.Checked = false;
            }
            if (Settings.Default.Thumbcashe == true)
            {
               this.checkBox_thumbnails.Checked = true;
            }
            else
            {
               this.checkBox_thumbnails.Checked = false;
            }
            if (Settings.Default.Taskbarjumpfiles == true)
            {
              this.checkBox_taskbar.Checked = true;
            }
            else
            {
               this.checkBox_taskbar.Checked = false;
            }
            if (Settings.Default.TypedURLs == true)
            {
               this.checkBox_TypedURLs.Checked = true;
            }
            else
            {
               this.checkBox_TypedURLs.Checked = false;
            }
            if (Settings.Default.Cookies == true)
            {
               this.checkBox_Cookies.Checked = true;
            }
            else
            {
                this.checkBox_Cookies.Checked = false;
            }
            if (Settings.Default.History == true)
            {
               this.checkBox_InternetHistory.Checked = true;
            }
            else
            {
               this.checkBox_InternetHistory.Checked = false;
            }
            if (Settings.Default.TempInternet == true)
            {
               this.checkBox_TempInternetFiles.Checked = true;
            }
            else
            {
               this.checkBox_TempInternetFiles.Checked = false;

            }
            if (Settings.Default.IndexDAT == true)
            {
              this.checkBox_indexDAT.Checked = true;
            }
            else
            {
              this.checkBox_indexDAT.Checked = false;
            }
            if (Settings.Default.Savedpass == true)
            {
               this.checkBox_savedpassword.Checked = true;
            }
            else
            {
               this.checkBox_savedpassword.Checked = false;
            }
            if (Settings.Default.Autocomplete == true)
            {
              this.checkBox_autocomplete.Checked = true;
            }
            else
            {
              this.checkBox_autocomplete.Checked = false;
            }


            // Autostart, Autoscan and Checkupdates are loaded the same way into their own boxes.
            if (Settings.Default.Autostart == true)
            {
               this.checkBox_autostartup.Checked = true;
            }
            else
            {
              this.checkBox_autostartup.Checked = false;
            }


            if (Settings.Default.Autoscan == true)
            {
                this.checkBox_autoscan.Checked = true;
            }
            else
            {
              this.checkBox_autoscan.Checked = false;
            }


            if (Settings.Default.Checkupdates == true)
            {
               this.checkBox_checkupdates.Checked = true;
            }
            else
            {
              this.checkBox_checkupdates.Checked = false;
            }


            // One setting drives two boxes here: chromehistory sets both the Chrome history and
            // Chrome cookies boxes, so they are always loaded in the same state.
            if (Settings.Default.chromehistory == true)
            {
               this.checkBox_cookiesChrome.Checked = true;
               this.checkBox_chromehistory.Checked = true;
            }
            else
            {
               this.checkBox_chromehistory.Checked = false;
               this.checkBox_cookiesChrome.Checked = false;
            }


            // firefox likewise sets both the Firefox and Firefox cookies boxes together.
            if (Settings.Default.firefox == true)
            {
               this.checkBox_firefoxcookies.Checked = true;
              this.checkBox_firefox.Checked = true;
            }
            else
            {
               this.checkBox_firefox.Checked = false;
               this.checkBox_firefoxcookies.Checked = false;
            }


            // opera sets both the Opera history and Opera cookies boxes together.
            if (Settings.Default.opera == true)
            {
               this.checkBox_operaCookies.Checked = true;
               this.checkBox_operahistory.Checked = true;
            }
            else
            {
              this.checkBox_operahistory.Checked = false;
              this.checkBox_operaCookies.Checked = false;
            }
        }

        //Close Opera Browser Function***************
        public void opera()
        {
            // Does nothing unless Cleanbtn is true. With it false, Opera keeps running and its
            // folders stay.
            if (Settings.Default.Cleanbtn == true)
            {
                //Check if Opera exists then close before clean*
                try
                {
                    System.Diagnostics.Process[] p = null;//create a object instance of Process[]:
                    p = System.Diagnostics.Process.GetProcessesByName("opera");//save in the list the opera instances
                    // GetProcessesByName returns an empty array when no opera process runs. Then
                    // p[0] throws IndexOutOfRangeException and the empty catch moves on to the
                    // folder step. When several opera processes exist, only the first one returned
                    // is killed.
                    System.Diagnostics.Process p1 = p[0];//create a process clone
                    // Kill does not wait for the process to exit, so the folders below may still
                    // be in use when the deletes run. A Kill failure, for example on a process
                    // that already exited, is caught the same way.
                    p1.Kill();//kill opera
                }
                catch (Exception)
                {
                }
                try
                {
                    // Both paths are built from a fixed C:\Users root and the account name, not
                    // from the profile variables used in CleanPrefetchFolders. They only match
                    // profiles stored under that root.
                    string path1 = "C:\\Users\\" + Environment.UserName + "\\AppData\\Local\\Opera\\Opera";
                    string path2 = "C:\\Users\\" + Environment.UserName + "\\AppData\\Roaming\\Opera\\Opera";
                    if (Directory.Exists(path1))
                    {
                        // Directory.Delete without the recursive flag removes only an empty
                        // folder. A non-empty one throws IOException, which the empty catch
                        // swallows. Because both deletes share one try, that also skips the
                        // Roaming folder.
                        Directory.Delete(path1);
                    }
                    if (Directory.Exists(path2))
                    {
                        Directory.Delete(path2);
                    }

                }
                catch
                {

                }
            }
        }
        //---Flush MyCache---// 
        public static void FlushMyCache()
        {
            // Static, so it needs no Mainform instance and touches no controls. Callers receive no
            // result from it.
            uint a = DnsFlushResolverCache();
        }
    }


}

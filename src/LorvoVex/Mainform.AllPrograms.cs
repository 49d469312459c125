/*
 * Fills the program list view with one row per entry under the Uninstall registry keys, reading
 * four sources in a fixed order: the machine key, the per-user Wow6432Node key, the machine
 * Wow6432Node key and the per-user key. For each entry it reads the display name, size, install
 * date, publisher, uninstall string, install location and version, builds a 20 by 20 icon, and
 * adds a row plus that image to imageList2. A running counter gives each row the index its image
 * will take. An entry missing any of those values, or whose icon can't be loaded, goes to a
 * handler that lists it with the icon of an .exe in its install folder or with the built-in soft
 * image; entries without a display name are not listed. The list and image list are cleared first,
 * so each call rebuilds the view, and when the last source is done the counter is written to
 * linkLabel8.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LorvoVex.Properties;
using System.Management;
using Microsoft.Win32;


namespace LorvoVex
{
    public partial class Mainform : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilds lvwPrograms from the four Uninstall sources in turn. The Application_* locals,
        /// img_T and icon_vscanner are shared by all four and carry over from one source to the
        /// next, so rows appear grouped by source with the machine key first. Nothing checks
        /// whether a name is already listed, so a program registered under two sources gets two
        /// rows.
        /// </summary>
        public void unistaller()
        {

      this.lvwPrograms.Items.Clear();
      // Returns the style selector to its first item before the rows are rebuilt.
      this.cboStyle.SelectedIndex = 0;
            // Serves both as the image index passed with each row and, at the end, as the number
            // shown in linkLabel8. It rises only after a row and its image have both been added,
            // so a row whose AddRow throws is not counted.
            int icon_vscanner = 0;

            // Small and large icon views both read imageList2, so the 20 by 20 bitmaps built below
            // serve either view mode of the list.
            lvwPrograms.SmallImageList = imageList2;
            lvwPrograms.LargeImageList = imageList2;
            // Cleared together with the rows above, so the image list and icon_vscanner both start
            // at zero. From here each added row is followed by one image and one increment, which
            // keeps a row's index pointing at its own image. Example: after three rows the counter
            // is 3, and the fourth row gets index 3, the slot its image is about to fill.
            imageList2.Images.Clear();
            
            // Header order matches the order of the values passed to AddRow below: the name first,
            // then the size string, the date, the version and the publisher. Widths are in pixels.
            lvwPrograms.MakeColumnHeaders("Name", 230, HorizontalAlignment.Left,
                                          "Size", 220, HorizontalAlignment.Left,
                                      "Installed Date", 130, HorizontalAlignment.Left,
                                      "Version", 230, HorizontalAlignment.Left,
                                      "Publisher", 50, HorizontalAlignment.Right);
            
            // Declared once and shared by all four sources; each entry resets them before its
            // values are read, so the fallback below never shows a value of an earlier entry.
            string Application_Name = "";
            // Raw EstimatedSize text. It is not reset per entry, but a missing EstimatedSize
            // throws on the read before this local is assigned, so the parse below never sees a
            // value from an earlier entry.
            string Application_size = "";
            string Application_Date = "";
            string Application_Publisher = "";
            // Holds UninstallString. No row displays it, but because it is read with ToString, an
            // entry without one throws and is listed by the fallback instead of the normal path.
            string Application_updatestring = "";
            string Application_Location = "";
            string Application_Version = "";
            // Value shown in the Size column; it stays 0 when EstimatedSize does not parse.
            Double Application_Sizex = 0;
            
            // A row whose InstallDate does not parse shows the time its entry was read.
            DateTime Application_Datex = System.DateTime.Now;
            // The scaled bitmap for the row being added; this object is what the image list
            // receives.
            Image img_T = null;

            // Machine-wide Uninstall key, the first source read.
            string displayName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            RegistryKey key;
            // This first source has no surrounding try. If the key can't be opened, OpenSubKey
            // gives null and GetSubKeyNames throws, so the exception leaves the method before any
            // later source is read or linkLabel8 is set. Each of the other three sources is
            // wrapped, so for them a missing key only skips that source.
            using (key = Registry.LocalMachine.OpenSubKey(displayName))
            {
            // Each subkey name is one installed entry. Between entries, the loop keeps no state
            // other than the shared locals and the counter.
            foreach (String keyName in key.GetSubKeyNames())
            {
                // If a subkey disappears after the names were listed, OpenSubKey gives null. The
                // first GetValue below then throws into this entry's catch, and because the name
                // is still empty the entry is skipped.
                using (RegistryKey subkey = key.OpenSubKey(keyName))
                {
                // Every value below is read with GetValue(...).ToString(), which throws when the
                // value is absent. To reach the row-adding code, DisplayName, EstimatedSize,
                // InstallDate, Publisher, UninstallString, InstallLocation and DisplayVersion must
                // all be present. The first missing one sends control to the catch at the end of
                // this entry, carrying whatever was read so far.
                try
                {
                    Application_Name = Application_Publisher = Application_Location = Application_Version = "";
                    Application_Sizex = 0;
                    Application_Datex = System.DateTime.Now;
                    // DisplayName is read first, so an entry without it throws while
                    // Application_Name is still empty, and the catch lists nothing for it.
                    Application_Name = subkey.GetValue("DisplayName").ToString();
                    Application_size = subkey.GetValue("EstimatedSize").ToString();

                    try
                    {
                        // Divides the raw value by one million and keeps three decimals. Example:
                        // 123456 gives 0.123456, which rounds to 0.123 and is shown as "0.123 GB".
                        // Double.Parse uses the current culture, and text that fails to parse
                        // leaves the size at 0.
                        Application_Sizex = (Double.Parse(Application_size.ToString()) / 1000000);
                        Application_Sizex = Math.Round(Application_Sizex, 3);
                    }
                    catch (Exception)
                    {
                    }
                    // This read sits outside the parse try. A missing InstallDate therefore still
                    // throws into the fallback, while a present but malformed one only keeps the
                    // time set at the start of the entry.
                    Application_Date = subkey.GetValue("InstallDate").ToString();
                    try
                    {
                        // Accepts exactly eight digits, year then month then day, using the
                        // current culture because the provider is null; the result is midnight of
                        // that day. Any other form, such as a date with separators or a blank
                        // string, throws and is ignored here.
                        Application_Datex = DateTime.ParseExact(Application_Date, "yyyyMMdd", null);
                    }
                    catch (Exception)
                    {
                        
                    }
                   
                    // Each of these four reads throws when its value is absent. The fallback then
                    // uses the name, size and date already set, along with the empty publisher,
                    // location and version left by the reset.
                    Application_Publisher = subkey.GetValue("Publisher").ToString();
                    Application_updatestring = subkey.GetValue("UninstallString").ToString();
                    Application_Location = subkey.GetValue("InstallLocation").ToString();
                    Application_Version= subkey.GetValue("DisplayVersion").ToString();
                    var icon = subkey.GetValue("DisplayIcon");
                    img_T = null;

                    if (Application_Name != null & Application_size != null)
                    {
                        // When a DisplayIcon value exists, the icon comes from the file IconFile
                        // derives from that string. Otherwise it comes from GetIconForRoot, given
                        // the display name.
                        if (subkey.GetValue("DisplayIcon") != null)
                        {
                            // Extraction runs outside the AddRow try. If the file derived from
                            // DisplayIcon can't be found or read, ExtractAssociatedIcon throws
                            // into the entry's catch, and the entry is listed by the fallback
                            // instead of here.
                            Icon iconForFile =
                      System.Drawing.Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                             Bitmap full = iconForFile.ToBitmap();
                              // new Bitmap(full, 20, 20) draws a separate scaled copy. That is why
                              // full and the Icon can be disposed on the next lines while img_T
                              // stays usable in the image list.
                              img_T =new Bitmap(full,20,20);
                              full.Dispose();
                              iconForFile.Dispose();

                            try
                            {
                                // The counter passed first equals imageList2's current image
                                // count, so it is the index img_T takes when it is added below.
                                // The last string is the DisplayIcon text, one value more than the
                                // four headers after Name.
                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[] {
                                Application_Sizex.ToString()+" GB",
                                Application_Datex.ToString(), 
                                Application_Version.ToString(), Application_Publisher.ToString(),subkey.GetValue("DisplayIcon").ToString()});

                                // Added only after AddRow returns. If AddRow throws, neither the
                                // image nor the counter moves, and the next row reuses the same
                                // index.
                                imageList2.Images.Add(img_T);
                                icon_vscanner++;
                            }
                            catch (Exception ee)
                            {
                                // A row that can't be added is reported by name and skipped. It
                                // gets no fallback row, because the exception is handled here, and
                                // the loop goes on to the next entry.
                                MessageBox.Show(Application_Name.ToString());

                            }

                        }
                        else
                        {
                            // GetIconForRoot receives the display name rather than a path. Any
                            // exception from it, or from ToBitmap on its result, happens before
                            // the AddRow try and so reaches the entry's fallback.
                            Icon iconForFile =
                     GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                            Bitmap full = iconForFile.ToBitmap();
                            img_T = new Bitmap(full, 20, 20);
                            full.Dispose();
                            iconForFile.Dispose();

                            try
                            {
                                // In this branch the last string is the display name instead of
                                // the DisplayIcon text.
                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[] {
                                Application_Sizex.ToString()+" GB",
                                Application_Datex.ToString(), 
                                Application_Version.ToString(), Application_Publisher.ToString(),subkey.GetValue("DisplayName").ToString()});

                                imageList2.Images.Add(img_T);
                                icon_vscanner++;
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(Application_Name.ToString());

                            }

                        }

                    }
                    else
                    {
                        if (subkey.GetValue("DisplayIcon") != null)
                        {
                            Icon iconForFile =
                      System.Drawing.Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                            Bitmap full = iconForFile.ToBitmap();
                            img_T = new Bitmap(full, 20, 20);
                            full.Dispose();
                            iconForFile.Dispose();

                            try
                            {
                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[] {
                                Application_Sizex.ToString()+" GB",
                                Application_Datex.ToString(), 
                                Application_Version.ToString(), Application_Publisher.ToString(),subkey.GetValue("DisplayIcon").ToString()});

                                imageList2.Images.Add(img_T);
                                icon_vscanner++;
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(Application_Name.ToString());

                            }

                        }
                        else
                        {
                            Icon iconForFile =
                     GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                            Bitmap full = iconForFile.ToBitmap();
                            img_T = new Bitmap(full, 20, 20);
                            full.Dispose();
                            iconForFile.Dispose();

                            try
                            {
                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[] {
                                Application_Sizex.ToString()+" GB",
                                Application_Datex.ToString(), 
                                Application_Version.ToString(), Application_Publisher.ToString(),subkey.GetValue("DisplayName").ToString()});

                                imageList2.Images.Add(img_T);
                                icon_vscanner++;
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(Application_Name.ToString());

                            }

                        }

                    }

                }
                catch (Exception ff)
                {
                    // This is the fallback for an entry whose values could not all be read or
                    // whose icon could not be loaded. It lists the entry once, with the icon of
                    // the first .exe file in InstallLocation.
                    if (Application_Name.ToString() != "")
                    {
                        try
                        {
                            // Only the top folder is searched; subfolders are not. A folder with
                            // no .exe there, or an empty, malformed or absent folder path, throws
                            // and sends the entry to the soft-image fallback below.
                            string[] exeFiles = { Directory.GetFiles(Application_Location.ToString(), "*.exe")[0] };
                            // The array holds exactly one path, so this loop runs once, and the
                            // .exe used is whichever one Directory.GetFiles returns first; that
                            // order is not sorted. GetFiles returns paths that begin with the
                            // folder passed, so for an absolute InstallLocation s is already
                            // rooted and Path.Combine returns it unchanged.
                            foreach (string s in exeFiles)
                            {
                                string aa = Path.Combine(Application_Location.ToString(), s);

                                Icon iconForFile =
                          System.Drawing.Icon.ExtractAssociatedIcon(aa);
                                Bitmap full = iconForFile.ToBitmap();
                                // Scaled the same way as the normal path, so fallback images match
                                // the other rows in size.
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                // Here the last value is the display name, since no DisplayIcon
                                // string was used for this row.
                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[] {
                                Application_Sizex.ToString()+" GB",
                                Application_Datex.ToString(), 
                                Application_Version.ToString(), Application_Publisher.ToString(),Application_Name.ToString()});

                                imageList2.Images.Add(img_T);
                                icon_vscanner++;
                            }
                        }
                        catch (Exception ft)
                        {
                            img_T = LorvoVex.Properties.Resources.soft;
                            // A 20 by 20 copy of the built-in soft image. A failed .exe lookup
                            // therefore still gives the row an image, which keeps rows and images
                            // paired one to one.
                            img_T = new Bitmap(LorvoVex.Properties.Resources.soft, 20, 20);

                            lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                new string[] {
                            Application_Sizex.ToString()+" GB",
                            Application_Datex.ToString(), 
                            Application_Version.ToString(), Application_Publisher.ToString(),"none"});

                            // Fallback rows are counted like any other row, so soft-image rows are
                            // included in the total shown in linkLabel8.
                            imageList2.Images.Add(img_T);
                            icon_vscanner++;
                        }

                    }

                }
                }
            }
            }

            /// Second Part of Job

            try
            {
                // Per-user Wow6432Node Uninstall key, the second source.
                string displayName1 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                // Reuses key from the first source; the using disposes each handle when its source
                // ends. If this key doesn't exist, OpenSubKey gives null, GetSubKeyNames throws,
                // and the empty catch after this block skips the whole source and moves on to the
                // third.
                using (key = Registry.CurrentUser.OpenSubKey(displayName1))
                {
                foreach (String keyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subkey = key.OpenSubKey(keyName))
                    {
                    // Each entry follows the same steps as in the machine source: reset, read
                    // every value, and go to the fallback on the first missing one.
                    try
                    {
                        // This reset is what lets the fallback use an empty Application_Name to
                        // tell that this entry's DisplayName was never read.
                        Application_Name = Application_Publisher = Application_Location = Application_Version = "";
                        Application_Sizex = 0;
                        Application_Datex = System.DateTime.Now;
                        Application_Name = subkey.GetValue("DisplayName").ToString();
                        Application_size = subkey.GetValue("EstimatedSize").ToString();

                        try
                        {
                            // Uses the same scaling as the first source: a raw 5000000 becomes 5
                            // and is shown as "5 GB".
                            Application_Sizex = (Double.Parse(Application_size.ToString()) / 1000000);
                            Application_Sizex = Math.Round(Application_Sizex, 3);
                        }
                        catch (Exception)
                        {
                        }
                        Application_Date = subkey.GetValue("InstallDate").ToString();
                        try
                        {
                            // A blank InstallDate fails here and keeps the time the entry was
                            // read; only an absent InstallDate reaches the fallback.
                            Application_Datex = DateTime.ParseExact(Application_Date, "yyyyMMdd", null);
                        }
                        catch (Exception)
                        {

                        }

                        Application_Publisher = subkey.GetValue("Publisher").ToString();
                        Application_updatestring = subkey.GetValue("UninstallString").ToString();
                        Application_Location = subkey.GetValue("InstallLocation").ToString();
                        Application_Version = subkey.GetValue("DisplayVersion").ToString();
                        var icon = subkey.GetValue("DisplayIcon");
                        img_T = null;

                        if (Application_updatestring != null & Application_size != null)
                        {
                            if (subkey.GetValue("DisplayIcon") != null)
                            {
                                // As in the first source, an icon that can't be extracted throws
                                // past the AddRow try into this entry's catch.
                                Icon iconForFile =
                                    Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    // The counter carries over from the first source, so rows here
                                    // continue the numbering, and each index still matches the
                                    // image added right after the row.
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayIcon").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    // Shows only the name; the row, its image and the increment
                                    // are all skipped.
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }
                            else
                            {
                                // With no DisplayIcon, the icon comes from GetIconForRoot, given
                                // the display name read again from the subkey.
                                Icon iconForFile =
                                    GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    // In this branch the last value is the display name.
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayName").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }

                        }
                        else
                        {
                            if (subkey.GetValue("DisplayIcon") != null)
                            {
                                Icon iconForFile =
                                    Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayIcon").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }
                            else
                            {
                                Icon iconForFile =
                                    GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayName").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }

                        }

                    }
                    catch (Exception ff)
                    {
                        // Per-user fallback: one row with the icon of the first .exe in
                        // InstallLocation, or with the soft image.
                        if (Application_Name.ToString() != "")
                        {
                            // Any failure in this try, from GetFiles through AddRow, leads to the
                            // soft-image row in the catch below.
                            try
                            {
                                // Only the top folder is searched; a folder with no .exe there, or
                                // a bad or absent path, goes to the soft-image fallback.
                                string[] exeFiles = { Directory.GetFiles(Application_Location.ToString(), "*.exe")[0] };
                                // Runs once, because the array is built from element 0 of GetFiles
                                // alone.
                                foreach (string s in exeFiles)
                                {
                                    string aa = Path.Combine(Application_Location.ToString(), s);

                                    Icon iconForFile =
                                        Icon.ExtractAssociatedIcon(aa);
                                    Bitmap full = iconForFile.ToBitmap();
                                    img_T = new Bitmap(full, 20, 20);
                                    full.Dispose();
                                    iconForFile.Dispose();

                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            Application_Name.ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                            }
                            catch (Exception ft)
                            {
                                img_T = LorvoVex.Properties.Resources.soft;
                                // A resized copy of the soft resource, so the row gets an image
                                // even when no .exe icon is available.
                                img_T = new Bitmap(LorvoVex.Properties.Resources.soft, 20, 20);

                                // The literal "none" in the last value identifies a row whose
                                // image is the soft resource.
                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[]
                                    {
                                        Application_Sizex.ToString() + " GB",
                                        Application_Datex.ToString(),
                                        Application_Version.ToString(),
                                        Application_Publisher.ToString(),
                                        "none"
                                    });

                                imageList2.Images.Add(img_T);
                                // The counter also rises for soft-image rows, keeping it equal to
                                // the image count.
                                icon_vscanner++;
                            }

                        }

                    }
                    }
                }
                }
            }
            catch (Exception gg2312)
            { }

            // Any exception escaping the second source, such as one from a missing key, is dropped
            // by the empty catch just above, and the third source runs regardless.
            try
            {
                // Machine-wide Wow6432Node Uninstall key, the third source. The path is the same
                // as the second source's, but read under LocalMachine.
                string displayName2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                // Reuses key again; the using disposes this handle before the fourth source opens
                // its own.
                using (key = Registry.LocalMachine.OpenSubKey(displayName2))
                {
                foreach (String keyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subkey = key.OpenSubKey(keyName))
                    {
                    // Entry handling is the same as in the earlier sources; only the root key and
                    // path differ.
                    try
                    {
                        Application_Name = Application_Publisher = Application_Location = Application_Version = "";
                        Application_Sizex = 0;
                        Application_Datex = System.DateTime.Now;
                        Application_Name = subkey.GetValue("DisplayName").ToString();
                        Application_size = subkey.GetValue("EstimatedSize").ToString();

                        try
                        {
                            // Example: a raw 750 gives 0.00075, which rounds to 0.001 and is shown
                            // as "0.001 GB". Any raw value of 499 or less rounds to 0.
                            Application_Sizex = (Double.Parse(Application_size.ToString()) / 1000000);
                            Application_Sizex = Math.Round(Application_Sizex, 3);
                        }
                        catch (Exception)
                        {
                        }
                        Application_Date = subkey.GetValue("InstallDate").ToString();
                        try
                        {
                            // On failure, Application_Datex keeps the time set at the start of
                            // this entry, not an earlier entry's, because it is reset for each
                            // entry.
                            Application_Datex = DateTime.ParseExact(Application_Date, "yyyyMMdd", null);
                        }
                        catch (Exception)
                        {

                        }

                        Application_Publisher = subkey.GetValue("Publisher").ToString();
                        // Read into the shared local even though no row displays it; if the value
                        // is absent, this line throws into the fallback.
                        Application_updatestring = subkey.GetValue("UninstallString").ToString();
                        Application_Location = subkey.GetValue("InstallLocation").ToString();
                        Application_Version = subkey.GetValue("DisplayVersion").ToString();
                        var icon = subkey.GetValue("DisplayIcon");
                        img_T = null;

                        if (Application_updatestring != null & Application_size != null)
                        {
                            if (subkey.GetValue("DisplayIcon") != null)
                            {
                                // An extraction failure here goes to the entry's catch, as in the
                                // other sources.
                                Icon iconForFile =
                                    Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    // Row indexes continue from the rows already added by the
                                    // first two sources.
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayIcon").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }
                            else
                            {
                                // GetIconForRoot is given the display name, as in the other
                                // sources' branches without a DisplayIcon.
                                Icon iconForFile =
                                    GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayName").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }

                        }
                        else
                        {
                            if (subkey.GetValue("DisplayIcon") != null)
                            {
                                Icon iconForFile =
                                    Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayIcon").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }
                            else
                            {
                                Icon iconForFile =
                                    GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayName").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }

                        }

                    }
                    catch (Exception ff)
                    {
                        // Fallback for this source: one row with the icon of the first .exe in
                        // InstallLocation, or with the soft image.
                        if (Application_Name.ToString() != "")
                        {
                            // Uses the same .exe lookup as the other fallbacks: only the top
                            // folder of InstallLocation is searched, and only its first .exe is
                            // used.
                            try
                            {
                                string[] exeFiles = { Directory.GetFiles(Application_Location.ToString(), "*.exe")[0] };
                                foreach (string s in exeFiles)
                                {
                                    // For an absolute InstallLocation, s is already a full path,
                                    // and Path.Combine hands it back as is.
                                    string aa = Path.Combine(Application_Location.ToString(), s);

                                    Icon iconForFile =
                                        Icon.ExtractAssociatedIcon(aa);
                                    Bitmap full = iconForFile.ToBitmap();
                                    img_T = new Bitmap(full, 20, 20);
                                    full.Dispose();
                                    iconForFile.Dispose();

                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            Application_Name.ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                            }
                            catch (Exception ft)
                            {
                                img_T = LorvoVex.Properties.Resources.soft;
                                // The soft resource, scaled to 20 by 20, stands in for the icon
                                // that couldn't be found.
                                img_T = new Bitmap(LorvoVex.Properties.Resources.soft, 20, 20);

                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[]
                                    {
                                        Application_Sizex.ToString() + " GB",
                                        Application_Datex.ToString(),
                                        Application_Version.ToString(),
                                        Application_Publisher.ToString(),
                                        "none"
                                    });

                                imageList2.Images.Add(img_T);
                                // Counted like the other rows, so the final total includes this
                                // entry.
                                icon_vscanner++;
                            }

                        }

                    }
                    }
                }
                }
            }
            catch (Exception gg2312)
            { }

            // Fourth and last source. A missing key is skipped by the catch at the end of this
            // block, and linkLabel8 is still set afterwards.
            try
            {
                // Per-user Uninstall key outside Wow6432Node.
                string displayName4= @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                using (key = Registry.CurrentUser.OpenSubKey(displayName4))
                {
                foreach (String keyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subkey = key.OpenSubKey(keyName))
                    {
                    try
                    {
                        Application_Name = Application_Publisher = Application_Location = Application_Version = "";
                        Application_Sizex = 0;
                        Application_Datex = System.DateTime.Now;
                        // As before, an entry without DisplayName throws here with an empty name
                        // and is not listed at all.
                        Application_Name = subkey.GetValue("DisplayName").ToString();
                        Application_size = subkey.GetValue("EstimatedSize").ToString();

                        try
                        {
                            // The size is derived the same way as in the other sources: raw value
                            // divided by one million, rounded to three decimals, 0 when
                            // unparsable.
                            Application_Sizex = (Double.Parse(Application_size.ToString()) / 1000000);
                            Application_Sizex = Math.Round(Application_Sizex, 3);
                        }
                        catch (Exception)
                        {
                        }
                        Application_Date = subkey.GetValue("InstallDate").ToString();
                        try
                        {
                            Application_Datex = DateTime.ParseExact(Application_Date, "yyyyMMdd", null);
                        }
                        catch (Exception)
                        {

                        }

                        Application_Publisher = subkey.GetValue("Publisher").ToString();
                        Application_updatestring = subkey.GetValue("UninstallString").ToString();
                        Application_Location = subkey.GetValue("InstallLocation").ToString();
                        Application_Version = subkey.GetValue("DisplayVersion").ToString();
                        var icon = subkey.GetValue("DisplayIcon");
                        img_T = null;

                        if (Application_updatestring != null & Application_size != null)
                        {
                            if (subkey.GetValue("DisplayIcon") != null)
                            {
                                Icon iconForFile =
                                    Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayIcon").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    // Unlike the other row handlers, this one shows the
                                    // exception's full text rather than the program name.
                                    MessageBox.Show(ee.ToString());

                                }

                            }
                            else
                            {
                                // In this source too, entries with no DisplayIcon get their icon
                                // from GetIconForRoot, given the display name.
                                Icon iconForFile =
                                    GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayName").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    // Shows the program name; the row, its image and the increment
                                    // are skipped.
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }

                        }
                        else
                        {
                            if (subkey.GetValue("DisplayIcon") != null)
                            {
                                Icon iconForFile =
                                    Icon.ExtractAssociatedIcon(IconFile(subkey.GetValue("DisplayIcon").ToString()));
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayIcon").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }
                            else
                            {
                                Icon iconForFile =
                                    GetIconForRoot(subkey.GetValue("DisplayName").ToString());
                                Bitmap full = iconForFile.ToBitmap();
                                img_T = new Bitmap(full, 20, 20);
                                full.Dispose();
                                iconForFile.Dispose();

                                try
                                {
                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            subkey.GetValue("DisplayName").ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(Application_Name.ToString());

                                }

                            }

                        }

                    }
                    catch (Exception ff)
                    {
                        // Fallback for this source: one row with the icon of the first .exe in
                        // InstallLocation, or with the soft image.
                        if (Application_Name.ToString() != "")
                        {
                            try
                            {
                                // Searches only the top folder, and taking element 0 throws when
                                // that folder holds no .exe, which leads to the soft-image row
                                // below.
                                string[] exeFiles = { Directory.GetFiles(Application_Location.ToString(), "*.exe")[0] };
                                foreach (string s in exeFiles)
                                {
                                    string aa = Path.Combine(Application_Location.ToString(), s);

                                    Icon iconForFile =
                                        Icon.ExtractAssociatedIcon(aa);
                                    Bitmap full = iconForFile.ToBitmap();
                                    img_T = new Bitmap(full, 20, 20);
                                    full.Dispose();
                                    iconForFile.Dispose();

                                    lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                        new string[]
                                        {
                                            Application_Sizex.ToString() + " GB",
                                            Application_Datex.ToString(),
                                            Application_Version.ToString(),
                                            Application_Publisher.ToString(),
                                            Application_Name.ToString()
                                        });

                                    imageList2.Images.Add(img_T);
                                    icon_vscanner++;
                                }
                            }
                            catch (Exception ft)
                            {
                                // A scaled copy of the soft resource gives the row an image, so
                                // rows and images stay paired.
                                img_T = new Bitmap(LorvoVex.Properties.Resources.soft, 20, 20);

                                lvwPrograms.AddRow(icon_vscanner, Application_Name.ToString(),
                                    new string[]
                                    {
                                        Application_Sizex.ToString() + " GB",
                                        Application_Datex.ToString(),
                                        Application_Version.ToString(),
                                        Application_Publisher.ToString(),
                                        "none"
                                    });

                                imageList2.Images.Add(img_T);
                                // Last place the counter rises before it is shown.
                                icon_vscanner++;
                            }

                        }

                    }
                    }
                }
                }
            }
            catch (Exception gg2312)
            { }




            // Shows the number of rows added across all four sources, because each added row is
            // followed by one increment. Entries that were skipped and rows whose AddRow threw are
            // not counted.
            linkLabel8.Text = (icon_vscanner).ToString() ;
        }
    }
}

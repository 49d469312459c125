using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace FileSearcher
{
    /// <summary>
    /// What one search of the large file finder looks for: the folder, whether its subfolders
    /// are searched, the name masks ("*.txt"; none means every file) and the size boxes a to e
    /// (10 MB, 50 MB, 100 MB, 500 MB, 1 GB).
    /// </summary>
    public class SearcherParams
    {
        public SearcherParams(string searchDir, bool includeSubDirs, List<string> fileNames, bool a, bool b, bool c, bool d, bool e)
        {
            this.SearchDir = searchDir;
            this.IncludeSubDirs = includeSubDirs;
            this.FileNames = fileNames ?? new List<string>();
            this.aThan = a;
            this.bThan = b;
            this.cThan = c;
            this.dThan = d;
            this.eThan = e;
        }

        public string SearchDir { get; private set; }

        public bool IncludeSubDirs { get; private set; }

        public List<string> FileNames { get; private set; }

        /// <summary>Larger than 10 MB.</summary>
        public bool aThan { get; private set; }

        /// <summary>Larger than 50 MB.</summary>
        public bool bThan { get; private set; }

        /// <summary>Larger than 100 MB.</summary>
        public bool cThan { get; private set; }

        /// <summary>Larger than 500 MB.</summary>
        public bool dThan { get; private set; }

        /// <summary>Larger than 1 GB.</summary>
        public bool eThan { get; private set; }

        /// <summary>
        /// The size in bytes a file must exceed: the largest checked box, or -1 when no box is
        /// checked, so any size passes (empty files included).
        /// </summary>
        public long MinSize
        {
            get
            {
                const long MB = 1024L * 1024L;
                if (this.eThan)
                {
                    return 1024L * MB;
                }
                if (this.dThan)
                {
                    return 500L * MB;
                }
                if (this.cThan)
                {
                    return 100L * MB;
                }
                if (this.bThan)
                {
                    return 50L * MB;
                }
                if (this.aThan)
                {
                    return 10L * MB;
                }
                return -1;
            }
        }
    }

    /// <summary>
    /// One file (or folder) the search found.
    /// </summary>
    public class FoundInfoEventArgs
    {
        public FoundInfoEventArgs(FileSystemInfo info)
        {
            this.Info = info;
        }

        public FileSystemInfo Info { get; private set; }
    }

    /// <summary>
    /// How a search ended. Success is false only when the search could not run or failed;
    /// a search stopped by the user ends with Success true.
    /// </summary>
    public class ThreadEndedEventArgs
    {
        public ThreadEndedEventArgs(bool success, string errorMsg)
        {
            this.Success = success;
            this.ErrorMsg = errorMsg;
        }

        public bool Success { get; private set; }

        public string ErrorMsg { get; private set; }
    }

    /// <summary>
    /// Searches a folder on a thread of its own. The events are raised on that thread, so a
    /// form must marshal them to its own thread (Mainform does so with Invoke).
    /// </summary>
    public static class Searcher
    {
        public delegate void FoundInfoEventHandler(FoundInfoEventArgs e);

        public delegate void ThreadEndedEventHandler(ThreadEndedEventArgs e);

        /// <summary>Raised for every file (or folder) that matches.</summary>
        public static event FoundInfoEventHandler FoundInfo;

        /// <summary>Raised once when a search ends, whether done, stopped or failed.</summary>
        public static event ThreadEndedEventHandler ThreadEnded;

        private static readonly object m_lock = new object();
        private static Thread m_thread = null;
        private static volatile bool m_stop = false;

        /// <summary>
        /// Starts a search with pars and returns true, or returns false and does nothing while
        /// an earlier search is still running.
        /// </summary>
        public static bool Start(SearcherParams pars)
        {
            lock (m_lock)
            {
                if (m_thread != null && m_thread.IsAlive)
                {
                    return false;
                }

                m_stop = false;
                m_thread = new Thread(() => SearchThread(pars));
                m_thread.IsBackground = true;
                m_thread.Name = "FileSearcher";
                m_thread.Start();
                return true;
            }
        }

        /// <summary>
        /// Asks the running search to stop. It does not wait: the search ends at its next file
        /// or folder and then raises ThreadEnded. Waiting here could deadlock a form whose
        /// handlers Invoke onto the thread that called Stop.
        /// </summary>
        public static void Stop()
        {
            m_stop = true;
        }

        private static void SearchThread(SearcherParams pars)
        {
            bool success = true;
            string errorMsg = "";

            try
            {
                string dir = pars.SearchDir ?? "";
                if (!Directory.Exists(dir))
                {
                    success = false;
                    errorMsg = "The folder \"" + dir + "\" does not exist.";
                }
                else
                {
                    List<Regex> masks = new List<Regex>();
                    foreach (string mask in pars.FileNames)
                    {
                        masks.Add(MaskToRegex(mask));
                    }
                    SearchDirectory(new DirectoryInfo(dir), pars, masks, pars.MinSize, true);
                }
            }
            catch (Exception ex)
            {
                success = false;
                errorMsg = ex.Message;
            }

            // The search's work is done: from here on Start may begin the next one.
            lock (m_lock)
            {
                m_thread = null;
            }

            try
            {
                ThreadEndedEventHandler handler = ThreadEnded;
                if (handler != null)
                {
                    handler(new ThreadEndedEventArgs(success, errorMsg));
                }
            }
            catch (Exception ex)
            {
                // The form may be gone (closing); an exception left on this thread would end
                // the whole program.
                Debug.WriteLine(ex);
            }
        }

        /// <summary>
        /// Reports the matching files of dir, then its matching folders, and goes down into the
        /// folders when subfolders are asked for. Only the starting folder's listing errors end
        /// the search; a subfolder that cannot be read is skipped. Junctions and symbolic
        /// links are not followed, so a link cannot send the search round in a loop.
        /// </summary>
        private static void SearchDirectory(DirectoryInfo dir, SearcherParams pars, List<Regex> masks, long minSize, bool isRoot)
        {
            if (m_stop)
            {
                return;
            }

            // timer2 shows this folder while the search runs.
            LorvoVex.Properties.Settings.Default.searchdir = dir.FullName;

            FileInfo[] files;
            DirectoryInfo[] subDirs;
            try
            {
                files = dir.GetFiles();
                subDirs = dir.GetDirectories();
            }
            catch (Exception)
            {
                if (isRoot)
                {
                    throw;
                }
                return;
            }

            foreach (FileInfo file in files)
            {
                if (m_stop)
                {
                    return;
                }
                try
                {
                    if (NameMatches(file.Name, masks) && file.Length > minSize)
                    {
                        OnFoundInfo(file);
                    }
                }
                catch (IOException)
                {
                    // The file went away between the listing and the size check.
                }
            }

            foreach (DirectoryInfo subDir in subDirs)
            {
                if (m_stop)
                {
                    return;
                }

                // A folder has no size of its own, so folders are listed only when no size box
                // is checked, and only by a mask that names them (no mask lists files only).
                if (minSize < 0 && masks.Count > 0 && NameMatches(subDir.Name, masks))
                {
                    OnFoundInfo(subDir);
                }

                if (pars.IncludeSubDirs && (subDir.Attributes & FileAttributes.ReparsePoint) == 0)
                {
                    SearchDirectory(subDir, pars, masks, minSize, false);
                }
            }
        }

        private static void OnFoundInfo(FileSystemInfo info)
        {
            FoundInfoEventHandler handler = FoundInfo;
            if (handler != null)
            {
                handler(new FoundInfoEventArgs(info));
            }
        }

        /// <summary>
        /// True when there are no masks or name matches one of them.
        /// </summary>
        private static bool NameMatches(string name, List<Regex> masks)
        {
            if (masks.Count == 0)
            {
                return true;
            }
            foreach (Regex mask in masks)
            {
                if (mask.IsMatch(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turns a mask such as "*.txt" or "report??.doc" into a whole-name, case-insensitive
        /// pattern: '*' stands for any run of characters, '?' for one character, and
        /// everything else for itself.
        /// </summary>
        private static Regex MaskToRegex(string mask)
        {
            string pattern = "^" + Regex.Escape(mask).Replace("\\*", ".*").Replace("\\?", ".") + "$";
            return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }
    }

    /// <summary>
    /// The large file finder's settings as saved between runs. Public fields so that
    /// XmlSerializer writes and reads them; the initial values are the defaults of a first run.
    /// </summary>
    [XmlRoot("UserConfig")]
    public class UserConfigData
    {
        public string SearchDir = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        public bool IncludeSubDirsChecked = true;

        /// <summary>Masks separated by ';'; empty finds every file.</summary>
        public string FileName = "";

        /// <summary>Larger than 10 MB.</summary>
        public bool aThanChecked = false;

        /// <summary>Larger than 50 MB.</summary>
        public bool bThanChecked = false;

        /// <summary>Larger than 100 MB.</summary>
        public bool cThanChecked = true;

        /// <summary>Larger than 500 MB.</summary>
        public bool dThanChecked = false;

        /// <summary>Larger than 1 GB.</summary>
        public bool eThanChecked = false;

        /// <summary>
        /// As typed in the box: writeResultsButton_Click turns the two characters \t into a
        /// tab (and \r, \n likewise), so the default is those two characters.
        /// </summary>
        public string Delimeter = @"\t";

        public string ResultsFilePath = "SearchResults.txt";

        /// <summary>Window bounds, stored on close only in the Normal state.</summary>
        public int LocationX = 0;
        public int LocationY = 0;
        public int Width = 0;
        public int Height = 0;

        /// <summary>(int)FormWindowState: 0 Normal, 2 Maximized.</summary>
        public int WindowState = 0;
    }

    /// <summary>
    /// Loads and saves UserConfigData as XML in the user's application data folder
    /// (%APPDATA%\LorvoVex\UserConfig.xml on Windows, ~/.config/LorvoVex/UserConfig.xml on
    /// Linux).
    /// </summary>
    public static class UserConfig
    {
        private static UserConfigData m_data = new UserConfigData();

        public static UserConfigData Data
        {
            get { return m_data; }
        }

        private static string FilePath
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorvoVex");
                return Path.Combine(folder, "UserConfig.xml");
            }
        }

        /// <summary>
        /// Reads the saved settings. With no file, or one that cannot be read, Data holds the
        /// defaults.
        /// </summary>
        public static void Load()
        {
            UserConfigData data = new UserConfigData();
            try
            {
                if (File.Exists(FilePath))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(UserConfigData));
                    // Read with whitespace kept: from a plain stream XmlSerializer turns a
                    // delimiter of one space (or a tab) into an empty string.
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.IgnoreWhitespace = false;
                    using (XmlReader reader = XmlReader.Create(FilePath, settings))
                    {
                        data = (UserConfigData)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // A damaged file gives the defaults; the next Save replaces it.
                Debug.WriteLine(ex);
                data = new UserConfigData();
            }
            m_data = data;
        }

        /// <summary>
        /// Writes Data, creating the folder when needed. It runs while the main window closes,
        /// so a failure is only traced and never stops the close.
        /// </summary>
        public static void Save()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                XmlSerializer serializer = new XmlSerializer(typeof(UserConfigData));
                using (FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                {
                    serializer.Serialize(fs, m_data);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }
    }
}

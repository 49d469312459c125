using System;
using System.IO;

namespace LorvoVex
{
    /// <summary>
    /// Appends lines to the scan logs. Every log lives in the folder that WriteCurrentVersion()
    /// creates; the full file names are kept exactly as their readers spell them. The registry
    /// scans run on several BackgroundWorkers at once, so the writes are serialised.
    /// </summary>
    internal static class LogWriter
    {
        public const string Folder = @"C:\Users\Public\Public App\AppData\Roaming\LorvoVex";

        private static readonly object writeLock = new object();

        /// <summary>
        /// Creates the folder when it is missing and appends text as one line to file.
        /// </summary>
        public static void Append(string file, string text)
        {
            lock (writeLock)
            {
                Directory.CreateDirectory(Folder);
                File.AppendAllText(file, text + Environment.NewLine);
            }
        }
    }

    /// <summary>
    /// Log of the shared DLL scan (myWorker_DLLs): one missing DLL path a line.
    /// </summary>
    public static class DLLs
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_DLLs.txt", text);
        }
    }

    /// <summary>
    /// Log of the application path scan (myWorker_AppPath): one registry entry name a line.
    /// </summary>
    public static class AppPaths
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_AppPaths.txt", text);
        }
    }

    /// <summary>
    /// Log of the file extension scan (myWorker_FileXt).
    /// </summary>
    public static class FileExt
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_FileExt.txt", text);
        }
    }

    /// <summary>
    /// Log of the installer scan (myWorker_Installers): one Uninstall subkey name a line.
    /// </summary>
    public static class Installer
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Installer.txt", text);
        }
    }

    /// <summary>
    /// Log of the ActiveX/COM scan (myWorker_ActiveX).
    /// </summary>
    public static class ActiveX
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_ActiveX.txt", text);
        }
    }

    /// <summary>
    /// Log of the MRU scan (myWorker_MRUs): one RecentDocs subkey name a line.
    /// </summary>
    public static class MRU
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_MRU.txt", text);
        }
    }

    /// <summary>
    /// Log of the startup scan (myWorker_Startup).
    /// </summary>
    public static class Startups
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Reg_Startups.txt", text);
        }
    }

    /// <summary>
    /// Log of the PC cleaner: one line per item a pass counts (and, with Cleanbtn, deletes);
    /// view() shows it.
    /// </summary>
    public static class Itemsclean
    {
        public static void WriteErrorLog(string text)
        {
            LogWriter.Append(@"C:\Users\Public\Public App\AppData\Roaming\LorvoVex\Itemsclean.txt", text);
        }
    }
}

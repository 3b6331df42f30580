/*
 * Finds and creates Windows desktop shortcuts that run SentinelDBMaintenance.exe from the server's
 * base directory with "-b" as the first argument. It uses their argument string to store the
 * backup filename pattern. getDesctopBackupShortcuts searches the user and common desktops, and
 * only when nothing matches and creation is requested does it write a new shortcut to the common
 * desktop. getDefaultBackupFilePattern reads the pattern from the first match, while
 * setBackupFilePattern rewrites the arguments of every match. Shortcuts are loaded and saved
 * through the Windows Script Host shell object.
 */
using System;
using System.Collections.Generic;
using System.IO;

using dk.welvelio.Log;
using dk.welvelio.Property;

namespace Sentinel.Database
{
    public class SentinelDBBackupShortcut
    {

        /// <summary>
        /// Compares both paths after resolving them to absolute form, ignoring case. Any exception
        /// while resolving, such as a null or malformed shortcut target, yields false so the
        /// shortcut scan carries on.
        /// </summary>
        private static bool filepathsIdentical(string filepath1, string filepath2)
        {
            try
            {
                return Path.GetFullPath(filepath1).Equals(Path.GetFullPath(filepath2), StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }


        private static List<IWshRuntimeLibrary.IWshShortcut> getDesctopBackupShortcuts(bool create)
        {
            // The running application's base directory is the folder expected to hold
            // SentinelDBMaintenance.exe.
            String SentinelServerDir = AppDomain.CurrentDomain.BaseDirectory;
            return getDesctopBackupShortcuts(create, SentinelServerDir);
        }
        private static List<IWshRuntimeLibrary.IWshShortcut> getDesctopBackupShortcuts(bool create,string SentinelServerDir)
        {


            List<IWshRuntimeLibrary.IWshShortcut> result = findDesctopBackupShortcuts(SentinelServerDir);
            // A shortcut is created only when no existing match was found, so repeated calls do
            // not add duplicate .lnk files.
            if (result.Count == 0 & create)
            {
                    IWshRuntimeLibrary.IWshShortcut shortcut=createDesctopBackupShortcut(SentinelServerDir);
                    // createDesctopBackupShortcut returns null when the maintenance executable is
                    // absent, and the list then stays empty.
                    if (shortcut != null)
                    {
                        result.Add(shortcut);
                    }
            }
            return result;
        }



        private static List<IWshRuntimeLibrary.IWshShortcut> findDesctopBackupShortcuts(string SentinelServerDir)
        {
            List<IWshRuntimeLibrary.IWshShortcut> result = new List<IWshRuntimeLibrary.IWshShortcut>();
            String sentinelDBMaintenancePath = getSentinelDBMaintenancePath(SentinelServerDir);

            // Without the executable no shortcut can match, so the desktops are not scanned and an
            // empty list is returned.
            if (!File.Exists(sentinelDBMaintenancePath))
            {
                return result;
            }

           String desktopDir = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            IWshRuntimeLibrary.WshShellClass wshShell = new IWshRuntimeLibrary.WshShellClass();

            // Scans the current user's desktop first and then the all-users desktop, collecting
            // matches from both.
            foreach (string dir in new String[] { desktopDir, EnvironmentEx.GetFolderPathEx(EnvironmentEx.SpecialFolderEx.COMMON_DESKTOPDIRECTORY) })
            foreach (string lnkfile in Directory.GetFiles(dir, "*.lnk"))
            {
                // CreateShortcut on an existing .lnk path loads it, so its target and arguments
                // can be read.
                IWshRuntimeLibrary.IWshShortcut shortcut =
                    (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(lnkfile);

                if (filepathsIdentical(sentinelDBMaintenancePath,shortcut.TargetPath))
                {

                    String[] args = CommandLineParser.Parse(shortcut.Arguments);
                    // Only shortcuts whose first argument is exactly "-b" count as backup
                    // shortcuts; other shortcuts to the same executable are ignored.
                    if (args.Length > 0 && ("-b".Equals(args[0])))
                    {
                        result.Add(shortcut);
                    }
                }
            }
            return result;
        }

        private static string getSentinelDBMaintenancePath(string SentinelServerDir)
        {
            return SentinelServerDir + @"\SentinelDBMaintenance.exe";
        }


        private static IWshRuntimeLibrary.IWshShortcut createDesctopBackupShortcut(string SentinelServerDir)
        {
            String local_sentinelDBMaintenancePath = getSentinelDBMaintenancePath(SentinelServerDir);

            if (!File.Exists(local_sentinelDBMaintenancePath))
            {
                return null;
            }

            IWshRuntimeLibrary.WshShellClass wshShell = new IWshRuntimeLibrary.WshShellClass();

            // The new shortcut always gets a fixed name on the common desktop, and it is written
            // to disk only by Save below, after its arguments, icon and target are set.
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(EnvironmentEx.GetFolderPathEx(EnvironmentEx.SpecialFolderEx.COMMON_DESKTOPDIRECTORY)+@"\Sentinel Database Backup.lnk");
            shortcut.Arguments = getBackupShortcutArguments();

            string local_icopath = SentinelServerDir + @"\localServer.ico";
            if (File.Exists(local_icopath))
            {
                // The ",0" suffix selects the first icon in the file.
                shortcut.IconLocation = local_icopath + ",0";
            }
            shortcut.TargetPath = local_sentinelDBMaintenancePath;
            shortcut.Save();
            return shortcut;

        }

        private static string getBackupShortcutArguments()
        {
            // The server name falls back to the machine name, and the pattern falls back to the
            // built-in default, when the properties are unset.
            return createBackupShortcutArguments(Props.GetStr(Constants.databaseServerNamePropName,System.Environment.MachineName),Props.GetStr(Constants.BackupFilenamePatternPropName,Constants.defaultBackupFilenamePattern));
        }

        private static string createBackupShortcutArguments(String databaseServerName,String BackupFilenamePattern)
        {
            // Example: server "SRV1" and pattern "bk.bak" give -b SRV1 Sentinel "bk.bak". The
            // pattern is quoted so that spaces stay within one argument.
            return "-b " + databaseServerName + " Sentinel \"" + BackupFilenamePattern + "\"";
        }

        public static String getDefaultBackupFilePattern()
        {
            string result=Constants.defaultBackupFilenamePattern;
            try
            {
                List<IWshRuntimeLibrary.IWshShortcut> shortcuts = getDesctopBackupShortcuts(false);
                if (shortcuts.Count > 0)
                {
                    // Index 3 is the pattern in the layout built by createBackupShortcutArguments
                    // ("-b", server, "Sentinel", pattern). A shortcut with fewer arguments throws,
                    // and the default is returned.
                    result = CommandLineParser.Parse(shortcuts[0].Arguments)[3];
                }
            }
            catch (Exception e)
            {
                // Any failure, including shell errors, is logged and the default pattern is
                // returned, so callers always get a value.
                Logs.doTryLog("Fejl i forbindelse med at læse backup-filnavn fra desktop genvej: " + e, LogSeverity.Error);
            }
            return result;
        }


        public static void setBackupFilePattern(String backupFilenamePattern, bool createShortcut)
        {
            // With createShortcut true and no match, a shortcut is created and then updated with
            // the given pattern. With false and no match, nothing is written.
            List<IWshRuntimeLibrary.IWshShortcut> shortcuts = getDesctopBackupShortcuts(createShortcut);
            foreach (IWshRuntimeLibrary.IWshShortcut shortcut in shortcuts)
            {
                // The server name is read again from the properties, so a changed server setting
                // is also written into every shortcut.
                shortcut.Arguments = createBackupShortcutArguments(Props.GetStr(Constants.databaseServerNamePropName, System.Environment.MachineName), backupFilenamePattern);
                shortcut.Save();
            }
        }
    }
}

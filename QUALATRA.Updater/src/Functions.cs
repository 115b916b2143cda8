/*
 * Finds and launches application updates. The update folder comes from the registry, or from a
 * folder dialog that stores it. A candidate version comes either from version.info or from file
 * names like <id>.<version>.update.zip. It is compared with the running version. When it is newer
 * and the caller allows it, QUALATRA.Updater.exe is started with the update zip, an optional
 * backup path and this process id. Program in the updater reads those arguments and kills this
 * process before unpacking. Both CheckForUpdates overloads return true when a newer version
 * exists. They also return true when the user then declines installing it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using QUALATRA.Core;

namespace QUALATRA.Updater
{
    public class Functions
    {
        /// <summary>
        /// Returns the chosen folder, or "" when the dialog is cancelled, and only stores a
        /// non-empty choice under Settings\UpdatePath.
        /// </summary>
        public static string SetUpdateFolder()
        {
            string path = "";
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.ShowNewFolderButton = true;
                fbd.Description = "Ange sökväg för nya uppdateringar";
                fbd.ShowDialog();
                path = fbd.SelectedPath;

                if (path != "")
                {
                    Registry.Write("Settings", "UpdatePath", path);
                }
            }
            return path;
        }

        /// <summary>
        /// Looks for &lt;path&gt;\version.info and expects the update archive beside it as
        /// &lt;path&gt;\&lt;version&gt;.zip.
        /// </summary>
        public static bool CheckForUpdates(bool AskToUpdate, bool DoUpdate, bool BackupFiles)
        {
            bool res = false;
            string path = "";

            try
            {
                object valueData = Registry.Read("Settings", "UpdatePath");
                // A missing value is first written as "". Later calls then read "" instead of null
                // and are not asked again.
                if (valueData == null)
                {
                    Registry.Write("Settings", "UpdatePath", "");

                    string question = "Det har ej angivits sökväg till nya uppdateringar.\n\nVill du göra det nu?";
                    DialogResult dr = Messages.ShowQuestionMessage("Applikationsuppdatering", question, false);
                    if (dr != DialogResult.Yes)
                    {
                        return res;
                    }
                    path = SetUpdateFolder();
                }
                else
                {
                    path = valueData.ToString().Trim();
                }

                // Exceptions from reading or from the dialog are ignored and leave path as it was.
                // A path that does not exist becomes "", and the length check below stops on it.
                if (!Directory.Exists(path))
                {
                    path = "";
                }
            }
            catch
            {
                
            }

            // Rejects "" and any path shorter than three characters. "C:\" is exactly three and
            // passes.
            if (path.Length < 3)
            {
                return res;
            }

            bool isNew = false;
            string newVersion = "";

            try
            {
                using (StreamReader sr = new StreamReader(string.Format("{0}\\version.info", path)))
                {
                    newVersion = sr.ReadToEnd().Trim();
                }

                // A malformed version.info makes the Version constructor throw. The error is
                // shown, and isNew stays false.
                Version newv = new Version(newVersion);
                Version oldv = new Version(Application.ProductVersion);

                // Compares only Major, Minor and Build. Revision is ignored. For example, 2.3.5
                // against 2.3.4 counts as new, and 2.2.9 against 2.3.0 does not.
                if (newv.Major > oldv.Major)
                    isNew = true;

                if (newv.Minor > oldv.Minor && newv.Major == oldv.Major)
                    isNew = true;

                if (newv.Build > oldv.Build && newv.Major == oldv.Major && newv.Minor == oldv.Minor)
                    isNew = true;
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessage(ex);
            }

            if (!isNew)
            {
                return false;
            }

            // With DoUpdate false this only reports that an update exists.
            if (!DoUpdate)
            {
                return true;
            }

            if (AskToUpdate)
            {
                string question = "Det finns en ny version.\n\nVersion: " + newVersion + "\n\nVill du fortsätta med installation?";
                DialogResult dr = Messages.ShowQuestionMessage("Applikationsuppdatering", question, false);
                if (dr != DialogResult.Yes)
                {
                    return true;
                }
            }

            try
            {
                res = true;

                // The backup is named after the running version, e.g. backup_1.4.2.zip in the
                // startup folder. An empty string tells the updater to skip the backup.
                string backupfile = string.Format("{0}\\backup_{1}.zip", Application.StartupPath, Application.ProductVersion);
                if (!BackupFiles)
                {
                    backupfile = "";
                }
                string zipfilename = string.Format("{0}\\{1}.zip", path, newVersion);
                string startarguments = string.Format("\"{0}\"", zipfilename);
                startarguments += string.Format(" \"{0}\"", backupfile);
                // Arguments are, in order: quoted zip path, quoted backup path, then this process
                // id. The updater needs all three.
                startarguments += string.Format(" {0}", Process.GetCurrentProcess().Id);

                Process.Start("QUALATRA.Updater.exe", startarguments);
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessage(ex);
            }

            return res;
        }

        /// <summary>  
        /// Get underlying file information for a URI.  
        /// </summary>  
        /// <param name="url">The uri to the file.</param>  
        /// <returns>  
        /// A FileInfo for the URI or null if the URI does not point to a file.  
        /// </returns>  
        public static FileInfo ToFileFromUri(Uri url)
        {
            if (!url.Scheme.Equals("file"))
                return null;

            // Every '/' in the path and query is replaced with the platform directory separator.
            return new FileInfo(url.PathAndQuery.Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Checks the for updates.
        /// </summary>
        /// <param name="ApplicationID">The application ID.</param>
        /// <param name="AskToUpdate">if set to <c>true</c> [ask to update].</param>
        /// <param name="DoUpdate">if set to <c>true</c> [do update].</param>
        /// <param name="BackupFiles">if set to <c>true</c> [backup files].</param>
        /// <returns></returns>
        public static bool CheckForUpdates(string ApplicationID, bool AskToUpdate, bool DoUpdate, bool BackupFiles)
        {
            // Searches the update folder for <ApplicationID>.<version>.update.zip files instead of
            // reading version.info.
            bool res = false;

            // Writes the shared static path. Every later Registry call in the process uses this
            // application's key.
            Registry.registryPath = "Software\\QUALATRA\\" + ApplicationID;
            string path = "";

            try
            {
                string valueStr = (string)Registry.Read("Settings", "UpdatePath");
                // An empty stored path is treated like a missing one only when AskToUpdate is
                // false. With AskToUpdate true it stays "" and fails the existence check below.
                if (string.IsNullOrEmpty(valueStr) && !AskToUpdate)
                {
                    valueStr = null;
                }

                if (valueStr == null)
                {
                    Registry.Write("Settings", "UpdatePath", "");

                    string question = "Det har ej angivits sökväg till nya uppdateringar.\n\nVill du göra det nu?";
                    DialogResult dr = Messages.ShowQuestionMessage("Applikationsuppdatering", question, false);
                    if (dr != DialogResult.Yes)
                    {
                        return res;
                    }
                    path = SetUpdateFolder();
                }
                else
                {
                    path = valueStr.ToString().Trim();
                }

                if (!Directory.Exists(path))
                {
                    path = "";
                }
            }
            catch
            {

            }

            if (path.Length < 3)
            {
                return res;
            }

            bool isNew = false;
            string newVersion = "";
            string filename = "";
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                string search = string.Format("{0}.*.update.zip", ApplicationID);
                FileInfo[] files = dirInfo.GetFiles(search, SearchOption.TopDirectoryOnly);
                if (files.Length == 0)
                {
                    return false;
                }

                foreach (FileInfo fi in files)
                {
                    filename = fi.FullName;
                    // For ApplicationID "App" and file App.1.2.3.update.zip, the two replacements
                    // leave "1.2.3".
                    newVersion = fi.Name.Replace(ApplicationID + ".", "");
                    newVersion = newVersion.Replace(".update.zip", "");

                    Version newv = new Version(newVersion);
                    Version oldv = new Version(Application.ProductVersion);

                    if (newv.Major > oldv.Major)
                        isNew = true;

                    if (newv.Minor > oldv.Minor && newv.Major == oldv.Major)
                        isNew = true;

                    if (newv.Build > oldv.Build && newv.Major == oldv.Major && newv.Minor == oldv.Minor)
                        isNew = true;

                    // Stops at the first file newer than the running version, in the order
                    // GetFiles returns them. This is not necessarily the highest version. Any
                    // unparsable name throws and makes the whole search report no update.
                    if (isNew)
                        break;
                }
            }
            catch (Exception)
            {
                isNew = false;
            }

            if (!isNew)
            {
                return false;
            }

            if (!DoUpdate)
            {
                return true;
            }

            if (AskToUpdate)
            {
                string question = "Det finns en ny version.\n\nVersion: " + newVersion + "\n\nVill du fortsätta med installation?";
                DialogResult dr = Messages.ShowQuestionMessage("Applikationsuppdatering", question, false);
                if (dr != DialogResult.Yes)
                {
                    return true;
                }
            }

            try
            {
                res = true;

                string backupfile = string.Format("{0}\\backup_{1}.zip", Application.StartupPath, Application.ProductVersion);
                if (!BackupFiles)
                {
                    backupfile = "";
                }
                string startarguments = string.Format("\"{0}\"", filename);
                startarguments += string.Format(" \"{0}\"", backupfile);
                startarguments += string.Format(" {0}", Process.GetCurrentProcess().Id);
                // Adds a fourth quoted argument, the running executable's path.
                startarguments += string.Format(" \"{0}\"", Application.ExecutablePath);

                Process.Start("QUALATRA.Updater.exe", startarguments);
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessage(ex);
            }

            return res;
        }
    }
}

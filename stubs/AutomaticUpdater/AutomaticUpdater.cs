// Stand-in for wyDay's AutomaticUpdater control (wyUpdate client; not served anywhere), written from how 005 evvoVo's
// MainForm uses it. Instead of asking an update server, a check looks in the update folder the suite's code sets
// (registry Software\QUALATRA\<program>\Settings\UpdatePath, written by QUALATRA.Updater) for packages named
// "<program>.<version>.update.zip" and reports whether one is newer than the running program.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public delegate void FailHandler(object sender, FailArgs e);
    public delegate void SuccessHandler(object sender, SuccessArgs e);

    public class FailArgs : EventArgs
    {
        public string ErrorTitle { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class SuccessArgs : EventArgs
    {
        public string Version { get; set; }
    }

    /// <summary>The texts the control shows.</summary>
    public class Translation
    {
        public string AlreadyUpToDate = "You already have the latest version";
        public string CancelCheckingMenu = "&Cancel update checking";
        public string ChangesInVersion = "Changes in version %version%";
        public string CheckForUpdatesMenu = "&Check for updates";
        public string Checking = "Checking for updates";
        public string CloseButton = "Close";
        public string Downloading = "Downloading update";
        public string DownloadUpdateMenu = "&Download and Update now";
        public string ErrorTitle = "Error";
        public string Extracting = "Extracting update";
        public string FailedToCheck = "Failed to check for updates.";
        public string FailedToDownload = "Failed to download the update.";
        public string FailedToExtract = "Failed to extract the update.";
        public string HideMenu = "Hide";
        public string InstallOnNextStart = "Update will be installed on next start.";
        public string SuccessfullyUpdated = "Successfully updated to %version%";
        public string TryAgainLater = "Try again later";
        public string TryAgainNow = "Try again now";
        public string UpdateAvailable = "Update is ready to be installed.";
        public string ViewError = "View error details";
    }

    public class AutomaticUpdater : Control, ISupportInitialize
    {
        public Form ContainerForm { get; set; }
        public int DaysBetweenChecks { get; set; }
        public string GUID { get; set; }
        public string wyUpdateCommandline { get; set; }
        public Translation Translation { get; set; } = new Translation();

        public event FailHandler CheckingFailed;
        public event EventHandler UpdateAvailable;
        public event SuccessHandler UpToDate;
        public event SuccessHandler UpdateSuccessful;

        public AutomaticUpdater()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Size = new System.Drawing.Size(16, 16);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Checks the update folder now; raises UpdateAvailable, UpToDate or CheckingFailed. Returns true when it checked.</summary>
        public bool ForceCheckForUpdate()
        {
            // Unlike the real control, which hands the check to wyUpdate and can go on to download
            // and install, this stub never downloads or installs anything. So UpdateAvailable
            // means only that a newer package file exists, and UpdateSuccessful is never raised.
            string program = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            string folder = null;
            try
            {
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\QUALATRA\" + program + @"\Settings"))
                    folder = key?.GetValue("UpdatePath") as string;
            }
            catch
            {
            }

            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder.Trim()))
            {
                CheckingFailed?.Invoke(this, new FailArgs { ErrorTitle = Translation.FailedToCheck, ErrorMessage = "No update folder: " + folder });
                return false;
            }

            Version current = new Version(Application.ProductVersion);
            Version newest = current;
            string updateFile = null;
            foreach (string file in Directory.GetFiles(folder.Trim(), program + ".*.update.zip"))
            {
                string name = Path.GetFileName(file);
                Version v;
                // The version is the part of the name between "<program>." and the 11 characters
                // of ".update.zip". For a program named MyApp, "MyApp.2.1.update.zip" gives "2.1".
                // A middle part that is not a version is skipped, and only a version strictly
                // above the running one is kept.
                if (Version.TryParse(name.Substring(program.Length + 1, name.Length - program.Length - 1 - ".update.zip".Length), out v) && v > newest)
                {
                    newest = v;
                    updateFile = file;
                }
            }

            if (updateFile != null)
                UpdateAvailable?.Invoke(this, EventArgs.Empty);
            else
                UpToDate?.Invoke(this, new SuccessArgs { Version = current.ToString() });
            return true;
        }
    }
}

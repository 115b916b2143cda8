/*
 * Main installer window: it runs bundled setup packages and shows, next to each button, whether
 * that package is already installed. The constructor reads the SOFTWARE app setting, renames four
 * buttons when it equals "EVVOVO", appends the bundled version to each button caption, then checks
 * the registry once per package. Each install handler follows the same path: InstallSoftware
 * starts a file under files\<folder> beside the executable and waits for it to exit,
 * CompareVersion reads the installed version from the registry, and SetStatus recolors the button
 * and rewrites its status label. The manager and database buttons open modal dialogs instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Management;
using System.Configuration;
using System.Web;
using System.Web.Configuration;

namespace Installer
    {
        /// <summary>
        /// Summary description for Form1.
        /// </summary>
        public partial class Form1 : System.Windows.Forms.Form
            {
               /// <summary>
               /// Appended to the window title in the constructor, so the title reads "Installer
               /// v1.1".
               /// </summary>
               string CurrentVersion = "v1.1";
               /// <summary>
               /// Default product mode, used when the SOFTWARE app setting is missing or
               /// unreadable; only the value "EVVOVO" changes any captions.
               /// </summary>
               string SOFTWARE = "UNISONVISIT";
               public Form1()
		      {
			     //
			     // Required for Windows Form Designer support
			     //
                  InitializeComponent();
                  // InitializeComponent must run first, because it creates every control that the
                  // next lines and the three setup calls change.
                  this.Text += " " + CurrentVersion;
                try
                {
                    // A missing key gives null, so ToString throws and the catch keeps the
                    // default. Upper-casing lets "EvvoVo" or "evvovo" in the config match the
                    // "EVVOVO" test in SoftwareSetup.
                    SOFTWARE = System.Configuration.ConfigurationManager.AppSettings["SOFTWARE"].ToString().ToUpper();
                }
                catch
                { }
                // SoftwareSetup replaces four captions outright and SetVersions appends to them,
                // so this order matters: if the two were swapped, the version suffix on those four
                // buttons would be overwritten.
                SoftwareSetup();
                SetVersions();
                // This is a registry pass only; it colors buttons and fills labels but installs
                // nothing.
                CheckVersions();
		      }
 //-------------------------------------------------------           
                private void SetVersions()
                {
                    btnPrilaRio.Text  += " v1.2";
                    btnJaltaTia.Text    += " v1.3.4.9";
                    btnEvvoVoUpdater.Text   += " v1.2";
                    btnEmailRemover.Text      += " v1.3";
                    btnUnisonVisitServer.Text += " v1.3.1";
                    btnUnisonVisitHostSync.Text += " v1.3.1";
                    btnActiveDirectoryHostSync.Text += " v1.2";
                    btnIxlaLia.Text += " v1.2";
                    btnOutlookIntegrationOAuth2.Text += " v1.0";
                    btnClearPassServerWs.Text += " v1.0";
                    btnGoogleIntegrationApp.Text += " v1.9";
                    btnOutlookIntegrationApp.Text += " v2.0";
                    btnEvvoVoToCampTrac.Text += " v1.5";
                    btnEvvoVoApp.Text += " v1.3.4.9";
                    btnEvvoVoWebPortal.Text += " v1.4";
                    btnEvvoVoApi.Text += " v1.3";
                    btnQrKeys.Text += " v1.2";
                    btnWebPreRegistration.Text += " v1.1";
                    btnWebEvacuate.Text += " v1.1";
                    btnSmsAnswers.Text += " v1.1";
                    btnClearpassSignalRServer.Text += " v1.0";

                }
                //-------------------------------------------------------
                /// <summary>
                ///  0 -> not installed
                ///  1 -> installed with the same version that current version
                ///  2 -> installed with the previous to current version
                /// </summary>
                /// <param name="projectName"></param>
                /// <param name="currentVersion"></param>
                /// <returns></returns>
                private int CompareVersion(string projectName, string currentVersion,ref string installedVersion)
                {
                    // The result stays 0 unless a Version value is found and is equal to or older
                    // than currentVersion.
                    int ris = 0;
                    // installedVersion is cleared here and set only in the "older" case, so
                    // callers see an empty string for results 0 and 1.
                    installedVersion = "";
                    // This path points straight at the 32-bit registry view under HKLM, so the
                    // lookup finds entries written there whatever the bitness of this process.
                    string reg = @"Software\WOW6432Node\Obsalix\";
                     string installedV = "";   //Serve per confrontre la versione dell"applicazione attualmente installata
                     try
                     {

                    // A missing key returns null, which leaves installedV empty and the result 0.
                    // Registry key names are case-insensitive, so "ClearPassServerWs" and
                    // "ClearpassServerWs" open the same key.
                    RegistryKey _KApplica = Registry.LocalMachine.OpenSubKey(reg + @"\" + projectName);
                    if (_KApplica != null)
                    {
                        // If the key exists but has no Version value, GetValue returns null and
                        // ToString throws; the empty catch keeps installedV empty, so the package
                        // reads as not installed.
                        installedV = _KApplica.GetValue("Version").ToString().Trim();
                    }
                    }
                     catch (Exception ee)
                     {
                     }
                     // Only a non-empty string reaches the Version parsing. These lines are
                     // outside the try, so the stored value must be a valid Version string such as
                     // "1.3.1".
                     if (installedV.Length > 0)
                     {
                       Version myVersion = new Version(currentVersion);
                       Version serverVersion = new Version(installedV);

                       // Version compares component by component and treats a missing component as
                       // lower than any present one. For example, currentVersion "1.3.1" against
                       // an installed "1.3" gives a positive result, so the result is 2 and
                       // installedVersion becomes "1.3".
                       int versionComparison = myVersion.CompareTo(serverVersion);
                       // A negative comparison, meaning the installed version is newer than
                       // currentVersion, matches neither branch and returns 0.
                       if (versionComparison > 0)
                       {
                        installedVersion = installedV;
                           ris = 2;
                       }
                       else if (versionComparison == 0)
                       {
                           ris = 1;
                       }
                    }
                    return ris;
                }
                //-------------------------------------------------------
                private void CheckVersions()
                {
                    string installedVersion = "";
                    // Each block pairs a registry key name and a bundled version with one button
                    // and label. installedVersion is reset before each call, although
                    // CompareVersion also clears it on entry.
                    int ris = CompareVersion("EvvoVo Reminder", "1.2",ref installedVersion);
                    SetStatus(ris,ref btnPrilaRio,ref lblPrilaRio,installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("EvvoVo Server", "1.3.4.9",ref installedVersion);
                    SetStatus(ris, ref btnJaltaTia, ref lblJaltaTia, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("EvvoVo GDPR Updater", "1.2",ref installedVersion);
                    SetStatus(ris, ref btnEvvoVoUpdater,ref lblEvvoVoUpdater,installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("Email Remover", "1.3",ref installedVersion);
                    SetStatus(ris, ref btnEmailRemover,ref lblEmailRemover,installedVersion );

                    installedVersion = "";
                    ris = CompareVersion("UnisonVisit Server", "1.3.1",ref installedVersion );
                    SetStatus(ris, ref btnUnisonVisitServer,ref lblUnisonVisitServer,installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("UnisonVisit Host Sync", "1.3.1",ref installedVersion);
                    SetStatus(ris, ref btnUnisonVisitHostSync,ref lblUnisonVisitHostSync, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("Active Directory Host Sync", "1.2",ref installedVersion);
                    SetStatus(ris, ref btnActiveDirectoryHostSync,ref lblActiveDirectoryHostSync,installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("EvvoVo RCO Server", "1.2",ref installedVersion);
                    SetStatus(ris, ref btnIxlaLia,ref lblIxlaLia, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("Outlook Calendar Integration OAuth2", "1.0",ref installedVersion);
                    SetStatus(ris, ref btnOutlookIntegrationOAuth2, ref lblOutlookIntegrationOAuth2, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("ClearPassServerWs", "1.0", ref installedVersion);
                    SetStatus(ris, ref btnClearPassServerWs, ref lblClearPassServerWs, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("Google Calendar Integration", "1.9",ref installedVersion);
                    SetStatus(ris, ref btnGoogleIntegrationApp,ref lblGoogleIntegrationApp, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("Visit To CampTrac", "1.5", ref installedVersion);
                    SetStatus(ris, ref btnEvvoVoToCampTrac, ref lblEvvoVoToCampTrac, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("Outlook Calendar Integration", "2.0", ref installedVersion);
                    SetStatus(ris, ref btnOutlookIntegrationApp, ref lblOutlookIntegrationApp, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("EvvoVo", "1.3.4.9", ref installedVersion);
                    SetStatus(ris, ref btnEvvoVoApp, ref lblEvvoVoApp, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("VisitPortal", "1.4", ref installedVersion);
                    SetStatus(ris, ref btnEvvoVoWebPortal, ref lblEvvoVoWebPortal, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("QrKeysGenerator", "1.2", ref installedVersion);
                    SetStatus(ris,ref btnQrKeys, ref lblQrKeys, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("EvvoVoApi", "1.3", ref installedVersion);
                    SetStatus(ris, ref btnEvvoVoApi, ref lblEvvoVoApi,installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("PreRegistration", "1.1", ref installedVersion);
                    SetStatus(ris, ref btnWebPreRegistration, ref lblWebPreRegistration, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("WebEvacuate", "1.1", ref installedVersion);
                    SetStatus(ris,ref btnWebEvacuate, ref lblWebEvacuate, installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("SmsAnswers", "1.1", ref installedVersion);
                    SetStatus(ris, ref btnSmsAnswers, ref lblSmsAnswers,installedVersion);

                    installedVersion = "";
                    ris = CompareVersion("ClearpassSignalRServer", "1.0", ref installedVersion);
                    SetStatus(ris, ref btnClearpassSignalRServer, ref lblClearpassSignalRServer, installedVersion);
                    installedVersion = "";
                }
                //------------------------------------------------------
                private void SetStatus(int result, ref Button currentBtn, ref Label currentLabel, string installedVersion)
                    {
                       // Results other than 0, 1 and 2 change nothing, so the label keeps its
                       // designer text "...". Both parameters are passed by ref, but only their
                       // properties are set.
                       switch (result)
                           {
                           case 0: //Not installed
                               currentBtn.BackColor = Color.MistyRose;
                               currentLabel.Text = "Not installed";
                               currentLabel.ForeColor = Color.Red;
                               break;
                           case 1://already installed
                               currentBtn.BackColor = Color.LightGreen; ;
                               currentLabel.Text = "Latest version installed";
                               currentLabel.ForeColor = Color.Green;
                               break;
                           // Only this case uses installedVersion. For example, an installed "1.3"
                           // shows "Older version installed (1.3)".
                           case 2://already installed
                               currentBtn.BackColor = Color.LightGoldenrodYellow;
                               currentLabel.Text = "Older version installed (" + installedVersion +")";
                               currentLabel.ForeColor = Color.Red;
                               break;
                       }
                    }
//-------------------------------------------------------
                private void SoftwareSetup()
                {
                    // This is an exact, case-sensitive comparison. It works for lower-case config
                    // values because the constructor upper-cases the setting before this runs.
                    if (SOFTWARE.Equals("EVVOVO"))
                    {
                        this.btnEvvoVoApp.Text = "EvvoVo";
                        this.btnEvvoVoToCampTrac.Text = "EvvoVoToCampTrac";
                        this.btnEvvoVoWebPortal.Text = "EvvoVo Portal";
                        this.btnEvvoVoApi.Text = "EvvoVo API";
                    }

                }
		      private void button1_Click(object sender, System.EventArgs e)
		      {
                 // Runs a file at a fixed path and blocks the UI thread until that process exits,
                 // then reports "End".
                 Process myProcess = new Process();
                myProcess.StartInfo.FileName = @"C:\test\CTOWC_24.msi";
                myProcess.Start();
                myProcess.WaitForExit(); // Waits here for the process to exit.
                System.Windows.Forms.MessageBox.Show("End");
		      }

              /// <summary>
              /// Looks up the jaltaTia.exe service through WMI. PathName is the service's
              /// command line, and OpenExeConfiguration opens the .config next to that executable.
              /// Every failure is swallowed.
              /// </summary>
              private void button5_Click(object sender, EventArgs e)
              {
                  try
                  {
                      // Constructing a ServiceController by name is wrapped in its own empty try,
                      // and the object is not used afterwards.
                      ServiceController sc = new System.ServiceProcess.ServiceController("jaltaTia.exe");
                  }
                  catch
                  { }

                  try
                   {
                 string svcName = "jaltaTia.exe";

   // The WMI object path selects the Win32_Service instance whose Name key equals svcName, built
   // here as "Win32_Service.Name='jaltaTia.exe'".
   using (ManagementObject wmiService = new ManagementObject("Win32_Service.Name='" + svcName + "'"))
   {
   // Get loads the instance's properties; reading PathName before this call would not have data to
   // return.
   wmiService.Get();

   string svcFullName = wmiService["PathName"].ToString();
   Console.WriteLine(wmiService["PathName"].ToString());
   try
{
	// OpenExeConfiguration looks for the .config file that belongs to the given executable path.
	// HasFile tells whether that file exists, and FilePath gives its location.
	Configuration config = ConfigurationManager.OpenExeConfiguration(svcFullName);

	if (config.HasFile)
	{
		string fileName = config.FilePath;
	}
}
catch
{ }
   }
                      }
                      catch
                      { }
              }


		      private void button6_Click(object sender, EventArgs e)
		      {
                  // serviceController1 is bound in the designer to the same "jaltaTia.exe"
                  // service name.
                  ServiceControllerStatus st = serviceController1.Status;
                  // Shows the status read through the designer's controller first, then queries a
                  // second controller created for the same name.
                  System.Windows.Forms.MessageBox.Show(st.ToString());

                  ServiceController sc = new System.ServiceProcess.ServiceController("jaltaTia.exe");
                  // Stop and Start only send the request and do not wait for it to finish. A
                  // pending state such as StartPending matches neither branch and does nothing.
                  if (sc.Status == ServiceControllerStatus.Running)
                  {
                  System.Windows.Forms.MessageBox.Show("Is running");
                  sc.Stop();
                  }
                  else if (sc.Status == ServiceControllerStatus.Stopped)
                  {
                      System.Windows.Forms.MessageBox.Show("Is stopped");
                      sc.Start();
                  }

              }

              private void btnServicesManager_Click(object sender, EventArgs e)
              {
                  // ShowDialog does not dispose the form when it closes, so the using block
                  // releases it once the modal dialog returns.
                  using (frmServices ff = new frmServices()) ff.ShowDialog();
              }

              //-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------
              //-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------
              //-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------
              //              
              #region INSTALLATIONS
              private string GetExitCodeMessage(int exitCode)
              {
                  string ris = "";
                  // Only 1602, the Windows Installer code for a cancelled install, has a message.
                  // Every other exit code returns an empty string, so InstallSoftware keeps its
                  // default "completed" text.
                  switch (exitCode)
                  {
                      case 1602:
                          ris = "User cancelled installation.";
                          break;
                  }

                  return ris;
              }
              /// <summary>
              /// The caption is used only as the message box title. appName is the file to run, and
              /// folder is the subfolder of "files" where it is stored.
              /// </summary>
              private void InstallSoftware(ref Button btn, string appName, string caption,string folder)
              {
                  // Builds the path from the executable's folder. For example, folder "ws" and
                  // appName "Email Remover.msi" give <startup>\files\ws\Email Remover.msi.
                  string url = System.Windows.Forms.Application.StartupPath + @"\files\" + folder + @"\" + appName;
                  string mess = "Installation completed";
                  try
                  {
                      Process myProcess = new Process();
                      myProcess.StartInfo.FileName = url;
                      // This uses the default shell execution of the .NET Framework, so an .msi
                      // opens through its file association; if the file is missing, Start throws
                      // and the catch turns the exception message into the dialog text.
                      myProcess.Start();
                      // The UI thread blocks here, and the window does not repaint until the
                      // installer exits.
                      myProcess.WaitForExit(); // Waits here for the process to exit.                                               
                      int exitCode = myProcess.ExitCode;
                      string m = GetExitCodeMessage(exitCode);
                      // For example, exit code 1602 replaces the message with the cancel text,
                      // while 0 or any other unlisted code leaves "Installation completed".
                      if (m.Length > 0)
                          mess = m;

                  }
                  catch (Exception ex)
                  {
                      // Both launch failures and a failure to read ExitCode end up here. The
                      // button is not turned green in this case.
                      mess = ex.Message;
                  }
                  // Success is detected by comparing against the default message text, so that
                  // literal and the one assigned above must stay identical.
                  if (mess == "Installation completed")
                 btn.BackColor = Color.LightGreen;
                  // The Asterisk (information) icon is used for success, cancellation and errors
                  // alike.
                  MessageBox.Show(mess, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              }

              private void btnEvvoVoApp_Click(object sender, EventArgs e)
              {
                  // InstallSoftware may color the button green, but SetStatus then overwrites that
                  // color from the registry. The button therefore ends up showing what is actually
                  // installed, not what the installer reported.
                  InstallSoftware(ref btnEvvoVoApp, "EvvoVo.msi", "EvvoVo","apps");
                  string installedVersion = "";
                 // The key name and version here must match the pair used in CheckVersions and the
                 // suffix added in SetVersions.
                 int ris =  CompareVersion("EvvoVo", "1.3.4.9", ref installedVersion);
                  SetStatus(ris, ref btnEvvoVoApp, ref lblEvvoVoApp, installedVersion);
                  installedVersion = "";
              }
              private void btnOutlookIntegrationApp_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnOutlookIntegrationApp, "Outlook Calendar Integration.msi", "Outlook Calendar Integration", "apps");
                  string installedVersion = "";
                  int ris = CompareVersion("Outlook Calendar Integration", "2.0", ref installedVersion);
                  SetStatus(ris, ref btnOutlookIntegrationApp, ref lblOutlookIntegrationApp, installedVersion);
                  installedVersion = "";
              }
              private void btnGoogleIntegrationApp_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnGoogleIntegrationApp, "Google Calendar Integration.msi", "Google Calendar Integration", "apps");
                  string installedVersion = "";
                  int ris = CompareVersion("Google Calendar Integration", "1.9", ref installedVersion);
                  SetStatus(ris, ref btnGoogleIntegrationApp,ref lblGoogleIntegrationApp, installedVersion);
                  installedVersion = "";
              }

              private void btnEvvoVoToCampTrac_Click(object sender, EventArgs e)
              {
                  // The package file name and the registry key checked afterwards ("Visit To
                  // CampTrac") are separate strings, and each has to be kept in step with the
                  // package on its own.
                  InstallSoftware(ref btnEvvoVoToCampTrac, "EvvoVo To CampTrac.msi", "EvvoVo To CampTrac", "apps");
                  string installedVersion = "";
                  int ris = CompareVersion("Visit To CampTrac", "1.5", ref installedVersion);
                  SetStatus(ris, ref btnEvvoVoToCampTrac, ref lblEvvoVoToCampTrac, installedVersion);
                  installedVersion = "";
              }

              private void btnJaltaTia_Click(object sender, EventArgs e)
              {
                  // Packages in the "ws" folder are .msi files, while the "web" handlers further
                  // down run .exe files.
                  InstallSoftware(ref btnJaltaTia, "EvvoVo Server.msi", "EvvoVo Server", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("EvvoVo Server", "1.3.4.9", ref installedVersion);
                  SetStatus(ris, ref btnJaltaTia, ref lblJaltaTia, installedVersion);
                  installedVersion = "";
              }
              private void btnPrilaRio_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnPrilaRio, "EvvoVo Reminder.msi", "EvvoVo Reminder", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("EvvoVo Reminder", "1.2", ref installedVersion);
                  SetStatus(ris, ref btnPrilaRio, ref lblPrilaRio, installedVersion);
                  installedVersion = "";
              }
              private void btnEvvoVoUpdater_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnEvvoVoUpdater, "EvvoVo GDPR Updater.msi", "EvvoVo Updater", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("EvvoVo GDPR Updater", "1.2", ref installedVersion);
                  SetStatus(ris, ref btnEvvoVoUpdater,ref lblEvvoVoUpdater, installedVersion);
                  installedVersion = "";
              }
              private void btnActiveDirectoryHostSync_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnActiveDirectoryHostSync, "Active Directory Host Sync.msi", "Active Directory Host Sync", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("Active Directory Host Sync", "1.2", ref installedVersion);
                  SetStatus(ris, ref btnActiveDirectoryHostSync, ref lblActiveDirectoryHostSync, installedVersion);
                  installedVersion = "";
              }
              private void btnIxlaLia_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnIxlaLia, "EvvoVo RCO Server.msi", "EvvoVo RCO Server", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("EvvoVo RCO Server", "1.2", ref installedVersion);
                  SetStatus(ris, ref btnIxlaLia,ref lblIxlaLia, installedVersion);
                  installedVersion = "";
              }
              private void btnUnisonVisitServer_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnUnisonVisitServer, "UnisonVisit Server.msi", "UnisonVisit Server", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("UnisonVisit Server", "1.3.1", ref installedVersion);
                  SetStatus(ris, ref btnUnisonVisitServer, ref lblUnisonVisitServer, installedVersion);
                  installedVersion = "";
              }
              private void btnUnisonVisitHostSync_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnUnisonVisitHostSync, "UnisonVisit Host Sync.msi", "UnisonVisit Host Sync", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("UnisonVisit Host Sync", "1.3.1", ref installedVersion);
                  SetStatus(ris, ref btnUnisonVisitHostSync,ref lblUnisonVisitHostSync, installedVersion);
                  installedVersion = "";
              }
              private void btnEmailRemover_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnEmailRemover, "Email Remover.msi", "Email Remover", "ws");
                  string installedVersion = "";
                  int ris = CompareVersion("Email Remover", "1.3", ref installedVersion);
                  SetStatus(ris, ref btnEmailRemover,ref lblEmailRemover, installedVersion);
                  installedVersion = "";
              }
              private void btnEvvoVoWebPortal_Click(object sender, EventArgs e)
              {
                  // The file run and the registry key checked ("VisitPortal") are unrelated
                  // strings; only the key decides the status shown afterwards.
                  InstallSoftware(ref btnEvvoVoWebPortal, "ElvaFen.exe", "Visit Web Portal", "web");
                  string installedVersion = "";
                  int ris = CompareVersion("VisitPortal", "1.4", ref installedVersion);
                  SetStatus(ris, ref btnEvvoVoWebPortal,ref lblEvvoVoWebPortal, installedVersion);
                  installedVersion = "";
              }
              private void btnEvvoVoApi_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnEvvoVoApi, "EvvoVoApi.exe", "EvvoVo API", "web");
                  string installedVersion = "";
                  int ris = CompareVersion("EvvoVoApi", "1.3", ref installedVersion);
                  SetStatus(ris, ref btnEvvoVoApi,ref lblEvvoVoApi, installedVersion);
                  installedVersion = "";
              }
              private void btnQrKeys_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnQrKeys, "QrKeysGenerator.exe", "QrKeys Generator", "web");
                  string installedVersion = "";
                  int ris = CompareVersion("QrKeysGenerator", "1.2", ref installedVersion);
                  SetStatus(ris, ref btnQrKeys,ref lblQrKeys, installedVersion);
                  installedVersion = "";
              }
              private void btnSmsAnswers_Click(object sender, EventArgs e)
              {
                  InstallSoftware(ref btnSmsAnswers, "SmsAnswers.exe", "Sms Answers", "web");
                  string installedVersion = "";
                  int ris = CompareVersion("SmsAnswers", "1.1", ref installedVersion);
                  SetStatus(ris, ref btnSmsAnswers,ref lblSmsAnswers, installedVersion);
                  installedVersion = "";
              }
              #endregion
//---------------------------------------
              private void btnDatabase_Click(object sender, EventArgs e)
              {
                  // The database dialog is opened modally and disposed when it closes, in the same
                  // way as the manager dialogs.
                  using (frmDataBase ff = new frmDataBase()) ff.ShowDialog();
              }
              /// <summary>
              /// This restore runs only if at least one .mdf file exists in files\db. When that is
              /// true, it restores the fixed database name from UnisonVisit.bak in the same folder.
              /// </summary>
              private static void InstallDataBase()
              {
                  string DataBaseName = "UnisonVisit";

                  try
                  {
                      // The .mdf check only decides whether to restore; the restore itself reads
                      // from the .bak file.
                      if (System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath + @"\files\db\", "*.mdf").Length > 0)
                      {
                          // If UnisonVisit.bak is not there, GetFiles returns an empty array and
                          // [0] throws; the catch below shows that exception message.
                          String bak = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath + @"\files\db\", "UnisonVisit.bak")[0];
                          // The query asks master for the physical path of its data file
                          // (sys.database_files type 0 is the rows file). GetDirectoryName then
                          // keeps only its folder, so the restored files are placed next to
                          // master's.
                          String filePath = Path.GetDirectoryName(DB.ExecuteScalar("use [master] select physical_name from sys.database_files where type = 0").ToString());
                          // Single quotes are doubled because the path is embedded in a T-SQL
                          // string literal; a path containing O'Brien becomes O''Brien.
                          if (filePath != null) filePath = filePath.Replace("'", "''");
                          // WITH REPLACE restores over an existing database of the same name. The
                          // MOVE clauses assume the backup's logical file names are the database
                          // name and the database name followed by _log, and they place them as
                          // <name>.mdf and <name>.ldf in filePath.
                          String sqlCmdRestore = @"USE MASTER RESTORE DATABASE [" + DataBaseName + @"] " +
                             @" FROM DISK = N'" + bak.Replace("'", "''") + @"' WITH REPLACE, " +
                            @"MOVE '" + DataBaseName + @"' TO '" + filePath + @"\" + DataBaseName + @".mdf', " +
                            @" MOVE '" + DataBaseName + @"_log' TO '" + filePath + @"\" + DataBaseName + @".ldf'; ";
                          DB.ExecuteScalar(sqlCmdRestore);
                      }
                  }
                  catch (Exception ex)
                  {
                      MessageBox.Show(ex.Message);

                  }

                  try
                  {
                      // This runs after the restore whether or not the restore succeeded, and any
                      // failure is ignored.
                      DB.ExecuteScalar(String.Format("use [{0}]", DataBaseName));

                  }
                  catch { }
              }
		      private void button2_Click(object sender, System.EventArgs e)
		      {

		      }
#region ConfigFile
              /// <summary>
              /// Opens any configuration file as if it were the root web.config of a site, so the
              /// file does not need to be named web.config or to live in a hosted application.
              /// </summary>
              public static System.Configuration.Configuration OpenConfigFile(string configPath)
              {
                  var fi = new FileInfo(configPath);


                  // The file's folder becomes the physical directory and its name the config file
                  // base name; true marks that folder as the application root. For example,
                  // C:\site\app.config maps folder C:\site with config name app.config.
                  var vdm = new VirtualDirectoryMapping(fi.DirectoryName, true, fi.Name);

                  var wcf = new WebConfigurationFileMap();
                  // The mapping is registered at virtual path "/", which is also the path opened
                  // below, so the two strings must match.
                  wcf.VirtualDirectories.Add("/", vdm);

                  // The returned Configuration is opened for that mapped path, so its sections can
                  // be read and saved back to the mapped file.
                  return WebConfigurationManager.OpenMappedWebConfiguration(wcf, "/");
              }  
#endregion

         private void btnWebServicesManager_Click(object sender, EventArgs e)
        {
            // Modal and disposed on return, like the other manager dialogs.
            using (frmWebServices ff = new frmWebServices()) ff.ShowDialog();
        }

        private void btnAppsManager_Click(object sender, EventArgs e)
        {
            using (frmAppsManager ff = new frmAppsManager()) ff.ShowDialog();

        }

        private void btnWebEvacuate_Click(object sender, EventArgs e)
        {
            // This follows the same sequence as the other install handlers: install from the "web"
            // folder, then re-read registry key "WebEvacuate" and compare it with the bundled
            // "1.1".
            InstallSoftware(ref btnWebEvacuate, "WebEvacuate.exe", "WebEvacuate", "web");
            string installedVersion = "";
            int ris = CompareVersion("WebEvacuate", "1.1", ref installedVersion);
            SetStatus(ris, ref btnWebEvacuate, ref lblWebEvacuate, installedVersion);
            installedVersion = "";
        }

        private void btnWebPreRegistration_Click(object sender, EventArgs e)
        {
            // The file is "Preregistration.exe", but the registry key checked is
            // "PreRegistration"; registry key names are not case-sensitive, so the different
            // casing still matches the key used in CheckVersions.
            InstallSoftware(ref btnWebPreRegistration, "Preregistration.exe", "Preregistration", "web");
            string installedVersion = "";
            int ris = CompareVersion("PreRegistration", "1.1", ref installedVersion);
            SetStatus(ris,ref  btnWebPreRegistration,ref lblWebPreRegistration, installedVersion);
            installedVersion = "";
        }

        private void btnOutlookIntegrationOAuth2_Click(object sender, EventArgs e)
        {
            InstallSoftware(ref btnOutlookIntegrationOAuth2, "Outlook Calendar Integration OAuth2.msi", "Outlook Calendar Integration OAuth2", "ws");
            string installedVersion = "";
            int ris = CompareVersion("Outlook Calendar Integration OAuth2", "1.0", ref installedVersion);
            SetStatus(ris, ref btnOutlookIntegrationOAuth2,ref lblOutlookIntegrationOAuth2, installedVersion);
            installedVersion = "";
        }

        private void btnClearPassServerWs_Click(object sender, EventArgs e)
        {
            InstallSoftware(ref btnClearPassServerWs, "ClearPassServerWs.msi", "ClearpassServerWs", "ws");
            string installedVersion = "";
            // The key differs in case from the "ClearPassServerWs" used in CheckVersions, but
            // registry lookups ignore case, so both calls read the same key.
            int ris = CompareVersion("ClearpassServerWs", "1.0", ref installedVersion);
            SetStatus(ris,ref btnClearPassServerWs, ref lblClearPassServerWs, installedVersion);
            installedVersion = "";
        }

        private void btnClearpassSignalRServer_Click(object sender, EventArgs e)
        {
            // The last status pair, matching the "ClearpassSignalRServer" key and version "1.0"
            // used in CheckVersions and SetVersions.
            InstallSoftware(ref btnClearpassSignalRServer, "ClearpassSignalRServer.exe", "ClearpassSignalRServer", "web");
            string installedVersion = "";
            int ris = CompareVersion("ClearpassSignalRServer", "1.0", ref installedVersion);
            SetStatus(ris, ref btnClearpassSignalRServer, ref lblClearpassSignalRServer, installedVersion);
            installedVersion = "";
        }
     }//end
  }

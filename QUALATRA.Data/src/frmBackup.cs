/*
 * Backup window that restores the last folder, file name and compress option from the registry. It
 * runs Backup.DoLocalBackup into the chosen folder and can compress the result. The choices are
 * stored again only after a backup succeeds. The wait screen is shown while work runs and hidden
 * in finally whatever happens.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;

namespace QUALATRA.Data
{
    public partial class frmBackup : _PrototypeForm
    {
        public frmBackup()
        {
            InitializeComponent();
            try
            {
                // Registry read failures are ignored, leaving the fields empty.
                txtPath.EditValue = Registry.Read("Settings", "BackupPath");
                txtFilename.EditValue = Registry.Read("Settings", "BackupFilename");
                checkZip.EditValue = Registry.Read("Settings", "BackupZip");
            }
            catch { }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {

            if (txtPath.Text.Trim() == "")
            {
                txtPath.Focus();
                return;
            }

            if (txtFilename.Text.Trim() == "")
            {
                txtFilename.Focus();
                return;
            }


            string backupFilePath = txtPath.Text.Trim();
            string backupFileFilename = String.Format(txtFilename.Text.Trim());
            string backupFileZip = "";

            try
            {
                Wait.ShowWait(Resources.GetString("msgCreateBackup").ToString());
                if (checkZip.Checked)
                {
                    backupFileZip = backupFileFilename + ".zip";
                }

                // Without compression backupFileZip is empty, so the combined path is the folder
                // itself; File.Exists is false for a directory, and nothing is deleted.
                if (System.IO.File.Exists(System.IO.Path.Combine(backupFilePath, backupFileZip)))
                {
                    System.IO.File.Delete(System.IO.Path.Combine(backupFilePath, backupFileZip));
                }
                if (System.IO.File.Exists(System.IO.Path.Combine(backupFilePath, backupFileFilename)))
                {
                    System.IO.File.Delete(System.IO.Path.Combine(backupFilePath, backupFileFilename));
                }

                // Lets the wait screen paint before the blocking backup starts.
                Application.DoEvents();
                Application.DoEvents();


                // DoLocalBackup has already shown its error; returning still hides the wait screen
                // through finally, and the registry keeps the previous settings.
                if (!Backup.DoLocalBackup(backupFilePath, backupFileFilename))
                    return;

                Registry.Write("Settings", "BackupPath", txtPath.EditValue);
                Registry.Write("Settings", "BackupFilename", txtFilename.EditValue);
                Registry.Write("Settings", "BackupZip", checkZip.EditValue);

                if (!String.IsNullOrEmpty(backupFileZip))
                {
                    Wait.ShowWait(Resources.GetString("msgCompressBackup").ToString());
                    // The .bak is deleted once it is zipped, so only the .zip remains.
                    Zip.DoZip(System.IO.Path.Combine(backupFilePath, backupFileFilename), System.IO.Path.Combine(backupFilePath, backupFileZip));
                    System.IO.File.Delete(System.IO.Path.Combine(backupFilePath, backupFileFilename));
                }

                Wait.HideWait();
                MessageBox.Show(Resources.GetString("msgBackupCompleted").ToString());
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Wait.HideWait();
            }
        }

        private void txtPath_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.ShowNewFolderButton = true;
                dlg.ShowDialog();
                // A cancelled dialog leaves SelectedPath empty, and the current path is kept.
                if (dlg.SelectedPath.Trim() == "") return;
                txtPath.EditValue = dlg.SelectedPath;
            }
        }
    }
}

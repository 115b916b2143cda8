/*
 * Shows the shared License.lic state in a dialog and lets the user enter licence keys by hand or
 * from a text file. Init copies the product key, the user and facility counts, the licence key or
 * demo countdown, and the enabled modules into read-only controls. AddKey tries one key as
 * user-count, expiry, facility-count and module key in that order. On a match it writes the row to
 * the license table, updates License.lic directly and calls Init again to refresh the view. Keys
 * are recognised with License.GenerateLicenseKey and the stored product key, the same way
 * CheckLicense checks them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;

using QUALATRA.Data;
using QUALATRA.Core;

namespace QUALATRA.Utilities
{
    public class frmLicenses : QUALATRA.Core._PrototypeForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox lblProductCode;
        private DevExpress.XtraEditors.LabelControl lblProductCodeText;
        private System.Windows.Forms.TextBox lblUsers;
        private DevExpress.XtraEditors.LabelControl lblUserLicenses;
        private System.Windows.Forms.TextBox lblLicenseKey;
        private DevExpress.XtraEditors.LabelControl lblLicenceKey;
        private DevExpress.XtraEditors.LabelControl lblModules;
        private DevExpress.XtraEditors.ListBoxControl listModules;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.LabelControl lblNewKey;
        private DevExpress.XtraEditors.SimpleButton btnAddKey;
        private DevExpress.XtraEditors.SimpleButton btnAddFromFile;
        private DevExpress.XtraEditors.GroupControl gcAddKeys;
        private DevExpress.XtraEditors.LabelControl lblLicenceText;
        private System.Windows.Forms.TextBox txtFacilities;
        private DevExpress.XtraEditors.LabelControl lblFacilities;

        public frmLicenses()
        {
            InitializeComponent();

            // Init reads License.lic, so CheckLicense has to run before the form is built, or the
            // License defaults are shown.
            Init();
        }

        private void Init()
        {

            txtKey.EditValue = "";
            
            // Groups the product key in fours for display; a1b50cd32ef4ghij shows as a1b5 0cd3
            // 2ef4 ghij.
            lblProductCode.Text = SplitString(License.lic.ProductKey, ' ', 4);
            lblUsers.Text = License.lic.NumberOfUsers.ToString();
            txtFacilities.Text = License.lic.NumberOfFacilities.ToString();
            lblLicenseKey.Text = SplitString(License.lic.LicenseKey, '-', 4);

            // In demo mode the licence key box shows the trial days left instead, followed by the
            // localized msgDaysLeft text.
            string daysLeft = Resources.GetString("msgDaysLeft").ToString();
            if (License.lic.IsDemo)
                lblLicenseKey.Text = string.Format("DEMO - {0} " + daysLeft, License.lic.TrialDaysLeft);

            listModules.Items.Clear();

            // For each enabled module, finds the equal entries in ModulesList and lists their
            // ToString text; a module number enabled twice is listed twice.
            foreach (int og in License.lic.EnabledModules)
            {
                int j = 0;
                foreach (int og1 in License.lic.ModulesList)
                {
                    if (og == og1)
                    {
                        listModules.Items.Add(License.lic.ModulesList.GetValue(j).ToString());
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Inserts SplitChar after every DigitsPerSection characters, stepping past each inserted
        /// character. With 4 and abcdefghijklmnop the inserts go at 4, 9 and 14, giving
        /// abcd-efgh-ijkl-mnop. A string of 4 or fewer characters is returned unchanged.
        /// </summary>
        private static string SplitString(string s, char SplitChar, int DigitsPerSection)
        {
            for (int i = DigitsPerSection; i < s.Length; i = i + DigitsPerSection + 1)
            {
                s = s.Insert(i, SplitChar.ToString());
            }

            return s;
        }

        private void btnAddKey_Click(object sender, EventArgs e)
        {
            // AddKey removes any dashes the input mask leaves in the value.
            AddKey(txtKey.EditValue.ToString().Trim());
        }

        private void AddKey(string key)
        {
            // Removing dashes turns 19-character masked input into the 16-character key; any other
            // length returns without a message.
            key = key.Replace("-", "");

            ///check the key length
            if (key.Length != 16) return;

            ///check if the key already exists in the license table
            bool KeyIsOk = false;
            // A key already present in a row of any type is rejected with a message, so importing
            // the same file again only reports duplicates.
            if (QUALATRA.Data.Functions.ExecuteScalar("select 1 from license where license='" + key.Replace("'", "''") + "'") != null)
            {
                ///the key already exists, notify and cancel
                string msgTheKey = Resources.GetString("msgTheKey").ToString();
                string msgExists = Resources.GetString("msgExists").ToString();
                Errors.ShowInfoMessage(msgTheKey + " [" + key + "] " + msgExists + "!");
                return;
            }

            ///check if it is a user key
            try
            {
                // User key: the last three characters are parsed as the count and padded back (012
                // gives 12, then 012 again); a non-numeric tail throws, and the key moves on to
                // the next check.
                int newUserCount = Convert.ToInt32(key.Substring(key.Length - 3));
                string UserKey = License.GenerateLicenseKey(License.lic.ProductKey, License.lic.ProductCode + "" + newUserCount.ToString().PadLeft(3, '0'));
                UserKey = UserKey.Substring(0, UserKey.Length - 3) + newUserCount.ToString().PadLeft(3, '0');
                if (UserKey == key)
                {
                    // Replaces any existing type 1 row, so only one user key is stored.
                    QUALATRA.Data.Functions.ExecuteNonQuery("delete from license where type=1" +
                        ";insert into license (type,license) values ('1','" + key + "') ");

                    License.lic.LicenseKey = key;
                    License.lic.IsDemo = false;
                    License.lic.NumberOfUsers = newUserCount;
                    KeyIsOk = true;
                }
            }
            catch { }

            ///check if it is an expiration date key
            if (!KeyIsOk)
            {
                try
                {
                    // Expiry key: uses the same decrypt, prefix and date layout as the type 9
                    // check in CheckLicense; failures are swallowed and the key moves on.
                    string DateString = QUALATRA.Core.Functions.Crypto.DecryptHex(key);
                    if (DateString.StartsWith(License.lic.ProductKey.Substring(3, 1)))
                    {
                        DateString = DateString.Substring(1, 2) + "/" + DateString.Substring(3, 2) + "/20" + DateString.Substring(5);

                        DateTime date = DateTime.Parse(DateString);
                        QUALATRA.Data.Functions.ExecuteNonQuery("delete from license where type=9" +
                            ";insert into license (type,license) values ('9','" + key + "') ");

                        // Changes ExpireDate in memory only; IsDemo is not worked out again until
                        // CheckLicense runs.
                        License.lic.ExpireDate = date;
                        KeyIsOk = true;
                    }
                }
                catch (Exception ex)
                {
                    string msgErr = ex.Message;
                }
            }

            ///check if it is a facility module key
            if (!KeyIsOk)
            {
                try
                {
                    // Facility key: same scheme as the user key, with NoF before the count.
                    int newFCount = Convert.ToInt32(key.Substring(key.Length - 3));
                    string UserKey = License.GenerateLicenseKey(License.lic.ProductKey, License.lic.ProductCode + "NoF" + newFCount.ToString().PadLeft(3, '0'));
                    UserKey = UserKey.Substring(0, UserKey.Length - 3) + newFCount.ToString().PadLeft(3, '0');
                    if (UserKey == key)
                    {
                        License.lic.NumberOfFacilities = newFCount;
                        KeyIsOk = true;
                    }
                    if (UserKey == key)
                    {
                        // Replaces any earlier type 99 row and sets the facility count that Init
                        // shows.
                        QUALATRA.Data.Functions.ExecuteNonQuery("delete from license where type=99" +
                            ";insert into license (type,license) values ('99','" + key + "') ");

                        License.lic.NumberOfFacilities = newFCount;
                        KeyIsOk = true;
                    }
                }
                catch { }
            }

            ///check if it is a module key
            try
            {
                // Module key: compared against every module number; a match adds a type 2 row and
                // enables the module in memory, without the demo-mode flag checks that
                // CheckLicense applies.
                if (!KeyIsOk)
                {
                    foreach (int og in License.lic.ModulesList)
                    {
                        if (License.GenerateLicenseKey(License.lic.ProductKey, License.lic.ProductCode + og.ToString()) == key)
                        {
                            QUALATRA.Data.Functions.ExecuteNonQuery("insert into license (type,license) values ('2','" + key + "') ");

                            // Keeps the module from being added twice when it was already enabled,
                            // for example by demo mode.
                            if (!License.lic.EnabledModules.Contains(og))
                                License.lic.EnabledModules.Add(og);
                            KeyIsOk = true;
                        }
                    }
                }
            }
            catch { }

            ///No key was correct, show message and cancel
            if (!KeyIsOk)
            {
                // No check matched: the text is selected and focused so the user can type it
                // again.
                string msgTheKey = Resources.GetString("msgTheKey").ToString();
                string msgNotCorrect = Resources.GetString("msgNotCorrect").ToString();
                Errors.ShowExclamationMessage(msgTheKey + " [" + key + "] " + msgNotCorrect + "!");
                txtKey.SelectAll();
                txtKey.Focus();
                return;
            }

            ///Key was correct, show message and refresh the window
            string msgTheKey2 = Resources.GetString("msgTheKey").ToString();
            string msgCorrect = Resources.GetString("msgCorrect").ToString();
            Errors.ShowInfoMessage(msgTheKey2 + " [" + key + "] " + msgCorrect + "!");
            // Init reads License.lic again, so the new counts, key and modules show at once.
            Init();
        }

        private void btnAddFromFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog result is ignored; a cancelled dialog leaves FileName empty, so
                // nothing is read.
                using (OpenFileDialog openFile = new OpenFileDialog())
                {
                    openFile.ShowDialog();
                    if (!string.IsNullOrEmpty(openFile.FileName))
                    {
                        using (StreamReader file = new StreamReader(openFile.FileName))
                        {
                            // Each nonblank trimmed line goes to AddKey on its own, so every line
                            // gets its own message; an exception stops the import at that line and
                            // shows the error.
                            while (file.Peek() >= 0)
                            {
                                string keys = file.ReadLine().Trim();
                                if (!string.IsNullOrEmpty(keys))
                                    AddKey(keys);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Rensa alla resurser som används.
        /// </summary>
        /// <param name="disposing">sant om hanterade resurser ska kasseras; annars falskt.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProductCode = new System.Windows.Forms.TextBox();
            this.lblProductCodeText = new DevExpress.XtraEditors.LabelControl();
            this.lblUsers = new System.Windows.Forms.TextBox();
            this.lblUserLicenses = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenseKey = new System.Windows.Forms.TextBox();
            this.lblLicenceKey = new DevExpress.XtraEditors.LabelControl();
            this.lblModules = new DevExpress.XtraEditors.LabelControl();
            this.listModules = new DevExpress.XtraEditors.ListBoxControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.lblNewKey = new DevExpress.XtraEditors.LabelControl();
            this.btnAddKey = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFromFile = new DevExpress.XtraEditors.SimpleButton();
            this.gcAddKeys = new DevExpress.XtraEditors.GroupControl();
            this.lblLicenceText = new DevExpress.XtraEditors.LabelControl();
            this.txtFacilities = new System.Windows.Forms.TextBox();
            this.lblFacilities = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddKeys)).BeginInit();
            this.gcAddKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProductCode
            // 
            this.lblProductCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblProductCode.Location = new System.Drawing.Point(115, 12);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.ReadOnly = true;
            this.lblProductCode.Size = new System.Drawing.Size(258, 21);
            this.lblProductCode.TabIndex = 8;
            this.lblProductCode.TabStop = false;
            this.lblProductCode.Text = "0000000000";
            // 
            // lblProductCodeText
            // 
            this.lblProductCodeText.Location = new System.Drawing.Point(15, 15);
            this.lblProductCodeText.Name = "lblProductCodeText";
            this.lblProductCodeText.Size = new System.Drawing.Size(54, 13);
            this.lblProductCodeText.TabIndex = 7;
            this.lblProductCodeText.Text = "Produktkod";
            // 
            // lblUsers
            // 
            this.lblUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblUsers.Location = new System.Drawing.Point(115, 39);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.ReadOnly = true;
            this.lblUsers.Size = new System.Drawing.Size(90, 21);
            this.lblUsers.TabIndex = 10;
            this.lblUsers.TabStop = false;
            this.lblUsers.Text = "1";
            // 
            // lblUserLicenses
            // 
            this.lblUserLicenses.Location = new System.Drawing.Point(15, 42);
            this.lblUserLicenses.Name = "lblUserLicenses";
            this.lblUserLicenses.Size = new System.Drawing.Size(53, 13);
            this.lblUserLicenses.TabIndex = 9;
            this.lblUserLicenses.Text = "Användare";
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblLicenseKey.Location = new System.Drawing.Point(115, 105);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.ReadOnly = true;
            this.lblLicenseKey.Size = new System.Drawing.Size(258, 21);
            this.lblLicenseKey.TabIndex = 12;
            this.lblLicenseKey.TabStop = false;
            this.lblLicenseKey.Text = "0000000000";
            // 
            // lblLicenceKey
            // 
            this.lblLicenceKey.Location = new System.Drawing.Point(15, 108);
            this.lblLicenceKey.Name = "lblLicenceKey";
            this.lblLicenceKey.Size = new System.Drawing.Size(59, 13);
            this.lblLicenceKey.TabIndex = 11;
            this.lblLicenceKey.Text = "Licensnyckel";
            // 
            // lblModules
            // 
            this.lblModules.Location = new System.Drawing.Point(15, 132);
            this.lblModules.Name = "lblModules";
            this.lblModules.Size = new System.Drawing.Size(38, 13);
            this.lblModules.TabIndex = 13;
            this.lblModules.Text = "Moduler";
            // 
            // listModules
            // 
            this.listModules.Enabled = false;
            this.listModules.Location = new System.Drawing.Point(115, 132);
            this.listModules.Name = "listModules";
            this.listModules.Size = new System.Drawing.Size(258, 281);
            this.listModules.TabIndex = 14;
            // 
            // txtKey
            // 
            this.txtKey.EditValue = "0000000000000000";
            this.txtKey.Location = new System.Drawing.Point(59, 30);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtKey.Properties.Appearance.Options.UseFont = true;
            this.txtKey.Properties.Mask.EditMask = "aaaa-aaaa-aaaa-aaaa";
            this.txtKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtKey.Properties.Mask.ShowPlaceHolders = false;
            this.txtKey.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKey.Size = new System.Drawing.Size(134, 20);
            this.txtKey.TabIndex = 17;
            // 
            // lblNewKey
            // 
            this.lblNewKey.Location = new System.Drawing.Point(5, 33);
            this.lblNewKey.Name = "lblNewKey";
            this.lblNewKey.Size = new System.Drawing.Size(46, 13);
            this.lblNewKey.TabIndex = 18;
            this.lblNewKey.Text = "Ny nyckel";
            // 
            // btnAddKey
            // 
            this.btnAddKey.AllowFocus = false;
            this.btnAddKey.Location = new System.Drawing.Point(199, 30);
            this.btnAddKey.Name = "btnAddKey";
            this.btnAddKey.Size = new System.Drawing.Size(122, 23);
            this.btnAddKey.TabIndex = 19;
            this.btnAddKey.Text = "Lägg till nyckel";
            this.btnAddKey.Click += new System.EventHandler(this.btnAddKey_Click);
            // 
            // btnAddFromFile
            // 
            this.btnAddFromFile.AllowFocus = false;
            this.btnAddFromFile.Location = new System.Drawing.Point(5, 141);
            this.btnAddFromFile.Name = "btnAddFromFile";
            this.btnAddFromFile.Size = new System.Drawing.Size(177, 31);
            this.btnAddFromFile.TabIndex = 16;
            this.btnAddFromFile.Text = "Importera fil";
            this.btnAddFromFile.Click += new System.EventHandler(this.btnAddFromFile_Click);
            // 
            // gcAddKeys
            // 
            this.gcAddKeys.Controls.Add(this.lblLicenceText);
            this.gcAddKeys.Controls.Add(this.lblNewKey);
            this.gcAddKeys.Controls.Add(this.btnAddKey);
            this.gcAddKeys.Controls.Add(this.btnAddFromFile);
            this.gcAddKeys.Controls.Add(this.txtKey);
            this.gcAddKeys.Location = new System.Drawing.Point(416, 12);
            this.gcAddKeys.Name = "gcAddKeys";
            this.gcAddKeys.Size = new System.Drawing.Size(351, 401);
            this.gcAddKeys.TabIndex = 20;
            this.gcAddKeys.Text = "Lägg till nycklar";
            // 
            // lblLicenceText
            // 
            this.lblLicenceText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLicenceText.Location = new System.Drawing.Point(5, 96);
            this.lblLicenceText.Name = "lblLicenceText";
            this.lblLicenceText.Size = new System.Drawing.Size(316, 26);
            this.lblLicenceText.TabIndex = 20;
            this.lblLicenceText.Text = "Om du har fått en fil som innehåller nycklar för att driva programmet, välj \"Import" +
                "era från fil\"";
            // 
            // txtFacilities
            // 
            this.txtFacilities.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtFacilities.Location = new System.Drawing.Point(115, 66);
            this.txtFacilities.Name = "txtFacilities";
            this.txtFacilities.ReadOnly = true;
            this.txtFacilities.Size = new System.Drawing.Size(90, 21);
            this.txtFacilities.TabIndex = 22;
            this.txtFacilities.TabStop = false;
            this.txtFacilities.Text = "1";
            // 
            // lblFacilities
            // 
            this.lblFacilities.Location = new System.Drawing.Point(15, 69);
            this.lblFacilities.Name = "lblFacilities";
            this.lblFacilities.Size = new System.Drawing.Size(63, 13);
            this.lblFacilities.TabIndex = 21;
            this.lblFacilities.Text = "Anläggningar";
            // 
            // frmLicenses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 442);
            this.Controls.Add(this.txtFacilities);
            this.Controls.Add(this.lblFacilities);
            this.Controls.Add(this.gcAddKeys);
            this.Controls.Add(this.listModules);
            this.Controls.Add(this.lblModules);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.lblLicenceKey);
            this.Controls.Add(this.lblUsers);
            this.Controls.Add(this.lblUserLicenses);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.lblProductCodeText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenses";
            this.Text = "Licens";
            ((System.ComponentModel.ISupportInitialize)(this.listModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddKeys)).EndInit();
            this.gcAddKeys.ResumeLayout(false);
            this.gcAddKeys.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

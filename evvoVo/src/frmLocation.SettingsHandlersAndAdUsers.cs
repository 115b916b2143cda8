/*
 * Backs the settings side of the location form: it loads another location's settings, tests mail,
 * printing, access-control and AccessTrack connections, toggles editors by combo choice, and packs
 * the kiosk hide flags into one string and back. The Active Directory part walks a group and every
 * group found inside it. u finds the group and hands its DN and name to GetUsersInGroupU, which
 * collects user details, asks GetNestedGroups for member DNs and recurses on each DN that is not
 * yet in the shared static searchedGroups table. u must create a fresh table before each walk,
 * because every group entered is stored with Hashtable.Add, which throws on a repeated key. Most
 * handlers swallow exceptions, so a failed lookup leaves the form unchanged or only partly filled.
 */
namespace evvoVo
{
    using QUALATRA.Core;
    using QUALATRA.Data;
    using QUALATRA.Print;
    using static EvvoVoFunctions;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using WELNETEC.Devices.AccessService;
    using CytaNo;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.DirectoryServices;
    using System.DirectoryServices.AccountManagement;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmLocation : _PrototypeForm
    {
        /// <summary>
        /// Copies the stored values of location facility into the form. LoadLocationDBValues fills
        /// the editors from the row, then LoadSettings loads the settings for the same id. When no
        /// row matches, nothing on the form changes.
        /// </summary>
        private void ImportSettings(int facility)
        {
            DataTable tnDT = new dataTable("select * from locations where id=" + facility.ToString());
            if (tnDT.Rows.Count > 0)
            {
                DataRow tnRow = tnDT.Rows[0];
                this.LoadLocationDBValues(tnRow, true, false);
                this.LoadSettings(facility, true);
            }
        }

        /// <summary>
        /// Builds one message string from the recipient, subject and body, joined by ena, and
        /// passes it to Email.SendTestEmail with the current location id.
        /// </summary>
        private void btnSendTestEmail_Click(object sender, EventArgs e)
        {
            string txtSendEmailTo = "";
            // A null EditValue makes ToString throw; the catch keeps the recipient empty, so the
            // "fill in" error below is shown instead.
            try
            {
                txtSendEmailTo = txtEmailTestUtskick.EditValue.ToString().Trim();
            }
            catch
            {
            }
            if (txtSendEmailTo.Equals(""))
            {
                string str2 = "\n" + Resources.GetString("msgRecipient").ToString();
                Errors.ShowErrorMessage(Resources.GetString("msgFillIn").ToString() + " " + str2);
            }
            else
            {
                // Unison installs get their own subject text; every other build uses the default
                // test subject.
                string str3 = Resources.GetString("mailTestSubject").ToString();
                if (SystemVariables.ApplicationType.UNISON_VERSION)
                {
                    str3 = Resources.GetString("mailTestSubjectUnison").ToString();
                }
                string text = Resources.GetString("mailTestBody").ToString();
                string email_message = txtSendEmailTo + ena + str3 + ena + text;
                Email.SendTestEmail(this.CURRENT_ID, email_message);
                // The confirmation is shown after every call, because no result from SendTestEmail
                // is checked here.
                Errors.ShowInfoMessage(Resources.GetString("msgTestEmailSent").ToString());
            }
        }

        private void btnShowSpecialTextes_Click(object sender, EventArgs e)
        {
            new frmSpecialTexts().ShowInParent(true);
        }

        /// <summary>
        /// Fills the shared LNDATA table with the visitors whose status is 1 at this location, then
        /// builds and prints the emergency list layout with the configured printer.
        /// </summary>
        private void btnTestEmergencyListPrint_Click(object sender, EventArgs e)
        {
            // LNDATA is shared, so it is cleared first; otherwise rows from an earlier print would
            // be printed again.
            VariablesCore.LNDATA.Rows.Clear();
            DataTable tnPart = new dataTable("select 'facility_name' = (select description from locations where id=facility), location, visitor_name, visitor_company, visitor_host, mobile, email, groupname, carplate, transactionid from visitors where status=1 and facility=" + this.CURRENT_ID.ToString());
            VariablesCore.ParastatikoVariablesInit();
            foreach (DataRow tempRow in tnPart.Rows)
            {
                // Only six visitor columns are copied into the print row, each trimmed, so padded
                // database values print without trailing blanks.
                DataRow tnDtRow = VariablesCore.LNDATA.NewRow();
                tnDtRow["LN_VISIT_VISITOR_NAME"] = tempRow["visitor_name"].ToString().Trim();
                tnDtRow["LN_VISIT_VISITOR_COMPANY"] = tempRow["visitor_company"].ToString().Trim();
                tnDtRow["LN_VISIT_VISITOR_HOST"] = tempRow["visitor_host"].ToString().Trim();
                tnDtRow["LN_VISIT_VISITOR_MOBILE"] = tempRow["mobile"].ToString().Trim();
                tnDtRow["LN_VISIT_VISITOR_EMAIL"] = tempRow["email"].ToString().Trim();
                tnDtRow["LN_VISIT_VISITOR_CARPLATE"] = tempRow["carplate"].ToString().Trim();
                VariablesCore.LNDATA.Rows.Add(tnDtRow);
            }
            this.pc = new PrintClass();
            // The argument string has four comma-separated parts: 0, the emergency list setting,
            // the emergency printer, and 1. FormBuild receives this string together with the
            // filled LNDATA.
            string tnPrintArguments = "0," + SystemVariables.Location.PRINT_EMERGENCY_LIST.Trim() + "," + SystemVariables.Location.EMERGENCY_PRINTER + ",1";
            this.pc.FormBuild(tnPrintArguments, VariablesCore.LNDATA);
            this.pc.Print();
            this.pc.Print();
        }

        /// <summary>
        /// Sends a test mail with the SMTP values typed on the form, not the saved ones, so
        /// settings can be checked before they are stored.
        /// </summary>
        private void btnSendEmergencyTestEmail_Click(object sender, EventArgs e)
        {
            try
            {
                bool enableSSL = false;
                int selectedIndex = -1;
                try
                {
                    selectedIndex = this.cbSSL.SelectedIndex;
                }
                catch
                {
                }
                // Only the first entry of the SSL combo turns SSL on. Any other entry, or -1 when
                // nothing is selected, leaves it off.
                if (selectedIndex == 0)
                {
                    enableSSL = true;
                }
                int mailPriority = 0;
                try
                {
                    // The priority is the combo's selected index as it stands; with nothing
                    // selected this is -1.
                    mailPriority = this.cbEmailPriority.SelectedIndex;
                }
                catch
                {
                }
                ArrayList receivers = new ArrayList();
                // Receivers are split on commas without trimming each entry, so "a@x, b@y" gives a
                // second address with a leading space, and an empty box gives one empty receiver.
                foreach (string str in this.txtEvvoVoEmergencyEmailReceivers.Text.Trim().Split(new char[] { ',' }))
                {
                    receivers.Add(str);
                }
                // A null server, user or password EditValue throws on ToString and lands in the
                // outer catch, which shows the error. A false result shows nothing at all.
                if (Email.SendEmergencyEmail(this.txtCVSmtpServer.EditValue.ToString(), Convert.ToInt32(this.txtCVPort.EditValue), this.txtCVUsername.EditValue.ToString(), this.txtCVPassword.EditValue.ToString(), this.txtEvvoVoEmergencyEmailSubject.Text.Trim(), receivers, enableSSL, mailPriority))
                {
                    Errors.ShowInfoMessage(Resources.GetString("msgTestEmailSent").ToString());
                }
            }
            catch (Exception exception)
            {
                Errors.ShowErrorMessage(exception);
            }
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // With no image loaded, double-clicking does nothing.
            if (this.pictureBox1.Image != null)
            {
                frmImageMaximized.showMaximized(this.pictureBox1.Image);
            }
        }

        /// <summary>
        /// In the cloud version the path comes from frmCustomDialog, otherwise from a standard file
        /// dialog. A cancelled dialog leaves the text empty, and then nothing changes.
        /// </summary>
        private void btnBrowseForFile_Click(object sender, EventArgs e)
        {
            string text = "";
            if (SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                text = frmCustomDialog.GetPath(true);
            }
            else
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        text = openFileDialog.FileName;
                    }
                }
            }
            if (text.Length > 0)
            {
                // The path is written to the box before the image is loaded, so a file that cannot
                // be read as a bitmap still leaves its path in the box, while the picture keeps
                // its old image.
                this.txtImagePath.Text = text;
                try
                {
                    this.pictureBox1.Image = new System.Drawing.Bitmap(text);
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch (Exception exception)
                {
                    Errors.ShowErrorMessage(exception.Message);
                }
            }
        }

        private void comboSmsProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // INITMODE blocks these changes while the form is filling its editors, so loading
            // saved settings does not rewrite which fields are enabled.
            if (!this.INITMODE)
            {
                switch (this.comboSmsProvider.SelectedIndex)
                {
                    // Index 0 only shows the warning picture and leaves every field's enabled
                    // state as the previous choice set it.
                    case 0:
                        this.picBoxWarning.Visible = true;
                        return;

                    // Index 1 enables only the sender field. Index 2 below enables only the URL.
                    // Index 3 enables every SMS field. Any other index changes nothing.
                    case 1:
                        this.txtSMSSender.Enabled = true;
                        this.txtSMSURL.Enabled = false;
                        this.picBoxWarning.Visible = false;
                        this.txtSmsGateId.Enabled = false;
                        this.txtSmsPlatformId.Enabled = false;
                        this.txtSmsPlatformPartnerId.Enabled = false;
                        this.comboSmsAuthentication.Enabled = false;
                        this.comboSmsTypeOfNumber.Enabled = false;
                        this.checkSmsUseDeliveryReport.Enabled = false;
                        this.checkSmsSendrefId.Enabled = false;
                        return;

                    case 2:
                        this.txtSMSSender.Enabled = false;
                        this.txtSMSURL.Enabled = true;
                        this.txtSmsGateId.Enabled = false;
                        this.txtSmsPlatformId.Enabled = false;
                        this.txtSmsPlatformPartnerId.Enabled = false;
                        this.comboSmsAuthentication.Enabled = false;
                        this.comboSmsTypeOfNumber.Enabled = false;
                        this.checkSmsUseDeliveryReport.Enabled = false;
                        this.checkSmsSendrefId.Enabled = false;
                        this.picBoxWarning.Visible = false;
                        return;

                    case 3:
                        this.txtSMSSender.Enabled = true;
                        this.txtSMSURL.Enabled = true;
                        this.txtSmsGateId.Enabled = true;
                        this.txtSmsPlatformId.Enabled = true;
                        this.txtSmsPlatformPartnerId.Enabled = true;
                        this.comboSmsAuthentication.Enabled = true;
                        this.comboSmsTypeOfNumber.Enabled = true;
                        this.checkSmsUseDeliveryReport.Enabled = true;
                        this.checkSmsSendrefId.Enabled = true;
                        this.picBoxWarning.Visible = false;
                        return;
                }
            }
        }

        private void btnSendTestSMS_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the special texts form modally and disposes of it after it closes. The other
        /// handler above shows it through ShowInParent instead.
        /// </summary>
        private void btnShowSpecialTextes_Click_1(object sender, EventArgs e)
        {
            using (frmSpecialTexts texts = new frmSpecialTexts())
            {
                texts.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps the host and behaviour editors consistent with the host type. Type 0 disables both
        /// and forces the behaviour back to its first entry. Type 2 disables only the host list.
        /// Every other type enables both.
        /// </summary>
        private void SetTouchSettings()
        {
            if (this.cbSelectHostType.SelectedIndex == 0)
            {
                this.lueHosts.Enabled = false;
                this.cbSelectBehavior.SelectedIndex = 0;
                this.cbSelectBehavior.Enabled = false;
            }
            else
            {
                this.lueHosts.Enabled = true;
                this.cbSelectBehavior.Enabled = true;
            }
            // This check runs after the else branch, so for type 2 the host list is first enabled
            // and then disabled again, while the behaviour combo stays enabled.
            if (this.cbSelectHostType.SelectedIndex == 2)
            {
                this.lueHosts.Enabled = false;
            }
        }

        private void cbSelectHostType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetTouchSettings();
        }

        private void txtRcoFilePath_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Both branches only overwrite the path when a non-empty folder was chosen, so
            // cancelling keeps the old value.
            if (SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                string path = frmCustomDialog.GetPath(true);
                if (!string.IsNullOrEmpty(path))
                {
                    this.txtRcoFilePath.Text = path;
                }
            }
            else
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) && !string.IsNullOrWhiteSpace(dialog.SelectedPath))
                    {
                        this.txtRcoFilePath.Text = dialog.SelectedPath;
                    }
                }
            }
        }

        private void btnAccessTrackCheckConnection_Click(object sender, EventArgs e)
        {
            // All four values are trimmed before the check, so stray spaces in the boxes cannot
            // make the check fail.
            string accessTrackServerHost = this.txtAccessTrackServerHost.Text.Trim();
            string accessTrackDatabase = this.txtAccessTrackDatabase.Text.Trim();
            string accessTrackUsername = this.txtAccessTrackUsername.Text.Trim();
            string accessTrackPassword = this.txtAccessTrackPassword.Text.Trim();
            // Success and failure are both reported as info messages; only the text differs.
            if (AccessTrack.CheckConnection(accessTrackServerHost, accessTrackDatabase, accessTrackUsername, accessTrackPassword))
            {
                Errors.ShowInfoMessage(Resources.GetString("msgCheckConnectionSuccess").ToString());
            }
            else
            {
                Errors.ShowInfoMessage(Resources.GetString("msgCheckConnectionFailed").ToString());
            }
        }

        private void btnTryGetAccessGroups_Click(object sender, EventArgs e)
        {
            try
            {
                Wait.ShowWait(Resources.GetString("msgGetAccessGroups").ToString());
                // The list is cleared before the call, so any failure leaves it empty rather than
                // holding groups from an earlier server.
                this.comboPacomAccessGroups.Properties.Items.Clear();
                if (this.txtPacomPath.Text.Trim().Length > 0)
                {
                    // An empty path skips the service call entirely, and the combo simply stays
                    // empty.
                    Uri baseAddress = new Uri(this.txtPacomPath.Text.Trim());
                    EndpointAddress remoteAddress = new EndpointAddress(baseAddress);
                    AccessServiceClient client = new AccessServiceClient();
                    client.Endpoint.Address = remoteAddress;
                    // Ping is called first, so an unreachable endpoint throws here before the
                    // group query is sent. The empty catch below hides that error.
                    client.Ping();
                    AccessGroupInfo[] tnTestInfo = client.GetAllAccessGroups(0, 0x270f);
                    foreach (AccessGroupInfo info in tnTestInfo)
                    {
                        this.comboPacomAccessGroups.Properties.Items.Add(info.Name);
                    }
                    client.Close();
                }
            }
            catch
            {
            }
            finally
            {
                // The wait dialog is hidden in finally, so it closes whether the call works or
                // throws.
                Wait.HideWait();
            }
        }

        /// <summary>
        /// Looks up a user on the access service by the typed user id and shows every user field of
        /// that user in a message box. Any error is shown in a message box instead.
        /// </summary>
        private void btnShowPacomUserFields_Click(object sender, EventArgs e)
        {
            AccessServiceClient client = new AccessServiceClient();
            // With an empty path the client keeps its default endpoint, so the lookup still runs
            // against that address.
            if (this.txtPacomPath.Text.Trim().Length > 0)
            {
                Uri baseAddress = new Uri(this.txtPacomPath.Text.Trim());
                EndpointAddress remoteAddress = new EndpointAddress(baseAddress);
                client.Endpoint.Address = remoteAddress;
            }
            string text = "";
            string str2 = "";
            try
            {
                Wait.ShowWait(Resources.GetString("msgGetPersonalFields").ToString());
                if (client.Ping())
                {
                    UserInfo pacomUserByPersonalId = client.GetUserById(this.txtPacomUserId.Text.Trim());
                    // A null user makes the Key read throw; the catch keeps -1, so no fields are
                    // requested.
                    int userKey = -1;
                    try
                    {
                        userKey = pacomUserByPersonalId.Key;
                    }
                    catch
                    {
                    }
                    if (userKey >= 0)
                    {
                        UserFieldInfo[] infoArray = client.GetUserFieldsByUserKey(userKey);
                        string str4 = Resources.GetString("msgColumnId").ToString();
                        foreach (UserFieldInfo info in infoArray)
                        {
                            // The localized label goes first through {3}; Id, Key and Value
                            // follow. For example, Id 5, Key 12 and Value "abc" give the line
                            // "label: 5, Key: 12, Value: abc".
                            text = text + string.Format("{3}: {0}, Key: {1}, Value: {2}\n", new object[] { info.Id, info.Key, info.Value, str4 });
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                str2 = exception.Message + (exception.InnerException != null ? "\n\n" + exception.InnerException.Message : "");
            }
            finally
            {
                Wait.HideWait();
            }
            // Field text takes precedence over an error message. When Ping returns false, both are
            // empty and nothing is shown.
            if (text.Length > 0)
            {
                MessageBox.Show(text);
            }
            else if (str2.Length > 0)
            {
                MessageBox.Show(str2);
            }
        }

        private void btnAddUnisonMappingItem_Click(object sender, EventArgs e)
        {
            // An empty result means the dialog was cancelled, and no row is added.
            string unisonMappingItem = frmUnisonMappingItem.getUnisonMappingItem();
            if (unisonMappingItem.Length > 0)
            {
                try
                {
                    // The result is split on the characters of ena. Part 0 goes to kolumnid and
                    // part 1 to db_columnname. With fewer than two parts the index throws, the
                    // catch swallows it, and no row is added.
                    string[] strArray = unisonMappingItem.Split(this.ena.ToCharArray());
                    DataRow row = this.dtUnisonMappingItemsTable.NewRow();
                    row["kolumnid"] = strArray[0];
                    row["db_columnname"] = strArray[1];
                    this.dtUnisonMappingItemsTable.Rows.Add(row);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Packs six kiosk hide checkboxes into one string, each written as "1" or "0" followed by
        /// ena. If only the first box is checked, the result is "1", ena, then "0" plus ena five
        /// times. SetHiddenFields reads the flags back in the same order, so both methods must
        /// change together.
        /// </summary>
        private string GetHiddenFields()
        {
            string str = "";
            if (this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Checked)
            {
                str = "1" + this.ena;
            }
            else
            {
                str = "0" + this.ena;
            }
            if (this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Checked)
            {
                str = str + "1" + this.ena;
            }
            else
            {
                str = str + "0" + this.ena;
            }
            if (this.checkBoxEvvoVoHideCarPlateVS.Checked)
            {
                str = str + "1" + this.ena;
            }
            else
            {
                str = str + "0" + this.ena;
            }
            if (this.checkBoxEvvoVoHideMobileNumber.Checked)
            {
                str = str + "1" + this.ena;
            }
            else
            {
                str = str + "0" + this.ena;
            }
            if (this.checkBoxEvvoVoHideEmail.Checked)
            {
                str = str + "1" + this.ena;
            }
            else
            {
                str = str + "0" + this.ena;
            }
            if (this.checkHideCompanyKiosk.Checked)
            {
                str = str + "1" + this.ena;
            }
            else
            {
                str = str + "0" + this.ena;
            }
            return str;
        }

        /// <summary>
        /// Reverses GetHiddenFields by index. A string with fewer than six parts throws partway
        /// through; boxes already set keep their new state, and the remaining boxes keep their old
        /// state. Any text other than "1" unchecks a box.
        /// </summary>
        private void SetHiddenFields(string fields)
        {
            try
            {
                string[] strArray = fields.Split(this.ena.ToCharArray());
                if (strArray[0].Equals("1"))
                {
                    this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Checked = true;
                }
                else
                {
                    this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Checked = false;
                }
                if (strArray[1].Equals("1"))
                {
                    this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Checked = true;
                }
                else
                {
                    this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Checked = false;
                }
                if (strArray[2].Equals("1"))
                {
                    this.checkBoxEvvoVoHideCarPlateVS.Checked = true;
                }
                else
                {
                    this.checkBoxEvvoVoHideCarPlateVS.Checked = false;
                }
                if (strArray[3].Equals("1"))
                {
                    this.checkBoxEvvoVoHideMobileNumber.Checked = true;
                }
                else
                {
                    this.checkBoxEvvoVoHideMobileNumber.Checked = false;
                }
                if (strArray[4].Equals("1"))
                {
                    this.checkBoxEvvoVoHideEmail.Checked = true;
                }
                else
                {
                    this.checkBoxEvvoVoHideEmail.Checked = false;
                }
                if (strArray[5].Equals("1"))
                {
                    this.checkHideCompanyKiosk.Checked = true;
                }
                else
                {
                    this.checkHideCompanyKiosk.Checked = false;
                }
            }
            catch
            {
            }
        }

        private void btnRemoveUnisonMappingItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the focused row of the Unison mapping grid. Errors, for example when no
                // row is focused, are ignored.
                this.gridViewUnisonItemMapping.DeleteRow(this.gridViewUnisonItemMapping.FocusedRowHandle);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the group whose name is strGroupName in the given domain, using the supplied
        /// credentials. Every user in that group and in the groups nested inside it is returned.
        /// Any error returns the list as far as it was filled, which is empty when the first lookup
        /// fails.
        /// </summary>
        public static List<ActiveDirectory.ActiveDirectoryUsers> u(string strGroupName, string domain, string username, string password)
        {
            List<ActiveDirectory.ActiveDirectoryUsers> adUserItems = new List<ActiveDirectory.ActiveDirectoryUsers>();
            // A new table is needed for each walk, because GetUsersInGroupU adds every DN it
            // enters with Add, and a DN left over from an earlier walk would both throw and block
            // that group.
            searchedGroups = new Hashtable();
            try
            {
                using (
                    PrincipalSearcher ps = new PrincipalSearcher(new GroupPrincipal(new PrincipalContext(ContextType.Domain, domain, username, password), strGroupName))
                    )
                {
                    // FindOne matches by example on the group name. Anything that is not a group,
                    // or no match, leaves the list empty.
                    if (ps.FindOne() is GroupPrincipal oGroupPrincipal)
                    {
                        string tnBubbel = oGroupPrincipal.DistinguishedName;

                        adUserItems = GetUsersInGroupU(tnBubbel, oGroupPrincipal.Name, domain, username, password);
                    }
                }

            }
            catch
            {
            }
            return adUserItems;
        }

        /// <summary>
        /// Collects the direct user members of the group named groupName, reading each user's
        /// directory attributes, and then recurses into every member DN reported by
        /// GetNestedGroups. strGroupDN is recorded before any work starts, so when a nested group
        /// refers back to this one, that member is skipped and the walk ends.
        /// </summary>
        private static List<ActiveDirectory.ActiveDirectoryUsers> GetUsersInGroupU(string strGroupDN, string groupName, string domain, string username, string password)
        {
            List<ActiveDirectory.ActiveDirectoryUsers> users = new List<ActiveDirectory.ActiveDirectoryUsers>();
            searchedGroups.Add(strGroupDN, strGroupDN);
            try
            {
                using (PrincipalContext domainContext = new PrincipalContext(ContextType.Domain, domain, username, password))
                {
                    PrincipalSearcher ps = new PrincipalSearcher(new GroupPrincipal(domainContext, groupName));
                    foreach (Principal p in ps.FindAll())
                    {
                        if (p is GroupPrincipal groupPrinc)
                        {
                            foreach (Principal up in groupPrinc.GetMembers())
                            {
                                // Only members whose structural class is "user" become entries;
                                // groups and other objects are reached through the nested step
                                // below.
                                if (up.StructuralObjectClass.Equals("user"))
                                {
                                    ActiveDirectory.ActiveDirectoryUsers userItem = new ActiveDirectory.ActiveDirectoryUsers();
                                    userItem.samAccountName = up.SamAccountName;
                                    userItem.userPrincipalName = up.UserPrincipalName;
                                    DirectoryEntry de = up.GetUnderlyingObject() as DirectoryEntry;

                                    // Each field is read in its own try, so a missing value only
                                    // stays empty and the user is still listed.
                                    try
                                    {
                                        userItem.firstName = de.Properties["givenName"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.lastName = de.Properties["sn"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.email = de.Properties["mail"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.phone = de.Properties["telephoneNumber"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.mobile = de.Properties["mobile"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.adress = de.Properties["streetAddress"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.postCode = de.Properties["postalCode"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        userItem.city = de.Properties["l"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    users.Add(userItem);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            // This runs even if the member query above threw, so nested groups are still walked
            // when the direct members could not be read.
            ArrayList tnRes = GetNestedGroups(groupName, domain, username, password);
            foreach (object member in tnRes)
            {
                // Member DNs come from users as well as groups. Each one not yet visited is passed
                // on; a user DN then matches no group, so it adds nothing except its entry in
                // searchedGroups.
                if (!searchedGroups.ContainsKey(member))
                {
                    // The first comma part of the DN gives the name after its three-character
                    // prefix. For example, "CN=Sales,OU=Groups,DC=corp" splits into "CN=Sales",
                    // and Substring(3) yields "Sales".
                    string[] tnMember = member.ToString().Split(new char[] { ',' });
                    List<ActiveDirectory.ActiveDirectoryUsers> tnUsers = GetUsersInGroupU(member as string, tnMember[0].Substring(3), domain, username, password);

                    foreach (ActiveDirectory.ActiveDirectoryUsers tnUser in tnUsers)
                    {
                        // Users reached through more than one group are added once per group,
                        // because the list is never deduplicated.
                        users.Add(tnUser);
                    }
                }
            }
            return users;
        }

        public static ArrayList x(string strGroupName, string domain, string username, string password)
        {
            ArrayList users = new ArrayList();
            // Resets the shared table of visited groups, as u does.
            searchedGroups = new Hashtable();
            try
            {
                using (
                    PrincipalSearcher ps = new PrincipalSearcher(new GroupPrincipal(new PrincipalContext(ContextType.Domain, domain, username, password), strGroupName))
                    )
                {
                    ps.FindOne();
                }
            }
            catch
            {
            }
            return users;
        }

        /// <summary>
        /// Same walk as GetUsersInGroupU, but it collects only SAM account names, as strings in an
        /// ArrayList.
        /// </summary>
        private static ArrayList GetUsersInGroup(string strGroupDN, string groupName, string domain, string username, string password)
        {
            ArrayList users = new ArrayList();
            searchedGroups.Add(strGroupDN, strGroupDN);
            try
            {
                using (PrincipalContext domainContext = new PrincipalContext(ContextType.Domain, domain, username, password))
                {
                    PrincipalSearcher ps = new PrincipalSearcher(new GroupPrincipal(domainContext, groupName));
                    foreach (Principal p in ps.FindAll())
                    {
                        if (p is GroupPrincipal groupPrinc)
                        {
                            foreach (Principal up in groupPrinc.GetMembers())
                            {
                                if (up.StructuralObjectClass.Equals("user"))
                                {
                                    users.Add(up.SamAccountName);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            ArrayList tnRes = GetNestedGroups(groupName, domain, username, password);
            foreach (object member in tnRes)
            {
                if (!searchedGroups.ContainsKey(member))
                {
                    string[] tnMember = member.ToString().Split(new char[] { ',' });
                    ArrayList tnUsers = GetUsersInGroup(member as string, tnMember[0].Substring(3), domain, username, password);

                    foreach (string tnUser in tnUsers)
                    {
                        users.Add(tnUser);
                    }
                }
            }
            return users;
        }

        /// <summary>
        /// Despite the parameter name, callers here pass a group name; it is matched as the group's
        /// name by example. The method returns the distinguished names of all direct members of
        /// that group, users and groups alike. An error returns the names gathered so far.
        /// </summary>
        private static ArrayList GetNestedGroups(string strGroupDN, string domain, string username, string password)
        {
            ArrayList users = new ArrayList();
            try
            {
                using (PrincipalContext domainContext = new PrincipalContext(ContextType.Domain, domain, username, password))
                {
                    PrincipalSearcher ps = new PrincipalSearcher(new GroupPrincipal(domainContext, strGroupDN));
                    foreach (Principal p in ps.FindAll())
                    {
                        if (p is GroupPrincipal groupPrinc)
                        {
                            foreach (Principal up in groupPrinc.GetMembers())
                            {
                                users.Add(up.DistinguishedName);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            return users;
        }

        /// <summary>
        /// Opens a context from the form's AD boxes and finds the group by name. It writes each
        /// member name from GetMembers(true) to the console and calls itself again with that name.
        /// For a name that matches no group, FindByIdentity gives null and that call ends.
        /// </summary>
        private void GetNestedGroupName1(string groupName)
        {
            using (PrincipalContext domainContext = new PrincipalContext(ContextType.Domain, this.txtADDomain.Text.Trim(), this.txtADUsername.Text.Trim(), this.txtADPassword.Text.Trim()))
            {
                using (GroupPrincipal group = GroupPrincipal.FindByIdentity(domainContext, IdentityType.Name, groupName))
                {
                    if (group != null)
                    {
                        foreach (Principal p in group.GetMembers(true))
                        {
                            string foot = p.Name;
                            Console.WriteLine(foot);

                            this.GetNestedGroupName1(foot);
                        }
                    }
                }
            }
        }

        private void btnTestGetADUsers_Click(object sender, EventArgs e)
        {
            // searchedGroups is cleared here, and u then creates a new table before any group is
            // entered.
            searchedGroups = null;
            List<ActiveDirectory.ActiveDirectoryUsers> tnGetUsers = u(this.txtADGroups.Text.Trim(),this.txtADDomain.Text.Trim(), this.txtADUsername.Text.Trim(), this.txtADPassword.Text.Trim());

            comboADTestUsers.Properties.Items.Clear();
            foreach (ActiveDirectory.ActiveDirectoryUsers userItem in tnGetUsers)
            {
                // Each user becomes one display line that joins the name, username, SAM account
                // name, user principal name and email. Attributes that were missing stay empty in
                // the line.
                string tnTestAD = "First Name: " + userItem.firstName + "   |   Last Name : " + userItem.lastName + "   |   Username : " + userItem.username + "   |   SAM account name   : " + userItem.samAccountName + "   |   User principal name: " + userItem.userPrincipalName + "   |   Email: " + userItem.email;
                this.comboADTestUsers.Properties.Items.Add(tnTestAD);
            }
        }

        private void checkCampTracGetFromAccount_CheckedChanged(object sender, EventArgs e)
        {
            // While the account option is checked, the company is forced to 0 and locked.
            // Unchecking only unlocks it and keeps the 0.
            if (this.checkCampTracGetFromAccount.Checked)
            {
                this.lueCamptracAutoSyncCompany.EditValue = 0;
                this.lueCamptracAutoSyncCompany.Enabled = false;
            }
            else
            {
                this.lueCamptracAutoSyncCompany.Enabled = true;
            }
        }

        private void lueGDPR_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only a button tagged "Delete" clears the GDPR value. A button without a tag
                // throws on ToString, and the catch ignores it.
                if (e.Button.Tag.ToString().Equals("Delete"))
                {
                    this.lueGDPR.EditValue = null;
                }
            }
            catch
            {
            }
        }

        private void lueGDPR2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Same as the first GDPR editor: only a button tagged "Delete" clears the value,
                // and an untagged button is ignored.
                if (e.Button.Tag.ToString().Equals("Delete"))
                {
                    this.lueGDPR2.EditValue = null;
                }
            }
            catch
            {
            }
        }

        private void btnAddPrintOut_Click(object sender, EventArgs e)
        {
            // Runs only for a positive CURRENT_ID, so a printout is always stored against an
            // existing location id.
            if (this.CURRENT_ID > 0)
            {
                PrintOutItem printOutItem = new PrintOutItem();
                // The form receives printOutItem by ref and fills it in. A PrintOut of 0 or less
                // afterwards means nothing was chosen, and nothing is saved.
                using (frmPrintOutItem printOutForm = new frmPrintOutItem(CURRENT_ID, ref printOutItem))
                {
                    printOutForm.ShowDialog();
                }
                if (printOutItem.PrintOut > 0)
                {
                    // The "1=0" query returns no rows but gives a table with the
                    // location_printouts columns, so NewRow has the right schema for the insert.
                    dataTable tnLocDT = new dataTable("select * from location_printouts where 1=0");
                    DataRow tnPORow = tnLocDT.NewRow();
                    tnPORow["facility"] = this.CURRENT_ID;
                    tnPORow["printout"] = printOutItem.PrintOut;
                    tnPORow["printer"] = printOutItem.Printer;
                    tnLocDT.Rows.Add(tnPORow);
                    tnLocDT.Save();

                    // The list is reloaded after Save, so the grid shows the stored row.
                    this.LoadPrintOuts();
                }
            }

        }
    }
}

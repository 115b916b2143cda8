/*
 * Edits one row of the users table in a modal dialog. EditUser builds the form, LoadUser reads the
 * row into the controls (or adds a blank row for a new user), and setFieldOptions hides or
 * disables fields according to the user type. The loaded row stays in dTable between loading and
 * saving, together with CURRENT_TYPE and passwordNotLoaded. On save, allowSave checks the inputs
 * and SaveUser copies the controls back into the row, encrypts the password, writes the row and
 * then writes one log row describing the change. The terminal list is reloaded from the database
 * whenever the home location changes, filtered by the selected user type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using static QUALATRA.Core.Logs;

namespace evvoVo
{
    /// <summary>
    /// Dialog for creating or editing one user. It is opened through the static EditUser, which
    /// constructs a fresh instance for each call and disposes it afterwards.
    /// </summary>
    public class frmUserEdit : _PrototypeForm
    {
        #region Class constructor
        /// <summary>
        /// Mask character for both password boxes. The constructor applies it, replacing the '*'
        /// set in InitializeComponent.
        /// </summary>
        private char passwordChar = '●';
        /// <summary>
        /// Index into the cbUserType items, compared against UserTypes enum values. EditUser sets
        /// it from its argument for a new user, and LoadUser sets it from the user_type column for
        /// an existing one. setFieldOptions and the new-user branch of LoadUser read it.
        /// </summary>
        private int CURRENT_TYPE;
        /// <summary>
        /// Holds the users row being edited. LoadUser replaces it, and SaveUser writes Rows[0] and
        /// saves it. An id in Rows[0] that is DBNull or 0 marks the row as new.
        /// </summary>
        private dataTable dTable = new dataTable();
        /// <summary>
        /// Data source of lueTerminals, rebuilt by loadTerminals on each call.
        /// </summary>
        private dataTable terminalTypesTbl = new dataTable();
        /// <summary>
        /// Set when the stored password could not be decrypted. SaveUser then keeps the stored
        /// password unless a new one has been typed.
        /// </summary>
        private bool passwordNotLoaded = false;
        /// <summary>
        /// Fills the fixed combo lists from resource strings and binds the group and location
        /// lookups to tables limited to the current user's locations.
        /// </summary>
        public frmUserEdit()
        {
            InitializeComponent();

            string userTypeOpt1 = Resources.GetString("cbUserTypeOpt1").ToString();
            string userTypeOpt2 = Resources.GetString("cbUserTypeOpt2").ToString();
            string userTypeOpt3 = Resources.GetString("cbUserTypeOpt3").ToString();
            string userTypeOpt4 = Resources.GetString("cbUserTypeOpt4").ToString();
            string userTypeOpt5 = Resources.GetString("cbUserTypeOpt5").ToString();
            string userTypeOpt6 = Resources.GetString("cbUserTypeOpt6").ToString();
            string userTypeOpt7 = Resources.GetString("cbUserTypeOpt7").ToString();
            string userTypeOpt8 = Resources.GetString("cbUserTypeOpt8").ToString();
            // The designer's items are replaced by resource strings. Their order matters because
            // SelectedIndex is saved as user_type and compared with UserTypes values, so the eight
            // items must stay in this order.
            cbUserType.Properties.Items.Clear();

            cbUserType.Properties.Items.Add(userTypeOpt1);
            cbUserType.Properties.Items.Add(userTypeOpt2);
            cbUserType.Properties.Items.Add(userTypeOpt3);
            cbUserType.Properties.Items.Add(userTypeOpt4);
            cbUserType.Properties.Items.Add(userTypeOpt5);
            cbUserType.Properties.Items.Add(userTypeOpt6);
            cbUserType.Properties.Items.Add(userTypeOpt7);
            cbUserType.Properties.Items.Add(userTypeOpt8);

            string langSwedish = Resources.GetString("cbLangSwedish").ToString();
            string langEnglish = Resources.GetString("cbLanEnglish").ToString();
            // Only the position of the chosen item is stored (in the language column), so the
            // order of these two items defines what each stored value means.
            comboLanguage.Properties.Items.Clear();
            comboLanguage.Properties.Items.Add(langSwedish);
            comboLanguage.Properties.Items.Add(langEnglish);

            string evacListDefFacility = Resources.GetString("cbEvacListDefFacility").ToString();
            string evacListAllFacilities = Resources.GetString("cbEvacListAllFacilities").ToString();
            // As with the language combo, the selected index is what is saved to evacuationlist,
            // so item order is significant.
            comboEvacuationList.Properties.Items.Clear();
            comboEvacuationList.Properties.Items.Add(evacListDefFacility);
            comboEvacuationList.Properties.Items.Add(evacListAllFacilities);

            // create new datatable for Usergroups
            DataTable ugTable = new dataTable("select * from usergroups where facility in (" + LocationsFunctions.getUserLocationsInCommaSeparatedString() + ") order by groupnumber");
            // The lookup's ValueMember is groupnumber, so cbUsergroup.EditValue holds a group
            // number, which SaveUser writes to the usergroup column.
            cbUsergroup.Properties.DataSource = ugTable;

            // set password type
            txtPassword.Properties.PasswordChar = passwordChar;
            // The confirmation box gets the same mask, so both boxes display alike when LoadUser
            // fills them with the decrypted password.
            txtConfirmPassword.Properties.PasswordChar = passwordChar;

            var enabledModules = QUALATRA.metrixHotel.Vars.License.ModulesEnabled;

            // Locations are limited to those returned for the current user. The same table feeds
            // both editors, so the checked values and lueLocation.EditValue are ids from one
            // source, which allowSave compares.
            DataTable locTable = new dataTable("select id,description from locations where id in (" + LocationsFunctions.getUserLocationsInCommaSeparatedString() + ") order by description");
            chComboLocations.Properties.DataSource = locTable;
            lueLocation.Properties.DataSource = locTable;



        }
        #endregion

        #region View Events

        /// <summary>
        /// Selects and focuses the username when the dialog first appears, so typing replaces any
        /// existing text.
        /// </summary>
        private void frmUserEdit_Shown(object sender, EventArgs e)
        {
            txtUsername.SelectAll();
            txtUsername.Focus();

        }

        /// <summary>
        /// Hides or disables controls according to CURRENT_TYPE. It only ever hides or disables,
        /// never restores, so it depends on running against a freshly built form, as EditUser
        /// provides. It must run after LoadUser, because that is where CURRENT_TYPE is set for an
        /// existing user.
        /// </summary>
        private void setFieldOptions(string id)
        {
            switch (CURRENT_TYPE)
            {
                // Types that no case lists, including QUEUE_KIOSK_USER, leave every field visible
                // and enabled.
                default:
                    break;
                // CLIENT_USER keeps groups and locations but loses the terminal picker and its
                // label.
                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CLIENT_USER:
                    lueTerminals.Enabled = false;
                    lblTeminalSettings.Visible = false;
                    lueTerminals.Visible = false;
                    break;
                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.SELF_REGISTRATION_KIOSK_USER:
                    chComboLocations.Enabled = false;
                    // An id of "0" or "" means a new user. For a new user the default location
                    // becomes the current user's home location, and setting lueLocation fires
                    // lueLocation_EditValueChanged, which loads the terminal list. An existing
                    // user keeps the location read by LoadUser.
                    if ((id.Equals("0")) || (id.Equals("")))
                    {
                        lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                    }
                    // The group is hidden for these types. allowSave requires a group only for
                    // CLIENT_USER, so no check is lost here.
                    cbUsergroup.Enabled = false;
                    cbUsergroup.Visible = false;
                    lblGroup.Visible = false;
                    chSendSMSOnVisitApplication.Visible = false;
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CHECK_IN_KIOSK_USER:
                    chComboLocations.Enabled = false;
                    if ((id.Equals("0")) || (id.Equals("")))
                    {
                        lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                    }
                    cbUsergroup.Enabled = false;
                    cbUsergroup.Visible = false;
                    lblGroup.Visible = false;
                    chSendSMSOnVisitApplication.Visible = false;
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.PHOTOSTATION_USER:
                    chComboLocations.Enabled = false;
                    if ((id.Equals("0")) || (id.Equals("")))
                    {
                        lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                    }
                    cbUsergroup.Enabled = false;
                    cbUsergroup.Visible = false;
                    lblGroup.Visible = false;
                    chSendSMSOnVisitApplication.Visible = false;
                    // Photostation users also lose the evacuation list selector. Its index is
                    // still saved as whatever the combo holds.
                    comboEvacuationList.Visible = false;
                    lblEvacuationList.Visible = false;
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.SOC_USER:
                    chComboLocations.Enabled = false;
                    if ((id.Equals("0")) || (id.Equals("")))
                    {
                        lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                    }
                    cbUsergroup.Enabled = false;
                    cbUsergroup.Visible = false;
                    lblGroup.Visible = false;
                    // SOC users also lose the location checklist. The membership check in
                    // allowSave only runs for CLIENT_USER, so it does not block these users.
                    lblFacility.Visible = false;
                    chComboLocations.Visible = false;
                    
                    chSendSMSOnVisitApplication.Visible = false;
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.TOUTCHSCREEN:
                    chComboLocations.Enabled = false;
                    if ((id.Equals("0")) || (id.Equals("")))
                    {
                        lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                    }
                    cbUsergroup.Enabled = false;
                    cbUsergroup.Visible = false;
                    lblGroup.Visible = false;
                    chSendSMSOnVisitApplication.Visible = false;
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.LOAN_CARD_TERMINAL_USER:
                    chComboLocations.Enabled = false;
                    if ((id.Equals("0")) || (id.Equals("")))
                    {
                        lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                    }
                    cbUsergroup.Enabled = false;
                    cbUsergroup.Visible = false;
                    lblGroup.Visible = false;
                    chSendSMSOnVisitApplication.Visible = false;
                    // Loan card terminal users hide language and evacuation list as well. SaveUser
                    // still writes both combo indexes, which are 0 for a new user.
                    lblLanguage.Visible = false;
                    comboLanguage.Visible = false;
                    lblEvacuationList.Visible = false;
                    comboEvacuationList.Visible = false;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Entry point for opening the dialog. A blank or whitespace id means a new user of the
        /// given userType. All saving happens inside the dialog through its buttons. Any exception
        /// raised while loading, such as msgUserNotFound, is shown as an error, and the dialog is
        /// not displayed in that case.
        /// </summary>
        public static DataRow EditUser(string id, int userType)
        {
            DataRow row = null;
            var dlg = new frmUserEdit();
            try
            {
                // Empties every control before LoadUser fills in values, so no designer defaults
                // are carried into the edit.
                QUALATRA.Core.Controls.clearData(dlg);

                // Only a new user takes its type from the argument. For an existing user LoadUser
                // reads user_type from the row and the userType argument is ignored.
                if (id.Trim() == "")
                {
                    id = "0";
                    dlg.checkEnabled.Checked = true;
                    dlg.CURRENT_TYPE = userType;

                }

                // load user data
                dlg.LoadUser(id.Trim());
                // Runs after LoadUser so that CURRENT_TYPE already holds the loaded type and
                // lueLocation already holds the stored value.
                dlg.setFieldOptions(id);

                // Blocks until the form is closed by Save, Cancel or the window itself.
                dlg.ShowDialog();
            }
            catch (Exception excp)
            {
                Errors.ShowErrorMessage(excp);
            }
            finally
            {
                // Runs on every exit path, including after a load error.
                Wait.HideWait();

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                dlg.Dispose();
                dlg = null;
            }

            return row;
        }

        /// <summary>
        /// Loads the users row for id into dTable and the controls. Id "0" yields a blank new row.
        /// A nonzero id that matches no row throws.
        /// </summary>
        private void LoadUser(string id)
        {
            // clear datatable
            dTable = new dataTable();
            // Reset so that a decryption failure from a previous load does not carry over, for
            // example after Save and create new.
            passwordNotLoaded = false;

            // create sql-string
            int userIdValue;
            // Only the parsed integer reaches the SQL. A non-numeric id leaves 0. For example
            // "abc" gives id=0 and no rows, and because "abc" is not "0" the not-found exception
            // follows. "007" loads user 7.
            int.TryParse(id.Trim(), out userIdValue);
            string strSql = "select * from users where id=" + userIdValue;
            // load user data
            dTable.Load(strSql);

            // if id != 0 ..and no rows found -> throw exception
            if ((dTable.Rows.Count == 0) && (id != "0"))
            {
                // The message comes from the resource key msgUserNotFound. EditUser catches the
                // exception and shows it.
                throw new Exception(Resources.GetString("msgUserNotFound").ToString());
            }

            // New-user path: an empty result for id 0.
            if (dTable.Rows.Count == 0)
            {
                // create new row and show empty form
                dTable.Rows.Add(dTable.NewRow());
                // Clearing happens first, and the defaults below are set after it because clearing
                // would wipe them.
                QUALATRA.Core.Controls.clearData(this);
                // A new user has no failed logins (Save writes this box to users.failed_logins).
                txtFailedLogins.EditValue = 0;
                // A new user starts enabled, as EditUser ticks it (clearData unticks every check box).
                checkEnabled.Checked = true;
                // After Save and create new, CURRENT_TYPE still holds the previous type, so the
                // next new user starts with the same type.
                cbUserType.SelectedIndex = CURRENT_TYPE;
                txtUsername.Focus();
            }
            else
            {
                #region Fill in values from select statement
                // fill with data
                DataRow dr = dTable.Rows[0];

                txtUsername.EditValue = dr["username"];

                try
                {
                    StringEncryption se = new StringEncryption();
                    // If decryption throws, the catch below leaves both password boxes empty and
                    // sets the flag.
                    string decryptedPassword = se.Decrypt(dr["password"].ToString().Trim());
                    txtPassword.EditValue = decryptedPassword;
                    txtConfirmPassword.EditValue = decryptedPassword;

                }
                catch
                {
                    // SaveUser reads this flag and skips the password column while the box is left
                    // blank.
                    passwordNotLoaded = true;
                    Errors.ShowWarningMessage("The stored password could not be read. It is kept unless a new password is entered.");
                }

                try
                {
                    // A DBNull or non-numeric value falls back to 0.
                    txtFailedLogins.EditValue = Convert.ToInt32(dr["failed_logins"]);
                }
                catch { txtFailedLogins.EditValue = 0; }
                txtName.EditValue = dr["fullname"];
                txtWindowsUsername.EditValue = dr["windows_username"];

                try
                {
                    // The direct bool cast throws on DBNull, and the catch then unticks the box.
                    // The same pattern is used for the flags that follow.
                    if ((bool)dr["enabled"])
                        checkEnabled.Checked = true;
                    else
                        checkEnabled.Checked = false;
                }
                catch { checkEnabled.Checked = false; }

                try
                {
                    // If the conversion fails, the box keeps its prior state.
                    checkLocked.Checked = Convert.ToBoolean(dr["is_locked"]);
                }
                catch {}

                try
                {
                    if ((bool)dr["default_all"])
                        checkShowAllAsDefaultInVisitorsList.Checked = true;
                    else
                        checkShowAllAsDefaultInVisitorsList.Checked = false;
                }
                catch { checkShowAllAsDefaultInVisitorsList.Checked = false; }

                try
                {
                    if ((bool)dr["que"])
                        cbShowQueList.Checked = true;
                    else
                        cbShowQueList.Checked = false;
                }
                catch { cbShowQueList.Checked = false; }

                try
                {
                    if ((bool)dr["sms_alerts"])
                        chSendSMSOnVisitApplication.Checked = true;
                    else
                        chSendSMSOnVisitApplication.Checked = false;
                }
                catch { chSendSMSOnVisitApplication.Checked = false; }

                
                try
                {
                    // The terminal id is assigned before loadTerminals at the end of this method
                    // supplies the rows it refers to.
                    lueTerminals.EditValue = dr["terminal_id"];
                }
                catch { }

                try
                {
                    cbUsergroup.EditValue = dr["usergroup"];
                }
                catch { }

                txtAddress.EditValue = dr["address"];
                txtCity.EditValue = dr["address_city"];
                txtTK.EditValue = dr["address_tk"];
                txtPhone.EditValue = dr["phone"];
                txtPhoneMobile.EditValue = dr["phone_mobile"];
                txtEmail.EditValue = dr["email"];

                // Setting the location fires lueLocation_EditValueChanged, and therefore
                // loadTerminals, before the user type below has been selected. The final
                // loadTerminals call reloads the list once the type is known.
                lueLocation.EditValue = dr["default_location"];
                // Stored as a comma-separated list of location ids, the same format SaveUser
                // writes, for example "3,5".
                chComboLocations.SetEditValue(dr["locations"]);

                int languageIndex = 0;
                try
                {
                    languageIndex = Convert.ToInt32(dr["language"]);
                }
                catch { }
                // A null or non-numeric language falls back to the first item.
                comboLanguage.SelectedIndex = languageIndex;

                int evacuationListIndex = 0;
                try
                {
                    evacuationListIndex = Convert.ToInt32(dr["evacuationlist"]);
                }
                catch { }
                comboEvacuationList.SelectedIndex = evacuationListIndex;

                try
                {
                    int combItemIndex = Convert.ToInt32(dr["user_type"]);
                    // The stored type also becomes CURRENT_TYPE, which setFieldOptions reads next
                    // in EditUser.
                    cbUserType.SelectedIndex = combItemIndex;
                    CURRENT_TYPE = combItemIndex;
                }
                catch { }

                // Called last so that both the user type and the location are set when the
                // terminal query is built.
                loadTerminals();

                #endregion
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, normally showing a warning. An
        /// empty username fails silently, only moving focus to the username box.
        /// </summary>
        private bool allowSave()
        {
            bool allow = true;


            if (txtUsername.Text.Trim() == "")
            {
                txtUsername.Focus();
                return false;
            }

            // The comparison is case-insensitive after trimming, so "  SuperAdmin " is rejected.
            if (txtUsername.Text.Trim().ToLower().Equals("superadmin"))
            {
                Errors.ShowWarningMessage(Resources.GetString("msgUsernameReserved").ToString());
                txtUsername.Focus();
                txtUsername.SelectAll();
                return false;
            }

            // if user selected USER then validate usergroup
            if (cbUserType.SelectedIndex == (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CLIENT_USER)
            {
                try
                {
                    // A user group is required only for CLIENT_USER. A null or blank EditValue
                    // fails.
                    if ((cbUsergroup.EditValue == null) || (cbUsergroup.EditValue.ToString().Trim().Equals("")))
                    {
                        Errors.ShowWarningMessage(string.Format("Ange [{0}]", lblGroup.Text));
                        return false;
                    }
                }
                catch { }
            }

            try
            {
                // A home location is mandatory for every user type.
                if ((lueLocation.EditValue == null) || (lueLocation.EditValue.ToString().Trim().Equals("")))
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgField") + @" [" + lblDefaultLocation.Text + @"] " + Resources.GetString("msgIsMandatory") + "!");
                    return false;
                }
            }
            catch { }

            // Checking the locations selected
            // check if the default location exists in the Locations
            if (cbUserType.SelectedIndex == (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CLIENT_USER)
            {
                List<string> selectedLocations = new List<string>();
                bool isValid = false;
                try
                {
                    // isValid becomes true only if the home location equals one of the checked
                    // location ids. Equals on boxed values needs both the type and the value to
                    // match, so both editors must yield ids of the same type from locTable.
                    foreach (var location in this.chComboLocations.Properties.GetItems().GetCheckedValues())
                    {
                        if (lueLocation.EditValue.Equals(location))
                        {
                            isValid = true;
                            break;
                        }
                    }
                }
                catch { }

                // Having no checked locations at all also fails here.
                if (!isValid)
                {
                    Errors.ShowWarningMessage("Home location must belongs to locations");
                    return false;
                }
            }




            // check if user exists with this username
            int userId = userNameExists(txtUsername.Text.Trim());
            // userNameExists returns the id of a user with this name, or 0 if there is none.
            if (userId > 0)
            {
                // new user and username already exists
                if (dTable.Rows.Count == 0)
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgUsernameAlreadyExists").ToString());
                    return false;
                }

                int ownId = 0;
                try
                {
                    // For a new row the id is DBNull, so ownId stays 0 and any existing match is
                    // treated as another user.
                    ownId = Convert.ToInt32(dTable.Rows[0]["id"]);
                }
                catch { }

                // Example: while editing user 12 named "anna", a lookup that returns 12 passes,
                // while a lookup that returns 15 is rejected as a duplicate.
                if (ownId != userId)
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgUsernameAlreadyExists").ToString());
                    return false;
                }
            }

            // The match check is skipped when the password box is blank. Both values are trimmed
            // before they are compared.
            if ((txtPassword.Text.Trim().Length > 0) && (txtPassword.Text.Trim() != txtConfirmPassword.Text.Trim()))
            {
                Errors.ShowWarningMessage(Resources.GetString("msgPasswordsDoNotMatch").ToString());
                return false;
            }

            return allow;
        }

        /// <summary>
        /// Validates the form, copies the controls into dTable.Rows[0], saves the row, then saves a
        /// log row. Returns true only when both saves succeed. Errors are shown, not thrown.
        /// </summary>
        private bool SaveUser()
        {
            bool success = false;

            if (!allowSave())
                return false;

            DateTime todaysDate = DateTime.Now;
            // The log timestamp comes from the database server's clock through getdate(). The
            // local time is used only if that query returns null.
            object dbDateVal = Functions.ExecuteScalar("select getdate()");
            if (dbDateVal != null) todaysDate = Convert.ToDateTime(dbDateVal);

            // The condition matches no rows, which yields an empty table with the log schema,
            // ready for one new row.
            dataTable logTable = new dataTable("select * from log where 1=0");
            DataRow logRow = logTable.NewRow();
            logTable.Rows.Add(logRow);
            logRow["section"] = LogSections.Users;
            logRow["userid"] = Users.CurrentUser.UserId;
            logRow["date"] = todaysDate;

            string logDesc = "";
            bool isNewRecord = false;

            // The id of the loaded row. A DBNull id fails the conversion and leaves 0, which marks
            // a create.
            int currentRowAutodIndex = 0;
            try
            {
                currentRowAutodIndex = Convert.ToInt32(dTable.Rows[0]["id"]);
            }
            catch { }

            if (currentRowAutodIndex == 0)
            {
                logRow["action"] = LogActions.Create;
                isNewRecord = true;
            }
            else
            {
                logRow["action"] = LogActions.Update;

                DataRow currentRow = dTable.Rows[0];

                // The old values are captured from dTable before the controls are copied into it
                // below, so this step must stay ahead of the store block.
                logDesc = "Old values: Username: " + currentRow["username"] + ", Fullname: " + currentRow["fullname"] + ", Address: " + currentRow["address"] + ", City: " + currentRow["address_city"] + ", Postal: " + currentRow["address_tk"] + "," +
                    "Phone: " + currentRow["phone"] + ", Mobile: " + currentRow["phone_mobile"] + ", Email: " + currentRow["email"] + ", Usergroup: " + currentRow["usergroup"] + ", Enabled: " + currentRow["enabled"] + "," +
                    "Failed logins: " + currentRow["failed_logins"] + ", Sms alert: " + currentRow["sms_alerts"] + ", Windows username: " + currentRow["windows_username"] + ", Default all: " + currentRow["default_all"] + ", Queque: " + currentRow["que"] + "," +
                    "Locations: " + currentRow["locations"] + ", Default location: " + currentRow["default_location"] + ", User type: " + currentRow["user_type"] + ", Language: " + currentRow["language"] + ", Evacuation list: " + currentRow["evacuationlist"] + "," +
                    "Terminal id: " + currentRow["terminal_id"] + ",   ";

                // Joins the checked location ids with commas and drops the trailing comma. For
                // example, ids 3 and 5 give "3,5".
                string locationsStr = "";
                try
                {
                    foreach (var item in chComboLocations.Properties.GetItems().GetCheckedValues())
                    {
                        locationsStr += item + ",";
                    }
                    if (locationsStr.EndsWith(","))
                        locationsStr = locationsStr.Substring(0, locationsStr.Length - 1);
                }
                catch { }

                int cbTypeIdx = 0;
                try
                {
                    cbTypeIdx = cbUserType.SelectedIndex;
                }
                catch { }

                int cbLanguage = 0;
                try
                {
                    cbLanguage = comboLanguage.SelectedIndex;
                }
                catch { }

                int cbEvacList = 0;
                try
                {
                    cbEvacList = comboEvacuationList.SelectedIndex;
                }
                catch { }

                // With no terminal selected, the conversion fails or yields 0, so 0 is logged.
                int tid = 0;
                try 
                {
                    tid = Convert.ToInt32(lueTerminals.EditValue);
                }
                catch { }

                logDesc = logDesc + "New values: Username: " + txtUsername.Text.Trim() + ", Fullname: " + txtName.Text.Trim() + ", Address: " + txtAddress.Text.Trim() + ", City: " + txtCity.Text.Trim() + ", Postal: " + txtTK.Text.Trim() + "," +
                    "Phone: " + txtPhone.Text.Trim() + ", Mobile: " + txtPhoneMobile.Text.Trim() + ", Email: " + txtEmail.Text.Trim() + ", Usergroup: " + cbUsergroup.EditValue + ", Enabled: " + checkEnabled.Checked + "," +
                    "Failed logins: " + txtFailedLogins.EditValue + ", Sms alert: " + chSendSMSOnVisitApplication.Checked + ", Windows username: " + txtWindowsUsername.Text.Trim() + ", Default all: " + checkShowAllAsDefaultInVisitorsList.Checked + ", Queque: " + cbShowQueList.Checked + "," +
                    "Locations: " + locationsStr + ", Default location: " + lueLocation.EditValue + ", User type: " + cbTypeIdx + ", Language: " + cbLanguage + ", Evacuation list: " + cbEvacList + "," +
                    "Terminal id: " + tid + ", ";

                // Update entries combine the old and new snapshots in one description. Create
                // entries get their description after saving, once the new id is known.
                logRow["description"] = "Updated User: " + currentRowAutodIndex.ToString() + ". Changes: " + logDesc;

            }

            // store data to datatable
            try
            {
                dTable.Rows[0]["username"] = txtUsername.Text.Trim();

                // The encrypted box text is written unless the stored password was unreadable and
                // the box is blank. In that case the column keeps its existing value.
                if (!passwordNotLoaded || txtPassword.Text.Trim().Length > 0)
                {
                    StringEncryption se = new StringEncryption();
                    string encryptedPassword = se.Encrypt(txtPassword.Text.Trim());
                    dTable.Rows[0]["password"] = encryptedPassword;
                }

                dTable.Rows[0]["fullname"] = txtName.Text.Trim();
                dTable.Rows[0]["address"] = txtAddress.Text.Trim();
                dTable.Rows[0]["address_city"] = txtCity.Text.Trim();
                dTable.Rows[0]["address_tk"] = txtTK.Text.Trim();
                dTable.Rows[0]["phone"] = txtPhone.Text.Trim();
                dTable.Rows[0]["phone_mobile"] = txtPhoneMobile.Text.Trim();
                dTable.Rows[0]["email"] = txtEmail.Text.Trim();
                try
                {
                    dTable.Rows[0]["usergroup"] = cbUsergroup.EditValue;
                }
                catch { }
                dTable.Rows[0]["enabled"] = checkEnabled.Checked;
                // The failed-login box is read-only, so it changes only through loading or the
                // reset button.
                dTable.Rows[0]["failed_logins"] = txtFailedLogins.EditValue;
                dTable.Rows[0]["sms_alerts"] = chSendSMSOnVisitApplication.Checked;
                dTable.Rows[0]["windows_username"] = txtWindowsUsername.Text.Trim();
                dTable.Rows[0]["default_all"] = checkShowAllAsDefaultInVisitorsList.Checked;
                dTable.Rows[0]["que"] = cbShowQueList.Checked;
                dTable.Rows[0]["is_locked"] = checkLocked.Checked;

                // Built the same way as the log string, so the saved column and the logged value
                // agree.
                string selectedLocations = "";
                try
                {
                    foreach (var item in chComboLocations.Properties.GetItems().GetCheckedValues())
                    {
                        selectedLocations += item + ",";
                    }
                    if (selectedLocations.EndsWith(","))
                        selectedLocations = selectedLocations.Substring(0, selectedLocations.Length - 1);
                }
                catch { }
                dTable.Rows[0]["locations"] = selectedLocations;

                // The location id is written as held by the lookup. allowSave has already rejected
                // a null or blank value.
                dTable.Rows[0]["default_location"] = lueLocation.EditValue;

                int cbTypeIdx = 0;
                try
                {
                    cbTypeIdx = cbUserType.SelectedIndex;
                }
                catch { }
                // The combo index is stored, in the same order as the UserTypes values.
                dTable.Rows[0]["user_type"] = cbTypeIdx;

                int cbLanguage = 0;
                try
                {
                    cbLanguage = comboLanguage.SelectedIndex;
                }
                catch { }
                dTable.Rows[0]["language"] = cbLanguage;

                int cbEvacList = 0;
                try
                {
                    cbEvacList = comboEvacuationList.SelectedIndex;
                }
                catch { }
                dTable.Rows[0]["evacuationlist"] = cbEvacList;

                int tid = 0;
                try
                {
                    tid = Convert.ToInt32(lueTerminals.EditValue);
                }
                catch { }
                // 0 is stored when no terminal is chosen.
                dTable.Rows[0]["terminal_id"] = tid;

                // save data
                dTable.Save();

                // Marks the row as unchanged after saving, so the in-memory row matches what was
                // written.
                dTable.AcceptChanges();
                if (isNewRecord)
                {
                    // The new user's id is taken as the highest id in users, read immediately
                    // after the insert.
                    currentRowAutodIndex = Convert.ToInt32(Functions.ExecuteScalar("select max(id) from users"));
                    logRow["description"] = "Created User: " + currentRowAutodIndex.ToString();
                }
                // ref_id ties the log entry to the user, whether it was created or updated.
                logRow["ref_id"] = currentRowAutodIndex;

                // The log is saved only after the user row. If the user save throws, no log row is
                // written.
                logTable.Save();
                success = true;
            }
            catch (Exception excp)
            {
                success = false;
                Errors.ShowErrorMessage(excp);
            }
            finally
            {
                // Database.dTransaction is cleared on every exit path, whether the save succeeded
                // or failed.
                Database.dTransaction = null;
            }

            return success;
        }

        /// <summary>
        /// After a successful save, reloads a blank new-user form. CURRENT_TYPE is kept and
        /// setFieldOptions is not rerun, so the same fields stay hidden for the next user.
        /// </summary>
        private void btnSaveAndCreateNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveUser())
            {
                QUALATRA.Core.Controls.clearData(this);
                // The checked locations are cleared explicitly, alongside clearData.
                chComboLocations.SetEditValue(null);
                LoadUser("0");
                this.txtUsername.Focus();
            }
        }

        /// <summary>
        /// The dialog closes only on success. After a failed validation or save it stays open with
        /// the warning shown.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveUser())
                Close();
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns a user's full name, or "" for ids below 1 (which skip the query) and for a query
        /// that returns null.
        /// </summary>
        public static string getUserFullNameById(int userid)
        {
            string fullname = "";

            if (userid < 1)
                return fullname;

            object userSelectVal = Functions.ExecuteScalar(string.Format("select fullname from USERS where id={0}", userid));
            if (userSelectVal != null)
                fullname = userSelectVal.ToString();

            return fullname;
        }

        /// <summary>
        /// Zeroes the failed-login count and unticks Locked. Both reach the database only when the
        /// user is saved.
        /// </summary>
        private void btnNollstall_Click(object sender, EventArgs e)
        {
            txtFailedLogins.EditValue = 0;
            checkLocked.Checked = false;
        }

        /// <summary>
        /// Loads Terminal
        /// </summary>
        private void loadTerminals()
        {

            // User type reception not selected
            if (cbUserType.SelectedIndex < 1) return;

            // Reached only when the user type index is at least 1. For a type the switch does not
            // list, sQuery stays empty.
            string sQuery = "";
            int locationID = 0;

            try
            {
                // A null location converts to 0, and a value that fails conversion also leaves 0.
                locationID = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            // If the locationID is 0 then the terminal will set to be empty
            if (locationID == 0)
            {
                // With no home location there is nothing to filter by, so the terminal selection
                // is cleared and the data source is left as it was.
                lueTerminals.EditValue = "";
                return;
            }

            // Each kiosk-like type lists the terminals of its own terminal_type at the chosen
            // location. Photostation users read from the photostations table, filtered by location
            // only.
            switch (cbUserType.SelectedIndex)
            {
                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.SELF_REGISTRATION_KIOSK_USER:
                    sQuery = string.Format("select id,description from terminals where facility = {0} and terminal_type={1}",
                                                           locationID, (int)TerminalFunctions.TerminalType.SELF_REGISTRATION);
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CHECK_IN_KIOSK_USER:
                    sQuery = string.Format("select id,description from terminals where facility = {0} and terminal_type={1}",
                                                           locationID, (int)TerminalFunctions.TerminalType.CHECK_IN);
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.PHOTOSTATION_USER:
                    sQuery = string.Format("select id,description from photostations where facility = {0}",
                                                           locationID);
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.SOC_USER:
                    sQuery = string.Format("select id,description from terminals where facility  = {0} and terminal_type={1}",
                                                           locationID, (int)TerminalFunctions.TerminalType.SOC);
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.TOUTCHSCREEN:
                    sQuery = string.Format("select id,description from terminals where facility = {0} and terminal_type={1}",
                                                           locationID, (int)TerminalFunctions.TerminalType.TOUCH_SCREEN);
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.LOAN_CARD_TERMINAL_USER:
                    sQuery = string.Format("select id,description from terminals where facility = {0} and terminal_type={1}",
                                                           locationID, (int)TerminalFunctions.TerminalType.LOAN_CARD);
                    break;

                case (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.QUEUE_KIOSK_USER:
                    sQuery = string.Format("select id,description from terminals where facility = {0} and terminal_type={1}",
                                                           locationID, (int)TerminalFunctions.TerminalType.QUEUE);
                    break;

                default:
                    break;
            }

            // Re-enabled here because setFieldOptions may have disabled it on this form instance.
            lueTerminals.Enabled = true;

            // A new table replaces the previous source on every call. Only integers are placed in
            // the query.
            terminalTypesTbl = new dataTable(sQuery);
            lueTerminals.Properties.DataSource = terminalTypesTbl;

        }

        /// <summary>
        /// Changing the user type triggers nothing. The combo is disabled in InitializeComponent,
        /// so the type is set only from code.
        /// </summary>
        private void cbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing the home location will refresh the terminal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            // Fires whenever lueLocation changes, whether from LoadUser, setFieldOptions or the
            // user, so the terminal list always matches the current home location.
            loadTerminals();
        }

        /// <summary>
        /// Returns the id of a user with this username, or 0 if there is none. A blank name returns
        /// 0 without querying. Single quotes are doubled so the name stays inside the SQL string
        /// literal, for example O'Neil becomes 'O''Neil'.
        /// </summary>
        public static int userNameExists(string username)
        {
            int userId = 0;
            if (username.Trim().Equals("")) return userId;

            object userSelectVal = Functions.ExecuteScalar(string.Format("select id from users where username='{0}'", username.Replace("'", "''")));
            try
            {
                // A non-numeric result is caught and 0 is returned.
                if (userSelectVal != null) userId = Convert.ToInt32(userSelectVal);
            }
            catch { }
            return userId;
        }

        #region designer codes
        /// <summary>
        /// Container for components that InitializeComponent creates with it, such as barManager1.
        /// Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl gcContactDetails;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtPhoneMobile;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtTK;
        private DevExpress.XtraEditors.LabelControl lblPostalCode;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LookUpEdit cbUsergroup;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.GroupControl gcUserDetails;
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblFullname;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndCreateNew;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private System.Windows.Forms.CheckBox checkEnabled;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtFailedLogins;
        private DevExpress.XtraEditors.LabelControl lblFailedLogins;
        private DevExpress.XtraEditors.SimpleButton btnNollstall;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chComboLocations;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraEditors.LabelControl lblDefaultLocation;
        private DevExpress.XtraEditors.LabelControl lblAsterisk;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblUserType;
        private DevExpress.XtraEditors.ComboBoxEdit cbUserType;
        private DevExpress.XtraEditors.LabelControl lblTeminalSettings;
        private DevExpress.XtraEditors.LookUpEdit lueTerminals;
        private DevExpress.XtraEditors.TextEdit txtConfirmPassword;
        private DevExpress.XtraEditors.LabelControl lblConfirmPassword;
        private DevExpress.XtraEditors.TextEdit txtWindowsUsername;
        private DevExpress.XtraEditors.LabelControl lblWindowsUsername;
        private System.Windows.Forms.CheckBox chSendSMSOnVisitApplication;
        private DevExpress.XtraEditors.ComboBoxEdit comboLanguage;
        private DevExpress.XtraEditors.LabelControl lblLanguage;
        private DevExpress.XtraEditors.ComboBoxEdit comboEvacuationList;
        private DevExpress.XtraEditors.LabelControl lblEvacuationList;
        private System.Windows.Forms.CheckBox checkShowAllAsDefaultInVisitorsList;
        private System.Windows.Forms.CheckBox cbShowQueList;
        private System.Windows.Forms.CheckBox checkLocked;

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls. The constructor then replaces the combo item lists and
        /// the password characters set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserEdit));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSaveAndCreateNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gcContactDetails = new DevExpress.XtraEditors.GroupControl();
            this.chSendSMSOnVisitApplication = new System.Windows.Forms.CheckBox();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtTK = new DevExpress.XtraEditors.TextEdit();
            this.lblPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.cbUsergroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.gcUserDetails = new DevExpress.XtraEditors.GroupControl();
            this.cbShowQueList = new System.Windows.Forms.CheckBox();
            this.checkShowAllAsDefaultInVisitorsList = new System.Windows.Forms.CheckBox();
            this.comboEvacuationList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEvacuationList = new DevExpress.XtraEditors.LabelControl();
            this.comboLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLanguage = new DevExpress.XtraEditors.LabelControl();
            this.txtWindowsUsername = new DevExpress.XtraEditors.TextEdit();
            this.lblWindowsUsername = new DevExpress.XtraEditors.LabelControl();
            this.txtConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblConfirmPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblTeminalSettings = new DevExpress.XtraEditors.LabelControl();
            this.lueTerminals = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUserType = new DevExpress.XtraEditors.LabelControl();
            this.cbUserType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAsterisk = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDefaultLocation = new DevExpress.XtraEditors.LabelControl();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.chComboLocations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEnabled = new System.Windows.Forms.CheckBox();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblFullname = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtFailedLogins = new DevExpress.XtraEditors.TextEdit();
            this.lblFailedLogins = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkLocked = new System.Windows.Forms.CheckBox();
            this.btnNollstall = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactDetails)).BeginInit();
            this.gcContactDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsergroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserDetails)).BeginInit();
            this.gcUserDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvacuationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWindowsUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chComboLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFailedLogins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveAndCreateNew,
            this.btnSave,
            this.btnCancel});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndCreateNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSaveAndCreateNew
            // 
            this.btnSaveAndCreateNew.Caption = "Spara och skapa ny";
            this.btnSaveAndCreateNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndCreateNew.Glyph")));
            this.btnSaveAndCreateNew.Id = 0;
            this.btnSaveAndCreateNew.Name = "btnSaveAndCreateNew";
            this.btnSaveAndCreateNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveAndCreateNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndCreateNew_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 2;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(702, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 665);
            this.barDockControlBottom.Size = new System.Drawing.Size(702, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 625);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(702, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 625);
            // 
            // gcContactDetails
            // 
            this.gcContactDetails.Controls.Add(this.chSendSMSOnVisitApplication);
            this.gcContactDetails.Controls.Add(this.txtEmail);
            this.gcContactDetails.Controls.Add(this.lblEmail);
            this.gcContactDetails.Controls.Add(this.txtPhoneMobile);
            this.gcContactDetails.Controls.Add(this.lblMobile);
            this.gcContactDetails.Controls.Add(this.txtPhone);
            this.gcContactDetails.Controls.Add(this.lblPhone);
            this.gcContactDetails.Controls.Add(this.txtTK);
            this.gcContactDetails.Controls.Add(this.lblPostalCode);
            this.gcContactDetails.Controls.Add(this.txtCity);
            this.gcContactDetails.Controls.Add(this.lblCity);
            this.gcContactDetails.Controls.Add(this.txtAddress);
            this.gcContactDetails.Controls.Add(this.lblAddress);
            this.gcContactDetails.Location = new System.Drawing.Point(12, 441);
            this.gcContactDetails.Name = "gcContactDetails";
            this.gcContactDetails.Size = new System.Drawing.Size(674, 149);
            this.gcContactDetails.TabIndex = 1;
            this.gcContactDetails.Text = "Kontaktuppgifter";
            // 
            // chSendSMSOnVisitApplication
            // 
            this.chSendSMSOnVisitApplication.AutoSize = true;
            this.chSendSMSOnVisitApplication.BackColor = System.Drawing.Color.Transparent;
            this.chSendSMSOnVisitApplication.Location = new System.Drawing.Point(416, 87);
            this.chSendSMSOnVisitApplication.Name = "chSendSMSOnVisitApplication";
            this.chSendSMSOnVisitApplication.Size = new System.Drawing.Size(164, 17);
            this.chSendSMSOnVisitApplication.TabIndex = 45;
            this.chSendSMSOnVisitApplication.Tag = "enabled";
            this.chSendSMSOnVisitApplication.Text = "Send SMS on visit application";
            this.chSendSMSOnVisitApplication.UseVisualStyleBackColor = false;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(416, 117);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 254;
            this.txtEmail.Properties.Tag = "email";
            this.txtEmail.Size = new System.Drawing.Size(179, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(340, 120);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(63, 13);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "E-postadress";
            // 
            // txtPhoneMobile
            // 
            this.txtPhoneMobile.EnterMoveNextControl = true;
            this.txtPhoneMobile.Location = new System.Drawing.Point(416, 57);
            this.txtPhoneMobile.Name = "txtPhoneMobile";
            this.txtPhoneMobile.Properties.Tag = "phone_mobile";
            this.txtPhoneMobile.Size = new System.Drawing.Size(179, 20);
            this.txtPhoneMobile.TabIndex = 4;
            // 
            // lblMobile
            // 
            this.lblMobile.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Location = new System.Drawing.Point(340, 60);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(37, 13);
            this.lblMobile.TabIndex = 10;
            this.lblMobile.Text = "Mobil nr";
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(416, 27);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Tag = "phone";
            this.txtPhone.Size = new System.Drawing.Size(179, 20);
            this.txtPhone.TabIndex = 3;
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(340, 30);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(49, 13);
            this.lblPhone.TabIndex = 8;
            this.lblPhone.Text = "Telefon nr";
            // 
            // txtTK
            // 
            this.txtTK.EnterMoveNextControl = true;
            this.txtTK.Location = new System.Drawing.Point(101, 85);
            this.txtTK.Name = "txtTK";
            this.txtTK.Properties.Tag = "address_tk";
            this.txtTK.Size = new System.Drawing.Size(52, 20);
            this.txtTK.TabIndex = 2;
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPostalCode.Location = new System.Drawing.Point(11, 88);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new System.Drawing.Size(59, 13);
            this.lblPostalCode.TabIndex = 6;
            this.lblPostalCode.Text = "Postnummer";
            // 
            // txtCity
            // 
            this.txtCity.EnterMoveNextControl = true;
            this.txtCity.Location = new System.Drawing.Point(101, 59);
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.Tag = "address_city";
            this.txtCity.Size = new System.Drawing.Size(179, 20);
            this.txtCity.TabIndex = 1;
            // 
            // lblCity
            // 
            this.lblCity.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Location = new System.Drawing.Point(11, 62);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(22, 13);
            this.lblCity.TabIndex = 4;
            this.lblCity.Text = "Stad";
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(101, 33);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Tag = "address";
            this.txtAddress.Size = new System.Drawing.Size(179, 20);
            this.txtAddress.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Location = new System.Drawing.Point(11, 36);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(33, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "Adress";
            // 
            // cbUsergroup
            // 
            this.cbUsergroup.Location = new System.Drawing.Point(115, 59);
            this.cbUsergroup.Name = "cbUsergroup";
            this.cbUsergroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsergroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("groupname", 80, "Beskrivning")});
            this.cbUsergroup.Properties.DisplayMember = "groupname";
            this.cbUsergroup.Properties.NullText = "";
            this.cbUsergroup.Properties.ShowHeader = false;
            this.cbUsergroup.Properties.Tag = "usergroup";
            this.cbUsergroup.Properties.ValueMember = "groupnumber";
            this.cbUsergroup.Size = new System.Drawing.Size(205, 20);
            this.cbUsergroup.TabIndex = 1;
            // 
            // lblGroup
            // 
            this.lblGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.Location = new System.Drawing.Point(20, 62);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(29, 13);
            this.lblGroup.TabIndex = 1;
            this.lblGroup.Text = "Grupp";
            // 
            // gcUserDetails
            // 
            this.gcUserDetails.Controls.Add(this.cbShowQueList);
            this.gcUserDetails.Controls.Add(this.checkShowAllAsDefaultInVisitorsList);
            this.gcUserDetails.Controls.Add(this.comboEvacuationList);
            this.gcUserDetails.Controls.Add(this.lblEvacuationList);
            this.gcUserDetails.Controls.Add(this.comboLanguage);
            this.gcUserDetails.Controls.Add(this.lblLanguage);
            this.gcUserDetails.Controls.Add(this.txtWindowsUsername);
            this.gcUserDetails.Controls.Add(this.lblWindowsUsername);
            this.gcUserDetails.Controls.Add(this.txtConfirmPassword);
            this.gcUserDetails.Controls.Add(this.lblConfirmPassword);
            this.gcUserDetails.Controls.Add(this.lblTeminalSettings);
            this.gcUserDetails.Controls.Add(this.lueTerminals);
            this.gcUserDetails.Controls.Add(this.lblUserType);
            this.gcUserDetails.Controls.Add(this.cbUserType);
            this.gcUserDetails.Controls.Add(this.lblAsterisk);
            this.gcUserDetails.Controls.Add(this.lueLocation);
            this.gcUserDetails.Controls.Add(this.lblDefaultLocation);
            this.gcUserDetails.Controls.Add(this.lblFacility);
            this.gcUserDetails.Controls.Add(this.chComboLocations);
            this.gcUserDetails.Controls.Add(this.cbUsergroup);
            this.gcUserDetails.Controls.Add(this.lblGroup);
            this.gcUserDetails.Controls.Add(this.checkEnabled);
            this.gcUserDetails.Controls.Add(this.txtUsername);
            this.gcUserDetails.Controls.Add(this.txtName);
            this.gcUserDetails.Controls.Add(this.lblFullname);
            this.gcUserDetails.Controls.Add(this.txtPassword);
            this.gcUserDetails.Controls.Add(this.lblPassword);
            this.gcUserDetails.Controls.Add(this.lblUserName);
            this.gcUserDetails.Location = new System.Drawing.Point(11, 47);
            this.gcUserDetails.Name = "gcUserDetails";
            this.gcUserDetails.Size = new System.Drawing.Size(675, 383);
            this.gcUserDetails.TabIndex = 0;
            this.gcUserDetails.Text = "Användaruppgifter";
            // 
            // cbShowQueList
            // 
            this.cbShowQueList.AutoSize = true;
            this.cbShowQueList.BackColor = System.Drawing.Color.Transparent;
            this.cbShowQueList.Location = new System.Drawing.Point(384, 293);
            this.cbShowQueList.Name = "cbShowQueList";
            this.cbShowQueList.Size = new System.Drawing.Size(79, 17);
            this.cbShowQueList.TabIndex = 51;
            this.cbShowQueList.Tag = "enabled";
            this.cbShowQueList.Text = "Visa κölista";
            this.cbShowQueList.UseVisualStyleBackColor = false;
            // 
            // checkShowAllAsDefaultInVisitorsList
            // 
            this.checkShowAllAsDefaultInVisitorsList.AutoSize = true;
            this.checkShowAllAsDefaultInVisitorsList.BackColor = System.Drawing.Color.Transparent;
            this.checkShowAllAsDefaultInVisitorsList.Location = new System.Drawing.Point(384, 270);
            this.checkShowAllAsDefaultInVisitorsList.Name = "checkShowAllAsDefaultInVisitorsList";
            this.checkShowAllAsDefaultInVisitorsList.Size = new System.Drawing.Size(212, 17);
            this.checkShowAllAsDefaultInVisitorsList.TabIndex = 50;
            this.checkShowAllAsDefaultInVisitorsList.Tag = "enabled";
            this.checkShowAllAsDefaultInVisitorsList.Text = "Välj \'Alla\' som fördefinierat i besökslista";
            this.checkShowAllAsDefaultInVisitorsList.UseVisualStyleBackColor = false;
            // 
            // comboEvacuationList
            // 
            this.comboEvacuationList.EditValue = "Hemanläggning";
            this.comboEvacuationList.Location = new System.Drawing.Point(442, 353);
            this.comboEvacuationList.MenuManager = this.barManager1;
            this.comboEvacuationList.Name = "comboEvacuationList";
            this.comboEvacuationList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEvacuationList.Properties.Items.AddRange(new object[] {
            "Hemanläggning",
            "Alla anläggningar"});
            this.comboEvacuationList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEvacuationList.Size = new System.Drawing.Size(205, 20);
            this.comboEvacuationList.TabIndex = 48;
            // 
            // lblEvacuationList
            // 
            this.lblEvacuationList.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEvacuationList.Location = new System.Drawing.Point(347, 356);
            this.lblEvacuationList.Name = "lblEvacuationList";
            this.lblEvacuationList.Size = new System.Drawing.Size(77, 13);
            this.lblEvacuationList.TabIndex = 47;
            this.lblEvacuationList.Text = "Evakueringslista";
            // 
            // comboLanguage
            // 
            this.comboLanguage.EditValue = "Svenska";
            this.comboLanguage.Location = new System.Drawing.Point(115, 353);
            this.comboLanguage.MenuManager = this.barManager1;
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboLanguage.Properties.Items.AddRange(new object[] {
            "Svenska",
            "Engelska"});
            this.comboLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboLanguage.Size = new System.Drawing.Size(205, 20);
            this.comboLanguage.TabIndex = 46;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLanguage.Location = new System.Drawing.Point(20, 356);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(27, 13);
            this.lblLanguage.TabIndex = 45;
            this.lblLanguage.Text = "Språk";
            // 
            // txtWindowsUsername
            // 
            this.txtWindowsUsername.EnterMoveNextControl = true;
            this.txtWindowsUsername.Location = new System.Drawing.Point(149, 317);
            this.txtWindowsUsername.Name = "txtWindowsUsername";
            this.txtWindowsUsername.Properties.MaxLength = 100;
            this.txtWindowsUsername.Properties.Tag = "username";
            this.txtWindowsUsername.Size = new System.Drawing.Size(421, 20);
            this.txtWindowsUsername.TabIndex = 9;
            // 
            // lblWindowsUsername
            // 
            this.lblWindowsUsername.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWindowsUsername.Location = new System.Drawing.Point(17, 320);
            this.lblWindowsUsername.Name = "lblWindowsUsername";
            this.lblWindowsUsername.Size = new System.Drawing.Size(118, 13);
            this.lblWindowsUsername.TabIndex = 44;
            this.lblWindowsUsername.Text = "Windows användarnamn";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.EnterMoveNextControl = true;
            this.txtConfirmPassword.Location = new System.Drawing.Point(115, 165);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Properties.MaxLength = 200;
            this.txtConfirmPassword.Properties.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(182, 20);
            this.txtConfirmPassword.TabIndex = 5;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmPassword.Location = new System.Drawing.Point(20, 168);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(85, 13);
            this.lblConfirmPassword.TabIndex = 43;
            this.lblConfirmPassword.Text = "Bekräfta lösenord";
            // 
            // lblTeminalSettings
            // 
            this.lblTeminalSettings.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTeminalSettings.Location = new System.Drawing.Point(20, 270);
            this.lblTeminalSettings.Name = "lblTeminalSettings";
            this.lblTeminalSettings.Size = new System.Drawing.Size(81, 13);
            this.lblTeminalSettings.TabIndex = 42;
            this.lblTeminalSettings.Text = "Kioskinställningar";
            // 
            // lueTerminals
            // 
            this.lueTerminals.Location = new System.Drawing.Point(115, 267);
            this.lueTerminals.MenuManager = this.barManager1;
            this.lueTerminals.Name = "lueTerminals";
            this.lueTerminals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTerminals.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueTerminals.Properties.DisplayMember = "description";
            this.lueTerminals.Properties.DropDownRows = 15;
            this.lueTerminals.Properties.NullText = "";
            this.lueTerminals.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueTerminals.Properties.ValueMember = "id";
            this.lueTerminals.Size = new System.Drawing.Size(205, 20);
            this.lueTerminals.TabIndex = 8;
            // 
            // lblUserType
            // 
            this.lblUserType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUserType.Location = new System.Drawing.Point(20, 36);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(63, 13);
            this.lblUserType.TabIndex = 40;
            this.lblUserType.Text = "Användartyp";
            // 
            // cbUserType
            // 
            this.cbUserType.EditValue = "Reception/Admin";
            this.cbUserType.Enabled = false;
            this.cbUserType.Location = new System.Drawing.Point(115, 33);
            this.cbUserType.MenuManager = this.barManager1;
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUserType.Properties.Items.AddRange(new object[] {
            "Reception/Admin",
            "Självregistreringskiosk",
            "Incheckningskiosk",
            "Fotostation",
            "SOC",
            "Pekskärm",
            "Lånekortskiosk",
            "Kölappskiosk"});
            this.cbUserType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUserType.Size = new System.Drawing.Size(205, 20);
            this.cbUserType.TabIndex = 0;
            this.cbUserType.SelectedIndexChanged += new System.EventHandler(this.cbUserType_SelectedIndexChanged);
            // 
            // lblAsterisk
            // 
            this.lblAsterisk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk.Location = new System.Drawing.Point(324, 237);
            this.lblAsterisk.Name = "lblAsterisk";
            this.lblAsterisk.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk.TabIndex = 37;
            this.lblAsterisk.Text = "*";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(115, 237);
            this.lueLocation.MenuManager = this.barManager1;
            this.lueLocation.Name = "lueLocation";
            this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueLocation.Properties.DisplayMember = "description";
            this.lueLocation.Properties.DropDownRows = 15;
            this.lueLocation.Properties.NullText = "";
            this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueLocation.Properties.ValueMember = "id";
            this.lueLocation.Size = new System.Drawing.Size(205, 20);
            this.lueLocation.TabIndex = 7;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // lblDefaultLocation
            // 
            this.lblDefaultLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultLocation.Location = new System.Drawing.Point(20, 240);
            this.lblDefaultLocation.Name = "lblDefaultLocation";
            this.lblDefaultLocation.Size = new System.Drawing.Size(73, 13);
            this.lblDefaultLocation.TabIndex = 12;
            this.lblDefaultLocation.Text = "Hemanläggning";
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(20, 210);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 11;
            this.lblFacility.Text = "Anläggning";
            // 
            // chComboLocations
            // 
            this.chComboLocations.EditValue = "";
            this.chComboLocations.Location = new System.Drawing.Point(115, 207);
            this.chComboLocations.MenuManager = this.barManager1;
            this.chComboLocations.Name = "chComboLocations";
            this.chComboLocations.Properties.AllowMultiSelect = true;
            this.chComboLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chComboLocations.Properties.DisplayMember = "description";
            this.chComboLocations.Properties.ValueMember = "id";
            this.chComboLocations.Size = new System.Drawing.Size(455, 20);
            this.chComboLocations.TabIndex = 6;
            // 
            // checkEnabled
            // 
            this.checkEnabled.AutoSize = true;
            this.checkEnabled.BackColor = System.Drawing.Color.Transparent;
            this.checkEnabled.Location = new System.Drawing.Point(607, 35);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Size = new System.Drawing.Size(50, 17);
            this.checkEnabled.TabIndex = 10;
            this.checkEnabled.Tag = "enabled";
            this.checkEnabled.Text = "Aktiv";
            this.checkEnabled.UseVisualStyleBackColor = false;
            // 
            // txtUsername
            // 
            this.txtUsername.EnterMoveNextControl = true;
            this.txtUsername.Location = new System.Drawing.Point(115, 115);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.Tag = "username";
            this.txtUsername.Size = new System.Drawing.Size(182, 20);
            this.txtUsername.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(115, 85);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Tag = "fullname";
            this.txtName.Size = new System.Drawing.Size(457, 20);
            this.txtName.TabIndex = 2;
            // 
            // lblFullname
            // 
            this.lblFullname.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFullname.Location = new System.Drawing.Point(20, 88);
            this.lblFullname.Name = "lblFullname";
            this.lblFullname.Size = new System.Drawing.Size(27, 13);
            this.lblFullname.TabIndex = 6;
            this.lblFullname.Text = "Namn";
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(115, 141);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 200;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(182, 20);
            this.txtPassword.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(20, 144);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(44, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Lösenord";
            // 
            // lblUserName
            // 
            this.lblUserName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Location = new System.Drawing.Point(20, 118);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(73, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "Användarnamn";
            // 
            // txtFailedLogins
            // 
            this.txtFailedLogins.EnterMoveNextControl = true;
            this.txtFailedLogins.Location = new System.Drawing.Point(101, 32);
            this.txtFailedLogins.Name = "txtFailedLogins";
            this.txtFailedLogins.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFailedLogins.Properties.Appearance.Options.UseBackColor = true;
            this.txtFailedLogins.Properties.ReadOnly = true;
            this.txtFailedLogins.Properties.Tag = "address_tk";
            this.txtFailedLogins.Size = new System.Drawing.Size(52, 20);
            this.txtFailedLogins.TabIndex = 0;
            // 
            // lblFailedLogins
            // 
            this.lblFailedLogins.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFailedLogins.Location = new System.Drawing.Point(11, 35);
            this.lblFailedLogins.Name = "lblFailedLogins";
            this.lblFailedLogins.Size = new System.Drawing.Size(72, 13);
            this.lblFailedLogins.TabIndex = 11;
            this.lblFailedLogins.Text = "Felinloggningar";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkLocked);
            this.groupControl1.Controls.Add(this.btnNollstall);
            this.groupControl1.Controls.Add(this.txtFailedLogins);
            this.groupControl1.Controls.Add(this.lblFailedLogins);
            this.groupControl1.Location = new System.Drawing.Point(11, 596);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(675, 61);
            this.groupControl1.TabIndex = 2;
            // 
            // checkLocked
            // 
            this.checkLocked.AutoSize = true;
            this.checkLocked.BackColor = System.Drawing.Color.Transparent;
            this.checkLocked.Location = new System.Drawing.Point(270, 35);
            this.checkLocked.Name = "checkLocked";
            this.checkLocked.Size = new System.Drawing.Size(46, 17);
            this.checkLocked.TabIndex = 12;
            this.checkLocked.Tag = "enabled";
            this.checkLocked.Text = "Låst";
            this.checkLocked.UseVisualStyleBackColor = false;
            // 
            // btnNollstall
            // 
            this.btnNollstall.Location = new System.Drawing.Point(162, 30);
            this.btnNollstall.Name = "btnNollstall";
            this.btnNollstall.Size = new System.Drawing.Size(75, 23);
            this.btnNollstall.TabIndex = 1;
            this.btnNollstall.Text = "Nollställ";
            this.btnNollstall.Click += new System.EventHandler(this.btnNollstall_Click);
            // 
            // frmUserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 665);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcContactDetails);
            this.Controls.Add(this.gcUserDetails);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmUserEdit";
            this.Text = "Användare";
            this.Shown += new System.EventHandler(this.frmUserEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactDetails)).EndInit();
            this.gcContactDetails.ResumeLayout(false);
            this.gcContactDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsergroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserDetails)).EndInit();
            this.gcUserDetails.ResumeLayout(false);
            this.gcUserDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvacuationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWindowsUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chComboLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFailedLogins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

/*
 * Maintains the hosts (rows of the employees table) of the customer open in this form, and links
 * visitor categories and access rights to that customer. A host is opened by double-clicking the
 * grid, which runs LoadEmployee and sets currentEmployeeId. The save button runs allowSaveEmployee
 * and then SaveEmployee, which inserts or updates the host in one transaction together with a log
 * row and its location rows. It may then send a welcome mail and reloads the host. Delete asks for
 * confirmation and runs DeleteEmployee in its own transaction. Shared state is currentEmployeeId
 * (empty means a new host), CURRENT_ID for the customer, and Database.dTransaction, which is set
 * only while a write is running. Category and access-right assignments insert rows keyed by
 * CURRENT_ID, then rebuild the in-memory tables that back the assigned grids.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data;
using System.Security.Principal;

using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using Email = evvoVo.EvvoVoFunctions.Email;
using LocationOther = jaltaTia.QualatraServerFunctions.LocationOther;
using DevExpress.XtraEditors;
using System.Net.Mail;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.ServiceModel;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using QUALATRA.Utilities;

using DevExpress.XtraTab;
using System.Numerics;
using System.Drawing;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Net.Http.Formatting;

namespace evvoVo
{
    public partial class frmCustomers : _PrototypeForm
    {
        #region EMPLOYEES
        /// <summary>
        /// Deletes one host in a single transaction: it masks the host on visitor rows, removes the
        /// employee, location and card rows, and writes a log row. It returns true only when the
        /// commit succeeds. A null or empty id returns false without touching the database. Errors
        /// are shown to the user and not rethrown, so callers only get false.
        /// </summary>
        private bool DeleteEmployee(string id)
        {
            bool result = false;

            if (String.IsNullOrEmpty(id))
            {
                return result;
            }

            try
            {
                // The transaction is kept on the shared Database field so that the catch block
                // below can roll it back. The finally block always clears the field, so no later
                // code sees a transaction that has already ended.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                // Visitor rows that point at this host are kept for history; only their host name
                // column is overwritten with a fixed masking text. The id is concatenated into the
                // SQL text, so it must be a bare number.
                Functions.ExecuteNonQuery("Update visitors set visitor_host='**********' where visitor_host_id=" + id);
                Functions.ExecuteNonQuery("Delete from employees where id=" + id);
                Functions.ExecuteNonQuery("Delete from employee_locations where employee=" + id);
                Functions.ExecuteNonQuery("Delete from employees_cards where employee_id=" + id);

                // The description embeds both ids; for example, host "12" in customer 5 gives
                // "Deleted Host: 12 from Company: 5".
                string des = String.Format("Deleted Host: {0} from Company: {1}", id, CURRENT_ID);
                // The log insert runs inside the same transaction, so on failure it is rolled back
                // along with the deletes. The description is placed between single quotes in the
                // statement.
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})", Users.CurrentUser.UserId, (int)Logs.LogActions.Delete, des, id, (int)Logs.LogSections.Hosts));
                
                Database.dTransaction.Commit();

                result = true;
            }
            catch (Exception ex)
            {
                // Rollback can itself throw, for example when the connection has already dropped.
                // That second error is swallowed so that the original exception is the one shown.
                try
                {
                    Database.dTransaction.Rollback();
                    Database.dTransaction = null;
                    Application.DoEvents();
                }
                catch { }

                Errors.ShowErrorMessage(ex);
                result = false;
            }
            finally
            {
                Database.dTransaction = null;
            }

            return result;
        }

        /// <summary>
        /// Checks the host editors before SaveEmployee runs. Most problems are collected in
        /// extraErr and shown together in one error box, and any of them makes the result false. A
        /// password mismatch is handled differently: it shows its own box and returns at once,
        /// skipping all later checks.
        /// </summary>
        private bool allowSaveEmployee()
        {
            bool result = true;
            string extraErr = "";

            if (txtEmployeeName.Text.Trim().Equals(""))
            {
                result = false;
                extraErr += String.Format("\n{0}", Resources.GetString("msgFirstName").ToString());
            }
            if (txtEmployeeSurname.Text.Trim().Equals(""))
            {
                result = false;
                extraErr += String.Format("\n{0}", Resources.GetString("msgLastName").ToString());
            }

            // If not unique -> return false
            if (txtWebUsername.Text.Trim().Length > 0)
            {
                // A returned id of 0 is treated as "no host has this username". Any other owner is
                // a conflict unless it is the host being edited. For a new host (currentEmployeeId
                // "") every owner conflicts. For host "7", owner 7 passes and owner 9 fails.
                int emp_id = EmployeeFunctions.GetEmployeeIdByWebUsername(txtWebUsername.Text.Trim());
                if (emp_id != 0)
                {
                    // IF currentEmployeeId = "" then new employee, else it cannot be "" since it has emp_id
                    if (currentEmployeeId.Equals(""))
                    {
                        result = false;
                        extraErr += string.Format("\n{0}.\n{1}.", Resources.GetString("msgUsernameAllreadyExists").ToString(), Resources.GetString("msgChooseOtherUsername").ToString());
                    }
                    else
                    {
                        if (currentEmployeeId != emp_id.ToString())
                        {
                            result = false;
                            extraErr += string.Format("\n{0}.\n{1}.", Resources.GetString("msgUsernameAllreadyExists").ToString(), Resources.GetString("msgChooseOtherUsername").ToString());
                        }
                    }
                }
            }

            // Check if password match!
            if (txtWebPassword.Text.Trim().Length > 0)
            {
                // Both boxes are compared after trimming, and only when a password was typed. With
                // an empty password the confirmation box is not looked at.
                if (txtWebPassword.Text.Trim() != txtWebConfirmPassword.Text.Trim())
                {
                    string caption = Resources.GetString("msgError").ToString();
                    string err = Resources.GetString("msgPasswordNotMatch").ToString();
                    XtraMessageBox.Show(err, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Check if web active == checked then check username&& password...
            // Checking if employee other than currentEmployeeId is using that Username!
            if (WEB_ACTIVE)
            {
                // New  || Update
                if (currentEmployeeId == "")
                {
                    // A new host that is given a username must also be given a password.
                    if (txtWebUsername.Text.Trim().Length > 0 &&
                        txtWebPassword.Text.Trim().Equals(""))
                    {
                        result = false;
                        extraErr += String.Format("\n{0}", Resources.GetString("msgPassword").ToString());
                    }
                }
                else
                {
                    // Check serverPassword.. if is empty -> require password to save!                                        
                    if (EmployeeFunctions.GetEmployeeWebUsername(currentEmployeeId).Length == 0 &&
                        txtWebUsername.Text.Trim().Length > 0 &&
                        txtWebPassword.Text.Trim().Equals(""))
                    {
                        // This branch is reached for an existing host only when it had no stored
                        // web username, a username is now typed and the password is blank. A host
                        // getting web access for the first time needs a password. A host that
                        // already had a username may leave the password blank, and SaveEmployee
                        // then keeps the stored one.
                        result = false;
                        extraErr += String.Format("\n{0}", Resources.GetString("msgPassword").ToString());
                    }
                }

                // Checking Username is OK:
                if (txtWebUsername.Text.Trim().Length > 0)
                {
                    // Applies the same ownership rule as above, here while WEB_ACTIVE is set.
                    int emp_id = EmployeeFunctions.GetEmployeeIdByWebUsername(txtWebUsername.Text.Trim());
                    if (emp_id != 0)
                    {
                        // IF currentEmployeeId = "" then new employee, else it cannot be "" since it has emp_d
                        if (currentEmployeeId.Equals(""))
                        {
                            result = false;
                            extraErr += string.Format("\n{0}.\n{1}.", Resources.GetString("msgUsernameAllreadyExists").ToString(), Resources.GetString("msgChooseOtherUsername").ToString());
                        }
                        else
                        {
                            if (currentEmployeeId != emp_id.ToString())
                            {
                                result = false;
                                extraErr += string.Format("\n{0}.\n{1}.", Resources.GetString("msgUsernameAllreadyExists").ToString(), Resources.GetString("msgChooseOtherUsername").ToString());
                            }
                        }
                    }
                }
            }

            // Require Home location if Web is being activated!
            if ((checkWebActive.Checked) && Convert.ToString(lueEmployeeHomeLocation.EditValue).Equals(""))
            {
                // This check follows the checkbox, not WEB_ACTIVE. Convert.ToString turns a null
                // EditValue into "", so an empty lookup counts as missing.
                result = false;
                extraErr += String.Format("\n{0}", Resources.GetString("msgHomeLocation").ToString());
            }

            // Each message in extraErr starts with "\n", so the box lists every missing item on
            // its own line under the heading.
            if (extraErr.Length > 0)
            {
                result = false;
                string str1 = Resources.GetString("msgFieldsToFill").ToString();
                string str2 = Resources.GetString("msgError").ToString();
                XtraMessageBox.Show(String.Format("{0}: {1}\n", str1, extraErr), str2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Builds the employees row from the editors, either a new row or the loaded one, together
        /// with a log row. It then saves the host, the log and the replaced location assignments
        /// inside one transaction. Row building happens before the transaction starts; only the
        /// saves run inside it. For a new host, currentEmployeeId is set to the new id, which
        /// btnSave2_Click and LoadEmployee rely on afterwards. Returns false after showing the
        /// error if any save fails.
        /// </summary>
        private bool SaveEmployee()
        {
            bool result = true;

            // Get DB server Time
            DateTime curTime = DateTime.Now;
            // Taking the time from the database server keeps date_reg and the log date on the
            // database clock. If the query returns null, the local time is kept.
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
            {
                curTime = Convert.ToDateTime(o);
            }

            // Init LOG DataTable
            dataTable dtLog = new dataTable("select * from log where 1=0");
            // A "where 1=0" query returns no rows but carries the table's columns, so the added
            // row is written as an insert when dtLog is saved.
            DataRow rlog = dtLog.NewRow();
            dtLog.Rows.Add(rlog);
            rlog["section"] = Logs.LogSections.Hosts;
            rlog["userid"] = Users.CurrentUser.UserId;
            rlog["date"] = curTime;

            // INIT EMPLOYEE
            string oldValues = "";
            dataTable dt = new dataTable();
            DataRow r = null;
            // An empty currentEmployeeId selects the insert path; any other value is the id of the
            // loaded host.
            if (currentEmployeeId == "")
            {
                dt = new dataTable(String.Format("select * from employees where 1=0"));
                r = dt.NewRow();
                dt.Rows.Add(r);
                r["date_reg"] = curTime;
                r["source"] = 0;

                rlog["action"] = Logs.LogActions.Create;
                rlog["description"] = "Created Host: ";
            }
            else
            {
                dt = new dataTable(String.Format("select * from employees where id=" + currentEmployeeId));
                // The update path reads the first row of the query. If the host no longer exists,
                // this throws here, before the try block below.
                r = dt.Rows[0];

                rlog["action"] = Logs.LogActions.Update;
                rlog["description"] = "Updated Host: ";
                // The old values are captured before the editors overwrite the row. The new values
                // are appended later, so the log reads "Old values: ... New values: ...". The
                // password is always written as asterisks.
                oldValues = String.Format("Old values: Enabled: {0}, Name: {1}, Surname: {2}, Personal ID: {3} ", r["active"], r["name"], r["surname"], r["personnumber"]) +
                    String.Format(", Personal ID: {0} ", r["personnumber"]) +
                    String.Format(", Address: {0} ", r["adress"]) +
                    String.Format(", Zip code: {0} ", r["postcode"]) +
                    String.Format(", City: {0} ", r["city"]) +
                    String.Format(", Country: {0} ", r["country"]) +
                    String.Format(", Phone: {0} ", r["phone"]) +
                    String.Format(", Mobile no.: {0} ", r["mobile"]) +
                    String.Format(", Email: {0} ", r["email"]) +
                    String.Format(", Department: {0} ", r["department"]) +
                    String.Format(", Source: {0} ", r["source"]) +
                    String.Format(", Add.Emails: {0} ", r["additional_emails"]) +
                    String.Format(", Default location: {0} ", r["default_location"]) +
                    String.Format(", AD user: {0} ", r["ad_user"]) +
                    String.Format(", Web enabled: {0} ", r["web_active"]) +
                    String.Format(", Web username: {0} ", r["web_username"]) +
                    ", Web password: ***** " +
                    String.Format(", Web failed logins: {0} ", r["web_failed_logins"]) +
                    String.Format(", Card encoded no.: {0} ", r["cardnumber"]) +
                    String.Format(", AccessTrack cardholder: {0} ", r["at_cardholder_id"]) +
                    String.Format(", Camptrac account id: {0} ", r["camptrac_account_id"]);
            }

            // Save Editable values
            if (chHostActive.Checked)
            {
                r["active"] = 1;
            }
            else
            {
                r["active"] = 0;
            }

            r["customer_id"] = CURRENT_ID;
            r["name"] = txtEmployeeName.Text.Trim();
            r["surname"] = txtEmployeeSurname.Text.Trim();
            r["personnumber"] = txtEmployeePN.Text.Trim();
            r["adress"] = txtEmployeeAdress.Text.Trim();
            r["postcode"] = txtEmployeePostCode.Text.Trim();
            r["city"] = txtEmployeeCity.Text.Trim();
            r["country"] = lueEmployeeCountry.EditValue.ToString();
            r["phone"] = txtEmployeePhone.Text.Trim();
            r["mobile"] = txtEmployeeMobile.Text.Trim();
            r["email"] = txtEmployeeEmail.Text.Trim();
            r["additional_emails"] = txtAdditionalEmails.Text.Trim();
            r["cardnumber"] = txtEmployeeCardNr.Text.Trim();
            r["department"] = txtEmployeeDepartment.Text.Trim();
            r["ad_user"] = txtADUser.Text.Trim();
            //"default_location"
            int def = 0;
            try
            {
                // A null EditValue converts to 0 and non-numeric text is ignored, so both cases
                // store DBNull as the default location.
                def = Convert.ToInt32(lueEmployeeHomeLocation.EditValue);
            }
            catch { }

            if (def > 0)
            {
                r["default_location"] = lueEmployeeHomeLocation.EditValue;
            }
            else
            {
                r["default_location"] = DBNull.Value;
            }
            int cardholder = 0;
            try
            {
                // Non-numeric text is ignored. When the value is 0 or less the column is left as
                // it was, so clearing this box does not clear a stored cardholder id.
                cardholder = Convert.ToInt32(txtATCardHolderId.Text.Trim());
            }
            catch { }

            if (cardholder > 0)
            {
                r["at_cardholder_id"] = cardholder;
            }

            // Save only if NOT EMPTY!
            if (txtWebUsername.Text.Trim().Equals(""))
            {
                // An empty username switches web access off and clears both the username and the
                // password, whatever the checkbox says.
                r["web_active"] = 0;
                r["web_username"] = "";
                r["web_password"] = DBNull.Value;
            }
            else
            {
                if (checkWebActive.Checked)
                {
                    r["web_active"] = 1;
                }
                else
                {
                    r["web_active"] = 0;
                }

                r["web_username"] = txtWebUsername.Text.Trim();
                StringEncryption enc = new StringEncryption();
                string pwd = "";
                // Encrypt Password:
                try
                {
                    // The password is stored in encrypted form. LoadEmployee reads it back with
                    // the same StringEncryption class.
                    pwd = enc.Encrypt(txtWebPassword.Text.Trim());
                }
                catch { }

                // If new employee
                if (currentEmployeeId == "")
                {
                    // Both branches write the password only when one was typed, so saving an
                    // existing host with a blank password keeps the stored one.
                    if (txtWebPassword.Text.Trim().Length > 0)
                    {
                        r["web_password"] = pwd;
                    }
                }
                else
                {
                    if (txtWebPassword.Text.Trim().Length > 0)
                    {
                        r["web_password"] = pwd;
                    }
                }
            }

            // LAST, store values
            if (currentEmployeeId.Length > 0)
            {
                // The new values are appended only on the update path, after the editors have been
                // applied to r, so the log shows the before and after state side by side.
                oldValues = oldValues + String.Format("New values: Enabled: {0}, Name: {1}, Surname: {2}, Personal ID: {3} ", r["active"], r["name"], r["surname"], r["personnumber"]) +
                    String.Format(", Personal ID: {0} ", r["personnumber"]) +
                    String.Format(", Address: {0} ", r["adress"]) +
                    String.Format(", Zip code: {0} ", r["postcode"]) +
                    String.Format(", City: {0} ", r["city"]) +
                    String.Format(", Country: {0} ", r["country"]) +
                    String.Format(", Phone: {0} ", r["phone"]) +
                    String.Format(", Mobile no.: {0} ", r["mobile"]) +
                    String.Format(", Email: {0} ", r["email"]) +
                    String.Format(", Department: {0} ", r["department"]) +
                    String.Format(", Source: {0} ", r["source"]) +
                    String.Format(", Add.Emails: {0} ", r["additional_emails"]) +
                    String.Format(", Default location: {0} ", r["default_location"]) +
                    String.Format(", AD user: {0} ", r["ad_user"]) +
                    String.Format(", Web enabled: {0} ", r["web_active"]) +
                    String.Format(", Web username: {0} ", r["web_username"]) +
                    ", Web password: ***** " +
                    String.Format(", Web failed logins: {0} ", r["web_failed_logins"]) +
                    String.Format(", Card encoded no.: {0} ", r["cardnumber"]) +
                    String.Format(", AccessTrack cardholder: {0} ", r["at_cardholder_id"]) +
                    String.Format(", Camptrac account id: {0} ", r["camptrac_account_id"]);
            }

            #region UPDATE DATATABLE
            try
            {
                // Everything from here to Commit runs in the shared transaction, so the host row,
                // the log row and the location rows are written together or rolled back together.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                dt.Save();

                //  only if acturarial - back to new employee
                if (currentEmployeeId == "")
                {
                    // The new row's id is read back as the last identity created on this connection
                    // (or the highest id in employees if there is none) and stored in
                    // currentEmployeeId, so the log row, the location rows and the caller all use
                    // the new host's id.
                    object res = Functions.ExecuteScalar("select @@IDENTITY");
                    // If @@IDENTITY gives nothing, the highest id in employees is taken as the new
                    // host's id.
                    if (res == null || res == DBNull.Value) res = Functions.ExecuteScalar("select top 1 id from employees order by id desc");
                    if (res != null) currentEmployeeId = res.ToString();

                    rlog["description"] = "Created Host: " + currentEmployeeId;
                }
                else
                {
                    // The existing location rows are deleted and then rewritten from the checked
                    // combo items below, so assignments are replaced rather than merged.
                    Functions.ExecuteNonQuery(string.Format("delete from employee_locations where employee={0}", currentEmployeeId));
                    rlog["description"] = "Updated Host: " + currentEmployeeId + ". Changes: " + oldValues;
                }

                rlog["ref_id"] = currentEmployeeId;

                // The log row is saved only after the id is known, so ref_id and the description
                // carry the new host's id.
                dtLog.Save();

                //  save assigned locations:
                dataTable mAL = new dataTable("select * from employee_locations where 1=0");
                try
                {
                    // If reading the checked items throws, no location rows are added. On an
                    // update the old rows have already been deleted above.
                    var checkedValues = chComboEmployeesLocations.Properties.GetItems().GetCheckedValues();
                    foreach (object loc in checkedValues)
                    {
                        DataRow m = mAL.NewRow();
                        m["employee"] = currentEmployeeId;
                        m["location"] = loc;
                        mAL.Rows.Add(m);
                    }
                }
                catch { }
                mAL.Save();
                // Commit is reached only when the host, log and location saves have all succeeded.
                Database.dTransaction.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    // Any failure in the block rolls back all the saves. Errors thrown by the
                    // rollback itself are swallowed so the original error is shown.
                    Database.dTransaction.Rollback();
                }
                catch { }
                Errors.ShowErrorMessage(ex);

                result = false;
            }
            finally
            {
                Database.dTransaction = null;
            }
            #endregion

            return result;
        }

        /// <summary>
        /// Fills the host editors from the employees row with the given id. currentEmployeeId is
        /// set only when that row exists; otherwise only the GUID and card labels are cleared and
        /// the other editors keep their content. It also decrypts the password into both password
        /// boxes and checks the assigned locations. If any assigned location has camptrac_enabled
        /// set, it shows the host's active CampTrac card count.
        /// </summary>
        private void LoadEmployee(string id)
        {
            dataTable dt = new dataTable(String.Format("select * from employees where id={0}", id));

            lblGuid.Text = "";

            if (dt != null && dt.Rows.Count > 0)
            {
                var r = dt.Rows[0];

                currentEmployeeId = id;

                int active = 0;
                try
                {
                    // A null or non-numeric value reads as 0, which shows the host as inactive.
                    active = Convert.ToInt32(r["active"]);
                }
                catch { }

                if (active == 0)
                {
                    chHostActive.Checked = false;
                }
                else
                {
                    chHostActive.Checked = true;
                }

                txtEmployeeDateReg.EditValue = r["date_reg"];
                txtEmployeeName.Text = r["name"].ToString();
                txtEmployeeSurname.Text = r["surname"].ToString();
                txtEmployeePN.Text = r["personnumber"].ToString();
                txtEmployeeAdress.Text = r["adress"].ToString();
                txtEmployeePostCode.Text = r["postcode"].ToString();
                txtEmployeeCity.Text = r["city"].ToString();
                lueEmployeeCountry.EditValue = r["country"].ToString();
                txtEmployeePhone.Text = r["phone"].ToString();
                txtEmployeeMobile.Text = r["mobile"].ToString();
                txtEmployeeEmail.Text = r["email"].ToString();
                txtAdditionalEmails.Text = r["additional_emails"].ToString();
                txtADUser.Text = r["ad_user"].ToString();
                txtEmployeeCardNr.Text = r["cardnumber"].ToString();
                txtEmployeeDepartment.Text = r["department"].ToString();
                // Default location
                lueEmployeeHomeLocation.EditValue = r["default_location"];

                string guid_s = "";
                try
                {
                    guid_s = r["employee_guid"].ToString().Trim();
                }
                catch
                {

                }

                if (guid_s.Length > 0)
                {
                    lblGuid.Text = "GUID: " + guid_s;
                }
                txtATCardHolderId.Text = r["at_cardholder_id"].ToString();

                try
                {
                    txtWebUsername.Text = r["web_username"].ToString();
                    int enabled = 0;
                    // Set checkbox according to Enabled
                    try
                    {
                        enabled = Convert.ToInt32(r["web_active"]);
                    }
                    catch { }

                    if (enabled == 0)
                    {
                        checkWebActive.Checked = false;
                    }
                    else
                    {
                        checkWebActive.Checked = true;
                    }
                    // Both password boxes are blanked first and then set to the decrypted value
                    // below.
                    txtWebPassword.Text = "";
                    txtWebConfirmPassword.Text = "";
                }
                catch { }

                StringEncryption enc = new StringEncryption();
                string strEncPwd = "";
                // Decrypt Password:
                try
                {
                    // If decryption throws, strEncPwd stays "", so both password boxes end up
                    // empty.
                    strEncPwd = enc.Decrypt(r["web_password"].ToString());
                }
                catch { }
                txtWebPassword.Text = strEncPwd;
                txtWebConfirmPassword.Text = strEncPwd;

                // Assigned locations
                string selectedValues = LocationsFunctions.GetEmployeeLocations(Convert.ToInt32(id));
                // selectedValues is used both as the combo's edit value and inside the SQL IN list
                // below. If that query fails, for example on an empty list, the error is swallowed
                // and ctState stays false.
                chComboEmployeesLocations.SetEditValue(selectedValues);

                //  check camptrac enabled
                bool ctState = false;
                try
                {
                    // One location with camptrac_enabled set is enough; the loop stops at the
                    // first one. Values that cannot be converted count as false.
                    dataTable dtl = new dataTable(String.Format("select camptrac_enabled from locations where id in({0})", selectedValues));
                    if (dtl.Rows.Count > 0)
                    {
                        for (int a = 0; a < dtl.Rows.Count; a++)
                        {
                            bool ctStatei = false;
                            try
                            {
                                ctStatei = Convert.ToBoolean(dtl.Rows[a][0]);
                            }
                            catch { }

                            if (ctStatei == true)
                            {
                                ctState = true;
                                break;
                            }
                        }
                    }
                }
                catch { }

                if (ctState == true)
                {
                    // The card count is shown in green when it is above 0 and in red otherwise,
                    // for example "Active CampTrac cards: 2".
                    int ar_active_cards = EmployeeFunctions.GetEmployeeActiveCamptracCards(currentEmployeeId);

                    if (ar_active_cards > 0)
                    {
                        lblCampTracActiveCards.ForeColor = System.Drawing.Color.Green;
                        lblCampTracActiveCards.Text = "Active CampTrac cards: " + ar_active_cards.ToString();
                    }
                    else
                    {
                        lblCampTracActiveCards.ForeColor = System.Drawing.Color.Red;
                        lblCampTracActiveCards.Text = "No active CampTrac cards";
                    }
                }
                else
                {
                    lblCampTracActiveCards.Text = "";
                }
            }
            else
            {
                lblCampTracActiveCards.Text = "";
            }
        }

        /// <summary>
        /// Clears the host editors and copies the customer's address, postcode, city and country
        /// into them, so a new host starts with the company address.
        /// </summary>
        private void btnNew2_Click(object sender, EventArgs e)
        {
            // Form clear employee details
            ClearEmployee();
            // Store values from upper layer..    
            txtEmployeeAdress.Text = txtAdress.Text.Trim();
            txtEmployeePostCode.Text = txtTK.Text.Trim();
            txtEmployeeCity.Text = txtCity.Text.Trim();
            lueEmployeeCountry.EditValue = lueCountry.EditValue;
            txtEmployeeName.Focus();
        }

        /// <summary>
        /// The save flow is validation, then the save, then an optional welcome mail for a newly
        /// created host, then reloading that host and the host grid.
        /// </summary>
        private void btnSave2_Click(object sender, EventArgs e)
        {
            // Check if information is valid..    
            if (!allowSaveEmployee())
            {
                return;
            }

            // Save employee, to us currentEmployeeId!
            string prevEmpID = currentEmployeeId;
            // prevEmpID is captured before the save because SaveEmployee replaces an empty
            // currentEmployeeId with the new id. An empty prevEmpID therefore means this save
            // created the host.
            if (SaveEmployee())
            {
                // Send welcome email to host!
                if (prevEmpID == "" && txtEmployeeEmail.Text.Trim().Length > 0)
                {
                    int loc_id = 0;
                    try
                    {
                        // Default Location..
                        loc_id = Convert.ToInt32(lueEmployeeHomeLocation.EditValue);
                    }
                    catch { }

                    // The welcome mail needs a home location; 0, null or non-numeric values skip
                    // it.
                    if (loc_id > 0)
                    {
                        LocationOther loc = new LocationOther();
                        // In both branches loc is built for the location id loc_id. That
                        // location's setting decides whether the welcome mail is sent.
                        if (Users.CurrentUser.HomeLocation != loc_id)
                        {
                            loc = new LocationOther(loc_id);
                        }
                        else
                        {
                            loc = new LocationOther(Users.CurrentUser.HomeLocation);
                        }
                        // Any value above 0 in this location setting turns the welcome mail on.
                        if (loc.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE > 0)
                        {
                            // Send email, we need currentEmployeeId, currentLocOther
                            Email.SendMailToNewEmployee(currentEmployeeId, loc);
                        }
                    }
                }

                _ = currentEmployeeId;
                txtEmployeeName.Focus();
                // Reloading from the database makes the editors show what was actually stored,
                // such as the GUID and the decrypted password, and refreshes the host list.
                LoadEmployee(currentEmployeeId);
                LoadCustomerEmployees();
            }
        }

        private void btnClear2_Click(object sender, EventArgs e)
        {
            ClearEmployee();
        }

        // DELETE EMPLOYEE COMPANYDETAILS
        private void btnDelete2_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a host is loaded.
            if (currentEmployeeId.Length > 0)
            {
                string strFName = lblFirstName.Text;
                string strLName = lblLastName.Text;

                //Hard delete host could cause problems with visitor search also, eg:
                //  Visitors may have visitor_host_id with delete key unable to search
                //	Visitor search from host details could result in error
                string caption = Resources.GetString("msgProceedDeleteHost").ToString();
                string text = String.Format("{0}\n{1}: {2}\n{3}: {4}.", caption, strFName, txtEmployeeName.Text.Trim(), strLName, txtEmployeeSurname.Text.Trim());
                // Anything but Yes in the confirmation box cancels the delete.
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), text) != DialogResult.Yes) return;
                // The result of DeleteEmployee is not checked here; the editors are cleared and
                // the list reloaded either way.
                DeleteEmployee(currentEmployeeId);
                ClearEmployee();
                LoadCustomerEmployees();
            }
        }

        /// <summary>
        /// Double-clicking a grid row opens that host. Rows without an id are ignored.
        /// </summary>
        private void gridViewEmployees_DoubleClick(object sender, EventArgs e)
        {
            var gridView = (sender as GridView);
            DataRow r = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (r == null)
            {
                return;
            }

            string id = "";
            try
            {
                id = r["id"].ToString().Trim();
            }
            catch
            {
            }

            if (id == "")
            {
                return;
            }

            LoadEmployee(id);
        }
        #endregion

        #region VISITOR CATEGORIES
        /// <summary>
        /// Assigns the focused category from the available grid to the current customer and then
        /// refreshes the QR code access groups. Rows missing an id or a description are ignored.
        /// </summary>
        private void btnAssignVisitorCategory_Click(object sender, EventArgs e)
        {
            DataRow drow = gridVisitorCategories.GetDataRow(gridVisitorCategories.FocusedRowHandle);
            if (drow == null)
            {
                return;
            }

            string id = "";
            try
            {
                id = drow["id"].ToString().Trim();
            }
            catch
            {
            }

            string desc = "";
            try
            {
                desc = drow["description"].ToString().Trim();
            }
            catch
            {
            }

            if (id == "" || desc == "")
            {
                return;
            }

            AssignVisitorCategory(id, desc);
            UpdateQRcodeAccessGroups();
        }

        private void AssignVisitorCategory(string id, string description)
        {
            // A CURRENT_ID below 1 means no saved customer, so nothing is assigned.
            if (CURRENT_ID < 1)
            {
                return;
            }

            // Duplicates are detected against the in-memory dtVisitorGroupsAssigned, not the
            // database, so that table must already be loaded for the current customer.
            if (dtVisitorGroupsAssigned.Select(string.Format("id='{0}'", id)).Length == 0)
            {
                Functions.ExecuteScalar(string.Format("insert into visitor_groups_assigned (customer_id,visitor_group_id) values ({0},{1})",
                    CURRENT_ID, id));
                LoadAssignedVisitorGroups();
            }
        }


        private void LoadAssignedVisitorGroups()
        {
            if (CURRENT_ID < 1)
            {
                return;
            }

            // The subquery adds each group's description next to its visitor_group_id.
            DataTable dt = new dataTable(string.Format("select customer_id,visitor_group_id,(select description from visitor_groups where id=visitor_group_id) 'description' from visitor_groups_assigned where customer_id={0}",
                CURRENT_ID));

            // The grid's table is rebuilt with only the id and description columns. The query rows
            // are mapped into it, and AcceptChanges leaves every row unchanged.
            dtVisitorGroupsAssigned = null;
            dtVisitorGroupsAssigned = new dataTable();
            dtVisitorGroupsAssigned.Columns.Add("id");
            dtVisitorGroupsAssigned.Columns.Add("description");
            dtVisitorGroupsAssigned.AcceptChanges();

            foreach (DataRow dr in dt.Rows)
            {
                DataRow addr = dtVisitorGroupsAssigned.NewRow();
                addr["id"] = dr["visitor_group_id"];
                addr["description"] = dr["description"];

                dtVisitorGroupsAssigned.Rows.Add(addr);
            }
            dtVisitorGroupsAssigned.AcceptChanges();
            gridControlAssigned.DataSource = dtVisitorGroupsAssigned;
        }

        /// <summary>
        /// The remove button in the assigned grid deletes the focused row's assignment for the
        /// current customer, reloads the grid and refreshes the QR code access groups. Any
        /// exception is swallowed silently.
        /// </summary>
        private void repositoryItemButtonEdit3_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drow = gridAssigned.GetDataRow(gridAssigned.FocusedRowHandle);
                if (drow == null)
                {
                    return;
                }

                string id = "";
                try
                {
                    id = drow["id"].ToString().Trim();
                }
                catch
                {
                }

                string desc = "";
                try
                {
                    desc = drow["description"].ToString().Trim();
                }
                catch
                {
                }

                if (id.Length > 0)
                {
                    Functions.ExecuteScalar(string.Format("delete from visitor_groups_assigned where (customer_id={0} and visitor_group_id={1})", CURRENT_ID, id));
                    LoadAssignedVisitorGroups();
                    UpdateQRcodeAccessGroups();
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Uses the same ownership rule as allowSaveEmployee. Setting e.Cancel keeps the focus in
        /// the username box until a free username is typed or the box is emptied.
        /// </summary>
        private void txtWebUsername_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtWebUsername.Text.Trim().Length == 0)
            {
                return;
            }

            int emp_id = EmployeeFunctions.GetEmployeeIdByWebUsername(txtWebUsername.Text.Trim());
            if (emp_id == 0)
            {
                return;
            }

            // IF currentEmployeeId = "" then new employee, else it cannot be "" since it has emp_d
            if (currentEmployeeId.Equals(""))
            {
                Errors.ShowWarningMessage("Detta användarnamn finns registrerat hos annan besöksmottagare!\nAnge ett annat användarnamn.");
                e.Cancel = true;
                return;
            }
            else
            {
                if (currentEmployeeId != emp_id.ToString())
                {
                    Errors.ShowWarningMessage("Detta användarnamn finns registrerat hos annan besöksmottagare!\nAnge ett annat användarnamn.");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Grid rows whose active value is not "1" are painted light coral; this includes 0 and
        /// DBNull. Honeydew is used only if setting the colour throws.
        /// </summary>
        private void gridViewEmployees_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow drow = gridViewEmployees.GetDataRow(e.RowHandle);
                if (drow == null)
                {
                    return;
                }

                if (drow["active"].ToString() != "1")
                {
                    try
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightCoral;
                    }
                    catch
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Honeydew;
                    }
                }
            }
            catch
            {
            }
        }
        #region CAMPTRAC
        /// <summary>
        /// Assigns the focused access right from the grid to the current customer. Rows missing an
        /// id or a description are ignored.
        /// </summary>
        private void btnAssignCamptracAR_Click(object sender, EventArgs e)
        {
            DataRow drow = gridViewCamptracAR.GetDataRow(gridViewCamptracAR.FocusedRowHandle);
            if (drow == null)
            {
                return;
            }

            string id = "";
            try
            {
                id = drow["id"].ToString().Trim();
            }
            catch
            {
            }

            string desc = "";
            try
            {
                desc = drow["description"].ToString().Trim();
            }
            catch
            {
            }

            if (id == "" || desc == "")
            {
                return;
            }

            assignCamptracAR(id, desc);
        }

        /// <summary>
        /// Inserts the access right with ar_type 0 for the current customer, unless
        /// dtCampTracARAssigned already lists it, and then reloads that table.
        /// </summary>
        private void assignCamptracAR(string id, string description)
        {
            if (CURRENT_ID < 1)
            {
                return;
            }

            // The duplicate check runs against the in-memory table, so it only holds when that
            // table was loaded for the current customer.
            if (dtCampTracARAssigned.Select("id='" + id + "'").Length == 0)
            {
                Functions.ExecuteScalar("insert into customer_camptrac_ar (customer_id,access_right,ar_type) values (" +
                    CURRENT_ID + "," +
                    id + ",0)");
                LoadAssignedCampTracAR();
            }
        }

        /// <summary>
        /// Rebuilds dtCampTracARAssigned from the ar_type 0 rows of the current customer. Each
        /// row's description is fetched with one GetCampTracARDesc call per row. The rebuilt table
        /// is then bound to the assigned grid.
        /// </summary>
        private void LoadAssignedCampTracAR()
        {
            if (CURRENT_ID < 1)
            {
                return;
            }

            // Clear is called on the existing table before it is replaced, so dtCampTracARAssigned
            // must not be null when this runs.
            dtCampTracARAssigned.Clear();
            DataTable dt = new dataTable(String.Format("select customer_id,access_right from customer_camptrac_ar where customer_id={0} and ar_type=0",
                CURRENT_ID));

            dtCampTracARAssigned = null;
            dtCampTracARAssigned = new dataTable();
            dtCampTracARAssigned.Columns.Add("id");
            dtCampTracARAssigned.Columns.Add("description");
            dtCampTracARAssigned.AcceptChanges();

            foreach (DataRow dr in dt.Rows)
            {
                DataRow addr = dtCampTracARAssigned.NewRow();
                addr["id"] = dr["access_right"];
                addr["description"] = GetCampTracARDesc(dr["access_right"].ToString());
                dtCampTracARAssigned.Rows.Add(addr);
            }
            dtCampTracARAssigned.AcceptChanges();
            gridControlCamptracARAssigned.DataSource = dtCampTracARAssigned;
        }
        #endregion
    }
}

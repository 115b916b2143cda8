/*
 * Saves, loads and deletes one customer (host company) record for the form, and keeps its location
 * links, its employees' locations and an audit log entry in step. Loading reads one customers row
 * into the editors, fills the location checklist and then refreshes the dependent grids and
 * lookups. Saving copies the editors back into that same row held in dTable, so a load, or an
 * empty dTable for a new record, must come before a save. The save toolbar handlers first compare
 * checked and stored locations through CheckLocations, then pass the added and removed ids to
 * saveQuery, which writes everything inside one transaction on the shared connection. Deleting
 * removes the customer, its employees and its location links, and logs the action, also in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using QUALATRA.Core;
using QUALATRA.Data;

using DevExpress.XtraEditors.Controls;

namespace evvoVo
{
    public partial class frmCustomers : _PrototypeForm
    {
        /// <summary>
        /// Writes the editor values into dTable's first row, inserting a new customers row when
        /// dTable is empty and updating the loaded row otherwise. It then rewrites the customer's
        /// location links, applies removedList and addedList to every employee of the customer, and
        /// saves one log row, all before a single commit. Returns true only when the commit
        /// succeeds; on any exception it rolls back, shows the error and returns false. Both lists
        /// must be non-null, since their Count is read.
        /// </summary>
        private bool saveQuery(List<int> removedList, List<int> addedList)
        {
            bool result = false;

            // get current time from db
            DateTime currentDateTime = DateTime.Now;
            // Takes the time from the database server so that date_reg, date_edited and the log
            // date all share one clock; DateTime.Now is kept only when the query returns null.
            object result0 = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
            if (result0 != null)
                currentDateTime = Convert.ToDateTime(result0);

            // table for saving
            DataRow newRow = null;

            // table for log actions
            QUALATRA.Data.dataTable logTable = new QUALATRA.Data.dataTable("select * from log where 1=0");
            // The where 1=0 query gives an empty table with the log schema, so exactly one row is
            // added here and filled in below; it is written only by logTable.Save inside the
            // transaction.
            DataRow logRow = logTable.NewRow();
            logTable.Rows.Add(logRow);
            logRow["section"] = Logs.LogSections.Host_Companies;
            logRow["userid"] = QUALATRA.Core.Users.CurrentUser.UserId;
            logRow["date"] = currentDateTime;

            // An empty dTable means no customer row was loaded (a new record, or LoadData found
            // nothing), so a fresh row is built from the empty customers schema; otherwise the
            // loaded row is edited in place.
            if (dTable.Rows.Count == 0)
            {
                // add new
                dTable = new QUALATRA.Data.dataTable("select * from customers where 1=0");
                newRow = dTable.NewRow();
                dTable.Rows.Add(newRow);

                // update new information
                newRow["date_reg"] = currentDateTime;
                // New customers get source 1; updates leave the stored source untouched.
                newRow["source"] = 1;

                // save log values
                logRow["action"] = Logs.LogActions.Create;
            }
            else
            {
                // update existing records
                newRow = dTable.Rows[0];

                // save log values
                logRow["action"] = Logs.LogActions.Update;
                // For updates the log references the current id now; for inserts ref_id and the
                // description are filled after the save, once the new id has been read.
                logRow["ref_id"] = CURRENT_ID;

                // chVal mirrors the checkbox as 0 or 1, the same integer that is stored in
                // qr_code_enabled, so the logged new value matches what is saved.
                int chVal = 0;
                if (checkActivatePacomQRCodeCompany.Checked) chVal = 1;

                // The old-values text must be built here, before the assignments below overwrite
                // the row, because it reads the values still held in the row. It is joined with
                // the new-values text to form the log description.
                string oldData =
                    string.Format("Old values: Name: {0}, Address: {1}, Postal: {2}, City: {3}, Country: {4}, Phone: {5}, ",
                    newRow["fullname"], newRow["addr_street"], newRow["addr_tk"], newRow["addr_city"], newRow["addr_country"], newRow["phone"]) +

                    string.Format("Mobile: {0}, Fax: {1}, Email: {2}, Org.Nr: {3}, Source: {4}, Pincode: {5}, ",
                    newRow["phone_mobile"], newRow["fax"], newRow["email"], newRow["afm"], newRow["source"], newRow["pincode"]) +

                    string.Format("RCO: {0},RCO2KONE AG: {1},RCO2KONE DF: {2}, Printer Badge: {3}, Printer Plate: {4}, Form Badge: {5}, Form Plate: {6}, ",
                    newRow["rco_accessgroup"], newRow["rco_kone_accessgroup"], newRow["rco_kone_def_floor"], newRow["printer_visitor"], newRow["printer_carplate"], newRow["form_visitor"], newRow["form_carplate"]) +

                    string.Format("QR code: {0}, QR code ID: {1}, Card group ID: {2}, Log out minutes: {3}, Minutes before: {4}, Minutes after: {5}, ",
                    newRow["qr_code_enabled"], newRow["qr_code_group_id"], newRow["card_group_id"], newRow["logout_minutes"], newRow["valid_before_minutes"], newRow["valid_after_minutes"]) +

                    string.Format("Notes: {0}. ", newRow["notes"]);

                // The new-values text is read straight from the editors, the same sources used for
                // the row below. lueCountry.EditValue must be set, since ToString on a null value
                // throws here, outside the transaction's try block, and the exception propagates
                // out of this method.
                string newData =
                    "New values: Name: " + txtFullname.Text.Trim() +
                    ", Address " + txtAdress.Text.Trim() +
                    ", Postal: " + txtTK.Text.Trim() +
                    ", City: " + txtCity.Text.Trim() +
                    ", Country: " + lueCountry.EditValue.ToString() +
                    ", Phone: " + txtPhone.Text.Trim() + ", " +

                    string.Format("Mobile: {0}, Fax: {1}, Email: {2}, Org.Nr: {3}, Source: {4}, Pincode: {5}, ",
                    txtPhoneMobile.Text.Trim(), txtFax.Text.Trim(), txtEmail.Text.Trim(), txtAFM.Text.Trim(), 1, txtUnisonCardPinkode.Text.Trim()) +

                    string.Format("RCO: {0}, Printer Badge: {1}, Printer Plate: {2}, Form Badge: {3}, Form Plate: {4}, ",
                    txtRCOAccessGroup.Text.Trim(), cbPrinterVisitor.EditValue, cbPrinterCarPlate.EditValue, lueFormsVisitors.EditValue, lueFormsCarplate.EditValue) +

                    string.Format("QE code: {0}, QR code ID: {1}, Card group ID: {2}, Log out minutes: {3}, Minutes before: {4}, Minutes after: {5}, ",
                    chVal, lueAccessGrupps.EditValue, lueAccessGruppsCard.EditValue, spinDefaultCheckOutMinutes.EditValue, spinValidBeforeVisit.EditValue, spinValidAfterVisit.EditValue) +

                    "Notes: " + txtNotes.Text.Trim();

                // save description in log table
                logRow["description"] = string.Format("Updated Customer/Host Company: {0}. Changes: {1}", CURRENT_ID, oldData + newData);

            }

            // date_edited is set on both paths, so a newly created customer has equal date_reg and
            // date_edited.
            newRow["date_edited"] = currentDateTime;

            newRow["fullname"] = txtFullname.Text.Trim();
            newRow["addr_street"] = txtAdress.Text.Trim();
            newRow["addr_tk"] = txtTK.Text.Trim();
            newRow["addr_city"] = txtCity.Text.Trim();
            newRow["addr_country"] = lueCountry.EditValue.ToString();

            newRow["phone"] = txtPhone.Text.Trim();
            newRow["phone_mobile"] = txtPhoneMobile.Text.Trim();
            newRow["fax"] = txtFax.Text.Trim();
            newRow["email"] = txtEmail.Text.Trim();
            newRow["afm"] = txtAFM.Text.Trim();

            newRow["notes"] = txtNotes.Text.Trim();

            newRow["pincode"] = txtUnisonCardPinkode.Text.Trim();
            // Any exception from this assignment is ignored and the save carries on with the
            // remaining fields; the same pattern guards the other optional columns below.
            try
            {
                newRow["rco_accessgroup"] = txtRCOAccessGroup.Text.Trim();
            }
            catch
            { }

            // Stored as 1 or 0; LoadData converts it back with Convert.ToInt32 and treats every
            // non-zero value as checked.
            if (checkActivatePacomQRCodeCompany.Checked)
                newRow["qr_code_enabled"] = 1;
            else newRow["qr_code_enabled"] = 0;

            // The bool is stored as is; LoadData reads it back with Convert.ToBoolean and falls
            // back to unchecked if that fails.
            newRow["add_ar_checkin"] = chCampTracAddARonCheckIn.Checked;

            // Starts at -1 so that any value that fails to convert stays non-positive and is
            // stored as DBNull. Example: EditValue "12" stores 12; null converts to 0 and a
            // non-numeric string throws and leaves -1, and both cases store DBNull.
            int lEG = -1;
            try
            {
                lEG = Convert.ToInt32(lueAccessGrupps.EditValue);
            }
            catch
            { }
            if (lEG > 0) newRow["qr_code_group_id"] = lEG;
            else newRow["qr_code_group_id"] = DBNull.Value;

            // Same rule as the QR group above: only a positive converted id is stored, anything
            // else becomes DBNull.
            int lc = -1;
            try
            {
                lc = Convert.ToInt32(lueAccessGruppsCard.EditValue);
            }
            catch
            { }
            if (lc > 0) newRow["card_group_id"] = lc;
            else newRow["card_group_id"] = DBNull.Value;

            // update printer activation
            CurrentLocation currentLocation = new CurrentLocation();
            // The home location's settings decide which per-company columns are written. Printer
            // and form columns are written only when PRINT_ACTIVATE_PRINT_PER_COMPANY is set, and
            // logout minutes only when ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY is set; otherwise
            // those columns keep their current values. LoadData applies the same checks when
            // filling the editors.
            CurrentLocationFunctions.updateValues(ref currentLocation, QUALATRA.Core.Users.CurrentUser.HomeLocation);
            if (currentLocation.PRINT_ACTIVATE_PRINT_PER_COMPANY)
            {
                // visitors badge
                try
                {
                    newRow["printer_visitor"] = cbPrinterVisitor.EditValue;
                }
                catch
                { }
                try
                {
                    newRow["form_visitor"] = lueFormsVisitors.EditValue;
                }
                catch
                { }

                // visitors carplate
                try
                {
                    newRow["printer_carplate"] = cbPrinterCarPlate.EditValue;
                }
                catch
                { }
                try
                {
                    newRow["form_carplate"] = lueFormsCarplate.EditValue;
                }
                catch
                { }
            }

            if (currentLocation.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY)
            {
                try
                {
                    newRow["logout_minutes"] = spinDefaultCheckOutMinutes.EditValue;
                }
                catch
                { }
            }

            // The validity windows before and after a visit are written whatever the location
            // settings are.
            try
            {
                newRow["valid_before_minutes"] = spinValidBeforeVisit.EditValue;
            }
            catch
            { }
            try
            {
                newRow["valid_after_minutes"] = spinValidAfterVisit.EditValue;
            }
            catch
            { }

            try
            {
                // The transaction is kept in the shared Database field, and all writes up to the
                // commit happen after it is opened. The finally block resets the field to null
                // whether the commit or the rollback ran.
                QUALATRA.Data.Database.dTransaction = QUALATRA.Data.Database.dConnection.BeginTransaction();

                // save company values
                dTable.Save();

                // save customer locations values
                int customerId = CURRENT_ID;
                // For an existing customer all location links are deleted and rebuilt below from
                // the checked items, so the stored links end up exactly matching the combo.
                if (CURRENT_ID > 0)
                {
                    QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("delete from customer_locations where customer={0}", CURRENT_ID));
                }
                else
                {
                    // For a new customer, the highest id in customers after the insert is used as
                    // customerId for the location rows, the employees query and the log entry. If
                    // the conversion fails, customerId keeps the value of CURRENT_ID.
                    object maxId = QUALATRA.Data.Functions.ExecuteScalar("select max(id) from customers");
                    try
                    {
                        if (maxId != null)
                            customerId = Convert.ToInt32(maxId);
                    }
                    catch
                    { }
                    logRow["ref_id"] = customerId;
                    logRow["description"] = string.Format("Created Customer/Host Company: {0}", customerId);
                }

                // One customer_locations row is built for each checked value. An exception while
                // reading the checked items is ignored, so the table is then saved with only the
                // rows added so far.
                QUALATRA.Data.dataTable tblLocations = new QUALATRA.Data.dataTable("select * from customer_locations where 1=0");
                try
                {
                    foreach (object item in chComboLocations.Properties.GetItems().GetCheckedValues())
                    {
                        DataRow rLocation = tblLocations.NewRow();
                        rLocation["customer"] = customerId;
                        rLocation["location"] = item;
                        tblLocations.Rows.Add(rLocation);
                    }
                }
                catch
                { }
                tblLocations.Save();

                // Loads this customer's employee ids so that the location changes can be applied
                // to each employee. For a new customer both lists are empty, because the callers
                // run CheckLocations only when CURRENT_ID > 0.
                QUALATRA.Data.dataTable tblEmployees = new QUALATRA.Data.dataTable("select id from employees where customer_id=" + customerId.ToString());
                if (removedList.Count > 0)
                {
                    // Joins the removed ids into a comma list for the in clause. Example: [3, 7]
                    // builds "3,7," and the trailing comma is cut to give "3,7", so each employee
                    // loses both locations in one delete.
                    string removedLocations = "";
                    foreach (int id in removedList)
                    {
                        removedLocations += id.ToString() + ",";
                    }
                    if (removedLocations.EndsWith(","))
                        removedLocations = removedLocations.Substring(0, removedLocations.Length - 1);

                    foreach (DataRow dr in tblEmployees.Rows)
                    {
                        QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("delete from employee_locations where employee={0} and location in ({1})", dr["id"], removedLocations));
                    }
                }

                // Each employee gets one insert per added location. Example: two employees and
                // three added locations issue six inserts.
                if (addedList.Count > 0)
                {
                    foreach (DataRow dr in tblEmployees.Rows)
                    {
                        foreach (int id in addedList)
                        {
                            QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("insert into employee_locations (employee, location) values ({0},{1})", dr["id"], id));
                        }
                    }
                }

                // save logs
                logTable.Save();

                // The commit comes after the log row is saved, so the customer changes and their
                // log entry are stored together or not at all.
                QUALATRA.Data.Database.dTransaction.Commit();

                result = true;
            }
            catch (Exception ex)
            {
                try
                {
                    // Any exception from the rollback itself is ignored, so the error shown is the
                    // original one.
                    QUALATRA.Data.Database.dTransaction.Rollback();
                }
                catch
                { }
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
                result = false;
            }
            finally
            {
                QUALATRA.Data.Database.dTransaction = null;
            }

            return result;
        }

        /// <summary>
        /// Clears the form, reads the customers row with the given id into dTable and fills the
        /// editors, then sets CURRENT_ID and loads the dependent data. Returns true only when a row
        /// was found. When no row is found, CURRENT_ID becomes 0 and the employee, visitor-category
        /// and CampTrac tabs are disabled, so a following save inserts a new customer. Any
        /// exception is swallowed and false is returned; if it happens before the button updates at
        /// the end, the toolbar states stay as they were.
        /// </summary>
        private bool LoadData(int id)
        {
            bool result = false;

            clearData(txtFullname, pictureEdit1);

            string query = string.Format("select * from customers where id={0}", id);
            try
            {
                // dTable is replaced here and kept for saveQuery, which edits its first row.
                dTable = new QUALATRA.Data.dataTable(query);
                if (dTable.Rows.Count > 0)
                {
                    DataRow objRow = dTable.Rows[0];
                    txtFullname.Text = objRow["fullname"].ToString().Trim();
                    txtAdress.Text = objRow["addr_street"].ToString().Trim();
                    txtTK.Text = objRow["addr_tk"].ToString().Trim();
                    txtCity.Text = objRow["addr_city"].ToString().Trim();
                    lueCountry.EditValue = objRow["addr_country"].ToString().Trim();

                    txtPhone.Text = objRow["phone"].ToString().Trim();
                    txtPhoneMobile.Text = objRow["phone_mobile"].ToString().Trim();
                    txtFax.Text = objRow["fax"].ToString().Trim();
                    txtEmail.Text = objRow["email"].ToString().Trim();
                    txtAFM.Text = objRow["afm"].ToString().Trim();

                    txtNotes.Text = objRow["notes"].ToString().Trim();

                    txtUnisonCardPinkode.Text = objRow["pincode"].ToString().Trim();
                    try
                    {
                        txtRCOAccessGroup.Text = objRow["rco_accessgroup"].ToString().Trim();
                    }
                    catch
                    { }

                    // CURRENT_ID is taken from the loaded row; the Load methods called at the end
                    // filter on it.
                    CURRENT_ID = Convert.ToInt32(objRow["id"]);
                    dateRegistration.EditValue = objRow["date_reg"];
                    try
                    {
                        chCampTracAddARonCheckIn.Checked = Convert.ToBoolean(objRow["add_ar_checkin"]);
                    }
                    catch
                    {
                        chCampTracAddARonCheckIn.Checked = false;
                    }

                    CurrentLocation currentLocation = new CurrentLocation();
                    CurrentLocationFunctions.updateValues(ref currentLocation, QUALATRA.Core.Users.CurrentUser.HomeLocation);
                    if (currentLocation.PRINT_ACTIVATE_PRINT_PER_COMPANY)
                    {
                        try
                        {
                            lueFormsVisitors.EditValue = objRow["form_visitor"];
                        }
                        catch
                        { }
                        // A stored value of "SCR - Skärm" is shown as "SCR - Screen". Because
                        // saveQuery stores whatever the combo holds, saving the record again
                        // replaces the stored text with the new one.
                        string printerV = objRow["printer_visitor"].ToString();
                        if (printerV.Equals("SCR - Skärm"))
                        {
                            printerV = "SCR - Screen";
                        }
                        try
                        {
                            cbPrinterVisitor.EditValue = printerV;
                        }
                        catch
                        { }

                        // carplate
                        try
                        {
                            lueFormsCarplate.EditValue = objRow["form_carplate"];
                        }
                        catch
                        { }
                        // Same printer text mapping as for the visitor printer.
                        string printerC = objRow["printer_carplate"].ToString();
                        if (printerC.Equals("SCR - Skärm"))
                        {
                            printerC = "SCR - Screen";
                        }
                        try
                        {
                            cbPrinterCarPlate.EditValue = printerC;
                        }
                        catch
                        { }
                    }

                    if (currentLocation.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY)
                    {
                        try
                        {
                            spinDefaultCheckOutMinutes.EditValue = objRow["logout_minutes"];
                        }
                        catch
                        { }
                    }

                    try
                    {
                        spinValidBeforeVisit.EditValue = objRow["valid_before_minutes"];
                    }
                    catch
                    { }
                    try
                    {
                        spinValidAfterVisit.EditValue = objRow["valid_after_minutes"];
                    }
                    catch
                    { }

                    // A null or unconvertible value leaves chVal at 0 and the box unchecked; any
                    // non-zero value checks it.
                    int chVal = 0;
                    try
                    {
                        chVal = Convert.ToInt32(objRow["qr_code_enabled"]);
                    }
                    catch
                    { }
                    if (chVal == 0) checkActivatePacomQRCodeCompany.Checked = false;
                    else checkActivatePacomQRCodeCompany.Checked = true;

                    // lG and lC keep the trimmed group ids, empty when the column is null, and are
                    // passed to LoadQRcodeAccessGroups further down. An empty id leaves the
                    // lookup's value unchanged.
                    string lG = "";
                    try
                    {
                        lG = objRow["qr_code_group_id"].ToString().Trim();
                        if (lG.Length > 0)
                            lueAccessGrupps.EditValue = lG;
                    }
                    catch
                    { }

                    string lC = "";
                    try
                    {
                        lC = objRow["card_group_id"].ToString().Trim();
                        if (lC.Length > 0)
                            lueAccessGruppsCard.EditValue = lC;
                    }
                    catch
                    { }

                    // The first entry of the comma-separated location string becomes both
                    // CampTracInt and _KoneLocation. Example: "5,9" sets both to 5. An empty
                    // string or a non-numeric first entry leaves both unchanged.
                    string customerLocations = LocationsFunctions.GetCustomerLocations(CURRENT_ID);
                    chComboLocations.SetEditValue(customerLocations);

                    try
                    {
                        if (customerLocations.Length > 0)
                        {
                            int campTracId = Convert.ToInt32(customerLocations.Split(',')[0]);
                            CampTracInt = campTracId;
                            _KoneLocation = campTracId;
                        }
                    }
                    catch
                    { }

                    btnDelete.Enabled = true;

                    result = true;
                    tabEmployees.PageEnabled = true;
                    tabVisitorCategories.PageEnabled = true;

                    // These loads run only after CURRENT_ID, CampTracInt and _KoneLocation are
                    // set, because they filter on those values.
                    LoadCustomerEmployees();
                    LoadAssignedVisitorGroups();
                    LoadQRcodeAccessGroups(lG, lC);
                    LoadAssignedCampTracAR();
                    LoadAssignedCampTracAR2();
                    LoadRcoKoneMappingTable();
                    LoadRcoKoneMappingHomeFloorsTable();
                    LoadKoneAccessRights();
                    LoadKoneHomeFloors();
                }
                else
                {
                    result = false;
                    CURRENT_ID = 0;
                    tabEmployees.PageEnabled = false;
                    tabVisitorCategories.PageEnabled = false;
                    tabCampTrac.PageEnabled = false;
                }
                // Whether or not a row was found, the form is left in edit mode, with save and
                // cancel enabled and new disabled.
                btnNew.Enabled = false;
                btnSave.Enabled = true;
                btnSaveClose.Enabled = true;
                btnCancel.Enabled = true;
            }
            catch
            { }
            return result;
        }

        /// <summary>
        /// Binds the access-rights mappings for the facility held in _KoneLocation to the lookup.
        /// LoadData sets that facility from the customer's first location before calling this.
        /// </summary>
        private void LoadKoneAccessRights()
        {
            string query = string.Format("select * from rco_kone_mapping where facility={0} and mapping_type={1}", _KoneLocation, (int)RCO2KONE_Functions.MappingTypes.AccessRights);
            tblKoneAccessRights = new QUALATRA.Data.dataTable(query);

            lueKoneAccessRights.Properties.DataSource = tblKoneAccessRights;
        }

        /// <summary>
        /// Same as LoadKoneAccessRights, but for the home-floor mapping type.
        /// </summary>
        private void LoadKoneHomeFloors()
        {
            string query = string.Format("select * from rco_kone_mapping where facility={0} and mapping_type={1}", _KoneLocation, (int)RCO2KONE_Functions.MappingTypes.HomeFloors);
            tblKoneHomeFloors = new QUALATRA.Data.dataTable(query);

            lueKoneHomeFloors.Properties.DataSource = tblKoneHomeFloors;
        }

        /// <summary>
        /// With no current customer the grid keeps its previous data source; otherwise it shows
        /// this customer's access-rights mappings.
        /// </summary>
        private void LoadRcoKoneMappingTable()
        {
            if (CURRENT_ID == 0) return;

            string query = string.Format("select * from rco_kone_mapping where mapping_type={0} and company_id={1}",
                (int)RCO2KONE_Functions.MappingTypes.AccessRights, CURRENT_ID);
            tblRcoKoneMapping = new QUALATRA.Data.dataTable(query);

            gridRcoKoneMapping.DataSource = tblRcoKoneMapping;
        }

        /// <summary>
        /// Same as LoadRcoKoneMappingTable, but for the home-floor mapping type.
        /// </summary>
        private void LoadRcoKoneMappingHomeFloorsTable()
        {
            if (CURRENT_ID == 0) return;

            string query = string.Format("select * from rco_kone_mapping where mapping_type={0} and company_id={1}",
                (int)RCO2KONE_Functions.MappingTypes.HomeFloors, CURRENT_ID);
            tblRcoKoneMappingHomeFloors = new QUALATRA.Data.dataTable(query);

            gridRcoKoneMappingHomeFloors.DataSource = tblRcoKoneMappingHomeFloors;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the customers row, every employee with this
        /// customer_id and the customer's location links, and inserts a delete log row, all in one
        /// transaction. Returns false if the user declines or an error occurs; on error it rolls
        /// back and shows the exception message. The form is not cleared here; btnDelete_ItemClick
        /// does that.
        /// </summary>
        private bool DeleteQuery()
        {
            bool result = false;

            string message = ((string)QUALATRA.Core.Resources.GetString("msgProceedDeleteCustomer")).ToString();
            if (QUALATRA.Core.Errors.ShowQuestionMessage(((string)QUALATRA.Core.Resources.GetString("captionDelete")).ToString(), message) != DialogResult.Yes)
                return false;

            try
            {
                QUALATRA.Data.Database.dTransaction = QUALATRA.Data.Database.dConnection.BeginTransaction();

                QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("Delete from CUSTOMERS where id={0} ", CURRENT_ID));
                QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("Delete from EMPLOYEES where customer_id={0} ", CURRENT_ID));
                QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("Delete from customer_locations where customer={0}", CURRENT_ID));

                string logMessage = string.Format("Deleted Customer/Host Company: {0}", CURRENT_ID);
                // The log row is written by a direct insert that takes its date from the server's
                // getdate(); the quoted description holds only fixed text and the numeric id.
                QUALATRA.Data.Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})", QUALATRA.Core.Users.CurrentUser.UserId, (int)QUALATRA.Core.Logs.LogActions.Delete,
                    logMessage, CURRENT_ID, (int)QUALATRA.Core.Logs.LogSections.Host_Companies));

                QUALATRA.Data.Database.dTransaction.Commit();

                result = true;
            }
            catch (Exception ex)
            {
                try
                {
                    QUALATRA.Data.Database.dTransaction.Rollback();
                }
                catch
                { }
                result = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                QUALATRA.Data.Database.dTransaction = null;
            }

            return result;
        }

        /// <summary>
        /// Compares the combo's checked locations with the customer's stored ones and replaces both
        /// lists with the differences. Example: stored [1,2] and checked [2,3] give added [3] and
        /// removed [1]. If anything was removed, the user must confirm, or the method returns false
        /// and the caller stops the save. If additions are declined, addedList is cleared and the
        /// save still goes ahead.
        /// </summary>
        private bool CheckLocations(ref List<int> removedList, ref List<int> addedList)
        {
            var result = true;

            var tableLocations = LocationsFunctions.GetCustomerLocationsList(CURRENT_ID);
            List<object> checkedLocations = chComboLocations.Properties.GetItems().GetCheckedValues();

            removedList = new List<int>();
            addedList = new List<int>();

            bool removedItems = false;
            bool addedItems = false;

            // find added items
            foreach (object item in checkedLocations)
            {
                int intLocation = Convert.ToInt32(item);
                if (!tableLocations.Contains(intLocation))
                {
                    addedItems = true;
                    addedList.Add(intLocation);
                }
            }

            // find removed items
            foreach (object item in tableLocations)
            {
                int intLocation = Convert.ToInt32(item);
                // The int is boxed for the lookup in the List<object>, so it is matched through
                // Equals against the checked values.
                if (!checkedLocations.Contains(intLocation))
                {
                    removedItems = true;
                    removedList.Add(intLocation);
                }
            }

            if (removedItems)
            {
                string message = "Det har tagits bort anläggningar från kunden. Om du fortsätter kommer de tas bort från besöksmottagarna med Vill du fortsätta?";
                if (QUALATRA.Core.Errors.ShowQuestionMessage(((string)QUALATRA.Core.Resources.GetString("captionDelete")).ToString(), message) != DialogResult.Yes)
                    return false;
            }

            if (addedItems)
            {
                string message = "Det har lagts till nya anläggningar. Ska vi lägga till dem på besöksmottagarna";
                // Declining only drops the additions for employees; the customer's own location
                // links are still rebuilt from the checked items in saveQuery.
                if (QUALATRA.Core.Errors.ShowQuestionMessage(((string)QUALATRA.Core.Resources.GetString("captionDelete")).ToString(), message) != DialogResult.Yes)
                    addedList.Clear();
            }

            return result;
        }

        // ######### Toolbar Events #########
        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prepares the form for a new customer: clears the fields, enables save and cancel,
            // disables new and delete, and prefills the name with a bracketed placeholder that is
            // selected so typing replaces it.
            clearData(pictureEdit1);

            btnNew.Enabled = false;
            btnSave.Enabled = true;
            btnSaveClose.Enabled = true;
            btnDelete.Enabled = false;
            btnCancel.Enabled = true;

            txtFullname.Text = string.Format("<{0}>", ((string)QUALATRA.Core.Resources.GetString("fieldTextNewCustomer")).ToString());
            txtFullname.Focus();
            txtFullname.SelectAll();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an expired license, nothing is saved and a message is shown.
            if (QUALATRA.Utilities.License.lic.HasExpired)
            {
                QUALATRA.Core.Errors.ShowExclamationMessage("Licensen har löpt ut. Det går inte att spara ny information i systemet.");
                return;
            }

            if (!allowSave())
                return;

            var removedList = new List<int>();
            var addedList = new List<int>();

            // A new customer has no stored locations to compare, so both lists stay empty and
            // saveQuery writes only the checked locations.
            if (CURRENT_ID > 0)
            {
                if(!CheckLocations(ref removedList, ref addedList))
                {
                    return;
                }
            }

            // process if there aren't any validation errors

            bool saved = saveQuery(removedList, addedList);
            if (saved)
            {
                // After a successful save the record is reloaded using the id in dTable's first
                // row, which refreshes CURRENT_ID and all dependent grids.
                int customerId = Convert.ToInt32(dTable.Rows[0]["id"]);
                clearData(pictureEdit1);
                txtFullname.Focus();
                LoadData(customerId);
            }
            // With close_onSave set, the form closes with OK only after a successful save.
            if (close_onSave && saved)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Runs the same license, validation and location checks as btnSave_ItemClick, but after a
        /// successful save it closes with OK and does not reload the record.
        /// </summary>
        private void btnSaveClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (QUALATRA.Utilities.License.lic.HasExpired)
            {
                QUALATRA.Core.Errors.ShowExclamationMessage("Licensen har löpt ut. Det går inte att spara ny information i systemet.");
                return;
            }

            if (!allowSave())
                return;

            var removedList = new List<int>();
            var addedList = new List<int>();

            if (CURRENT_ID > 0)
            {
                if (!CheckLocations(ref removedList, ref addedList))
                {
                    return;
                }
            }

            if (saveQuery(removedList, addedList))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only an existing customer can be deleted; after a confirmed and successful delete
            // the form is cleared.
            if (CURRENT_ID > 0)
                if (DeleteQuery())
                {
                    clearData(pictureEdit1);
                    txtFullname.Focus();
                }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        // #################################

        private void lookUpEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only a button tagged "Add" opens the customer groups dialog; buttons without a tag
            // are ignored.
            if (e.Button.Tag == null) return;
            if (e.Button.Tag.ToString().Equals("Add"))
            {
                using (frmCustomerGroups objForm0 = new frmCustomerGroups())
                {
                    objForm0.ShowDialog();
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// The CampTrac access rights are fetched only once, the first time the CampTrac tab is
        /// shown, using the CampTracInt set by LoadData; CampTracLoaded blocks any repeat fetch.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Name.Equals("tabCampTrac"))
            {
                if (!this.CampTracLoaded == true)
                {
                    this.CampTracLoaded = true;
                    GetCamptracAccessRights(this.CampTracInt);
                }
            }
        }

        /// <summary>
        /// Resets the employee editor for a new entry. It clears the text fields, sets the
        /// registration date to the server time, marks the host active with web access off, and
        /// preselects the customer's locations.
        /// </summary>
        private void ClearEmployee()
        {
            // get current time from db
            DateTime currentDateTime = DateTime.Now;
            object result0 = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
            if (result0 != null)
                currentDateTime = Convert.ToDateTime(result0);

            lblGuid.Text = "";
            lblCampTracActiveCards.Text = "";
            currentEmployeeId = "";
            txtEmployeeSurname.Text = "";
            txtEmployeeName.Text = "";
            txtEmployeePN.Text = "";
            txtEmployeeAdress.Text = "";
            txtEmployeePostCode.Text = "";
            txtEmployeeCity.Text = "";
            txtADUser.Text = "";
            txtATCardHolderId.Text = "";
            txtEmployeeDepartment.Text = "";
            try
            {
                // Country is first cleared and then set to the default customers country; a
                // failure in either step is ignored, leaving whatever value the lookup then holds.
                lueEmployeeCountry.EditValue = "";
            }
            catch
            { }
            try
            {
                lueEmployeeCountry.EditValue = QUALATRA.Core.SystemVariables.Customers.COUNTRY;
            }
            catch
            { }
            txtEmployeePhone.Text = "";
            txtEmployeeMobile.Text = "";
            txtEmployeeEmail.Text = "";
            txtAdditionalEmails.Text = "";
            txtEmployeeCardNr.Text = "";
            txtEmployeeDateReg.EditValue = currentDateTime;
            txtEmployeeName.Focus();

            txtWebUsername.Text = "";
            txtWebPassword.Text = "";
            txtWebConfirmPassword.Text = "";
            checkWebActive.Checked = false;
            chHostActive.Checked = true;
            // The location choices are the user's locations, with the customer's locations checked
            // by default; the home-location lookup also receives the customer's location string as
            // its value.
            chComboEmployeesLocations.Properties.DataSource = LocationsFunctions.GetUserLocations();
            chComboEmployeesLocations.SetEditValue(LocationsFunctions.GetCustomerLocations(CURRENT_ID));

            // load employee locations
            lueEmployeeHomeLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueEmployeeHomeLocation.EditValue = LocationsFunctions.GetCustomerLocations(CURRENT_ID);
        }

        /// <summary>
        /// Binds the current customer's employees to the employee grid; LoadData calls this after
        /// CURRENT_ID is set.
        /// </summary>
        private void LoadCustomerEmployees()
        {
            // gridControlEmployees
            DataTable tbl = QUALATRA.Data.Functions.GetDataTableV2(string.Format("select id,name,surname,personnumber,email,department,active from employees where customer_id={0}", CURRENT_ID));
            gridControlEmployees.DataSource = tbl;
        }
    }
}

/*
 * Records one visitor sign-in or prebooking from the form's controls inside a single SQL
 * transaction. SignIn fills a new visitors row, saves it, and confirms its id by looking up the
 * row's GUID. It then queues outbox rows for email and SMS messages according to the location's
 * settings, adds command rows for the enabled integrations, and commits. One DataSet is shared
 * across these steps: visitors is filled first and becomes Tables[0], outbox second and becomes
 * Tables[1], and the row variable r is reused for every new row. Badges are printed only after the
 * connection is closed.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;

using System.Drawing.Printing;
using System.Resources;

using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using QUALATRA.Print;

namespace evvoVo
{
    public partial class frmSignIn: QUALATRA.Core._PrototypeForm
    {

        /// <summary>
        /// Returns false when allowSave rejects the input, before any database work starts, and
        /// also when any step inside the transaction throws. It returns true in every other case,
        /// including a run where no visitor id was resolved and so nothing was queued or printed.
        /// </summary>
        private bool SignIn()
        {
            bool success = true;
            if(!allowSave()) return false;

            // Stays -1 unless a positive id is read back after the insert; values of zero or less
            // skip the outbox, the integration commands and badge printing.
            int identity = -1;

            // Stays 0 when the location lookup's EditValue cannot be converted to an integer.
            int location_int = 0;
            try
            {
                location_int = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            // updateValues fills oLocation through ref for the chosen location id; currentLocation
            // refers to the same object and supplies every setting read below.
            CurrentLocation oLocation = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref oLocation, location_int);
            CurrentLocation currentLocation = oLocation;

            string pincode_default = "";
            // The default pincode is loaded only for PACOM-enabled locations when the pin box is
            // blank; it is the last fallback in the pincode resolution further down.
            if (currentLocation.PACOM_ENABLED & this.txtPinCode.Text.Trim().Length == 0)
            {
                UnisonVisitInstance _unisonSettings = new UnisonVisitInstance(location_int);
                pincode_default = _unisonSettings.PACOM_DEFAULT_PINCODE;
            }


            // The wait indicator stays up through the whole transaction and is hidden only after
            // the finally block, on success and on failure alike.
            QUALATRA.Core.Wait.ShowWait();
            // The connection is opened inside the try, so a failure to open is caught and reported
            // like any other error.
            SqlConnection conn = new SqlConnection(Database.connectionString);
            SqlTransaction transaction = null;
            
            SqlCommand cmd = new SqlCommand();
            

            // Local clock time, used only if the server query below returns null; otherwise the
            // server's getdate() replaces it.
            DateTime currentDate = DateTime.Now;
            
            // These flags gate the rows addressed to the visitor: email rows need an email address
            // and SMS rows need a mobile number.
            bool useMobile = false;
            bool useEmail = false;

            try { if (txtMobile.Text.Trim().Length > 0) useMobile = true;  }
            catch { }

            try { if (txtEmail.Text.Trim().Length > 0) useEmail = true; }
            catch { }

            try
            {
              
                conn.Open();

                // Every command, the adapters and the QR code helper below run on this
                // transaction, so a single Commit or Rollback covers all of them.
                transaction = conn.BeginTransaction();

                
                //QUALATRA Transaction Handling
                object rowIDTemp = new SqlCommand("select newid()", conn, transaction).ExecuteScalar();
                //Date
                object dateTemp = new SqlCommand("select getdate()", conn, transaction).ExecuteScalar();
                // The GUID and the date both come from the server inside the transaction. The GUID
                // is written to row_id and used later to find the inserted row, and the server
                // date is used for all of the row's timestamp columns.
                if (dateTemp != null)
                {
                    currentDate = Convert.ToDateTime(dateTemp);
                }
                

                DataSet dSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter();
                SqlCommandBuilder builder = new SqlCommandBuilder();

                // The "where 1=0" query returns the table's schema with no rows, so Fill produces
                // an empty visitors table and the command builder can generate the INSERT from it.
                adapter = new SqlDataAdapter(new SqlCommand("select * from visitors where 1=0", conn, transaction).CommandText, conn);
                // The select command must join the transaction, or Fill and the generated insert
                // would run outside the open transaction on this connection.
                adapter.SelectCommand.Transaction = transaction;
                builder = new SqlCommandBuilder(adapter);
                // This is the first table added to dSet, so the code below reaches it as
                // Tables[0].
                adapter.Fill(dSet, "visitors");

                // The row is added before its columns are set; it stays in the Added state, which
                // is what adapter.Update turns into an INSERT.
                DataRow r = dSet.Tables[0].NewRow();
                dSet.Tables[0].Rows.Add(r);


                r["row_id"] = rowIDTemp;
                r["userid"] = QUALATRA.Core.Users.CurrentUser.UserId;
                r["source_type"] = 20;
                r["date_created"] = currentDate;
                r["date_edited"] = currentDate;
                
                r["date_sign_in"] = currentDate;
                r["facility"] = location_int;
                r["visitor_name"] = txtVisitorName.Text.Trim();
                r["visitor_company"] = txtVisitorCompany.Text.Trim();
                r["telephone"] = txtTelephone.Text.Trim();
                r["mobile"] = txtMobile.Text.Trim();
                r["email"] = txtEmail.Text.Trim();
                r["notes"] = txtNotes.Text.Trim();
                r["carplate"] = txtCarPlate.Text.Trim();
                r["cardnr"] = txtCardNr.Text.Trim();
                r["place"] = txtPlace.Text.Trim();
                r["subject"] = txtSubject.Text.Trim();

                // The ten extra text fields are copied one to one into xfield1 to xfield10,
                // trimmed.
                r["xfield1"] = txtExtraField1.Text.Trim();
                r["xfield2"] = txtExtraField2.Text.Trim();
                r["xfield3"] = txtExtraField3.Text.Trim();
                r["xfield4"] = txtExtraField4.Text.Trim();
                r["xfield5"] = txtExtraField5.Text.Trim();
                r["xfield6"] = txtExtraField6.Text.Trim();
                r["xfield7"] = txtExtraField7.Text.Trim();
                r["xfield8"] = txtExtraField8.Text.Trim();
                r["xfield9"] = txtExtraField9.Text.Trim();
                r["xfield10"] = txtExtraField10.Text.Trim();

                // The group name is optional; if the column or control cannot be used, the
                // exception is swallowed and groupname is left unset.
                try { r["groupname"] = txtGroupName.Text.Trim(); } catch { } 
               
                
                // With free-text hosts the combo's value becomes the host name and no host id is
                // stored; otherwise the lookup's display text is the name and its EditValue is the
                // id.
                if (QUALATRA.Core.SystemVariables.Location.HOST_FREE_TEXT)
                {
                    r["visitor_host"] = comboEmployees.EditValue;
                }
                else
                {
                    r["visitor_host"] = lueHosts.Properties.GetDisplayText(lueHosts.EditValue);

                    try
                    {
                        r["visitor_host_id"] = lueHosts.EditValue;
                    }
                    catch { }

                    try
                    {
                        Convert.ToInt32(r["visitor_host_id"]);
                    }
                    catch { }
                }
              
                // STATUS is a member of the form and decides below whether date_visit comes from
                // the form or is set to now.
                r["status"] = STATUS;
             
                


                //Custom Fields

                try
                {
                    // Custom checkboxes map by position: the nth item in layoutControl2's root
                    // group writes column cfieldn. For example, three items checked, unchecked,
                    // checked give cfield1=1, cfield2=0, cfield3=1.
                    LayoutControlGroup items = layoutControl2.Root;

                    int cField = 0;
                    string editName = "";

                    foreach (LayoutControlItem controlItem in items.Items)
                    {
                        string edit_name_field = string.Format("cfield{0}", cField + 1);
                        editName = string.Format("cfield{0}", cField + 1);

                        // If an item does not hold a CheckEdit, editField is null and the
                        // exception ends the loop; columns written before that point keep their
                        // values.
                        CheckEdit editField = (controlItem as LayoutControlItem).Control as CheckEdit;

                        if (editField.Checked)
                        {
                            r[edit_name_field] = 1;
                        }
                        else
                        {
                            r[edit_name_field] = 0;

                        }
                        cField++;
                    }
                }
                catch {  }

                // A random QR code is stored only when the application setting equals 2. The
                // helper receives the open connection and transaction by ref.
                if(QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD == 2)
                {
                    r["random_qr_code"] = EvvoVoFunctions.GetRandomQRCodeCrypto(currentLocation.CAMPTRAC_ENABLED, ref conn, ref transaction);
                }

                // A typed pin always wins. For PACOM locations a blank pin is replaced by the
                // pincode of the host's company from customers and, if that is empty, by the
                // location default loaded earlier.
                string _pincode = this.txtPinCode.Text.Trim();
                if (currentLocation.PACOM_ENABLED && _pincode.Equals(""))
                {
                    // If no host is selected or the lookup throws, the exception is swallowed and
                    // the pin stays empty.
                    try
                    {
                        string company = lueHosts.GetColumnValue("company_id").ToString();
                        string _pincode_company = "";
                        SqlCommand cmdPin = new SqlCommand("select pincode from customers where id=@id", conn, transaction);
                        cmdPin.Parameters.AddWithValue("@id", company);
                        object objPin = cmdPin.ExecuteScalar();
                        if (objPin != null)
                        {
                            _pincode_company = objPin.ToString().Trim();
                        }

                        if (_pincode_company.Length > 0) _pincode = _pincode_company;
                        else _pincode = pincode_default;
                    }
                    catch { }
                }

                r["pincode"] = _pincode;

                // Both access group ids fall back to 0 when the lookups hold nothing convertible.
                int groupID = 0;
                try
                {
                    groupID = Convert.ToInt32(lueAccessGrupps.EditValue);
                }
                catch { }

                r["visitor_group_id"] = groupID;

                int groupIDQr = 0;
                try
                {
                    groupIDQr = Convert.ToInt32(lueAccessGruppsQr.EditValue);
                }
                catch { }

                r["visitor_group_qr_id"] = groupIDQr;


                // A prebooking takes its visit time from the date and time boxes, and a parse
                // failure leaves date_visit unset. A direct sign-in uses the server time and also
                // records the client's PLACE as the location.
                if(STATUS == (int)VisitorStatus.VisitorStatusType.PreBook)
                {
                    
                    try
                    {
                        r["date_visit"] = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
                    }
                    catch { }

                    r["prebook"] = 1;
                }
                else
                {
                    r["date_visit"] = currentDate;
                    r["prebook"] = 0;
                    r["location"] = SystemVariables.Client.PLACE;
                }
                
                try
                {
                    // The valid-to time is optional; unparsable text leaves the column unset.
                    r["date_valid_to"] = DateTime.Parse(dateCheckOut.Text + " " + txtTimeCheckOut.Text);
                }
                catch { }
                

                // Sends the single INSERT for the new visitor row through the builder-generated
                // command.
                adapter.Update(dSet.Tables[0]);
                // @@IDENTITY is the session's last identity value; the FROM clause repeats it once
                // per visitors row, and ExecuteScalar takes the first.
                object identityTemp = new SqlCommand("select @@IDENTITY from visitors", conn, transaction).ExecuteScalar();
                if (identityTemp != null)
                {
                    try
                    {
                        identity = Convert.ToInt32(identityTemp);
                    }
                    catch { }
                }

                // Looks the row up again by its GUID and the location id; a row that is not found
                // gives checkedID 0.
                object objIDCheck = new SqlCommand(string.Format("select id from visitors where row_id = '{0}' and facility={1}", rowIDTemp, currentLocation.ID), conn, transaction).ExecuteScalar();

                int checkedID = 0;
                if (objIDCheck != null)
                {
                    checkedID = Convert.ToInt32(objIDCheck);
                }

                // The GUID lookup is treated as authoritative. For example, identity 512 with
                // checkedID 510 writes a log entry and continues with 510; a checkedID of 0 turns
                // identity into 0, which skips everything gated on identity > 0.
                if (identity != checkedID)
                {
                    string msg = string.Format("Missmatch on identity ({0}) - row_id ({1}) - RowTransaction: {2}", identity, checkedID, rowIDTemp);
                    identity = checkedID;
                    new SqlCommand("insert into log(userid, action, date, description, section) " + string.Format("values({0},{1},getdate(),'{2}',{3})", Users.CurrentUser.UserId, (int)preonline_handler.VisiLogType.Update, msg, (int)preonline_handler.VisiLogSection.Visitor), conn, transaction).ExecuteNonQuery();

                }

                adapter = new SqlDataAdapter();
                // Same empty-schema pattern for outbox; this Fill makes it Tables[1], and the new
                // builder ties the adapter's insert command to this table.
                adapter = new SqlDataAdapter(new SqlCommand("select * from outbox where 1=0", conn, transaction).CommandText, conn);
                adapter.SelectCommand.Transaction = transaction;
                builder = new SqlCommandBuilder(adapter);
                adapter.Fill(dSet, "outbox");

                // From here each queued message row carries the confirmed visit id.
                if(identity > 0)
                {
                    bool updateCampTrac = false;
                    bool updatePacom = false;
                    bool updateKone = false;
                    bool updateRCO = false;

                    // The branch follows PRE_BOOK, whereas the visitor row's date handling
                    // followed STATUS. Rows built from EMAIL_ settings use action 1, rows built
                    // from SMS_ settings use action 10, recipient 0 addresses the host and 1 the
                    // visitor, and a template value of 0 means the message is not configured.
                    if (!this.PRE_BOOK)
                    {
                        // Email to the host on check-in, queued whenever a template is set,
                        // regardless of what was entered for the visitor.
                        if (currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                        {
                            r = dSet.Tables[1].NewRow();
                            dSet.Tables[1].Rows.Add(r);
                            r["action"] = 1;
                            r["visit_id"] = identity;
                            r["date_created"] = currentDate;
                            r["handled"] = 0;
                            r["status"] = 0;
                            r["facility"] = currentLocation.ID;
                            r["template"] = currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN;
                            r["recipient"] = 0;
                            r["notes"] = "";
                            r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                            r["method"] = 0;
                        }

                        // Email to the visitor on check-in, queued only if an email address was
                        // entered.
                        if (useEmail && currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                        {
                            r = dSet.Tables[1].NewRow();
                            dSet.Tables[1].Rows.Add(r);
                            r["action"] = 1;
                            r["visit_id"] = identity;
                            r["date_created"] = currentDate;
                            r["handled"] = 0;
                            r["status"] = 0;
                            r["facility"] = currentLocation.ID;
                            r["template"] = currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN;
                            r["recipient"] = 1;
                            r["notes"] = "";
                            r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                            r["method"] = 0;

                        }

                        // No SMS rows are queued at all unless the location has an SMS provider
                        // set.
                        if (currentLocation.SMS_PROVIDER > 0)
                        {
                            if (currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                            {
                                // Only the host SMS takes its method from a setting: 0 when
                                // SMS_HOST_TYPE_1_CHECK_IN is 0, otherwise 1; every other row uses
                                // method 0.
                                int method_Type = currentLocation.SMS_HOST_TYPE_1_CHECK_IN == 0 /* VisitorsRow.SMSProvider.Mobile */ ? 0 : 1;

                                r = dSet.Tables[1].NewRow();
                                dSet.Tables[1].Rows.Add(r);
                                r["action"] = 10;
                                r["visit_id"] = identity;
                                r["date_created"] = currentDate;
                                r["handled"] = 0;
                                r["status"] = 0;
                                r["facility"] = currentLocation.ID;
                                r["template"] = currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN;
                                r["recipient"] = 0;
                                r["notes"] = "";
                                r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                                r["method"] = method_Type;

                            }

                            if (useMobile && currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                            {
                                r = dSet.Tables[1].NewRow();
                                dSet.Tables[1].Rows.Add(r);
                                r["action"] = 10;
                                r["visit_id"] = identity;
                                r["date_created"] = currentDate;
                                r["handled"] = 0;
                                r["status"] = 0;
                                r["facility"] = currentLocation.ID;
                                r["template"] = currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN;
                                r["recipient"] = 1;
                                r["notes"] = "";
                                // This row is tagged with VisiLogSource.Yahac_Export, while the
                                // other queued rows here use Visitor_Process.
                                r["source"] = (int)preonline_handler.VisiLogSource.Yahac_Export;
                                r["method"] = 0;

                            }
                        }


                        // These integration flags are set only in the check-in branch, so a
                        // prebooking queues no RCO, PACOM or KONE commands.
                        if (currentLocation.RCO_ENABLED) updateRCO = true;
                        if (currentLocation.PACOM_ENABLED) updatePacom = true;
                        if (currentLocation.KONE_ENABLED) updateKone = true;
                    }
                    else if (PRE_BOOK)
                    {
                        // The prebooking branch repeats the check-in pattern using the PREBOOKING
                        // templates and SMS_HOST_TYPE_3_PREBOOKING.
                        if (currentLocation.EMAIL_TO_HOST_ON_PREBOOKING > 0)
                        {
                            r = dSet.Tables[1].NewRow();
                            dSet.Tables[1].Rows.Add(r);
                            r["action"] = 1;
                            r["visit_id"] = identity;
                            r["date_created"] = currentDate;
                            r["handled"] = 0;
                            r["status"] = 0;
                            r["facility"] = currentLocation.ID;
                            r["template"] = currentLocation.EMAIL_TO_HOST_ON_PREBOOKING;
                            r["recipient"] = 0;
                            r["notes"] = "";
                            r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                            r["method"] = 0;
                        }

                        if (useEmail && currentLocation.EMAIL_TO_VISITOR_ON_PREBOOKING > 0)
                        {
                            r = dSet.Tables[1].NewRow();
                            dSet.Tables[1].Rows.Add(r);
                            r["action"] = 1;
                            r["visit_id"] = identity;
                            r["date_created"] = currentDate;
                            r["handled"] = 0;
                            r["status"] = 0;
                            r["facility"] = currentLocation.ID;
                            r["template"] = currentLocation.EMAIL_TO_VISITOR_ON_PREBOOKING;
                            r["recipient"] = 1;
                            r["notes"] = "";
                            r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process; ;
                            r["method"] = 0;
                        }

                        if (currentLocation.SMS_PROVIDER > 0)
                        {
                            if (currentLocation.SMS_TO_HOST_ON_PREBOOKING > 0)
                            {
                                int method_Type = currentLocation.SMS_HOST_TYPE_3_PREBOOKING == 0 /* VisitorsRow.SMSProvider.Mobile */ ? 0 : 1;

                                r = dSet.Tables[1].NewRow();
                                dSet.Tables[1].Rows.Add(r);
                                r["action"] = 10;
                                r["visit_id"] = identity;
                                r["date_created"] = currentDate;
                                r["handled"] = 0;
                                r["status"] = 0;
                                r["facility"] = currentLocation.ID;
                                r["template"] = currentLocation.SMS_TO_HOST_ON_PREBOOKING;
                                r["recipient"] = 0;
                                r["notes"] = "";
                                r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                                r["method"] = method_Type;

                            }

                            if (useMobile && currentLocation.SMS_TO_VISITOR_ON_PREBOOKING > 0)
                            {
                                r = dSet.Tables[1].NewRow();
                                dSet.Tables[1].Rows.Add(r);
                                r["action"] = 10;
                                r["visit_id"] = identity;
                                r["date_created"] = currentDate;
                                r["handled"] = 0;
                                r["status"] = 0;
                                r["facility"] = currentLocation.ID;
                                r["template"] = currentLocation.SMS_TO_VISITOR_ON_PREBOOKING;
                                r["recipient"] = 1;
                                r["notes"] = "";
                                r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                                r["method"] = 0;
                            }
                        }

                        // Reminders are considered only for prebookings.
                        if (currentLocation.REMINDER_ENABLED)
                        {
                            if (currentLocation.REMINDER_MINUTES_BEFORE > 0)
                            {
                                bool addToQueue = false;
                                
                                try
                                {
                                    // The reminder window ends REMINDER_MINUTES_BEFORE after now.
                                    // The visit time gets the window end's seconds added, which
                                    // matches the seconds when the entered time has none, and
                                    // reminders are queued right away if the visit falls at or
                                    // before the window end. For example, now 10:00:30 with 60
                                    // minutes gives 11:00:30: a visit at 10:45 queues, one at
                                    // 11:30 does not.
                                    DateTime computedDateTime = currentDate.AddMinutes(currentLocation.REMINDER_MINUTES_BEFORE);

                                    int resultCompare = DateTime.Compare(DateTime.Parse(dateVisit.Text + " " + txtTime.Text).AddSeconds(computedDateTime.Second), computedDateTime);

                                    if (resultCompare < 0 || resultCompare == 0)
                                    {                                        
                                        addToQueue = true;
                                    }

                                }
                                catch { }

                                if (addToQueue)
                                {
                                    if (currentLocation.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0 & useEmail)
                                    {
                                        r = dSet.Tables[1].NewRow();
                                        dSet.Tables[1].Rows.Add(r);
                                        r["action"] = 1;
                                        r["visit_id"] = identity;
                                        r["date_created"] = currentDate;
                                        r["handled"] = 0;
                                        r["status"] = 0;
                                        r["facility"] = currentLocation.ID;
                                        r["template"] = currentLocation.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
                                        r["recipient"] = 1;
                                        r["notes"] = "";
                                        r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process; ;
                                        r["method"] = 0;
                                    }

                                    if (currentLocation.SMS_TO_VISITOR_ON_REMINDER > 0 & useMobile)
                                    {
                                        r = dSet.Tables[1].NewRow();
                                        dSet.Tables[1].Rows.Add(r);
                                        r["action"] = 10;
                                        r["visit_id"] = identity;
                                        r["date_created"] = currentDate;
                                        r["handled"] = 0;
                                        r["status"] = 0;
                                        r["facility"] = currentLocation.ID;
                                        r["template"] = currentLocation.SMS_TO_VISITOR_ON_REMINDER;
                                        r["recipient"] = 1;
                                        r["notes"] = "";
                                        r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                                        r["method"] = 0;
                                    }
                                }

                            }

                            // Day-based reminders need both a positive day count and a
                            // REMINDER_TIME text.
                            if (currentLocation.REMINDER_DAYS_BEFORE > 0 && currentLocation.REMINDER_TIME.Length > 0)
                            {
                                bool addYesterdaysBooking = false;
                                bool visitForTomorrow = false;
                                bool addToQueue = false;

                                try
                                {
                                    // The send time is today's server date joined with
                                    // REMINDER_TIME and ":00"; for example, REMINDER_TIME "09"
                                    // gives today at 09:00.
                                    DateTime timeToSend = DateTime.Parse(String.Format("{0}-{1}-{2} {3}:{4}", currentDate.Year, currentDate.Month.ToString().PadLeft(2, '0'), currentDate.Day.ToString().PadLeft(2, '0'), currentLocation.REMINDER_TIME, "00"));
                                    DateTime visitForDate = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);

                                    //If the visit is on the same day as today
                                    if(visitForDate.Date == currentDate.Date)
                                    {
                                        // A visit booked for today gets its reminder queued
                                        // immediately.
                                        addToQueue = true;
                                    }

                                    // Check if visit is the next day and it's time for reminder
                                    if (visitForDate.Date == currentDate.Date.AddDays(1))
                                    {
                                        visitForTomorrow = true;
                                        // For a visit tomorrow, addYesterdaysBooking is true when
                                        // now is at or before today's send time and false once
                                        // that time has passed.
                                        int resultCompare = DateTime.Compare(currentDate, timeToSend);
                                        if (resultCompare < 0) addYesterdaysBooking = true;
                                        else if (resultCompare == 0) addYesterdaysBooking = true;
                                        else addYesterdaysBooking = false;
                                    }

                                }
                                catch { }

                                // If parsing failed inside the try, all three flags stay false and
                                // neither block below queues anything.
                                if (addToQueue)
                                {
                                    if (currentLocation.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0 & useEmail)
                                    {
                                        r = dSet.Tables[1].NewRow();
                                        dSet.Tables[1].Rows.Add(r);
                                        r["action"] = 1;
                                        r["visit_id"] = identity;
                                        r["date_created"] = currentDate;
                                        r["handled"] = 0;
                                        r["status"] = 0;
                                        r["facility"] = currentLocation.ID;
                                        r["template"] = currentLocation.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
                                        r["recipient"] = 1;
                                        r["notes"] = "";
                                        r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process; ;
                                        r["method"] = 0;
                                    }

                                    if (useMobile && currentLocation.SMS_TO_VISITOR_ON_REMINDER > 0)
                                    {
          
                                        r = dSet.Tables[1].NewRow();
                                        dSet.Tables[1].Rows.Add(r);
                                        r["action"] = 10;
                                        r["visit_id"] = identity;
                                        r["date_created"] = currentDate;
                                        r["handled"] = 0;
                                        r["status"] = 0;
                                        r["facility"] = currentLocation.ID;
                                        r["template"] = currentLocation.SMS_TO_VISITOR_ON_REMINDER;
                                        r["recipient"] = 1;
                                        r["notes"] = "";
                                        r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                                        r["method"] = 0;
                                    }
                                }

                                //We add task to have process for next day.
                                if (visitForTomorrow && !addYesterdaysBooking)
                                {
                                    if (currentLocation.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0 & useEmail)
                                    {
                                        r = dSet.Tables[1].NewRow();
                                        dSet.Tables[1].Rows.Add(r);
                                        r["action"] = 1;
                                        r["visit_id"] = identity;
                                        r["date_created"] = currentDate;
                                        r["handled"] = 0;
                                        r["status"] = 0;
                                        r["facility"] = currentLocation.ID;
                                        r["template"] = currentLocation.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
                                        r["recipient"] = 1;
                                        r["notes"] = "";
                                        r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process; ;
                                        r["method"] = 0;
                                    }

                                    if (useMobile && currentLocation.SMS_TO_VISITOR_ON_REMINDER > 0)
                                    {
                                        r = dSet.Tables[1].NewRow();
                                        dSet.Tables[1].Rows.Add(r);
                                        r["action"] = 10;
                                        r["visit_id"] = identity;
                                        r["date_created"] = currentDate;
                                        r["handled"] = 0;
                                        r["status"] = 0;
                                        r["facility"] = currentLocation.ID;
                                        r["template"] = currentLocation.SMS_TO_VISITOR_ON_REMINDER;
                                        r["recipient"] = 1;
                                        r["notes"] = "";
                                        r["source"] = (int)preonline_handler.VisiLogSource.Visitor_Process;
                                        r["method"] = 0;
                                    }
                                }
                            }


                        }
                    }




                    // Inserts every outbox row added above; with none added, there is nothing to
                    // send.
                    adapter.Update(dSet.Tables[1]);

                    // Unlike the other integrations, the CampTrac flag is set for check-ins and
                    // prebookings alike.
                    if (currentLocation.CAMPTRAC_ENABLED)
                    updateCampTrac = true;


                    if (updateCampTrac)
                    {
                        // The CampTrac command gets its own server-generated transaction GUID and
                        // uses getdate() rather than currentDate for its timestamp.
                        new SqlCommand("insert into camptrac (action, transactionid, date_created, handled, status, facility, visit, source) values " + string.Format("({0}, newid(), getdate(), 0, 0, {1}, {2},{3})", (int)Camptrac_Handler.CamptracType.CheckIn, currentLocation.ID, identity, (int)preonline_handler.VisiLogSource.Camptrac), conn, transaction).ExecuteNonQuery();
                    }


                    if (updateKone)
                    {
                        // Queues a KONE check-in command for this visit with empty notes and
                        // params.
                        new SqlCommand("insert into k_commands (action, date_created, visit_id, handled, status, facility, notes, source, params) values " + string.Format("({0}, getdate(), {1}, 0, 0, {2},'',{3},'')", (int)Kone_Handler.KoneType.CheckIn, identity, currentLocation.ID, (int)preonline_handler.VisiLogSource.Visitor_Process), conn, transaction).ExecuteNonQuery();
                    }

                    if (updatePacom)
                    {
                        // Queues a CreateUser command in u_commands for this visit.
                        new SqlCommand("insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params) values " + string.Format("({0}, getdate(), {1}, 0, 0, {2},'','')", (int)Unison_Handler.MyCommandAction.CreateUser, identity, currentLocation.ID), conn, transaction).ExecuteNonQuery();
                    }

                    if (updateRCO)
                    {
                        // The rco row carries only the location id and no visit id.
                        new SqlCommand("insert into rco (date_created,handled,status,facility) values " + string.Format("(getdate(),0,0,{0})", currentLocation.ID), conn, transaction).ExecuteNonQuery();
                    }
                    
                }
                
                // Commit is reached only when every step above succeeded, so the visitor row, the
                // outbox rows and the command rows are saved together or not at all.
                transaction.Commit();


            }
            catch(Exception ex)
            {
                try
                {
                    // The rollback is wrapped because transaction is still null if opening the
                    // connection or beginning the transaction failed.
                    transaction.Rollback();
                }
                catch { }
                success = false;
                QUALATRA.Core.Errors.ShowErrorMessage(ex);

            }
            finally
            {
                // The connection is closed on both success and failure, before the wait indicator
                // is hidden and before any printing.
                conn.Close();
            }

            QUALATRA.Core.Wait.HideWait();

            //Print his badge
            if (identity > 0)
            {
                // Badges are printed only for direct sign-ins with a positive identity, after the
                // transaction has finished.
                if(!this.PRE_BOOK)
                {
                    if (currentLocation.PRINT_PRINT_BADGE_ENABLED)
                    {
                        EvvoVoFunctions.PrintBadge(identity);
                    }

                    // A parking badge additionally requires a car plate to have been entered.
                    if (currentLocation.PRINT_PRINT_PARKING_BADGE_ENABLED && txtCarPlate.Text.Trim().Length > 0)
                    {
                        EvvoVoFunctions.PrintParkingBadge(identity);
                    }
                }
                
            }

            // The result reflects allowSave and the transaction outcome only; printing does not
            // change it.
            return success;
        }
    }
}

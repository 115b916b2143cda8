/*
 * Registers a visitor from the touch screen form. SignIn writes one visitors row inside a single
 * SQL Server transaction, filling it from the form controls and the location settings. It resolves
 * the host, the checkout minutes and the visitor groups from the employees and customers tables,
 * and gets QR codes and wifi credentials from EvvoVoFunctions helpers that share the open
 * connection and transaction. In the same transaction it queues outbox messages and integration
 * command rows keyed to the new visitor id. After the commit it may ask UnifiApi for a wifi code
 * on separate connections, then hands the visitor id to DoPrintActions.
 */
using evvoVo.Models;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Timers;
using System.Windows.Forms;
using static evvoVo.Models.ApiMultipartFormDataContentModel;
using System.Net.Http.Headers;
using QUALATRA.Print;
using Image = System.Drawing.Image;

namespace evvoVo
{
    public partial class frmTouchScreen32 : XtraForm
    {
        /// <summary>
        /// approved_gdpr and approved_nda are stored unchanged in gdpr_id and nda_id. Returns false
        /// only when the transactional part throws, after rolling back and showing the error.
        /// Returns true otherwise, including when the row lookup leaves no usable visitor id or the
        /// later wifi request is refused.
        /// </summary>
        private bool SignIn(int approved_gdpr, int approved_nda)
        {

            // Suppose we made it
            bool signedIn = true;
            // -1 marks that no visitor id has been obtained. Every later step that needs the id
            // tests for a value above 0, so both -1 and the 0 from a failed row lookup skip those
            // steps.
            int UL_VisitorID = -1;
            // Stays -1 unless the chosen host control yields a value that converts to int. It
            // feeds userHostCustomerID for the company lookups and is passed to DoPrintActions as
            // is.
            int UL_HostID = -1;

            // Cleared only when HOST_TYPE is 0, the free-text host. It gates the reception SMS for
            // applications and is forwarded to DoPrintActions.
            bool TouchScreen_from_Visitors = true;

            // Per-facility settings. updateValues fills this object by reference for
            // CURRENT_FACILITY, and every later flag, template id and minute count is read from
            // it.
            CurrentLocation locationvariables = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref locationvariables, CURRENT_FACILITY);

            // Default checkout length in minutes. A positive per-company value read later inside
            // the transaction can replace it.
            int custom_minutes = locationvariables.DEFAULT_CHECKOUT_MINUTES;

            // One connection and one transaction carry every write up to the commit. Helpers
            // receive them by ref, so their work commits or rolls back together with the visitor
            // row.
            SqlConnection conn = new SqlConnection(QUALATRA.Data.Database.connectionString);
            // Stays null until BeginTransaction succeeds, which is why the rollback in the catch
            // block is itself guarded.
            SqlTransaction trans = null;
            SqlCommand comm = new SqlCommand();


            // Validity minutes are copied out of the transaction here so the post-commit wifi
            // request can add them to the location's extra minutes.
            int minutes_for_wifi = 0;

            #region Host

            if (!QUALATRA.Core.SystemVariables.Location.HOST_FREE_TEXT)
            {
                if (HOST_TYPE == 1)
                {
                    try
                    {
                        Convert.ToInt32(lueHostsNew.EditValue);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    if (QUALATRA.Core.SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                    {
                        try
                        {
                            Convert.ToInt32(myLookUpEdit1.EditValue);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            Convert.ToInt32(lueHostsNew.EditValue);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            #endregion
            #region random qrcode cloud

            // Filled before the transaction opens only for the cloud variant with
            // EVVOVO_QR_CODE_FIELD set to 2. Otherwise it stays empty, and the standalone
            // generator inside the transaction decides instead.
            string generarted_qr_code = "";
            if (QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD == 2 &&
               QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                generarted_qr_code = EvvoVoFunctions.GetRandomQRCodeCryptoCloudDB();
            }

            #endregion

            #region visitors

            // Visitors
            #region SQL

            try
            {
                // Opening the connection and beginning the transaction inside the try means a
                // connection failure is shown to the user and turns the result to false instead of
                // leaving the method as an exception.
                conn.Open();
                // Everything from here to the commit runs on this transaction. The newid() fetched
                // next becomes row_id, the GUID used later to find the inserted row by value
                // instead of relying on @@IDENTITY.
                trans = conn.BeginTransaction();

                // Getting new row id
                object row_id = new SqlCommand("select newid()",
                                               conn,
                                               trans).ExecuteScalar();

                // The local clock is only a fallback. The server's getdate() replaces it, so every
                // timestamp in the visitor row and in its outbox rows shares one server time.
                DateTime sql_current_datetime = DateTime.Now;
                object dt = new SqlCommand("select getdate()", conn, trans).ExecuteScalar();

                if (dt != null)
                {
                    sql_current_datetime = Convert.ToDateTime(dt);
                }

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();
                SqlCommandBuilder cb = new SqlCommandBuilder();

                // The where 1=0 select returns no rows, so Fill yields an empty table that carries
                // the visitors schema. SqlCommandBuilder derives the INSERT from that table for
                // da.Update.
                da = new SqlDataAdapter(new SqlCommand("select * from visitors where 1=0", conn, trans).CommandText, conn);
                // The adapter builds its own SqlCommand from the text, so the transaction has to
                // be attached here. ADO.NET refuses to run a command without it while the
                // connection has a pending local transaction.
                da.SelectCommand.Transaction = trans;
                cb = new SqlCommandBuilder(da);
                // This table is named visitors and filled first, so it is Tables[0]. The outbox
                // table filled later becomes Tables[1], and the code reaches both by index.
                da.Fill(ds, "visitors");
                // The row is added before its fields are set. It remains in the Added state, so
                // da.Update inserts it with every value assigned below.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr);

                dr["row_id"] = row_id;
                // date_created, date_edited, date_sign_in and date_visit all take the same server
                // time.
                dr["date_created"] = sql_current_datetime;
                dr["date_edited"] = sql_current_datetime;

                dr["date_sign_in"] = sql_current_datetime;

                dr["date_visit"] = sql_current_datetime;

                dr["source_type"] = 5; // From visitors
                dr["userid"] = QUALATRA.Core.Users.CurrentUser.UserId;
                dr["facility"] = CURRENT_FACILITY;

                dr["hide_af"] = 1;

                #region Fields

                // Text fields are trimmed, so an empty control stores an empty string rather than
                // null.
                dr["visitor_name"] = txtVisitorNameNew.Text.Trim();
                dr["visitor_company"] = txtVisitorCompanyNew.Text.Trim();

                dr["xfield1"] = txtXtra1.Text.Trim();
                dr["xfield2"] = txtXtra2.Text.Trim();
                dr["xfield3"] = txtXtra3.Text.Trim();
                dr["xfield4"] = txtXtra4.Text.Trim();
                dr["xfield5"] = txtXtra5.Text.Trim();
                dr["xfield6"] = txtXtra6.Text.Trim();
                dr["xfield7"] = txtXtra7.Text.Trim();
                dr["xfield8"] = txtXtra8.Text.Trim();
                dr["xfield9"] = txtXtra9.Text.Trim();
                dr["xfield10"] = txtXtra10.Text.Trim();

                // Each of the fifteen check boxes is stored as 1 when checked and 0 otherwise.
                dr["cfield1"] = checkEdit1.Checked ? 1 : 0;
                dr["cfield2"] = checkEdit2.Checked ? 1 : 0;
                dr["cfield3"] = checkEdit3.Checked ? 1 : 0;
                dr["cfield4"] = checkEdit4.Checked ? 1 : 0;
                dr["cfield5"] = checkEdit5.Checked ? 1 : 0;
                dr["cfield6"] = checkEdit6.Checked ? 1 : 0;
                dr["cfield7"] = checkEdit7.Checked ? 1 : 0;
                dr["cfield8"] = checkEdit8.Checked ? 1 : 0;
                dr["cfield9"] = checkEdit9.Checked ? 1 : 0;
                dr["cfield10"] = checkEdit10.Checked ? 1 : 0;
                dr["cfield11"] = checkEdit11.Checked ? 1 : 0;
                dr["cfield12"] = checkEdit12.Checked ? 1 : 0;
                dr["cfield13"] = checkEdit13.Checked ? 1 : 0;
                dr["cfield14"] = checkEdit14.Checked ? 1 : 0;
                dr["cfield15"] = checkEdit15.Checked ? 1 : 0;

                #endregion

                #region GDPR

                // The ids passed in by the caller are written without any lookup or check.
                dr["gdpr_id"] = approved_gdpr;
                dr["nda_id"] = approved_nda;

                #endregion

                dr["carplate"] = txtCarplateNew.Text.Trim();

                dr["mobile"] = txtMobileNumber.Text.Trim();
                dr["email"] = txtEmail.Text.Trim();

                // location takes the terminal's PLACE setting, while facility above takes
                // CURRENT_FACILITY.
                dr["location"] = QUALATRA.Core.SystemVariables.Terminal.PLACE;

                // Stays 0 for HOST_TYPE 0 or any unlisted HOST_TYPE, so the company lookups below
                // are skipped. A failed host conversion leaves it at -1, which those lookups also
                // skip.
                int userHostCustomerID = 0;
                // HOST_TYPE picks the host source. 0 takes free text with no id. 1 takes
                // lueHostsNew. 2 takes myLookUpEdit1 when SHOW_HOSTS_AFTER is above 0 and
                // lueHostsNew otherwise. Any other value leaves visitor_host unset.
                switch (HOST_TYPE)
                {
                    case 0:
                        // A typed host has no employee id, so the visitor is flagged as not coming
                        // from a host list.
                        dr["visitor_host"] = txtHost.Text.Trim();
                        TouchScreen_from_Visitors = false;
                        break;
                    case 1:
                        // The display text is saved as the host name, and the EditValue as
                        // visitor_host_id.
                        dr["visitor_host"] = lueHostsNew.Properties.GetDisplayText(lueHostsNew.EditValue);
                        try
                        {
                            // Assigning a value the column cannot take throws, and the empty catch
                            // swallows it, leaving visitor_host_id null.
                            dr["visitor_host_id"] = lueHostsNew.EditValue;
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The id is read back through the row rather than from the control. A
                            // null column makes Convert.ToInt32 throw on DBNull, which leaves
                            // UL_HostID at -1.
                            UL_HostID = Convert.ToInt32(dr["visitor_host_id"]);
                        }
                        catch
                        {
                        }

                        userHostCustomerID = UL_HostID;
                        break;
                    case 2:
                        if (QUALATRA.Core.SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                        {
                            // Same pattern as case 1, with myLookUpEdit1 as the source.
                            dr["visitor_host"] = myLookUpEdit1.Properties.GetDisplayText(
                                                                         myLookUpEdit1.EditValue);
                            try
                            {
                                dr["visitor_host_id"] = myLookUpEdit1.EditValue;
                            }
                            catch
                            {
                            }
                            try
                            {
                                UL_HostID = Convert.ToInt32(dr["visitor_host_id"]);
                            }
                            catch
                            {
                            }

                            userHostCustomerID = UL_HostID;
                        }
                        else
                        {

                            // Same pattern as case 1, reading lueHostsNew.
                            dr["visitor_host"] = lueHostsNew.Properties.GetDisplayText(lueHostsNew.EditValue);
                            try
                            {
                                dr["visitor_host_id"] = lueHostsNew.EditValue;
                            }
                            catch
                            {
                            }
                            try
                            {
                                UL_HostID = Convert.ToInt32(dr["visitor_host_id"]);
                            }
                            catch
                            {
                            }

                            userHostCustomerID = UL_HostID;
                        }

                        break;
                }

                // CURRENT_BEHAVIOR sets status and prebook for the four known behaviours, and any
                // other value leaves both columns unset. appl_receiver is written only for
                // applications.
                switch (CURRENT_BEHAVIOR)
                {
                    case (int)VisitorBehavior.Application:
                        dr["status"] = 4; // Insider
                        dr["prebook"] = 2; // Insider
                        dr["appl_receiver"] = APPLICATION_RECEIVER;
                        break;

                    case (int)VisitorBehavior.Visit:
                        dr["status"] = 0; // Alerted 
                        dr["prebook"] = 1; // Info
                        break;

                    case (int)VisitorBehavior.Prebooking:
                        dr["status"] = 0; // Alerted 
                        dr["prebook"] = 1; // Info
                        break;

                    case (int)VisitorBehavior.OTHER:
                        dr["status"] = 1; // Punch in 
                        dr["prebook"] = 0; // Info
                        break;
                }

                // per host
                if (custom_minutes > 0)
                {
                    // A positive default extends validity. For example, 480 gives the sign-in time
                    // plus 8 hours and 480 wifi minutes.
                    dr["date_valid_to"] = sql_current_datetime.AddMinutes(custom_minutes);
                    minutes_for_wifi = custom_minutes;
                }
                else
                {
                    // A default of zero or less makes the visit valid only until the sign-in
                    // instant and gives the wifi step no base minutes.
                    dr["date_valid_to"] = sql_current_datetime;
                    minutes_for_wifi = 0;
                }

                // Set by the per-company checkout lookup when it runs, and reused by the visitor
                // group lookup so employees is not read twice.
                int CompanyID = 0;
                // The per-company checkout needs both the location flag and a resolved host id. A
                // host id of -1 or 0 skips it.
                if (locationvariables.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY && userHostCustomerID > 0)
                {

                    // The host employee's customer_id identifies the company. If no row is found,
                    // ExecuteScalar gives null and CompanyID stays 0. A NULL column throws on
                    // conversion into the empty catch, with the same result.
                    object customer_id = new SqlCommand("select customer_id from employees where id=" + userHostCustomerID,
                                                        conn,
                                                        trans).ExecuteScalar();

                    try
                    {
                        if (customer_id != null)
                        {
                            CompanyID = Convert.ToInt32(customer_id);
                        }
                    }
                    catch
                    {
                    }

                    if (CompanyID > 0)
                    {
                        int company_minutes = 0;
                        // logout_minutes is read for that company. Only a positive value overrides
                        // the default.
                        object company_checkout = new SqlCommand("select logout_minutes from customers where id=" + CompanyID,
                                                            conn,
                                                            trans).ExecuteScalar();

                        try
                        {
                            if (company_checkout != null)
                            {
                                company_minutes = Convert.ToInt32(company_checkout);
                            }
                        }
                        catch
                        {
                        }

                        // Example: a default of 480 and a company value of 120 give a
                        // date_valid_to of sign-in plus 120 minutes and 120 wifi minutes. A
                        // company value of 0 keeps 480.
                        if (company_minutes > 0)
                        {
                            dr["date_valid_to"] = sql_current_datetime.AddMinutes(company_minutes);
                            minutes_for_wifi = company_minutes;
                        }
                    }
                }

                // Both group ids stay 0 unless found. Only positive values are written, so
                // otherwise the columns are left unset.
                int _visitor_group_id = 0;
                int _visitor_group_qr_id = 0;

                try
                {
                    // The whole lookup sits in a catch-all, so a failed group query just leaves
                    // the ids at 0 and does not stop the sign-in.
                    if (userHostCustomerID > 0)
                    {
                        // CompanyID is still 0 when the per-company checkout block did not run or
                        // found nothing, so the employee's customer_id is fetched again here.
                        if (CompanyID == 0)
                        {
                            object host_customer_id = new SqlCommand("select customer_id from employees where id=" + userHostCustomerID,
                                                                     conn,
                                                                     trans).ExecuteScalar();

                            try
                            {
                                if (host_customer_id != null)
                                {
                                    CompanyID = Convert.ToInt32(host_customer_id);
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (CompanyID > 0)
                        {
                            // The company's own card_group_id is tried first. Convert.ToInt32
                            // returns 0 for a missing row, and a NULL column throws into the empty
                            // catch, which also leaves 0.
                            try
                            {
                                //Get group from customer
                                _visitor_group_id = Convert.ToInt32(new SqlCommand(String.Format("select card_group_id from customers where id={0}", CompanyID), conn, trans).ExecuteScalar());
                            }
                            catch
                            { }

                            // Only when the company has no card group is the first enabled group
                            // assigned to it in visitor_groups_assigned used. ExecuteScalar
                            // returns the id column of the first row and ignores description.
                            if (_visitor_group_id == 0)
                            {

                                try
                                {
                                    //Get group assigned to customer
                                    object o_d_group = new SqlCommand(String.Format("select top 1 id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0}) and enabled=1",
                                                                                  CompanyID), conn, trans).ExecuteScalar();
                                    if (o_d_group != null)
                                    {
                                        _visitor_group_id = Convert.ToInt32(o_d_group);
                                    }
                                }
                                catch
                                { }
                            }

                            // The QR group id is looked up only when both PACOM flags are on,
                            // whatever the card group lookup found.
                            if (locationvariables.PACOM_ENABLED && locationvariables.PACOM_QRCODE_ENABLED)
                            {
                                try
                                {
                                    //Get qr code group id
                                    object o_qr_group_id = new SqlCommand(String.Format("select qr_code_group_id from customers where id={0}",
                                                                                     CompanyID),
                                                                        conn,
                                                                        trans).ExecuteScalar();
                                    if (o_qr_group_id != null)
                                    {
                                        _visitor_group_qr_id = Convert.ToInt32(o_qr_group_id);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                if (_visitor_group_id > 0)
                {
                    dr["visitor_group_id"] = _visitor_group_id;
                }

                if (_visitor_group_qr_id > 0)
                {
                    dr["visitor_group_qr_id"] = _visitor_group_qr_id;
                }

                // The credential helpers get the connection and transaction by ref, so whatever
                // they read or write commits or rolls back with the visitor row.
                if (checkWifi.Checked)
                {
                    // Failures here are swallowed, leaving the wifi columns unset without stopping
                    // the sign-in.
                    if (locationvariables.WIFI_HP_ARUBA_ENABLED)
                    {
                        try
                        {
                            string[] wifi_credentials = EvvoVoFunctions.GetWifiCredentials(ref conn, ref trans);
                            dr["wifi_username"] = wifi_credentials[0];
                            dr["wifi_password"] = wifi_credentials[1];
                        }
                        catch { }
                    }

                    // There is no local catch here, so an exception from this helper reaches the
                    // outer catch and rolls back the whole sign-in. When both providers are
                    // enabled, these values overwrite the ones set just above.
                    if (locationvariables.WIFI_CISCO_ENABLED)
                    {
                        string[] cisco_credentials = EvvoVoFunctions.GetCiscoWifiCredentials(ref conn, ref trans, locationvariables.ID);
                        dr["wifi_username"] = cisco_credentials[0];
                        dr["wifi_password"] = cisco_credentials[1];
                    }
                }

                #region random qrcode standalone

                // The cloud code from before the transaction takes priority. When it is empty and
                // EVVOVO_QR_CODE_FIELD is 2, as on a non-cloud install, the standalone generator
                // runs on the open transaction with the CAMPTRAC_ENABLED flag. For any other field
                // setting, random_qr_code stays unset.
                if (generarted_qr_code.Trim().Equals(""))
                {
                    if (QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD == 2)
                    {
                        dr["random_qr_code"] = EvvoVoFunctions.GetRandomQRCodeCrypto(locationvariables.CAMPTRAC_ENABLED,
                                                                                       ref conn,
                                                                                       ref trans);
                    }
                }
                else
                {
                    dr["random_qr_code"] = generarted_qr_code;
                }

                #endregion

                #region Get application info 

                // Inserts the single visitor row through the builder-generated command. Constraint
                // or type errors surface here and lead to the rollback.
                da.Update(ds.Tables[0]);

                // @@IDENTITY gives the last identity value created in this session on any table.
                // Selecting it from visitors returns one equal value per visitor row, and
                // ExecuteScalar takes the first.
                object sql_output = new SqlCommand("select @@IDENTITY from visitors",
                                                    conn,
                                                    trans).ExecuteScalar();

                if (sql_output != null)
                {
                    try
                    {
                        UL_VisitorID = Convert.ToInt32(sql_output);
                    }
                    catch
                    {
                    }
                }
                #endregion
                #region wifi usage


                // The row is found again by its GUID row_id and facility. This id, not the
                // @@IDENTITY value, is the one kept from here on.
                object visitorID = new SqlCommand($"select id from visitors where row_id = '{row_id}' and facility = { CURRENT_FACILITY}" ,conn,trans).ExecuteScalar();
                // Stays 0 when no row matches. That 0 then becomes UL_VisitorID, which skips the
                // outbox rows, wifi and printing while the sign-in still commits and returns true.
                int id_verification = 0;

                if (visitorID!=null)
                {
                    id_verification = Convert.ToInt32(visitorID);
                }
                // Example: @@IDENTITY yields 9001 and the row_id lookup yields 512. UL_VisitorID
                // becomes 512, and a log row inside the same transaction records both values
                // together with the GUID.
                if (UL_VisitorID != id_verification)
                {
                    string err = String.Format("Missmatch on identity ({0}) - row_id ({1}) - RowTransaction: {2}",UL_VisitorID, id_verification, row_id);
                    UL_VisitorID = id_verification;

                    // The fixed action and section numbers tag the entry, and the message built
                    // above is embedded between single quotes.
                    new SqlCommand("insert into log(userid, action, date, description, section) " +
                                  String.Format("values({0},{1},getdate(),'{2}',{3})", QUALATRA.Core.Users.CurrentUser.UserId, 1, err,68),
                                   conn,
                                   trans).ExecuteNonQuery();
                }

                // Wifi usage rows are added only for a confirmed visitor id, on the same
                // transaction as the credential draw.
                if (checkWifi.Checked && UL_VisitorID > 0)
                {
                    if (locationvariables.WIFI_HP_ARUBA_ENABLED)
                    {
                        EvvoVoFunctions.WiFi.AddWifi(UL_VisitorID, locationvariables.ID, ref conn, ref trans);
                    }

                    if (locationvariables.WIFI_CISCO_ENABLED)
                    {
                        EvvoVoFunctions.WiFi.AddCiscoWifi(UL_VisitorID,
                                                            locationvariables.ID, 1,
                                                            ref conn, ref trans);
                    }
                }

                #endregion

                // Outbox
                SqlDataAdapter da_outbox = new SqlDataAdapter();
                SqlCommandBuilder cb_outbox = new SqlCommandBuilder();

                // Uses the same empty-schema technique as for visitors, so the builder's insert
                // command can write every queued message with one Update.
                da_outbox = new SqlDataAdapter(new SqlCommand("select * from outbox where 1=0", conn, trans).CommandText, conn);
                // Needs the transaction for the same reason as the visitors adapter.
                da_outbox.SelectCommand.Transaction = trans;
                cb_outbox = new SqlCommandBuilder(da_outbox);
                // Added to the same DataSet after visitors, so it becomes Tables[1].
                da_outbox.Fill(ds, "outbox");

                // Empty messages
                if (UL_VisitorID > 0)
                {
                    #region Campus Manager
                    // These flags collect which integration command rows to insert after the
                    // outbox update. Each is set only in the behaviour branches below.
                    bool do_camptrac = false;
                    #endregion
                    #region PACOM
                    bool do_pacom = false;
                    bool do_synchro_apb = false;
                    #endregion
                    #region RCO
                    bool do_rco = false;
                    #endregion
                    // Messages that may be sent

                    #region BS Handling
                    switch (CURRENT_BEHAVIOR)
                    {
                        // Visit can queue three things. It adds an SMS to the visitor when an SMS
                        // provider and its template are set, and an e-mail to the visitor when its
                        // template is set. It also sets do_camptrac when CAMPTRAC_ENABLED is on.
                        // The e-mail does not depend on SMS_PROVIDER.
                        case (int)VisitorBehavior.Visit:
                            // BS only
                            #region SMS
                            if (locationvariables.SMS_PROVIDER > 0)
                            {
                                // On approved application
                                if (locationvariables.SMS_TO_VISITOR_ON_APPROVED_APPLICATION > 0)
                                {
                                    // Every outbox row is queued with handled and status at 0 and
                                    // points to the visit through UL_VisitorID. The location
                                    // setting that enabled the message also serves as its template
                                    // id.
                                    DataRow dr_outbox = ds.Tables[1].NewRow();
                                    ds.Tables[1].Rows.Add(dr_outbox);
                                    dr_outbox["action"] = 10; // Visitor
                                    dr_outbox["visit_id"] = UL_VisitorID;
                                    dr_outbox["date_created"] = sql_current_datetime;
                                    dr_outbox["handled"] = 0;
                                    dr_outbox["status"] = 0;

                                    dr_outbox["facility"] = locationvariables.ID;
                                    dr_outbox["template"] = locationvariables.SMS_TO_VISITOR_ON_APPROVED_APPLICATION;

                                    dr_outbox["recipient"] = 1; // Visitor

                                    dr_outbox["notes"] = "";

                                    dr_outbox["source"] = 5;
                                    dr_outbox["method"] = 0;
                                }
                            }
                            #endregion
                            #region E-mail
                            // On approved application
                            if (locationvariables.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION > 0)
                            {
                                // E-mail rows are built like the SMS rows and differ in action and
                                // template.
                                DataRow dr_outbox = ds.Tables[1].NewRow();
                                ds.Tables[1].Rows.Add(dr_outbox);
                                dr_outbox["action"] = 1; // Email
                                dr_outbox["visit_id"] = UL_VisitorID;
                                dr_outbox["date_created"] = sql_current_datetime;
                                dr_outbox["handled"] = 0;
                                dr_outbox["status"] = 0;

                                dr_outbox["facility"] = locationvariables.ID;
                                dr_outbox["template"] = locationvariables.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION;

                                dr_outbox["recipient"] = 1; // Visitor

                                dr_outbox["notes"] = "";

                                dr_outbox["source"] = 5;
                                dr_outbox["method"] = 0;
                            }
                            #endregion
                            #region CampTrac
                            if (locationvariables.CAMPTRAC_ENABLED)
                            {
                                do_camptrac = true;
                            }
                            #endregion

                            break;
                        // Application queues at most one SMS. It is sent only when the receiver is
                        // RECEPTION, the host came from a list (HOST_TYPE not 0), and both an SMS
                        // provider and the receptionist template are set. No e-mail or integration
                        // flag is raised for applications.
                        case (int)VisitorBehavior.Application:
                            // BS only
                            #region SMS

                            if ((APPLICATION_RECEIVER == (int)VisitApplicationReceiver.RECEPTION) && TouchScreen_from_Visitors)
                            {
                                if (locationvariables.SMS_PROVIDER > 0)
                                {
                                    // On approved application
                                    if (locationvariables.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION > 0)
                                    {
                                        // A nonzero SMS_HOST_TYPE_7_VISIT_APPLICATION becomes
                                        // method 1 and zero becomes 0. The prebooking and check-in
                                        // host SMS rows map their own settings the same way.
                                        int send_to_host = (locationvariables.SMS_HOST_TYPE_7_VISIT_APPLICATION != 0) ? 1 : 0;
                                        DataRow dr_outbox = ds.Tables[1].NewRow();
                                        ds.Tables[1].Rows.Add(dr_outbox);
                                        dr_outbox["action"] = 10; // Visitor
                                        dr_outbox["visit_id"] = UL_VisitorID;
                                        dr_outbox["date_created"] = sql_current_datetime;
                                        dr_outbox["handled"] = 0;
                                        dr_outbox["status"] = 0;

                                        dr_outbox["facility"] = locationvariables.ID;
                                        dr_outbox["template"] = locationvariables.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION;

                                        dr_outbox["recipient"] = 0; // Host

                                        dr_outbox["notes"] = "";

                                        dr_outbox["source"] = 5;
                                        dr_outbox["method"] = send_to_host;

                                    }
                                }
                            }
                            #endregion

                            break;
                        // Prebooking can queue up to two SMS rows, host then visitor, behind
                        // SMS_PROVIDER. It can also queue up to two e-mail rows, visitor then
                        // host, without that condition, and it sets do_camptrac when enabled.
                        case (int)VisitorBehavior.Prebooking:
                            // BS only
                            #region SMS
                            if (locationvariables.SMS_PROVIDER > 0)
                            {


                                // On prebooking is also sent to host
                                if (locationvariables.SMS_TO_HOST_ON_PREBOOKING > 0)
                                {
                                    int send_to_host = (locationvariables.SMS_HOST_TYPE_3_PREBOOKING != 0) ? 1 : 0;
                                    DataRow dr_outbox = ds.Tables[1].NewRow();
                                    ds.Tables[1].Rows.Add(dr_outbox);
                                    dr_outbox["action"] = 10; // Visitor
                                    dr_outbox["visit_id"] = UL_VisitorID;
                                    dr_outbox["date_created"] = sql_current_datetime;
                                    dr_outbox["handled"] = 0;
                                    dr_outbox["status"] = 0;

                                    dr_outbox["facility"] = locationvariables.ID;
                                    dr_outbox["template"] = locationvariables.SMS_TO_HOST_ON_PREBOOKING;

                                    dr_outbox["recipient"] = 0; // Host

                                    dr_outbox["notes"] = "";

                                    dr_outbox["source"] = 5;
                                    dr_outbox["method"] = send_to_host;

                                }

                                // On prebooking
                                if (locationvariables.SMS_TO_VISITOR_ON_PREBOOKING > 0)
                                {
                                    DataRow dr_outbox = ds.Tables[1].NewRow();
                                    ds.Tables[1].Rows.Add(dr_outbox);
                                    dr_outbox["action"] = 10; // Visitor
                                    dr_outbox["visit_id"] = UL_VisitorID;
                                    dr_outbox["date_created"] = sql_current_datetime;
                                    dr_outbox["handled"] = 0;
                                    dr_outbox["status"] = 0;

                                    dr_outbox["facility"] = locationvariables.ID;
                                    dr_outbox["template"] = locationvariables.SMS_TO_VISITOR_ON_PREBOOKING;

                                    dr_outbox["recipient"] = 1; // Visitor

                                    dr_outbox["notes"] = "";

                                    dr_outbox["source"] = 5;
                                    dr_outbox["method"] = 0;
                                }
                            }
                            #endregion
                            #region E-mail
                            // On prebooking is also sent to visitor
                            if (locationvariables.EMAIL_TO_VISITOR_ON_PREBOOKING > 0)
                            {
                                DataRow dr_outbox = ds.Tables[1].NewRow();
                                ds.Tables[1].Rows.Add(dr_outbox);
                                dr_outbox["action"] = 1; // Email
                                dr_outbox["visit_id"] = UL_VisitorID;
                                dr_outbox["date_created"] = sql_current_datetime;
                                dr_outbox["handled"] = 0;
                                dr_outbox["status"] = 0;

                                dr_outbox["facility"] = locationvariables.ID;
                                dr_outbox["template"] = locationvariables.EMAIL_TO_VISITOR_ON_PREBOOKING;

                                dr_outbox["recipient"] = 1; // Visitor

                                dr_outbox["notes"] = "";

                                dr_outbox["source"] = 5;
                                dr_outbox["method"] = 0;
                            }

                            // On prebooking
                            if (locationvariables.EMAIL_TO_HOST_ON_PREBOOKING > 0)
                            {
                                DataRow dr_outbox = ds.Tables[1].NewRow();
                                ds.Tables[1].Rows.Add(dr_outbox);
                                dr_outbox["action"] = 1; // Email
                                dr_outbox["visit_id"] = UL_VisitorID;
                                dr_outbox["date_created"] = sql_current_datetime;
                                dr_outbox["handled"] = 0;
                                dr_outbox["status"] = 0;

                                dr_outbox["facility"] = locationvariables.ID;
                                dr_outbox["template"] = locationvariables.EMAIL_TO_HOST_ON_PREBOOKING;
                                dr_outbox["recipient"] = 0; // Host
                                dr_outbox["notes"] = "";

                                dr_outbox["source"] = 5;
                                dr_outbox["method"] = 0;

                            }
                            #endregion
                            #region CampTrac
                            if (locationvariables.CAMPTRAC_ENABLED)
                            {
                                do_camptrac = true;
                            }
                            #endregion

                            break;
                        // OTHER queues the same four kinds of messages as prebooking, using
                        // check-in templates. It is the only behaviour that can also raise do_rco,
                        // do_synchro_apb and do_pacom.
                        case (int)VisitorBehavior.OTHER:
                            // Punch in
                            #region SMS
                            if (locationvariables.SMS_PROVIDER > 0)
                            {
                                // On check in
                                if (locationvariables.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                                {
                                    int send_to_host = (locationvariables.SMS_HOST_TYPE_1_CHECK_IN != 0) ? 1 : 0;
                                    DataRow dr_outbox = ds.Tables[1].NewRow();
                                    ds.Tables[1].Rows.Add(dr_outbox);
                                    dr_outbox["action"] = 10; // Visitor
                                    dr_outbox["visit_id"] = UL_VisitorID;
                                    dr_outbox["date_created"] = sql_current_datetime;
                                    dr_outbox["handled"] = 0;
                                    dr_outbox["status"] = 0;

                                    dr_outbox["facility"] = locationvariables.ID;
                                    dr_outbox["template"] = locationvariables.SMS_TO_HOST_ON_VISITOR_CHECK_IN;

                                    dr_outbox["recipient"] = 0; // Host

                                    dr_outbox["notes"] = "";

                                    dr_outbox["source"] = 5;
                                    dr_outbox["method"] = send_to_host;

                                }

                                // On check in
                                if (locationvariables.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                {
                                    DataRow dr_outbox = ds.Tables[1].NewRow();
                                    ds.Tables[1].Rows.Add(dr_outbox);
                                    dr_outbox["action"] = 10; // Visitor
                                    dr_outbox["visit_id"] = UL_VisitorID;
                                    dr_outbox["date_created"] = sql_current_datetime;
                                    dr_outbox["handled"] = 0;
                                    dr_outbox["status"] = 0;

                                    dr_outbox["facility"] = locationvariables.ID;
                                    dr_outbox["template"] = locationvariables.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN;

                                    dr_outbox["recipient"] = 1; // Visitor

                                    dr_outbox["notes"] = "";

                                    dr_outbox["source"] = 5;
                                    dr_outbox["method"] = 0;

                                }
                            }
                            #endregion
                            #region E-mail
                            // On check in
                            if (locationvariables.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                            {
                                DataRow dr_outbox = ds.Tables[1].NewRow();
                                ds.Tables[1].Rows.Add(dr_outbox);
                                dr_outbox["action"] = 1; // Email
                                dr_outbox["visit_id"] = UL_VisitorID;
                                dr_outbox["date_created"] = sql_current_datetime;
                                dr_outbox["handled"] = 0;
                                dr_outbox["status"] = 0;

                                dr_outbox["facility"] = locationvariables.ID;
                                dr_outbox["template"] = locationvariables.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN;

                                dr_outbox["recipient"] = 1; // Visitor

                                dr_outbox["notes"] = "";

                                dr_outbox["source"] = 5;
                                dr_outbox["method"] = 0;

                            }

                            // On check in
                            if (locationvariables.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                            {
                                DataRow dr_outbox = ds.Tables[1].NewRow();
                                ds.Tables[1].Rows.Add(dr_outbox);
                                dr_outbox["action"] = 1; // Email
                                dr_outbox["visit_id"] = UL_VisitorID;
                                dr_outbox["date_created"] = sql_current_datetime;
                                dr_outbox["handled"] = 0;
                                dr_outbox["status"] = 0;

                                dr_outbox["facility"] = locationvariables.ID;
                                dr_outbox["template"] = locationvariables.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN;
                                dr_outbox["recipient"] = 0; // Host
                                dr_outbox["notes"] = "";

                                dr_outbox["source"] = 5;
                                dr_outbox["method"] = 0;

                            }
                            #endregion
                            #region CampTrac
                            if (locationvariables.CAMPTRAC_ENABLED)
                            {
                                do_camptrac = true;
                            }
                            #endregion
                            #region RCO
                            if (locationvariables.RCO_ENABLED)
                            {
                                do_rco = true;
                            }
                            #endregion
                            #region KONE
                            // KONE_ENABLED drives do_synchro_apb, which in turn inserts the
                            // k_commands row.
                            if (locationvariables.KONE_ENABLED)
                            {
                                do_synchro_apb = true;
                            }
                            #endregion
                            #region PACOM
                            // Requires both PACOM flags, the same condition used for the QR group
                            // id above.
                            if (locationvariables.PACOM_ENABLED && locationvariables.PACOM_QRCODE_ENABLED)
                            {
                                do_pacom = true;
                            }
                            #endregion
                            break;
                    }
                    #endregion
                    // Writes every queued outbox row in one call, before the command rows. An
                    // empty table inserts nothing.
                    da_outbox.Update(ds.Tables[1]);

                    // The command rows below are written with literal SQL on the same transaction,
                    // so they commit only together with the visitor and outbox rows. Their dates
                    // come from the server's getdate() rather than from sql_current_datetime.
                    if (do_camptrac)
                    {
                        // Camptrac
                        new SqlCommand("insert into camptrac (action, transactionid, date_created, handled, status, facility, visit, source) values " +
                                       String.Format("({0}, newid(), getdate(), 0, 0, {1}, {2},{3})",
                                       // We do sign in
                                       1,
                                       CURRENT_FACILITY,
                                       UL_VisitorID,
                                       10),
                                        conn,
                                        trans).ExecuteNonQuery();

                    }
                    #region KONE
                    if (do_synchro_apb)
                    {
                        // KONE
                        new SqlCommand("insert into k_commands (action, date_created, visit_id, handled, status, facility, notes, source, params) values " +
                                       String.Format("({0}, getdate(), {1}, 0, 0, {2},'',{3},'')",
                                       1,
                                       UL_VisitorID,
                                       CURRENT_FACILITY,
                                       5),
                                        conn,
                                        trans).ExecuteNonQuery();
                    }

                    #endregion

                    #region PACOM
                    // The u_commands row carries a fixed action number and the visit id for this
                    // facility.
                    if (do_pacom)
                    {
                        // PACOM
                        new SqlCommand("insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params) values " +
                                       String.Format("({0}, getdate(), {1}, 0, 0, {2},'','')",
                                       21,
                                       UL_VisitorID,
                                       CURRENT_FACILITY),
                                        conn,
                                        trans).ExecuteNonQuery();
                    }
                    #endregion

                    #region RCO
                    // The rco row records only the facility, dates and zero handled and status
                    // values, with no visit id.
                    if (do_rco)
                    {
                        // RCO
                        new SqlCommand("insert into rco (date_created,handled,status,facility) values " +
                                       String.Format("(getdate(),0,0,{0})",
                                       CURRENT_FACILITY),
                                        conn,
                                        trans).ExecuteNonQuery();
                    }
                    #endregion
                }

                // A single commit covers the visitor row, the wifi draws and usage rows, the
                // identity log entry, and the outbox and command rows.
                trans.Commit();

            }
            catch (System.Exception ex)
            {
                // trans is null if Open or BeginTransaction failed, and Rollback can itself throw,
                // so the call is guarded.
                try
                {
                    trans.Rollback();
                }
                catch { }

                // This is the only place signedIn becomes false. The later wifi and print steps
                // test it, so they are skipped.
                signedIn = false;
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // Runs on every path. Later work opens its own connections.
                conn.Close();
            }
            #endregion

            #endregion

            // Wifi Unifi
            #region Wifi
            if (signedIn && checkWifi.Checked && UL_VisitorID > 0)
            {
                // Runs after the commit on short-lived connections without a transaction. Nothing
                // in this block assigns signedIn, so a refused wifi request is only logged.
                if (locationvariables.WIFI_UNIFI_ENABLED)
                {
                    DataTable dtmy_db_location = new DataTable();
                    #region GET LOCATION

                    try
                    {
                        // The connection settings are read from locations for CURRENT_FACILITY. A
                        // failure leaves the table empty, so no request is made.
                        using (SqlConnection myc = new SqlConnection(QUALATRA.Data.Database.connectionString))
                        {
                            myc.Open();
                            try
                            {

                                SqlCommand sql1 = new SqlCommand("select \r\n                                            unifi_url,unifi_username,unifi_password,\r\n                                            unifi_site,unifi_devices,unifi_extra_minutes \r\n                                            from locations where id=@id", myc);
                                sql1.Parameters.Add("id", SqlDbType.Int).Value = CURRENT_FACILITY;

                                SqlDataAdapter myda1 = new SqlDataAdapter(sql1);
                                dtmy_db_location = new DataTable();
                                myda1.Fill(dtmy_db_location);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch
                    {
                    }

                    #endregion

                    if (dtmy_db_location != null)
                    {
                        // With no matching location row, nothing is requested or logged.
                        if (dtmy_db_location.Rows.Count > 0)
                        {
                            //URL,username,password,site string
                            DataRow vs_dr = dtmy_db_location.Rows[0];
                            string u_url = vs_dr["unifi_url"].ToString().Trim();

                            string u_username = vs_dr["unifi_username"].ToString().Trim();
                            string u_password = vs_dr["unifi_password"].ToString().Trim();
                            string u_site = vs_dr["unifi_site"].ToString().Trim();



                            //Nr_devices
                            int nr_devices = 1;
                            // Defaults to 1 device. A NULL column throws on conversion and keeps
                            // the default.
                            try
                            {
                                nr_devices = Convert.ToInt32(vs_dr["unifi_devices"]);
                            }
                            catch
                            {
                            }

                            //Extra_minutes
                            int extra_minutes = 0;
                            // Defaults to 0 extra minutes, with the same fallback on a NULL
                            // column.
                            try
                            {
                                extra_minutes = Convert.ToInt32(vs_dr["unifi_extra_minutes"]);
                            }
                            catch
                            {
                            }



                            #region Decription
                            // Decryption is tried on the username, password and URL separately,
                            // and a value that fails to decrypt is used as stored. The site name
                            // is never decrypted.
                            StringEncryption dec = new StringEncryption(true);
                            try
                            {
                                u_username = dec.Decrypt(u_username);
                            }
                            catch
                            {
                            }
                            try
                            {
                                u_password = dec.Decrypt(u_password);
                            }
                            catch
                            {
                            }
                            try
                            {
                                u_url = dec.Decrypt(u_url);
                            }
                            catch
                            {
                            }
                            #endregion


                            //Mix fixed minutes with extra
                            extra_minutes += minutes_for_wifi;



                            #region Credentials
                            // Just above, the location's extra minutes were added to the validity
                            // minutes, for example 30 + 120 = 150. GetCredentials is waited on
                            // through .Result, which blocks the calling thread until the login
                            // answer arrives.
                            UnifiCredentials myCred = UnifiApi.GetCredentials(u_username, u_password, u_url).Result;
                            #endregion

                            // On a failed login, the only action is a log row with the returned
                            // message and status 0.
                            if (myCred.success)
                            {
                                //Make Request
                                string myjson = "";

                                // Example: site default, 150 minutes, 1 device and visitor 512
                                // give { "site": "default", "number":"1", "minutes":"150",
                                // "devices":"1", "ids": ["512"] }. Number is always 1, and every
                                // value is sent as a string.
                                myjson = "{ \"site\": \"" + u_site + "\", \"number\":\"1\", "
                                        + String.Format("\"minutes\":\"{0}\", ", extra_minutes)
                                        + String.Format("\"devices\":\"{0}\", ", nr_devices)
                                        + String.Format("\"ids\": [\"{0}\"] ", UL_VisitorID)
                                        + "}";

                                // Also blocks on .Result. The first code in the response is
                                // treated as the visitor's wifi code.
                                UnifiIdsList myAdd = UnifiApi.Add(myCred.access_token, myjson, u_url).Result;

                                //Check response
                                try
                                {
                                    // Only responses[0] is used, even if the list holds more. An
                                    // empty list logs the message without a code.
                                    if (myAdd.responses.Count > 0)
                                    {
                                        string code = myAdd.responses[0].code;
                                        // Wraps the single code in brackets for the log text, so
                                        // code X1 gives [X1].
                                        string all_codes = "[" + code + "]";

                                        try
                                        {
                                            using (SqlConnection myc = new SqlConnection(QUALATRA.Data.Database.connectionString))
                                            {
                                                myc.Open();
                                                try
                                                {

                                                    //Update visitor
                                                    SqlCommand sql1 = new SqlCommand("update visitors set wifi_password=@wifi_password  \r\n                                                       where id=@id", myc);
                                                    sql1.Parameters.Add("id", SqlDbType.Int).Value = UL_VisitorID;
                                                    // Replaces any wifi_password written during the
                                                    // transaction. The parameter size of 15 limits the
                                                    // text sent to 15 characters.
                                                    sql1.Parameters.Add("wifi_password", SqlDbType.NVarChar, 15).Value = code;
                                                    sql1.ExecuteNonQuery();



                                                    // Logs the outcome against the visitor with the
                                                    // fixed action and section numbers and the status
                                                    // code from the add response.
                                                    SqlCommand myCommand_db_log = new SqlCommand("insert into log (userid,action,date,description,ref_id,section,status) values (@userid,@action,getdate(),@description,@ref_id,@section,@status)", myc);
                                                    myCommand_db_log.Parameters.Add("userid", SqlDbType.Int).Value = QUALATRA.Core.Users.CurrentUser.UserId;
                                                    myCommand_db_log.Parameters.Add("action", SqlDbType.Int).Value = 905; //Reg code guest in
                                                    myCommand_db_log.Parameters.Add("description", SqlDbType.NVarChar).Value = "Request add: " + myAdd.message + ' ' + all_codes;
                                                    myCommand_db_log.Parameters.Add("ref_id", SqlDbType.Int).Value = UL_VisitorID;
                                                    myCommand_db_log.Parameters.Add("section", SqlDbType.Int).Value = 91; //Unifi
                                                    myCommand_db_log.Parameters.Add("status", SqlDbType.Int).Value = myAdd.statusCode;
                                                    myCommand_db_log.ExecuteNonQuery();
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            using (SqlConnection myc = new SqlConnection(QUALATRA.Data.Database.connectionString))
                                            {
                                                myc.Open();
                                                try
                                                {
                                                    SqlCommand myCommand_db_log = new SqlCommand("insert into log (userid,action,date,description,ref_id,section,status) values (@userid,@action,getdate(),@description,@ref_id,@section,@status)", myc);
                                                    myCommand_db_log.Parameters.Add("userid", SqlDbType.Int).Value = QUALATRA.Core.Users.CurrentUser.UserId;
                                                    myCommand_db_log.Parameters.Add("action", SqlDbType.Int).Value = 905; //Reg code guest in
                                                    // Same log entry as the success branch but without a
                                                    // code, since the response list was empty.
                                                    myCommand_db_log.Parameters.Add("description", SqlDbType.NVarChar).Value = "Request add: " + myAdd.message;
                                                    myCommand_db_log.Parameters.Add("ref_id", SqlDbType.Int).Value = UL_VisitorID;
                                                    myCommand_db_log.Parameters.Add("section", SqlDbType.Int).Value = 91; //Unifi
                                                    myCommand_db_log.Parameters.Add("status", SqlDbType.Int).Value = myAdd.statusCode;
                                                    myCommand_db_log.ExecuteNonQuery();
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                catch
                                {
                                }



                            }
                            else
                            {
                                try
                                {
                                    using (SqlConnection myc = new SqlConnection(QUALATRA.Data.Database.connectionString))
                                    {
                                        myc.Open();
                                        try
                                        {
                                            SqlCommand myCommand_db_log = new SqlCommand("insert into log (userid,action,date,description,ref_id,section,status) values (@userid,@action,getdate(),@description,@ref_id,@section,@status)", myc);
                                            myCommand_db_log.Parameters.Add("userid", SqlDbType.Int).Value = QUALATRA.Core.Users.CurrentUser.UserId;
                                            myCommand_db_log.Parameters.Add("action", SqlDbType.Int).Value = 905; //Reg code guest in
                                            // The Request login prefix separates login failures
                                            // from add results in the log description.
                                            myCommand_db_log.Parameters.Add("description", SqlDbType.NVarChar).Value = "Request login: " + myCred.message;
                                            myCommand_db_log.Parameters.Add("ref_id", SqlDbType.Int).Value = UL_VisitorID;
                                            myCommand_db_log.Parameters.Add("section", SqlDbType.Int).Value = 91; //Unifi
                                            myCommand_db_log.Parameters.Add("status", SqlDbType.Int).Value = 0;
                                            myCommand_db_log.ExecuteNonQuery();
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            // Handling Print Jobs here
            if (signedIn && UL_VisitorID > 0)
            {
                // Printing runs only after a committed sign-in with a confirmed visitor id.
                // UL_HostID is passed as is, so it is -1 when no host id was resolved.
                DoPrintActions(ref locationvariables, UL_VisitorID, TouchScreen_from_Visitors, UL_HostID);
            }

            return signedIn;
        }

    }


}

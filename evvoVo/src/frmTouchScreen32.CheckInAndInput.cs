/*
 * Runs the touch-screen check-in form: it clears and validates the visitor entry fields, keeps the
 * check-in button's enabled state and colour in step with them, and loads database rows for
 * printing. The editor change handlers all call enableSignInButton, which decides from the visible
 * layout items which fields are required. On check-in, visit types 1 and 2 create a numbered row
 * in que, plus optional outbox rows, inside one transaction; other types go through SignIn. After
 * any successful path the form is cleared, CURRENT_FACILITY is reset to Constants.ID_NONE, a
 * confirmation splash is shown, and SelectFacility runs with the timer stopped and the seconds
 * counter zeroed.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;
using System.DirectoryServices.AccountManagement;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using QUALATRA.Core;
using QUALATRA.Print;
using System.Drawing.Imaging;
using QUALATRA.Data;
using Microsoft.Win32;
using Newtonsoft.Json.Converters;
using System.Threading;
using evvoVo;
using static QUALATRA.Core.SystemVariables;
using MySql.Data.MySqlClient;
using DevExpress.Images;

namespace evvoVo
{
    public partial class frmTouchScreen32 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This loads the visitor row into EvvoVoFunctions for printing. When no row is found or
        /// the query fails, the values are erased so an earlier visit's values are not reused.
        /// </summary>
        private void PrintDetails(int rowID)
        {
            string query = "select * from visitors where id=@id";
            // data starts as an empty table, so if opening the connection or filling throws,
            // Rows.Count is 0 below and the erase branch runs.
            DataTable data = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {

                    conn.Open();
                    try
                    {
                        SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(query, conn));
                        da.SelectCommand.Parameters.Add("id", SqlDbType.Int).Value = rowID;

                        data = new DataTable();
                        da.Fill(data);
                    }
                    catch (Exception ex)
                    {
                    }

                }
            }
            catch { }

            if (data.Rows.Count > 0)
            {
                EvvoVoFunctions.LoadVisitValues(data.Rows[0]);
            }
            else
            {
                EvvoVoFunctions.EraseVisitValues();
            }
        }


        /// <summary>
        /// Loads one que row into EvvoVoFunctions.LoadQueValues for printing. Unlike PrintDetails,
        /// it has no erase branch: when the row is missing or the query fails, nothing is loaded
        /// and whatever EvvoVoFunctions held before stays.
        /// </summary>
        private void PrintQueDetails(int rowID)
        {
            // Each subquery looks up the locations row whose id equals the ticket's facility and
            // adds it as an extra column, facilityname and short_date_format. A facility with no
            // matching location gives NULL in both columns rather than dropping the row.
            string query = "select * ,(select description from locations l where l.id=facility) 'facilityname' ,(select short_date_format from locations l  where l.id=facility) 'short_date_format' " + " from que where id=@id";
            DataTable data = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {

                    conn.Open();
                    try
                    {
                        SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(query, conn));
                        da.SelectCommand.Parameters.Add("id", SqlDbType.Int).Value = rowID;

                        data = new DataTable();
                        da.Fill(data);
                    }
                    catch (Exception ex)
                    {
                    }

                }
            }
            catch { }

            if (data.Rows.Count > 0)
            {
                EvvoVoFunctions.LoadQueValues(data.Rows[0]);
            }
        }

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-invokes itself through the form's
        /// Invoke with the same argument, so Focus always runs on the thread that owns
        /// txtVisitorNameNew. The text argument is only passed along and never used.
        /// </summary>
        private void setNameFocus(string text)
        {
            if (this.txtVisitorNameNew.InvokeRequired)
            {
                frmVisitorScreen.StringArgReturningVoidDelegateFocus d = new frmVisitorScreen.StringArgReturningVoidDelegateFocus(this.setNameFocus);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.txtVisitorNameNew.Focus();
            }
        }

        /// <summary>
        /// Resets the entry fields for the next visitor. The company text survives when
        /// checkSameCompanyNew is ticked, and the host selection survives when checkSameHostNew is
        /// ticked; every other text box and check box is emptied.
        /// </summary>
        private void Clear()
        {
            txtVisitorNameNew.Text = "";
            txtCarplateNew.Text = "";
            txtMobileNumber.Text = "";
            txtEmail.Text = "";
            txtHost.Text = "";
            if (checkSameCompanyNew.Checked == false)
                txtVisitorCompanyNew.Text = "";
            if (checkSameHostNew.Checked == false)
            {
                // With HOST_TYPE 1, lueHostsNew is not cleared here. It can still be cleared by
                // the block further down when hosts are not free text and SHOW_HOSTS_AFTER is not
                // positive.
                if (HOST_TYPE != 1) lueHostsNew.EditValue = null;
                try
                {
                    // SelectedIndex -1 leaves the combo with no selection; any exception from the
                    // control is ignored so the rest of the reset still runs.
                    comboEmployees.SelectedIndex = -1;
                }
                catch { }
            }
            txtXtra1.Text = "";
            txtXtra2.Text = "";
            txtXtra3.Text = "";
            txtXtra4.Text = "";
            txtXtra5.Text = "";
            txtXtra6.Text = "";
            txtXtra7.Text = "";
            txtXtra8.Text = "";
            txtXtra9.Text = "";
            txtXtra10.Text = "";

            checkEdit1.Checked = false;
            checkEdit2.Checked = false;
            checkEdit3.Checked = false;
            checkEdit4.Checked = false;
            checkEdit5.Checked = false;
            checkEdit6.Checked = false;
            checkEdit7.Checked = false;
            checkEdit8.Checked = false;
            checkEdit9.Checked = false;
            checkEdit10.Checked = false;
            checkEdit11.Checked = false;
            checkEdit12.Checked = false;
            checkEdit13.Checked = false;
            checkEdit14.Checked = false;
            checkEdit15.Checked = false;
            checkWifi.Checked = false;

            checkGDPR.Checked = false;
            checkWifi.Checked = false;
            // Only when hosts are picked from a list: it clears myLookUpEdit1 if SHOW_HOSTS_AFTER
            // is positive, otherwise lueHostsNew. This matches the control enableSignInButton
            // reads for those settings. txtHost was already emptied above either way.
            if (!QUALATRA.Core.SystemVariables.Location.HOST_FREE_TEXT && checkSameHostNew.Checked == false)
            {
                if (QUALATRA.Core.SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                {
                    try
                    {
                        myLookUpEdit1.EditValue = null;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        lueHostsNew.EditValue = null;
                    }
                    catch { }
                }

            }

            // Leaves the caret in the name box so the next visitor can start typing at once.
            txtVisitorNameNew.Select();
            txtVisitorNameNew.Focus();

        }

        /// <summary>
        /// Returns whether check-in may proceed and paints btnVisitorCheckInNew to match; callers
        /// assign the result to Enabled. Visit types 1 and 2 (queue tickets) are always allowed.
        /// For other types the result is true unless a visible required field is empty: name, host,
        /// GDPR consent, or both mobile and email.
        /// </summary>
        private bool enableSignInButton()
        {
            if (this.VISIT_TYPE == 1 || this.VISIT_TYPE == 2)
            {
                // The setting is a packed ARGB integer passed to Color.FromArgb. Zero counts as
                // unset and falls back to green, so a fully transparent black can never be
                // configured.
                if (QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR != 0)
                {
                    // BUTTON_STYLE 0 tints the skin through SkinMaskColor and SkinMaskColor2. Any
                    // other value writes the Appearance back and border colours and sets
                    // ButtonStyle to Default.
                    if (QUALATRA.Core.SystemVariables.Terminal.BUTTON_STYLE == 0)
                    {
                        this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                        this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                    }
                    else
                    {
                        this.btnVisitorCheckInNew.Appearance.BackColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                        this.btnVisitorCheckInNew.Appearance.BackColor2 = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                        this.btnVisitorCheckInNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        this.btnVisitorCheckInNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                    }
                }
                else
                {
                    this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.Green;
                    this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Green;

                }


                return true;
            }
            else
            {
                bool enabled = true;
                string host = "";
                int host_id = 0;
                // Builds host as a string that is empty when no host is chosen. In list mode it is
                // the selected id as text: HOST_TYPE 1 reads lueHostsNew, otherwise
                // SHOW_HOSTS_AFTER > 0 reads myLookUpEdit1, else lueHostsNew. Example: EditValue
                // 42 gives "42". A null EditValue converts to 0 and a non-numeric one throws and
                // leaves 0, so both give "".
                if (QUALATRA.Core.SystemVariables.Location.HOST_FREE_TEXT == false)
                {
                    if (HOST_TYPE == 1)
                    {
                        try
                        {
                            host_id = Convert.ToInt32(lueHostsNew.EditValue);
                        }
                        catch { }

                    }
                    else if (QUALATRA.Core.SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                    {
                        try
                        {
                            host_id = Convert.ToInt32(myLookUpEdit1.EditValue);
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            host_id = Convert.ToInt32(lueHostsNew.EditValue);
                        }
                        catch { }
                    }
                    if (host_id > 0)
                    {
                        host = host_id.ToString();
                    }
                }
                else
                {
                    // In free-text mode any non-blank typed host counts as chosen; no lookup or id
                    // check is made.
                    host = this.txtHost.Text.Trim();
                }

                // Each requirement applies only while its layout item is visible (Always), so a
                // hidden field can never block check-in.
                if (this.layoutControlItemName.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.txtVisitorNameNew.Text.Trim().Equals(""))
                {
                    enabled = false;
                }
                // A host is required if any of the three host layout items is visible, whichever
                // control actually supplied the value above.
                if (this.layoutControlItemFreeHosy.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ||
                    this.layoutControlItemLueHosts.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ||
                    this.layoutControlItemCustomLookUp.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    if (host.Equals(""))
                    {
                        enabled = false;
                    }
                }
                // Same GDPR rule that btnCheckIn_Click enforces again with a warning, so the
                // button state and the click agree.
                if (this.layoutControlItem5.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.checkGDPR.Checked == false)
                {
                    enabled = false;
                }
                if (this.layoutControlItemEmail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ||
                this.layoutControlItemMobile.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    if (this.txtMobileNumber.Text.Trim().Equals("") && this.txtEmail.Text.Trim().Equals(""))
                    {
                        enabled = false;
                    }
                }

                // Same colour choice as the visit type 1 and 2 branch above. The disabled state
                // uses MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED the same way, with gray as its
                // fallback.
                if (enabled)
                {
                    if (QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR != 0)
                    {
                        if (QUALATRA.Core.SystemVariables.Terminal.BUTTON_STYLE == 0)
                        {
                            this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                            this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                        }
                        else
                        {
                            this.btnVisitorCheckInNew.Appearance.BackColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                            this.btnVisitorCheckInNew.Appearance.BackColor2 = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                            this.btnVisitorCheckInNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                            this.btnVisitorCheckInNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                        }
                    }
                    else
                    {
                        this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.Green;
                        this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Green;

                    }
                }
                else
                {
                    if (QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED != 0)
                    {
                        if (QUALATRA.Core.SystemVariables.Terminal.BUTTON_STYLE == 0)
                        {
                            this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                            this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                        }
                        else
                        {
                            this.btnVisitorCheckInNew.Appearance.BackColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                            this.btnVisitorCheckInNew.Appearance.BackColor2 = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                            this.btnVisitorCheckInNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                            this.btnVisitorCheckInNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                        }
                    }
                    else
                    {
                        this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.Gray;
                        this.btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Gray;
                    }
                }



                return enabled;
            }


        }

        /// <summary>
        /// Any key released in an attached field zeroes seconds, the counter that the check-in and
        /// back handlers also zero around the timer.
        /// </summary>
        private void field_KeyUp(object sender, KeyEventArgs e)
        {
            this.seconds = 0;
            
        }

        /// <summary>
        /// Must be attached only to ButtonEdit controls, since the as-cast yields null for anything
        /// else. It stores the focused box in currentButtonEdit and selects its text so typing
        /// replaces it.
        /// </summary>
        private void txtXtra_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit txtXtra = sender as DevExpress.XtraEditors.ButtonEdit;
            txtXtra.SelectAll();
            currentButtonEdit = txtXtra;

        }

        /// <summary>
        /// Checks run in a fixed order, and each failure returns with the form still filled in:
        /// contact detail, GDPR consent, then the NDA dialog. Only then is a queue ticket created
        /// or SignIn called. The timer is stopped while each warning box is open and restarted
        /// after it.
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            if (this.layoutControlItemEmail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ||
                this.layoutControlItemMobile.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (this.txtMobileNumber.Text.Trim().Equals("") && this.txtEmail.Text.Trim().Equals(""))
                {
                    this.timer.Stop();
                    QUALATRA.Core.Errors.ShowWarningMessage("Please enter either your cell phone number or email address.");
                    this.timer.Start();
                    return;
                }
            }


            int nda_id = 0;
            int gdpr_id = 0;
            // The facility's GDPR id overrides the terminal's when positive. Example: terminal 3
            // and facility 7 gives 7; facility 0 keeps 3. gdpr_id and nda_id are passed only to
            // SignIn; the queue branch does not use them.
            if (QUALATRA.Core.SystemVariables.Terminal.GDPR > 0)
            {
                gdpr_id = QUALATRA.Core.SystemVariables.Terminal.GDPR;
            }
            if (CURRENT_FACILITY_GDPR > 0)
            {
                gdpr_id = CURRENT_FACILITY_GDPR;
            }

            if (this.layoutControlItem5.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.checkGDPR.Checked == false)
            {
                this.timer.Stop();
                QUALATRA.Core.Errors.ShowWarningMessage("You must accept all term to proceed.");
                this.timer.Start();
                return;
            }

            if (QUALATRA.Core.SystemVariables.Terminal.SHOW_NDA && QUALATRA.Core.SystemVariables.Terminal.NDA > 0)
            {
                string NDA_YES = "";
                string NDA_NO = "";
                string NDA_PRINT = "";

                this.SetNdaButtonsText(ref NDA_YES, ref NDA_NO, ref NDA_PRINT);
                // Any result other than Yes returns without saving, and the timer is not touched
                // on this path. On Yes the terminal's NDA id is kept for SignIn.
                if (frmShowNDA.ShowNDA(QUALATRA.Core.SystemVariables.Terminal.NDA, NDA_YES, NDA_NO, NDA_PRINT) != DialogResult.Yes)
                {
                    return;

                }
                else
                {
                    nda_id = QUALATRA.Core.SystemVariables.Terminal.NDA;
                }
            }




            // Visit types 1 and 2 produce a numbered que ticket instead of a visitor sign-in;
            // VISIT_TYPE is stored as que_type.
            if (this.VISIT_TYPE == 1 || this.VISIT_TYPE == 2)
            {
                int queID = 0;

                CurrentLocation currentLocation = new CurrentLocation();
                // currentLocation is filled for CURRENT_FACILITY before the transaction starts. It
                // supplies the SMS template ids and reminder settings read below, and is then
                // passed to DoQueActions.
                CurrentLocationFunctions.updateValues(ref currentLocation, CURRENT_FACILITY);


                try
                {
                    using (SqlConnection conn = new SqlConnection(Database.connectionString))
                    {

                        conn.Open();

                        // The ticket insert and every outbox insert share one transaction. Any
                        // exception rolls all of them back and is rethrown to the outer catch, so
                        // no partial ticket stays behind.
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            try
                            {

                                object oDate = new SqlCommand("select getdate()", conn, trans).ExecuteScalar();
                                DateTime date_now = DateTime.Now;
                                if (oDate != null)
                                {
                                    date_now = Convert.ToDateTime(oDate);
                                }

                                // The new ticket number is today's highest number for this
                                // facility plus one, where today is the server's calendar day
                                // through datediff. Example: tickets 1 to 14 exist today, max is
                                // 14, so number is 15. With no ticket today MAX returns NULL,
                                // which arrives as DBNull. Convert.ToInt32 throws on DBNull, the
                                // exception is caught, and number stays 1.
                                int number = 1;
                                SqlCommand maxNumberCmd = new SqlCommand("select max(number) from que where facility=@facility and datediff(day,date,getdate())=0", conn, trans);
                                maxNumberCmd.Parameters.Add("facility", SqlDbType.Int).Value = CURRENT_FACILITY;
                                object _objNum = maxNumberCmd.ExecuteScalar();
                                try
                                {
                                    number = Convert.ToInt32(_objNum) + 1;
                                }
                                catch { }

                                // A new ticket is stored unhandled (handled 0), stamped with the
                                // server time and the trimmed mobile number.
                                SqlCommand queInsertCmd = new SqlCommand("INSERT INTO que (date,facility,number,handled,mobile,que_type)   \r\n                                                                    values (getdate(), @facility,@number,0,@mobile,@que_type)", conn, trans);
                                queInsertCmd.Parameters.Add("facility", SqlDbType.Int).Value = CURRENT_FACILITY;
                                queInsertCmd.Parameters.Add("number", SqlDbType.Int).Value = number;
                                queInsertCmd.Parameters.Add("mobile", SqlDbType.NVarChar, 20).Value = this.txtMobileNumber.Text.Trim();
                                queInsertCmd.Parameters.Add("que_type", SqlDbType.TinyInt).Value = this.VISIT_TYPE;
                                queInsertCmd.ExecuteScalar();

                                // @@IDENTITY gives the last identity value created on this
                                // connection's session, read inside the same transaction. queID
                                // stays 0 if the value cannot be converted.
                                _objNum = new SqlCommand("select @@IDENTITY from que", conn, trans).ExecuteScalar();
                                if (_objNum != null)
                                {

                                    try
                                    {
                                        queID = Convert.ToInt32(_objNum);
                                    }
                                    catch { }
                                }

                                // Only type 2 tickets queue outbox messages. Each outbox row
                                // points at the ticket through visit_id = queID and starts with
                                // handled and status 0.
                                if (this.VISIT_TYPE == 2)
                                {
                                    if (currentLocation.SMS_TO_VISITOR_ON_PREBOOKING > 0)
                                    {

                                        SqlCommand outboxInsertCmd = new SqlCommand("INSERT INTO outbox (action,visit_id,date_created,handled,status,facility,template,recipient,method,source)   \r\n                                                                    values (@action,@visit_id,getdate(),0,0,@facility,@template,@recipient,@method,@source)", conn, trans);
                                        outboxInsertCmd.Parameters.Add("action", SqlDbType.Int).Value = (int)QUALATRA.Core.MessageAction.PreBooking;
                                        outboxInsertCmd.Parameters.Add("visit_id", SqlDbType.Int).Value = queID;
                                        outboxInsertCmd.Parameters.Add("facility", SqlDbType.Int).Value = CURRENT_FACILITY;
                                        outboxInsertCmd.Parameters.Add("template", SqlDbType.Int).Value = currentLocation.SMS_TO_VISITOR_ON_PREBOOKING;
                                        outboxInsertCmd.Parameters.Add("recipient", SqlDbType.Int).Value = 1;
                                        outboxInsertCmd.Parameters.Add("method", SqlDbType.TinyInt).Value = 5;
                                        outboxInsertCmd.Parameters.Add("source", SqlDbType.TinyInt).Value = 0;
                                        outboxInsertCmd.ExecuteScalar();
                                    }


                                    // The reminder is queued only when the feature flag, a
                                    // positive threshold and a reminder template are all set. The
                                    // template differs from the booking message, while the action
                                    // value is the same PreBooking one.
                                    if (currentLocation.QUEUE_SMS_REMINDER_ENABLED && currentLocation.QUEUE_SMS_REMINDER_NUMBER_BEFORE > 0
                                        && currentLocation.SMS_TO_VISITOR_ON_REMINDER > 0)
                                    {
                                        DataTable reminderData = new DataTable();

                                        // The last called ticket is today's handled row with the
                                        // highest id for this facility, not necessarily the
                                        // highest number.
                                        SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("SELECT top 1 * FROM que where facility=@facility and datediff(day,date,getdate())=0 and handled=1 order by id desc", conn, trans));
                                        da.SelectCommand.Parameters.Add("facility", SqlDbType.Int).Value = CURRENT_FACILITY;
                                        da.Fill(reminderData);

                                        if (reminderData.Rows.Count > 0)
                                        {
                                            int lastCalledNumber = Convert.ToInt32(reminderData.Rows[0]["number"]);
                                            // Example: last called 20, new number 23, threshold 5.
                                            // 23 − 20 = 3 ≤ 5, so the reminder is queued; number
                                            // 26 would give 6 and skip it.
                                            if (number - lastCalledNumber <= currentLocation.QUEUE_SMS_REMINDER_NUMBER_BEFORE)
                                            {

                                                SqlCommand outboxInsertCmd = new SqlCommand("INSERT INTO outbox (action,visit_id,date_created,handled,status,facility,template,recipient,method,source)   \r\n                                                                    values (@action,@visit_id,getdate(),0,0,@facility,@template,@recipient,@method,@source)", conn, trans);
                                                outboxInsertCmd.Parameters.Add("action", SqlDbType.Int).Value = (int)QUALATRA.Core.MessageAction.PreBooking;
                                                outboxInsertCmd.Parameters.Add("visit_id", SqlDbType.Int).Value = queID;
                                                outboxInsertCmd.Parameters.Add("facility", SqlDbType.Int).Value = CURRENT_FACILITY;
                                                outboxInsertCmd.Parameters.Add("template", SqlDbType.Int).Value = currentLocation.SMS_TO_VISITOR_ON_REMINDER;
                                                outboxInsertCmd.Parameters.Add("recipient", SqlDbType.Int).Value = 1;
                                                outboxInsertCmd.Parameters.Add("method", SqlDbType.TinyInt).Value = 5;
                                                outboxInsertCmd.Parameters.Add("source", SqlDbType.TinyInt).Value = 0;
                                                outboxInsertCmd.ExecuteScalar();
                                            }
                                        }
                                        else
                                        {
                                            // With no ticket handled yet today, the distance is
                                            // measured from zero. Number 4 with threshold 5 queues
                                            // a reminder; number 6 does not.
                                            if (number <= currentLocation.QUEUE_SMS_REMINDER_NUMBER_BEFORE)
                                            {

                                                SqlCommand outboxInsertCmd = new SqlCommand("INSERT INTO outbox (action,visit_id,date_created,handled,status,facility,template,recipient,method,source)   \r\n                                                                    values (@action,@visit_id,getdate(),0,0,@facility,@template,@recipient,@method,@source)", conn, trans);
                                                outboxInsertCmd.Parameters.Add("action", SqlDbType.Int).Value = (int)QUALATRA.Core.MessageAction.PreBooking;
                                                outboxInsertCmd.Parameters.Add("visit_id", SqlDbType.Int).Value = queID;
                                                outboxInsertCmd.Parameters.Add("facility", SqlDbType.Int).Value = CURRENT_FACILITY;
                                                outboxInsertCmd.Parameters.Add("template", SqlDbType.Int).Value = currentLocation.SMS_TO_VISITOR_ON_REMINDER;
                                                outboxInsertCmd.Parameters.Add("recipient", SqlDbType.Int).Value = 1;
                                                outboxInsertCmd.Parameters.Add("method", SqlDbType.TinyInt).Value = 5;
                                                outboxInsertCmd.Parameters.Add("source", SqlDbType.TinyInt).Value = 0;
                                                outboxInsertCmd.ExecuteScalar();
                                            }
                                        }




                                    }



                                }

                                // Commit comes only after every insert has succeeded; until then
                                // none of the rows exist for other connections.
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                throw;
                            }
                        }


                    }
                }
                catch (Exception ex)
                {
                    // No ticket was made: the error is shown and the form stays filled in for a
                    // retry, with no ticket printed and no success message.
                    QUALATRA.Core.Errors.ShowErrorMessage(ex);
                    return;
                }


                // This runs after the connection is closed and the transaction committed.
                DoQueActions(ref currentLocation, queID);
            }
            else
            {



                // A false result from SignIn leaves the form as entered and skips the reset and
                // confirmation below.
                if (!SignIn(gdpr_id, nda_id)) return;
            }

            // LATEST_FACILITY keeps the facility just used before CURRENT_FACILITY is reset to
            // Constants.ID_NONE for the next visitor.
            LATEST_FACILITY = CURRENT_FACILITY;
            Clear();
            cleanCustom(true);
            CURRENT_FACILITY = Constants.ID_NONE;

            showMessageVisitorCheckedIn();


            // Blocks the form's thread for four seconds, the same delay the splash screen is given
            // before it closes, so the facility selection appears only after the confirmation.
            Thread.Sleep(4000);

            this.timer.Stop();
            this.seconds = 0;
            SelectFacility();
            this.timer.Start();


            this.txtVisitorNameNew.Focus();

        }

        /// <summary>
        /// Shows SplashScreen1 owned by this form and sends it the VisitApplication command with
        /// MESSAGE_TITLE first and MESSAGE_TEXT second. The splash is then closed with a 4000 ms
        /// closing delay; this method does not itself pause the form.
        /// </summary>
        private void showMessageVisitorCheckedIn()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(SplashScreen1), true, true, false);

            ArrayList arr = new ArrayList();

            arr.Add(this.MESSAGE_TITLE);
            arr.Add(this.MESSAGE_TEXT);

            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(SplashScreen1.SplashScreenCommand.VisitApplication, arr);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 4000, this);
        }

        /// <summary>
        /// This handler and the three below it recompute the button on each edit, so its Enabled
        /// state and colour follow the fields as the visitor types or picks.
        /// </summary>
        private void txtVisitorName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.btnVisitorCheckInNew.Enabled = this.enableSignInButton();
        }

        private void txtVisitorCompany_EditValueChanged(object sender, EventArgs e)
        {
            this.btnVisitorCheckInNew.Enabled = this.enableSignInButton();
        }

        private void comboEmployees_EditValueChanged(object sender, EventArgs e)
        {
            this.btnVisitorCheckInNew.Enabled = this.enableSignInButton();
        }

        private void lueHosts_EditValueChanged(object sender, EventArgs e)
        {
            this.btnVisitorCheckInNew.Enabled = this.enableSignInButton();
        }

        /// <summary>
        /// ToTitleCase uses the current culture. "john smith" becomes "John Smith", but a word
        /// already in all capitals, such as "JOHN", is left unchanged. The caret is put back where
        /// it was, so typing goes on after the changed text.
        /// </summary>
        private void txtVisitorNameNew_EditValueChanged(object sender, EventArgs e)
        {
            if (QUALATRA.Core.SystemVariables.Terminal.FIRST_LETTER_UPPERCASE)
            {
                System.Globalization.TextInfo textInfo = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                int caret = txtVisitorNameNew.SelectionStart;
                txtVisitorNameNew.Text = textInfo.ToTitleCase(txtVisitorNameNew.Text);
                txtVisitorNameNew.SelectionStart = caret;
            }
        }

        /// <summary>
        /// Same title-casing as the name box, applied to whichever ButtonEdit raised the event. The
        /// sender must be a ButtonEdit, and the caret position is restored after the text is
        /// replaced.
        /// </summary>
        private void textBox_EditValueChanged(object sender, EventArgs e)
        {
            if (QUALATRA.Core.SystemVariables.Terminal.FIRST_LETTER_UPPERCASE)
            {
                DevExpress.XtraEditors.ButtonEdit chaBox = sender as DevExpress.XtraEditors.ButtonEdit;
                System.Globalization.TextInfo textInfo = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                int caret = chaBox.SelectionStart;
                chaBox.Text = textInfo.ToTitleCase(chaBox.Text);
                chaBox.SelectionStart = caret;
            }
        }

        private void txtHost_EditValueChanged(object sender, EventArgs e)
        {
            this.btnVisitorCheckInNew.Enabled = this.enableSignInButton();
        }

     

        /// <summary>
        /// Abandons the entry: clears the fields and returns to facility selection with the seconds
        /// counter zeroed. Unlike a completed check-in, it does not update LATEST_FACILITY or call
        /// cleanCustom.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Clear();
            this.seconds = 0;
            this.timer.Stop();
            CURRENT_FACILITY = Constants.ID_NONE;
            SelectFacility();
            this.timer.Start();


        }

        /// <summary>
        /// Binds lueHostsNew to the active employees linked to the given location through
        /// employee_locations, sorted by display name. Errors while filling are swallowed, so an
        /// empty or partly filled table is bound. Opening the connection is outside the try, so a
        /// connection failure propagates to the caller.
        /// </summary>
        private void LoadFacilityHosts(int facility)
        {
            // The host name joins trimmed name and surname with a space, NULLs becoming "".
            // Example: name "Ann " with a NULL surname becomes "Ann " (with a trailing space). The
            // company name comes from the customers row matching customer_id.
            string query_employees = "select id,rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id', (select fullname from customers c where c.id=customer_id) 'company', department from employees "
            + "where active=1 and id in (select employee from employee_locations where location=@location) order by host";

            DataTable dt = new DataTable();

            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                try
                {

                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(query_employees, conn));
                    da.SelectCommand.Parameters.Add("location", SqlDbType.Int).Value = facility;

                    dt = new DataTable();
                    da.Fill(dt);
                }
                catch (Exception ex)
                {
                }

            }
            // The table is bound even when the query failed, which replaces any hosts shown for
            // the previous facility.
            lueHostsNew.Properties.DataSource = dt;
        }


    }
}

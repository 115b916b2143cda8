/*
 * Handles the actions the sign-in form can take on one visit, identified by CURRENT_ID: approving
 * or denying a pending visit, resending notifications, showing visit and SMS history, building
 * printout menu items and saving. Approve and deny first write the visit's status to the visitors
 * table. They then load the facility's settings into a CurrentLocation through
 * CurrentLocationFunctions.updateValues and send SMS or e-mail only where those settings hold a
 * template code above zero. Send does the same for the manual send buttons, picking the codes from
 * the form's STATUS. LoadPrintOuts packs each printout code and printer into a menu item's Tag,
 * and btnPrintoutItem_ItemClick splits it back apart.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace evvoVo {
    public partial class frmSignIn : QUALATRA.Core._PrototypeForm {

        /// <summary>
        /// Approves the visit. After AllowApprove passes, it loads the visitor row and writes the
        /// selected host, current user, status 0, place and subject. It saves the row, then reads
        /// the settings of the facility stored on the visit to decide on notifications and account
        /// registration, and closes the form.
        /// </summary>
        private void btnApproveVisit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AllowApprove())
            {
                return;
            }
            // Stays 0 if the row has no usable facility value, so settings are then loaded for
            // facility 0.
            int facility = 0;
            QUALATRA.Data.dataTable dt = new QUALATRA.Data.dataTable("select * from visitors where id=" + CURRENT_ID.ToString());
            // Host display text, host id and facility are each read in their own guarded block, so
            // a failure in one still lets the others and the save go through.
            try
            {
                dt.Rows[0]["visitor_host"] = lueHosts.Properties.GetDisplayText(lueHosts.EditValue);
            }
            catch { }
            try
            {
                dt.Rows[0]["visitor_host_id"] = lueHosts.EditValue;
            }
            catch { }
            try
            {
                facility = Convert.ToInt32(dt.Rows[0]["facility"]);
            }
            catch { }
            // Unlike the guarded assignments above, these writes assume the query returned a row;
            // with no row the handler throws here before anything is saved.
            dt.Rows[0]["userid"] = QUALATRA.Core.Users.CurrentUser.UserId;
            // Status 0 is the value the history view labels as prebooked, so approval turns a
            // visit awaiting approval into a prebooked one.
            dt.Rows[0]["status"] = 0;
            dt.Rows[0]["place"] = txtPlace.Text.Trim();
            dt.Rows[0]["subject"] = txtSubject.Text.Trim();
            // The row is saved before any notification is sent, so an exception while sending
            // leaves the approval already stored.
            dt.Save();

            // Settings come from the facility stored on the visit row, not from lueLocation as in
            // Send.
            CurrentLocation currLocation = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref currLocation, facility);

            // SMS needs both a configured provider and a nonzero template code; e-mail checks only
            // its own code.
            if (currLocation.SMS_PROVIDER > 0 && currLocation.SMS_TO_VISITOR_ON_APPROVED_APPLICATION > 0)
            {
                SmsFunctions.SendSMS(CURRENT_ID, 1, currLocation.SMS_TO_VISITOR_ON_APPROVED_APPLICATION, 0, currLocation.ID);
            }
            if (currLocation.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION > 0)
            {
                EvvoVoFunctions.Email.SendEmail(CURRENT_ID, currLocation.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION, 1, currLocation.ID);
            }

            // Account registration runs only when the facility's settings enable it, and only
            // after both notifications.
            if (currLocation.CAMPTRAC_ENABLED)
            {
                CampTrac.AddAccount(CURRENT_ID, facility);
            }

            Close();
        }

        /// <summary>
        /// Denies the visit with a conditional update that sets status 5 only while the row is
        /// still at status 4, the value the history labels as awaiting approval.
        /// </summary>
        private void btnDenyVisit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool allowUpdate = true;
            // Example: CURRENT_ID 12 gives "update visitors set status=5 where id=12 and
            // status=4"; a visit already approved or denied matches no row and keeps its status.
            string strSql = string.Format("update visitors set status={1} where id={0} and status={2}", CURRENT_ID, 5, 4);
            try
            {
                QUALATRA.Data.Functions.ExecuteNonQuery(strSql);
            }
            catch
            {
                // allowUpdate reflects only whether the statement threw, not how many rows it
                // changed.
                allowUpdate = false;
            }
            if (allowUpdate)
            {
                // The facility is looked up from the stored visit, as approval reads it from the
                // row.
                int facility = VisitorFunctions.GetVisitFacility(CURRENT_ID);
                CurrentLocation currLocation = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref currLocation, facility);

                if (currLocation.SMS_PROVIDER > 0 && currLocation.SMS_TO_VISITOR_ON_REJECTED_APPLICATION > 0)
                {
                    SmsFunctions.SendSMS(CURRENT_ID, 1, currLocation.SMS_TO_VISITOR_ON_REJECTED_APPLICATION, 0, currLocation.ID);
                }
                if (currLocation.EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(CURRENT_ID, currLocation.EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION, 1, currLocation.ID);
                }

            }

            // The form closes whether or not the update succeeded.
            Close();

        }

        /// <summary>
        /// Changing location clears the chosen host before reloading the host list for the new
        /// facility, so no host from the previous facility stays selected. A value that doesn't
        /// convert leaves facility at 0.
        /// </summary>
        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            int facility = 0;
            try
            {
                facility = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            lueHosts.EditValue = null;
            LoadFacilityHosts(facility);
        }

        /// <summary>
        /// Shows the visit's log in a grid with localized column headers and action names. Each
        /// text starts from a built-in default and is replaced by the resource string when that
        /// lookup succeeds.
        /// </summary>
        private void btnHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strDate = "Datum";
            string strLocation = "Plats";
            string strAction = "Händelse";
            try
            {
                strDate = QUALATRA.Core.Resources.GetString("colDate").ToString();
            }
            catch { }
            try
            {
                strLocation = QUALATRA.Core.Resources.GetString("colLocation").ToString();
            }
            catch { }
            try
            {
                strAction = QUALATRA.Core.Resources.GetString("colAction").ToString();
            }
            catch { }

            // Action 3 has no label, so a log row with that action gets a null in the action
            // column, since the CASE has no ELSE.
            string sta0 = "Prebooked";
            string sta1 = "Checked in";
            string sta2 = "Checked out";
            string sta4 = "Awaiting approval";
            string sta5 = "Denied approval";
            string sta6 = "Deleted";
            string sta7 = "Temporary checked out";

            try { sta0 = QUALATRA.Core.Resources.GetString("visitStatus0").ToString(); } catch { }
            try { sta1 = QUALATRA.Core.Resources.GetString("visitStatus1").ToString(); } catch { }
            try { sta2 = QUALATRA.Core.Resources.GetString("visitStatus2").ToString(); } catch { }
            try { sta4 = QUALATRA.Core.Resources.GetString("visitStatus4").ToString(); } catch { }
            try { sta5 = QUALATRA.Core.Resources.GetString("visitStatus5").ToString(); } catch { }
            try { sta6 = QUALATRA.Core.Resources.GetString("visitStatus6").ToString(); } catch { }
            try { sta7 = QUALATRA.Core.Resources.GetString("visitStatus7").ToString(); } catch { }

            // No history is shown for a visit without an id yet (CURRENT_ID 0 or below).
            if (CURRENT_ID > 0)
            {
                // Placeholders: {0} is the visit id, {1} to {3} are the column aliases, and {4} to
                // {10} are the labels for actions 0, 1, 2, 4, 5, 6 and 7 in that order. For action
                // 5 the CASE yields the text in sta5.
                QUALATRA.Print.frmGrid.ShowDialog(QUALATRA.Data.Functions.GetDataTableV2(string.Format("select date '{1}', location '{2}', case action when 0 then '{4}' when 1 then '{5}' when 2 then '{6}' when 4 then '{7}' when 5 then '{8}' when 6 then '{9}' when 7 then '{10}' End as '{3}' from visitors_log where visit_id={0}", CURRENT_ID, strDate, strLocation, strAction, sta0, sta1, sta2, sta4, sta5, sta6, sta7)), false, btnHistory.Caption);
            }
        }

        /// <summary>
        /// Sends the notification matching the visit's current STATUS by e-mail, SMS or both, as
        /// the flags say, using the settings of the facility selected in lueLocation. Each channel
        /// sends only when its template code for that status is above zero, and shows a
        /// confirmation message after sending.
        /// </summary>
        void Send(bool email, bool sms)
        {
            int facility = 0;
            try
            {
                facility = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            CurrentLocation currLocation = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref currLocation, facility);

            int sms_return_code = 0;
            int email_return_code = 0;

            // Statuses 4, 5 and 6, and any other value, leave both codes at 0, so nothing is sent.
            // Checked out and temporarily checked out share the check-out templates.
            switch (STATUS)
            {
                case 0: // Prebooked
                    sms_return_code = currLocation.SMS_TO_VISITOR_ON_PREBOOKING;
                    email_return_code = currLocation.EMAIL_TO_VISITOR_ON_PREBOOKING;
                    break;
                case 1: // Checked In
                    sms_return_code = currLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN;
                    email_return_code = currLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN;
                    break;
                case 2: // Checked Out
                case 7: // Temporary Checked out
                    sms_return_code = currLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT;
                    email_return_code = currLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT;
                    break;
            }

            // Example: with STATUS 1, an e-mail check-in code of 3 and email true, it sends with
            // code 3; with code 0 the button sends nothing and shows no message.
            if (email && email_return_code > 0)
            {
                EvvoVoFunctions.Email.SendEmail(CURRENT_ID, email_return_code, 1, currLocation.ID);
                QUALATRA.Core.Errors.ShowInfoMessage(QUALATRA.Core.Resources.GetString("msgEmailSent").ToString());
            }

            if (sms)
            {

                // Unlike e-mail, SMS also requires a provider to be set.
                if (currLocation.SMS_PROVIDER > 0 && sms_return_code > 0)
                {
                    SmsFunctions.SendSMS(CURRENT_ID, 1, sms_return_code, 0, currLocation.ID);
                    QUALATRA.Core.Errors.ShowInfoMessage(QUALATRA.Core.Resources.GetString("msgSmsSent").ToString());
                }
            }
        }

        /// <summary>
        /// Requires a mobile number. It then stores both the mobile and e-mail fields on the
        /// visitor before sending, so whatever is in both boxes is saved even though only an SMS
        /// goes out.
        /// </summary>
        private void btnSendSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtMobile.Text.Trim().Length == 0)
            {
                string fieldName = QUALATRA.Core.Resources.GetString("lblMobile").ToString();
                string msgFieldsToFill = QUALATRA.Core.Resources.GetString("msgFieldsToFill").ToString();
                string msgError = QUALATRA.Core.Resources.GetString("msgError").ToString();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}: {1}\n", msgFieldsToFill, fieldName), msgError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both values pass through MySqlHelper.EscapeString before being placed inside the
            // quoted SQL text.
            QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("update visitors set mobile='{1}', email='{2}' where id={0}", CURRENT_ID, MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtMobile.Text.Trim()), MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtEmail.Text.Trim())));
            Send(false, true);
        }

        /// <summary>
        /// Mirrors the SMS button: it requires an e-mail address, saves both contact fields, then
        /// sends e-mail only.
        /// </summary>
        private void btnSendEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtEmail.Text.Trim().Length == 0)
            {
                string fieldName = QUALATRA.Core.Resources.GetString("lblEmail").ToString();
                string msgFieldsToFill = QUALATRA.Core.Resources.GetString("msgFieldsToFill").ToString();
                string msgError = QUALATRA.Core.Resources.GetString("msgError").ToString();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}: {1}\n", msgFieldsToFill, fieldName), msgError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("update visitors set mobile='{1}', email='{2}' where id={0}", CURRENT_ID, MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtMobile.Text.Trim()), MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtEmail.Text.Trim())));
            Send(true, false);
        }

        /// <summary>
        /// Saves only when allowSave passes; DialogResult OK lets the caller know that the visit
        /// was edited.
        /// </summary>
        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!allowSave())
            {
                return;
            }

            EditVisit();

            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Builds the printout submenu from location_printouts for the facility, ordered by
        /// show_order, with each caption taken from the matching print_forms description. With no
        /// rows the submenu is hidden and no items are added.
        /// </summary>
        void LoadPrintOuts(int facility)
        {
            System.Data.DataTable dt = QUALATRA.Data.Functions.GetDataTableV2(string.Format("select *,(select p.description from print_forms p where p.code=printout)'printout_desc' from location_printouts where facility={0} order by show_order", facility));
            if (dt.Rows.Count == 0)
            {
                btnSubPrintouts.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            btnSubPrintouts.BeginUpdate();
            // The array is sized from the row count and filled in one pass, then added in a single
            // AddItems call between BeginUpdate and EndUpdate.
            DevExpress.XtraBars.BarItem[] items = new DevExpress.XtraBars.BarItem[dt.Rows.Count];
            int count = 0;
            foreach (DataRow dr in dt.Rows)
            {
                DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
                item.Caption = dr["printout_desc"].ToString();
                // Tag carries the printout code and printer name joined by ena, and
                // btnPrintoutItem_ItemClick splits it apart again. An empty printer value leaves
                // the second part empty, so the click handler falls back to its default.
                item.Tag = dr["printout"].ToString() + ena + dr["printer"].ToString();
                item.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                item.Glyph = DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png");
                // Every item shares one click handler, which tells them apart only by Tag.
                item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPrintoutItem_ItemClick);
                items[count] = item;
                count++;
            }


            btnSubPrintouts.AddItems(items);

            btnSubPrintouts.EndUpdate();
        }

        /// <summary>
        /// Prints the chosen printout for the current visit on the printer stored in the item's
        /// Tag.
        /// </summary>
        private void btnPrintoutItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int printout_id = 0;
            // Used as the printer when the Tag has no printer part or the part is empty.
            string printer = QUALATRA.Core.Resources.GetString("msgPrinterScreen").ToString();

            // Split takes each character of ena as a separate separator.
            string[] printout = e.Item.Tag.ToString().Split(ena.ToCharArray());

            try
            {
                printout_id = Convert.ToInt32(printout[0]);
            }
            catch { }

            // A Tag without a second part throws on the index, and the guard keeps the default
            // printer.
            try
            {
                if (printout[1].ToString().Length > 0)
                {
                    printer = printout[1];
                }
            }
            catch { }

            // A code that is missing, not numeric or 0 prints nothing.
            if (printout_id == 0)
            {
                return;
            }

            EvvoVoFunctions.PrintPrintOut(printout_id, CURRENT_ID, printer);
        }

        private void dateVisit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Copies the visit date into the check-out date on every change, overwriting any check-out
        /// date set earlier.
        /// </summary>
        private void dateVisit_EditValueChanged(object sender, EventArgs e)
        {
            dateCheckOut.EditValue = dateVisit.EditValue;
        }


        /// <summary>
        /// Turns an SMS result code into English text. Codes not listed, such as 7 or 999, return
        /// an empty string, and both 1001 and 1007 return the same text.
        /// </summary>
        string GetResultCode(int code)
        {
            string ret = "";


            if (code == 0)
            {
                return "Unknown error";
            }

            if (code == 1)
            {
                return "Temporary routing error";
            }

            if (code == 2)
            {
                return "Permanent routing error";
            }

            if (code == 3)
            {
                return "Maximum throttling exceeded";
            }

            if (code == 4)
            {
                return "Timeout";
            }

            if (code == 5)
            {
                return "Operator unknown error";
            }

            if (code == 6)
            {
                return "Operator error";
            }

            if (code == 104)
            {
                return "Configuration error";
            }

            if (code == 105)
            {
                return "Internal error (internal Link Mobility error)";
            }

            if (code == 1000)
            {
                return "Sent (to operator)";
            }

            if (code == 1001)
            {
                return "Delivered";
            }

            if (code == 1002)
            {
                return "Expired";
            }

            if (code == 1003)
            {
                return "Deleted";
            }

            if (code == 1004)
            {
                return "Mobile full";
            }

            if (code == 1005)
            {
                return "Queued";
            }

            if (code == 1006)
            {
                return "Not delivered";
            }

            if (code == 1007)
            {
                return "Delivered";
            }

            if (code == 1008)
            {
                return "Billed";
            }

            if (code == 1009)
            {
                return "Billed OK and NOT Delivered";
            }

            if (code == 1010)
            {
                return "Expired, generated by LINK";
            }

            if (code == 1011)
            {
                return "Billed OK and sent (to operator)";
            }

            if (code == 1012)
            {
                return "Delayed (temporary billing error, system will try to resend)";
            }

            if (code == 1013)
            {
                return "Message sent to operator, Bill delayed";
            }

            if (code == 2000)
            {
                return "Invalid source, the specified source number or Alpha is invalid";
            }

            if (code == 2001)
            {
                return "Source shortnumber not supported, the source TON may not be set to shortnumber";
            }

            if (code == 2002)
            {
                return "Source alpha not supported, the source TON may not be set to alpha";
            }

            if (code == 2003)
            {
                return "Source MSISDN not supported, the source TON may not be set to MSISD";
            }

            if (code == 2100)
            {
                return "Destination shortnumber not supported, the destination TON may not be set to shortnumber";
            }

            if (code == 2101)
            {
                return "Destination alpha not supported, the destination TON may not be set to alpha";
            }

            if (code == 2102)
            {
                return "Destination MSIDN not supported, the destination TON may not be set to MSISDN";
            }

            if (code == 2103)
            {
                return "Operation blocked, requested operation is not supported for the specified destination";
            }

            if (code == 2104)
            {
                return "Unknown subscriber";
            }

            if (code == 2105)
            {
                return "Destination blocked (subscriber permanently barred)";
            }

            if (code == 2106)
            {
                return "Number error";
            }

            if (code == 2107)
            {
                return "Destination temporarily blocked (subscriber temporarily barred)";
            }

            if (code == 2200)
            {
                return "Charging error";
            }

            if (code == 2201)
            {
                return "Subscriber has low balance";
            }

            if (code == 2202)
            {
                return "Subscriber barred for overcharged (premium) messages";
            }

            if (code == 2203)
            {
                return "Subscriber too young (for this particular content)";
            }

            if (code == 2204)
            {
                return "Prepaid subscriber not allowed";
            }

            if (code == 2205)
            {
                return "Service rejected by subscriber";
            }

            if (code == 2206)
            {
                return "Subscriber not registered in payment system";
            }

            if (code == 2207)
            {
                return "Subscriber has reached max balance";
            }

            if (code == 3000)
            {
                return "GSM encoding is not supported";
            }

            if (code == 3001)
            {
                return "UCS2 encoding is not supported";
            }

            if (code == 3002)
            {
                return "Binary encoding is not supported";
            }

            if (code == 4000)
            {
                return "Delivery report is not supported";
            }

            if (code == 4001)
            {
                return "Invalid message content";
            }

            if (code == 4002)
            {
                return "Invalid tariff";
            }

            if (code == 4003)
            {
                return "Invalid user data";
            }

            if (code == 4004)
            {
                return "Invalid user data header";
            }

            if (code == 4005)
            {
                return "Invalid data coding";
            }

            if (code == 4006)
            {
                return "Invalid VAT";
            }

            if (code == 4007)
            {
                return "Unsupported content for destination";
            }

            return ret;
        }

        /// <summary>
        /// Maps stored provider numbers 1 to 3 to a provider name; any other value, including 0,
        /// gives an empty string.
        /// </summary>
        string GetSmsProvider(int provider)
        {
            string ret = "";

            if (provider == 1)
            {
                ret = "SMS Api";
            }
            if (provider == 2)
            {
                ret = "SMS Eagle";
            }
            if (provider == 3)
            {
                ret = "Link Mobility";

            }

            return ret;
        }

        /// <summary>
        /// Maps recipient 0, 1 and 2 to host, visitor and receptionist text, using the resource
        /// string when the lookup succeeds and the English default otherwise. Other values give an
        /// empty string.
        /// </summary>
        string GetRecipient(int recipient)
        {
            string ret = "";
            if (recipient == 0)
            {
                ret = "Host";
                try { ret = QUALATRA.Core.Resources.GetString("recipientHost").ToString(); } catch { }
            }
            if (recipient == 1)
            {
                ret = "Visitor";
                try { ret = QUALATRA.Core.Resources.GetString("recipientVisitor").ToString(); } catch { }
            }
            if (recipient == 2)
            {
                ret = "Recepionist";
                try { ret = QUALATRA.Core.Resources.GetString("recipientRecepionist").ToString(); } catch { }
            }


            return ret;
        }

        /// <summary>
        /// Shows the visit's SMS history. Each visitors_sms_history row, in id order, is copied
        /// into a new display table with its recipient looked up from outbox through ref_id, and
        /// its numeric codes are turned into text.
        /// </summary>
        private void btnHistorySms_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Data.DataTable dtHistory = QUALATRA.Data.Functions.GetDataTableV2("select * ,(select recipient from outbox o where o.id=v.ref_id) 'recipient' " + string.Format("from visitors_sms_history v where visit_id={0} order by id", CURRENT_ID));

            // sent_timestamp is typed DateTime, while the other columns default to string and
            // receive the text from the mapping methods.
            System.Data.DataTable dtSms = new System.Data.DataTable();
            dtSms.Columns.Add("mobile");
            dtSms.Columns.Add("sent_timestamp", typeof(DateTime));
            dtSms.Columns.Add("result_code");
            dtSms.Columns.Add("operator");
            dtSms.Columns.Add("sms_provider");
            dtSms.Columns.Add("description");
            dtSms.Columns.Add("recipient");
            dtSms.AcceptChanges();

            // With no history, a single row carrying only the localized no-rows text is shown
            // instead of an empty grid.
            if (dtHistory == null || dtHistory.Rows.Count == 0)
            {
                string noRows = "Inga rader.";
                try { noRows = QUALATRA.Core.Resources.GetString("noRows").ToString(); } catch { }

                DataRow newRow = dtSms.NewRow();
                dtSms.Rows.Add(newRow);
                newRow["description"] = noRows;
            }
            else
            {
                foreach (DataRow dr in dtHistory.Rows)
                {
                    DataRow newRow = dtSms.NewRow();
                    dtSms.Rows.Add(newRow);
                    newRow["mobile"] = dr["mobile"];
                    try
                    {
                        // A timestamp that won't convert, including a database null, leaves the
                        // cell empty instead of stopping the loop.
                        newRow["sent_timestamp"] = Convert.ToDateTime(dr["sent_timestamp"]);
                    }
                    catch { }
                    // Unlike timestamp and recipient, the result_code and sms_provider conversions
                    // are not wrapped, so a null in either throws out of the handler before the
                    // dialog opens.
                    newRow["result_code"] = GetResultCode(Convert.ToInt32(dr["result_code"]));
                    newRow["operator"] = dr["operator"];
                    newRow["sms_provider"] = GetSmsProvider(Convert.ToInt32(dr["sms_provider"]));
                    newRow["description"] = dr["description"];
                    try
                    {
                        // recipient is null when outbox has no row with that ref_id; the guard
                        // then leaves the cell empty.
                        newRow["recipient"] = GetRecipient(Convert.ToInt32(dr["recipient"]));
                    }
                    catch { }
                }
            }

            QUALATRA.Print.frmGrid.ShowDialogSmsHistory(dtSms, false, btnHistorySms.Caption);
        }

        /// <summary>
        /// Disposes the components container before the base form's own cleanup, but only on an
        /// explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

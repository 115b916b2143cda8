/*
 * Loads one facility's stored settings into the location form's editors and copies a facility's
 * SMS and e-mail templates to another facility. LoadSettings reads an XML blob from sys_settings
 * into settingsTable and copies its first row column by column into check boxes, lookups, combos,
 * text and spin editors. Near the end it passes three packed strings to the Unison helpers, which
 * fill dtUnisonMappingItemsTable and two groups of key text boxes. Most reads fall back to a
 * default or keep the editor's current value when a column is missing or unreadable, and an outer
 * catch stops the whole load quietly on any other failure. The two copy methods read one
 * facility's template rows and add copies stamped with the target facility id.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace evvoVo
{
    public partial class frmLocation : _PrototypeForm
    {
#region New
        /// <summary>
        /// Fills the settings editors from the blob stored for the given facility. When fromImport
        /// is true, the per-event SMS and e-mail lookups keep their current values. Provider,
        /// server, printer, integration and flag fields are still overwritten. A failure part way
        /// through leaves a mix: editors set before the failure hold the new values, and the rest
        /// keep the old ones.
        /// </summary>
        private void LoadSettings(int facility, bool fromImport)
        {            

            // The section is the FormSettings.CovVisitPro member cast to its integer value, and
            // type_id is the facility number placed directly into the text. Only the settings
            // column of the first matching row is used.
            string strSQL = string.Format("select settings from sys_settings where section='{0}' and type_id={1}", (int)FormSettings.CovVisitPro, facility);

            // The stored bytes are copied into a memory stream because ReadXml parses a stream,
            // not a byte array.
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            BinaryWriter w = new BinaryWriter(mStream);

            try
            {

                // If the query gives null, the write below throws ArgumentNullException. If it
                // gives anything other than a byte array, the cast throws. Either way the outer
                // catch ends the load with no editor changed.
                object o = Functions.ExecuteScalar(strSQL);

                w.Write((byte[])(o));

                // The writer leaves the position at the end of the written bytes, so without
                // rewinding, ReadXml would start at the end and read nothing.
                mStream.Position = 0;

                // Rows are cleared first so that the row read below comes from this blob and not
                // from an earlier load.
                settingsTable.Rows.Clear();
                settingsTable.ReadXml(mStream);

                // Only the first row is used. If the XML holds no rows, this indexer throws and
                // the outer catch leaves every editor unchanged.
                DataRow _row = settingsTable.Rows[0];


                try
                {
                    // This is the pattern for every flag. The box is checked only when the value,
                    // trimmed, is exactly "1". A DBNull becomes "" and so unchecks the box, and a
                    // missing column throws into the catch, which also unchecks it.
                    if (_row["SHOW_DEPARTMENT_FIELD"].ToString().Trim().Equals("1"))
                    {
                        cbShowFieldDepartmentInDropdown.Checked = true;
                    }
                    else
                    {
                        cbShowFieldDepartmentInDropdown.Checked = false;
                    }
                }
                catch
                {
                    cbShowFieldDepartmentInDropdown.Checked = false;
                }

                //SMS settings
                if (!fromImport)
                {

                    try
                    {
                        // This is the pattern for every numeric lookup. Convert.ToInt32 turns a
                        // stored "2" into 2. A DBNull throws InvalidCastException and non-numeric
                        // text throws FormatException, and both fall back to 0.
                        lueSmsToHostOnVisitorCheckIn.EditValue = Convert.ToInt32(_row["SMS_TO_HOST_ON_VISITOR_CHECK_IN"]);
                    }
                    catch
                    {
                        lueSmsToHostOnVisitorCheckIn.EditValue = 0;

                    }

                    try
                    {
                        lueSmsToHostOnVisitorCheckOut.EditValue = Convert.ToInt32(_row["SMS_TO_HOST_ON_VISITOR_CHECK_OUT"]);
                    }
                    catch
                    {
                        lueSmsToHostOnVisitorCheckOut.EditValue = 0;

                    }

                    try
                    {
                        lueSmsToHostOnPreBooking.EditValue = Convert.ToInt32(_row["SMS_TO_HOST_ON_PREBOOKING"]);
                    }
                    catch
                    {
                        lueSmsToHostOnPreBooking.EditValue = 0;

                    }

                    try
                    {
                        lueSmsToHostOnReBooking.EditValue = Convert.ToInt32(_row["SMS_TO_HOST_ON_REBOOKING"]);
                    }
                    catch
                    {
                        lueSmsToHostOnReBooking.EditValue = 0;

                    }

                    try
                    {
                        lueSmsToHostOnDeleteBooking.EditValue = Convert.ToInt32(_row["SMS_TO_HOST_ON_DELETE_BOOKING"]);
                    }
                    catch
                    {
                        lueSmsToHostOnDeleteBooking.EditValue = 0;

                    }

                    //Reminder booking
                    try
                    {
                        // The host and visitor reminder values use the keys
                        // SMS_TO_HOST_ON_REMINDER and SMS_TO_VISITOR_ON_REMINDER, without the
                        // BOOKING suffix that the e-mail reminder keys carry.
                        lueSmsToHostOnReminderBooking.EditValue = Convert.ToInt32(_row["SMS_TO_HOST_ON_REMINDER"]);
                    }
                    catch
                    {
                        lueSmsToHostOnReminderBooking.EditValue = 0;

                    }

                    try
                    {
                        lueSMSToVisitorOnReminderBooking.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_REMINDER"]);
                    }
                    catch
                    {
                        lueSMSToVisitorOnReminderBooking.EditValue = 0;

                    }
                    //End Reminder

                    try
                    {
                        // The receptionist value is read only here, inside the import gate, so an
                        // import never changes it.
                        lueSmsToReceptionistAtVisitApplication.EditValue = Convert.ToInt32(_row["SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION"]);
                    }
                    catch
                    {
                        lueSmsToReceptionistAtVisitApplication.EditValue = 0;

                    }

                    //VISITOR SMS PAGE
                    try
                    {
                        lueSmsToVisitorOnVisitorCheckIn.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_VISITOR_CHECK_IN"]);
                    }
                    catch
                    {
                        lueSmsToVisitorOnVisitorCheckIn.EditValue = 0;

                    }

                    try
                    {
                        lueSmsToVisitorOnVisitorCheckOut.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT"]);
                    }
                    catch
                    {
                        lueSmsToVisitorOnVisitorCheckOut.EditValue = 0;

                    }
                    try
                    {
                        lueSmsToVisitorOnPreBooking.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_PREBOOKING"]);
                    }
                    catch
                    {
                        lueSmsToVisitorOnPreBooking.EditValue = 0;

                    }

                    try
                    {
                        lueSmsToVisitorOnReBooking.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_REBOOKING"]);
                    }
                    catch
                    {
                        lueSmsToVisitorOnReBooking.EditValue = 0;

                    }
                    try
                    {
                        lueSmsToVisitorOnDeleteBooking.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_DELETE_BOOKING"]);
                    }
                    catch
                    {
                        lueSmsToVisitorOnDeleteBooking.EditValue = 0;

                    }

                    try
                    {
                        lueSMSToVisitorOnRejectedVisitApplication.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_REJECTED_APPLICATION"]);
                    }
                    catch
                    {
                        lueSMSToVisitorOnRejectedVisitApplication.EditValue = 0;

                    }

                    try
                    {
                        lueSMSToVisitorOnApprovedVisitApplication.EditValue = Convert.ToInt32(_row["SMS_TO_VISITOR_ON_APPROVED_APPLICATION"]);
                    }
                    catch
                    {
                        lueSMSToVisitorOnApprovedVisitApplication.EditValue = 0;

                    }

                }


                try
                {
                    // An unreadable or missing provider value selects index 0.
                    comboSmsProvider.SelectedIndex = Convert.ToInt32(_row["SMS_PROVIDER"]);
                }
                catch
                {
                    comboSmsProvider.SelectedIndex = 0;
                }

                // Unlike the guarded reads, these four are not wrapped. A missing column throws
                // ArgumentException straight to the outer catch, and every editor after this point
                // keeps its old value. A DBNull is handed to the editor as it is.
                txtSMSSender.EditValue = _row["SMS_SENDER"];
                txtSMSUsername.EditValue = _row["SMS_USERNAME"];
                txtSMSPassword.EditValue = _row["SMS_PASSWORD"];
                txtSMSURL.EditValue = _row["SMS_URL"];


                //E-mail settings
                if (!fromImport)
                {
                    try
                    {
                        lueEmailToHostOnVisitorCheckIn.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]);
                    }
                    catch
                    {
                        lueEmailToHostOnVisitorCheckIn.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToHostOnVisitorCheckOut.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT"]);
                    }
                    catch
                    {
                        lueEmailToHostOnVisitorCheckOut.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToHostOnPreBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_PREBOOKING"]);
                    }
                    catch
                    {
                        lueEmailToHostOnPreBooking.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToHostOnReBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_REBOOKING"]);
                    }
                    catch
                    {
                        lueEmailToHostOnReBooking.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToHostOnDeleteBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_DELETE_BOOKING"]);
                    }
                    catch
                    {
                        lueEmailToHostOnDeleteBooking.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToHostOnReminderBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_REMINDER_BOOKING"]);
                    }
                    catch
                    {
                        lueEmailToHostOnReminderBooking.EditValue = 0;

                    }

                    try
                    {
                        // New-employee mail exists only on the host side. There is no matching
                        // visitor key.
                        lueEmailToHostOnCreatingNewEmployee.EditValue = Convert.ToInt32(_row["EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE"]);
                    }
                    catch
                    {
                        lueEmailToHostOnCreatingNewEmployee.EditValue = 0;

                    }
                    
                    try
                    {
                        lueEmailToVisitorOnVisitorCheckIn.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnVisitorCheckIn.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToVisitorOnVisitorCheckOut.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnVisitorCheckOut.EditValue = 0;

                    }
                    try
                    {
                        lueEmailToVisitorOnPreBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_PREBOOKING"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnPreBooking.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToVisitorOnReBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_REBOOKING"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnReBooking.EditValue = 0;

                    }
                    try
                    {
                        lueEmailToVisitorOnDeleteBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_DELETE_BOOKING"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnDeleteBooking.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToVisitorOnReminderBooking.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnReminderBooking.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToVisitorOnRejectedVisitApplication.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnRejectedVisitApplication.EditValue = 0;

                    }

                    try
                    {
                        lueEmailToVisitorOnApprovedVisitApplication.EditValue = Convert.ToInt32(_row["EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION"]);
                    }
                    catch
                    {
                        lueEmailToVisitorOnApprovedVisitApplication.EditValue = 0;

                    }
                }


                // This read is not wrapped, so a missing column ends the load at this point.
                txtEmailAddressDefaultAtArrival.EditValue = _row["EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL"];

                try
                {
                    // The empty catch here keeps the editor's previous text on failure. The flag
                    // blocks behave differently: they reset their box to false.
                    txtExitPassword.EditValue = _row["TERMINAL_LOGOUT_PASSWORD"];
                }
                catch
                {
                }

                //Required Authentication on the server? (0, 1)
                try
                {
                    // Same "1"-means-checked rule as the other flags; anything else, including a
                    // missing column, clears the box.
                    if (_row["EMAIL_SERVER_REQUIRES_AUTHENTICATION"].ToString().Trim().Equals("1"))
                    {
                        checkServerRequiresAuthentication.Checked = true;
                    }
                    else
                    {
                        checkServerRequiresAuthentication.Checked = false;
                    }
                }
                catch
                {
                    checkServerRequiresAuthentication.Checked = false;

                }

                // The SMTP server, port, user name and password are read without guards, so any
                // missing column among them stops the load before SSL and the later fields.
                txtCVSmtpServer.EditValue = _row["MESSAGE_EMAIL_SMTP_SERVER"];
                txtCVPort.EditValue = _row["MESSAGE_EMAIL_PORT"];
                txtCVUsername.EditValue = _row["MESSAGE_EMAIL_USERNAME"];
                txtCVPassword.EditValue = _row["MESSAGE_EMAIL_PASSWORD"];


                try
                {
                    // An unreadable SSL value selects index 1, not 0 as the other combos do.
                    cbSSL.SelectedIndex = Convert.ToInt32(_row["EMAIL_USE_SSL"]);
                }
                catch
                {
                    cbSSL.SelectedIndex = 1;
                }

                try
                {
                    // An unreadable priority selects index 0.
                    cbEmailPriority.SelectedIndex = Convert.ToInt32(_row["EMAIL_PRIORITY"]);
                }
                catch
                {
                    cbEmailPriority.SelectedIndex = 0;
                }

                // These two reads are not guarded, so a missing column stops the load here.
                txtPhotoStationEmailSubject.EditValue = _row["PHOTOSTATION_EMAIL_SUBJECT"];
                txtPhotoStationEmailMessage.EditValue = _row["PHOTOSTATION_EMAIL_MESSAGE"];


                //Evacuation
                try
                {
                    // The printer read has an empty catch, so on failure the editor keeps its
                    // current value.
                    cbEvvoVoEmergencyPrinterList.EditValue = _row["EMERGENCY_PRINTER"];
                }
                catch
                {
                }

                try
                {
                    if (_row["EMERGENCY_SEND_EMAIL_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkBoxEvvoVoEmergencySendEmailEnabled.Checked = true;
                    }
                    else
                    {
                        checkBoxEvvoVoEmergencySendEmailEnabled.Checked = false;
                    }
                }
                catch
                {
                    checkBoxEvvoVoEmergencySendEmailEnabled.Checked = false;
                }

                try
                {
                    if (_row["EMERGENCY_PRINT_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkBoxEvvoVoEmergencyPrintEnabled.Checked = true;
                    }
                    else
                    {
                        checkBoxEvvoVoEmergencyPrintEnabled.Checked = false;
                    }
                }
                catch
                {
                    checkBoxEvvoVoEmergencyPrintEnabled.Checked = false;
                }

                // The emergency subject, receivers and list form are read without guards.
                txtEvvoVoEmergencyEmailSubject.EditValue = _row["EMERGENCY_SUBJECT"];

                txtEvvoVoEmergencyEmailReceivers.EditValue = _row["EMERGENCY_RECEIVERS"];

                cbFormEmergencyList.EditValue = _row["PRINT_EMERGENCY_LIST"];

                // sortIdx starts at 0, so a missing or non-numeric sort value selects the first
                // entry. The assignment itself sits outside the try.
                int sortIdx = 0;

                try
                {
                    sortIdx = Convert.ToInt32(_row["EMERGENCY_SORT_BY"]);
                }
                catch
                {

                }

                comboEvacListSort.SelectedIndex = sortIdx;

                // The badge form fields are read without guards.
                cbFormVisit.EditValue = _row["VISITOR_BADGE"];
                cbFormVisitParking.EditValue = _row["PARKING_BADGE"];

                // ToString turns a DBNull into an empty string. A missing column still throws to
                // the outer catch, because this line is outside any inner try.
                string visitPrinter = _row["BADGE_PRINTER"].ToString();

                // A stored "SCR - Skärm" is replaced with "SCR - Screen" before it reaches the
                // printer editor. Any other text is passed on unchanged.
                if (visitPrinter.Equals("SCR - Skärm"))
                {
                    visitPrinter = "SCR - Screen";
                }

                try
                {
                    // An empty catch here, so the editor keeps its current value if assigning the
                    // printer name fails.
                    cbPrinterVisitor.EditValue = visitPrinter;
                }
                catch
                {
                }

                // The car plate printer follows the same path as the badge printer, including the
                // "SCR - Skärm" replacement.
                string carPlatePrinter = _row["CARPLATE_PRINTER"].ToString();

                if (carPlatePrinter.Equals("SCR - Skärm"))
                {
                    carPlatePrinter = "SCR - Screen";
                }


                try
                {
                    cbPrinterCarPlate.EditValue = carPlatePrinter;
                }
                catch
                {
                }


                //Access Track
                try
                {
                    // Each AccessTrack field has its own empty catch, so one missing column leaves
                    // only that editor unchanged and the rest still load.
                    txtAccessTrackServerHost.EditValue = _row["ACCESSTRACK_HOST"];
                }
                catch
                {
                }

                try
                {
                    txtAccessTrackDatabase.EditValue = _row["ACCESSTRACK_DATABASE"];
                }
                catch
                {
                }

                try
                {
                    txtAccessTrackUsername.EditValue = _row["ACCESSTRACK_USERNAME"];
                }
                catch
                {
                }

                try
                {
                    txtAccessTrackPassword.EditValue = _row["ACCESSTRACK_PASSWORD"];
                }
                catch
                {
                }

                try
                {
                    lueATCompanies.EditValue = _row["ACCESSTRACK_COMPANY"];
                }
                catch
                {
                }

                //Pacom Integration
                try
                {
                    // The QR code flag uses the same "1"-means-checked rule.
                    if (_row["PACOM_QRCODE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkActivatePacomQRCode.Checked = true;
                    }
                    else
                    {
                        checkActivatePacomQRCode.Checked = false;
                    }
                }
                catch
                {
                    checkActivatePacomQRCode.Checked = false;
                }

                try
                {
                    // The Pacom path, card types, PIN code and visitor value each have their own
                    // empty catch, so a failure on one does not stop the others.
                    txtPacomPath.EditValue = _row["EVVOVO_PACOM_PATH"];
                }
                catch
                {
                }

                try
                {
                    txtPacomCardType.EditValue = _row["EVVOVO_PACOM_CARD_TYPE_NAME"];
                }
                catch
                {
                }

                try
                {
                    txtPacomCardTypeQRCODE.EditValue = _row["PACOM_QRCODE_CARD_TYPE_NAME"];
                }
                catch
                {
                }

                try
                {
                    txtPacomPincode.EditValue = _row["PACOM_DEFAULT_PINCODE"];
                }
                catch
                {
                }

                try
                {
                    txtPacomVisitorValue.EditValue = _row["PACOM_IS_VISITOR_VALUE"];
                }
                catch
                {
                }

                try
                {
                    txtPacomCardTypeFotoStation.EditValue = _row["PACOM_PHOTOSTATION_CARD_TYPE_NAME"];
                }
                catch
                {
                }

                
                try
                {
                    // The Unison column id and sync company are read with empty catches, keeping
                    // previous values on failure.
                    txtUnisonColumnId.EditValue = _row["UNISON_HOST_COLUMN_ID"];
                }
                catch
                {
                }

                try
                {
                    lueUbisonVisitCompanies.EditValue = _row["UNISON_SYNC_COMPANY"];
                }
                catch
                {
                }


                
                

                //Load Column Mapiing
                try
                {
                    // A DBNull becomes an empty string, from which the helper adds no rows. A
                    // missing column throws here and is swallowed, so the load goes on.
                    SetUnisonColumnMappings(_row["UNISON_COLUMN_MAPPINGS"].ToString().Trim());
                }
                catch
                {
                    
                }

                //SetUnisonImportKeys
                try
                {
                    // The Unison import key boxes are filled from the PACOM_IMPORT_KEYS column.
                    SetUnisonImportKeys(_row["PACOM_IMPORT_KEYS"].ToString().Trim());
                }
                catch
                {

                }

                //SetUnisonPhotoStationImportKeys
                try
                {
                    // The four photo station key boxes are filled from
                    // PACOM_PHOTOSTATION_IMPORT_KEYS.
                    SetUnisonPhotoStationImportKeys(_row["PACOM_PHOTOSTATION_IMPORT_KEYS"].ToString().Trim());
                }
                catch
                {

                }

                // The expiry range and QR code length spins are not guarded. A missing column here
                // ends the load, and the lock, loan card, undo, other and print settings below
                // keep their old values.
                spinPacomFrom.EditValue = _row["EVVOVO_PACOM_EXPIRE_FROM"];
                spinPacomTo.EditValue = _row["EVVOVO_PACOM_EXPIRE_TO"];

                spinQRCodeLength.EditValue = _row["PACOM_QRCODE_LENGTH"];


                try
                {
                    txtUnisonLockCardEmailReceiver.EditValue = _row["PACOM_LOCK_CARD_EMAIL_RECEIVER"];
                }
                catch
                {
                }

                try
                {
                    // An unreadable e-mail-on-lock value falls back to 0, like the SMS and e-mail
                    // lookups.
                    lueUnisonEmailAtPNLock.EditValue = Convert.ToInt32(_row["PACOM_EMAIL_ON_LOCK"]);
                }
                catch
                {
                    lueUnisonEmailAtPNLock.EditValue = 0;
                }

                // This read is not guarded, so a missing loan card minutes column ends the load.
                spinUnisonLoanCardMinutes.EditValue = _row["PACOM_LOAN_CARD_MINUTES"];
                
                try
                {
                    // The three loan card text fields each keep their previous value on failure.
                    txtUnisonColumnIdLoanCard.EditValue = _row["UNISON_LOAN_CARD_COLUMN_ID"];
                }
                catch
                {
                }

                try
                {
                    txtUnisonIdPrefix.EditValue = _row["UNISON_LOAN_CARD_PREFIX"];
                }
                catch
                {
                }

                try
                {
                    txtUnisonLoanCardType.EditValue = _row["UNISON_LOAN_CARD_TYPE_NAME"];
                }
                catch
                {
                }
                

                try
                {
                    // The undo check-in and check-out flags follow the same "1"-means-checked
                    // rule.
                    if (_row["UNDO_CHECKED_IN_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkBoxEvvoVoActivateUndoCheckIn.Checked = true;
                    }
                    else
                    {
                        checkBoxEvvoVoActivateUndoCheckIn.Checked = false;
                    }
                }
                catch
                {
                    checkBoxEvvoVoActivateUndoCheckIn.Checked = false;
                }

                try
                {
                    if (_row["UNDO_CHECKED_OUT_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkBoxEvvoVoActivateUndoCheckOut.Checked = true;
                    }
                    else
                    {
                        checkBoxEvvoVoActivateUndoCheckOut.Checked = false;
                    }
                }
                catch
                {
                    checkBoxEvvoVoActivateUndoCheckOut.Checked = false;
                }


                //Other

                try
                {
                    // The general, PDF and print flags below all use the same rule, and each falls
                    // back to false independently.
                    if (_row["SHOW_CONFIRM_BOX"].ToString().Trim().Equals("1"))
                    {
                        cbShowConfirmBox.Checked = true;
                    }
                    else
                    {
                        cbShowConfirmBox.Checked = false;
                    }
                }
                catch
                {
                    cbShowConfirmBox.Checked = false;
                }


                try
                {
                    if (_row["ON_START_OPPEN_VIEW"].ToString().Trim().Equals("1"))
                    {
                        cbStartOpenVisitorsView.Checked = true;
                    }
                    else
                    {
                        cbStartOpenVisitorsView.Checked = false;
                    }
                }
                catch
                {
                    cbStartOpenVisitorsView.Checked = false;
                }


                try
                {
                    if (_row["ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY"].ToString().Trim().Equals("1"))
                    {
                        chActivateDefCheckoutByCompany.Checked = true;
                    }
                    else
                    {
                        chActivateDefCheckoutByCompany.Checked = false;
                    }
                }
                catch
                {
                    chActivateDefCheckoutByCompany.Checked = false;
                }


                //Create PDF on checkout
                try
                {
                    if (_row["CREATE_PDF_ON_CHECKOUT"].ToString().Trim().Equals("1"))
                    {
                        chCreatePDFOnCheckOut.Checked = true;
                    }
                    else
                    {
                        chCreatePDFOnCheckOut.Checked = false;
                    }
                }
                catch
                {
                    chCreatePDFOnCheckOut.Checked = false;
                }


                //Print Settings

                try
                {
                    if (_row["PRINT_SHOW_SELECT_PRINTER_WINDOW"].ToString().Trim().Equals("1"))
                    {
                        cbShowOptionsWindowBeforePrint.Checked = true;
                    }
                    else
                    {
                        cbShowOptionsWindowBeforePrint.Checked = false;
                    }
                }
                catch
                {
                    cbShowOptionsWindowBeforePrint.Checked = false;
                }


                try
                {
                    if (_row["PRINT_ACTIVATE_PRINT_PER_COMPANY"].ToString().Trim().Equals("1"))
                    {
                        chActivatePrintPerCompany.Checked = true;
                    }
                    else
                    {
                        chActivatePrintPerCompany.Checked = false;
                    }
                }
                catch
                {
                    chActivatePrintPerCompany.Checked = false;
                }


                //Print Badge
                try
                {
                    if (_row["PRINT_PRINT_BADGE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkPrintBadge.Checked = true;
                    }
                    else
                    {
                        checkPrintBadge.Checked = false;
                    }
                }
                catch
                {
                    checkPrintBadge.Checked = false;
                }


                //Print Parking Badge
                try
                {
                    if (_row["PRINT_PRINT_PARKING_BADGE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        checkPrintBadgeParking.Checked = true;
                    }
                    else
                    {
                        checkPrintBadgeParking.Checked = false;
                    }
                }
                catch
                {
                    checkPrintBadgeParking.Checked = false;
                }



                //Don't Print Badge if CARD exists
                try
                {
                    // This is the last flag read. Only reaching it means every unguarded read
                    // above found its column.
                    if (_row["PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS"].ToString().Trim().Equals("1"))
                    {
                        checkDontPrintBadgeWhenCardExists.Checked = true;
                    }
                    else
                    {
                        checkDontPrintBadgeWhenCardExists.Checked = false;
                    }
                }
                catch
                {
                    checkDontPrintBadgeWhenCardExists.Checked = false;
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                // The stream is disposed whether the load finished, failed part way, or failed
                // before any editor was set.
                mStream.Dispose();
                mStream = null;

            }
        }




        /// <summary>
        /// Parses a packed mapping string into dtUnisonMappingItemsTable. Any character of duo
        /// separates entries. Within an entry, any character of ena separates the two values, which
        /// go into columns 0 and 1. Pieces after the second are ignored. Rows are appended to
        /// whatever the table already holds, because nothing here clears it.
        /// </summary>
        private void SetUnisonColumnMappings(string values)
        {
            try
            {



                // An empty string splits into one empty piece. Splitting that gives a single item,
                // so reading items[1] throws and no row is added.
                foreach (string s in values.Split(duo.ToCharArray()))
                {
                    //Add Items
                    string[] items = s.Split(ena.ToCharArray());
                    DataRow row = dtUnisonMappingItemsTable.NewRow();
                    row[0] = items[0];
                    // An entry without an ena character throws here. The catch then stops the
                    // loop, so rows added for earlier entries stay and later entries are skipped.
                    // For example, with three entries where the second has no separator, only the
                    // first becomes a row.
                    row[1] = items[1];

                    dtUnisonMappingItemsTable.Rows.Add(row);
                }
            }
            catch
            {

            }


        }






        /// <summary>
        /// Splits keys on any character of ena and puts the pieces, in order, into txtUnison1 to
        /// txtUnison16. Pieces after the sixteenth are ignored.
        /// </summary>
        private void SetUnisonImportKeys(string keys)
        {
            try
            {
                string[] splittedKeys = keys.Split(ena.ToCharArray());

                // The boxes are filled one by one until a piece is missing. With 10 pieces, boxes
                // 1 to 10 are set, reading the eleventh index throws, and boxes 11 to 16 keep
                // their previous text.
                txtUnison1.Text = splittedKeys[0];

                txtUnison2.Text = splittedKeys[1];

                txtUnison3.Text = splittedKeys[2];

                txtUnison4.Text = splittedKeys[3];

                txtUnison5.Text = splittedKeys[4];

                txtUnison6.Text = splittedKeys[5];

                txtUnison7.Text = splittedKeys[6];

                txtUnison8.Text = splittedKeys[7];

                txtUnison9.Text = splittedKeys[8];

                txtUnison10.Text = splittedKeys[9];

                txtUnison11.Text = splittedKeys[10];

                txtUnison12.Text = splittedKeys[11];

                txtUnison13.Text = splittedKeys[12];

                txtUnison14.Text = splittedKeys[13];

                txtUnison15.Text = splittedKeys[14];

                txtUnison16.Text = splittedKeys[15];
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same split as the import keys, but only four pieces are used, for txtUnisonPS1 to
        /// txtUnisonPS4.
        /// </summary>
        private void SetUnisonPhotoStationImportKeys(string keys)
        {
            try
            {
                string[] splittedKeys = keys.Split(ena.ToCharArray());

                // With fewer than four pieces, the boxes after the last piece keep their current
                // text, because the indexer throws into the empty catch.
                txtUnisonPS1.Text = splittedKeys[0];

                txtUnisonPS2.Text = splittedKeys[1];

                txtUnisonPS3.Text = splittedKeys[2];

                txtUnisonPS4.Text = splittedKeys[3];

            }
            catch
            {

            }
        }


        /// <summary>
        /// Copies every SMS template of one facility to another as new rows. The target facility's
        /// existing templates are not touched, so running it twice adds two sets of copies. Calling
        /// it with the same facility for both arguments duplicates that facility's templates.
        /// </summary>
        private void CopyFacilitySmsTemplates(int fromFacility, int toFacility)
        {


            dataTable tb1 = new dataTable(string.Format("select * from sms_templates where facility={0}", fromFacility));
            // The 1=0 condition matches no row, so tb2 starts empty but carries the sms_templates
            // columns that the new rows need.
            dataTable tb2 = new dataTable("select * from sms_templates where 1=0");

            for (int row = 0; row < tb1.Rows.Count; row++)
            {
                DataRow r = tb1.Rows[row];

                DataRow _row = tb2.NewRow();
                // Only the facility, description and message are set. Every other column of the
                // new row keeps the table's default for new rows.
                _row["facility"] = toFacility;
                _row["description"] = r["description"];
                _row["message"] = r["message"];

                tb2.Rows.Add(_row);
            }

            // Save is called once, after all rows are added. If the source facility has no
            // templates, it is called on an empty table.
            tb2.Save();
        }

        /// <summary>
        /// Works like the SMS copy, but for e-mail templates, and it also carries subject,
        /// message_caption and ics.
        /// </summary>
        private void CopyFacilityEmailTemplates(int fromFacility, int toFacility)
        {

            dataTable tb1 = new dataTable(string.Format("select * from email_templates where facility={0}", fromFacility));
            // Same empty-schema query as for SMS, so the new rows start with the email_templates
            // columns.
            dataTable tb2 = new dataTable("select * from email_templates where 1=0");

            for (int row = 0; row < tb1.Rows.Count; row++)
            {
                DataRow r = tb1.Rows[row];

                DataRow _row = tb2.NewRow();
                _row["facility"] = toFacility;
                _row["description"] = r["description"];
                _row["message"] = r["message"];
                // These three columns exist only for e-mail templates. All other columns of the
                // copy are left at their new-row defaults.
                _row["subject"] = r["subject"];
                _row["message_caption"] = r["message_caption"];
                _row["ics"] = r["ics"];

                tb2.Rows.Add(_row);
            }

            // Save is called once for all copied rows. The target facility's earlier e-mail
            // templates stay in place alongside the copies.
            tb2.Save();
        }

#endregion New

    }
}

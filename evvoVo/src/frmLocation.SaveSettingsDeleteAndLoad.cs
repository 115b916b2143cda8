/*
 * Edits a location's settings, saves them, deletes a location and opens the edit dialog.
 * SaveSettings copies the form controls into the single row of settingsTable through
 * ParseFormData. It then writes that row as schema-bearing XML bytes into sys_settings, keyed by
 * the CovVisitPro section and CURRENT_ID. Delete removes the location, its extra fields and its
 * settings and writes a log entry, all in one transaction. The static EditLocation builds the
 * form, loads lookup data and calls LoadLocation. LoadLocation reads the location and its
 * locations_settings row, then prepares settingsTable and loads the saved settings. Save and
 * delete share the static Database.dTransaction field, which each sets at the start and clears in
 * its finally block.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Core;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using System.IO.Ports;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using QUALATRA.Utilities;
using DevExpress.XtraTreeList;
using System.Linq;
using Image = System.Drawing.Image;
using QUALATRA.metrixHotel.Vars;

namespace evvoVo
{
    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        /// <summary>
        /// Inserts or updates the one sys_settings row for this location. The form is copied into
        /// settingsTable first, so the serialized bytes match what is on screen. The success
        /// message is shown only when no step threw.
        /// </summary>
        private void SaveSettings()
        {
            ParseFormData();
            MemoryStream ms = new MemoryStream();
            // The lookup runs before the transaction starts. Only the first matching row is used,
            // so any later duplicates are left as they are.
            dataTable dTable = new dataTable(string.Format("select * from sys_settings where section='{0}' and type_id={1}", (int)FormSettings.CovVisitPro, CURRENT_ID));
            bool saved = true;

            try
            {
                // The transaction lives in the shared Database.dTransaction field. The finally
                // block resets it to null whether the block commits or rolls back.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                // WriteSchema puts column names and types into the XML. The stored bytes can
                // therefore be read back into a DataTable with the same shape, not just as loose
                // values.
                settingsTable.WriteXml(ms, System.Data.XmlWriteMode.WriteSchema);

                // With no existing row, an empty one is added so that Save inserts it. Otherwise
                // the existing row is overwritten in place.
                if (dTable.Rows.Count == 0) 
                    dTable.Rows.Add(dTable.NewRow());

                DataRow dr = dTable.Rows[0];
                dr["section"] = ((int)FormSettings.CovVisitPro).ToString();
                dr["settings"] = ms.ToArray();
                dr["type_id"] = CURRENT_ID;

                dTable.Save();

                // The in-memory location settings are reloaded from the saved row only when the
                // user's home location is the one being edited. This happens before the commit.
                if (Users.CurrentUser.HomeLocation == CURRENT_ID)
                    Variables.LOAD_SETTINGS_LOCATION(dr);

                Database.dTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The rollback has its own empty catch, so a failing rollback cannot replace the
                // original exception, which is shown next.
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {
                }

                Errors.ShowErrorMessage(ex);
                saved = false;
            }
            finally
            {
                // Runs on success and failure alike. It releases the table and the stream and
                // clears the shared transaction field so no later code picks up a finished
                // transaction.
                dTable.Dispose();
                dTable = null;
                ms.Close();
                ms.Dispose();
                ms = null;
                Database.dTransaction = null;
            }

            // saved is false after any exception, so the info message appears only after a commit.
            if (saved)
                Errors.ShowInfoMessage(Resources.GetString("msgSettingsSaved").ToString());
         }

        /// <summary>
        /// Writes every setting control into row 0 of settingsTable, adding that row if the table
        /// is empty. Check boxes are stored as the strings "1" or "0". Lookup and text editors
        /// store their EditValue unchanged. Combo boxes store SelectedIndex.
        /// </summary>
        private void ParseFormData()
        {
            if (settingsTable.Rows.Count == 0)
            {
                settingsTable.Rows.Add(settingsTable.NewRow());
            }

            DataRow dr = settingsTable.Rows[0];

            if (cbShowFieldDepartmentInDropdown.Checked)
                dr["SHOW_DEPARTMENT_FIELD"] = "1";
            else
                dr["SHOW_DEPARTMENT_FIELD"] = "0";

            // Each lookup's EditValue goes straight into its column, so its type is whatever the
            // lookup's value member holds.
            dr["SMS_TO_HOST_ON_VISITOR_CHECK_IN"] = lueSmsToHostOnVisitorCheckIn.EditValue;
            dr["SMS_TO_HOST_ON_VISITOR_CHECK_OUT"] = lueSmsToHostOnVisitorCheckOut.EditValue;
            dr["SMS_TO_HOST_ON_PREBOOKING"] = lueSmsToHostOnPreBooking.EditValue;
            dr["SMS_TO_HOST_ON_REBOOKING"] = lueSmsToHostOnReBooking.EditValue;
            dr["SMS_TO_HOST_ON_DELETE_BOOKING"] = lueSmsToHostOnDeleteBooking.EditValue;
            dr["SMS_TO_HOST_ON_REMINDER"] = lueSmsToHostOnReminderBooking.EditValue;

            dr["SMS_TO_VISITOR_ON_REMINDER"] = lueSMSToVisitorOnReminderBooking.EditValue;
            dr["SMS_TO_VISITOR_ON_VISITOR_CHECK_IN"] = lueSmsToVisitorOnVisitorCheckIn.EditValue;
            dr["SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT"] = lueSmsToVisitorOnVisitorCheckOut.EditValue;
            dr["SMS_TO_VISITOR_ON_PREBOOKING"] = lueSmsToVisitorOnPreBooking.EditValue;
            dr["SMS_TO_VISITOR_ON_REBOOKING"] = lueSmsToVisitorOnReBooking.EditValue;
            dr["SMS_TO_VISITOR_ON_DELETE_BOOKING"] = lueSmsToVisitorOnDeleteBooking.EditValue;
            dr["SMS_TO_VISITOR_ON_REJECTED_APPLICATION"] = lueSMSToVisitorOnRejectedVisitApplication.EditValue;
            dr["SMS_TO_VISITOR_ON_APPROVED_APPLICATION"] = lueSMSToVisitorOnApprovedVisitApplication.EditValue;
            dr["SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION"] = lueSmsToReceptionistAtVisitApplication.EditValue;
            
            // The provider is saved as a list position, not a name. Reordering comboSmsProvider's
            // items would change what existing saved values mean.
            dr["SMS_PROVIDER"] = comboSmsProvider.SelectedIndex;
            // SMS text fields are trimmed before saving, so leading or trailing spaces typed by
            // the user are not kept.
            dr["SMS_SENDER"] = txtSMSSender.Text.Trim();
            dr["SMS_USERNAME"] = txtSMSUsername.Text.Trim();
            dr["SMS_PASSWORD"] = txtSMSPassword.Text.Trim();
            dr["SMS_URL"] = txtSMSURL.Text.Trim();
            
            dr["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"] = lueEmailToHostOnVisitorCheckIn.EditValue;
            dr["EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT"] = lueEmailToHostOnVisitorCheckOut.EditValue;
            dr["EMAIL_TO_HOST_ON_PREBOOKING"] = lueEmailToHostOnPreBooking.EditValue;
            dr["EMAIL_TO_HOST_ON_REBOOKING"] = lueEmailToHostOnReBooking.EditValue;
            dr["EMAIL_TO_HOST_ON_DELETE_BOOKING"] = lueEmailToHostOnDeleteBooking.EditValue;
            dr["EMAIL_TO_HOST_ON_REMINDER_BOOKING"] = lueEmailToHostOnReminderBooking.EditValue;
            dr["EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE"] = lueEmailToHostOnCreatingNewEmployee.EditValue;
            
            dr["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN"] = lueEmailToVisitorOnVisitorCheckIn.EditValue;
            dr["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT"] = lueEmailToVisitorOnVisitorCheckOut.EditValue;
            dr["EMAIL_TO_VISITOR_ON_PREBOOKING"] = lueEmailToVisitorOnPreBooking.EditValue;
            dr["EMAIL_TO_VISITOR_ON_REBOOKING"] = lueEmailToVisitorOnReBooking.EditValue;
            dr["EMAIL_TO_VISITOR_ON_DELETE_BOOKING"] = lueEmailToVisitorOnDeleteBooking.EditValue;
            dr["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"] = lueEmailToVisitorOnReminderBooking.EditValue;
            dr["EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION"] = lueEmailToVisitorOnRejectedVisitApplication.EditValue;
            dr["EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION"] = lueEmailToVisitorOnApprovedVisitApplication.EditValue;
            dr["EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL"] = txtEmailAddressDefaultAtArrival.EditValue;
            dr["TERMINAL_LOGOUT_PASSWORD"] = txtExitPassword.EditValue;

            if (checkServerRequiresAuthentication.Checked)
                dr["EMAIL_SERVER_REQUIRES_AUTHENTICATION"] = "1";
            else
                dr["EMAIL_SERVER_REQUIRES_AUTHENTICATION"] = "0";

            dr["MESSAGE_EMAIL_SMTP_SERVER"] = txtCVSmtpServer.EditValue;
            dr["MESSAGE_EMAIL_PORT"] = txtCVPort.EditValue;
            dr["MESSAGE_EMAIL_USERNAME"] = txtCVUsername.EditValue;
            dr["MESSAGE_EMAIL_PASSWORD"] = txtCVPassword.EditValue;
            // Like the SMS provider, SSL and priority are saved as item positions, so the item
            // order in cbSSL and cbEmailPriority must stay stable.
            dr["EMAIL_USE_SSL"] = cbSSL.SelectedIndex;

            dr["EMAIL_PRIORITY"] = cbEmailPriority.SelectedIndex;

            dr["PHOTOSTATION_EMAIL_SUBJECT"] = txtPhotoStationEmailSubject.EditValue;
            dr["PHOTOSTATION_EMAIL_MESSAGE"] = txtPhotoStationEmailMessage.EditValue;

            #region emergency
            // If reading or assigning the emergency printer throws, the column falls back to an
            // empty string, and the rest of the row is still filled.
            try
            {
                dr["EMERGENCY_PRINTER"] = cbEvvoVoEmergencyPrinterList.EditValue;
            }
            catch { dr["EMERGENCY_PRINTER"] = ""; }


            if (checkBoxEvvoVoEmergencySendEmailEnabled.Checked)
                dr["EMERGENCY_SEND_EMAIL_ENABLED"] = "1";
            else
                dr["EMERGENCY_SEND_EMAIL_ENABLED"] = "0";

            if (checkBoxEvvoVoEmergencyPrintEnabled.Checked)
                dr["EMERGENCY_PRINT_ENABLED"] = "1";
            else
                dr["EMERGENCY_PRINT_ENABLED"] = "0";

            try
            {
                dr["PRINT_EMERGENCY_LIST"] = cbFormEmergencyList.EditValue;
            }
            catch { dr["PRINT_EMERGENCY_LIST"] = ""; }

            dr["EMERGENCY_SUBJECT"] = txtEvvoVoEmergencyEmailSubject.EditValue;
            dr["EMERGENCY_RECEIVERS"] = txtEvvoVoEmergencyEmailReceivers.EditValue;

            // sort stays 0 only if reading SelectedIndex throws. An empty selection still stores
            // -1.
            int sort = 0;
            try
            {
                sort = comboEvacListSort.SelectedIndex;
            }
            catch
            {
            }

            dr["EMERGENCY_SORT_BY"] = sort;
            #endregion

            #region Printers
            // Each printer and badge-form value gets the same empty-string fallback, so one bad
            // editor does not stop the save.
            try
            {
                dr["BADGE_PRINTER"] = cbPrinterVisitor.EditValue;
            }
            catch { dr["BADGE_PRINTER"] = ""; }

            try
            {
                dr["CARPLATE_PRINTER"] = cbPrinterCarPlate.EditValue;
            }
            catch { dr["CARPLATE_PRINTER"] = ""; }

            try
            {
                dr["VISITOR_BADGE"] = cbFormVisit.EditValue;
            }
            catch { dr["VISITOR_BADGE"] = ""; }

            try
            {
                dr["PARKING_BADGE"] = cbFormVisitParking.EditValue;
            }
            catch { dr["PARKING_BADGE"] = ""; }
            #endregion

            #region AccessTrack
            dr["ACCESSTRACK_HOST"] = txtAccessTrackServerHost.EditValue;
            dr["ACCESSTRACK_DATABASE"] = txtAccessTrackDatabase.EditValue;
            dr["ACCESSTRACK_USERNAME"] = txtAccessTrackUsername.EditValue;
            dr["ACCESSTRACK_PASSWORD"] = txtAccessTrackPassword.EditValue;
            dr["ACCESSTRACK_COMPANY"] = lueATCompanies.EditValue;
            #endregion

            #region Unison
            if (checkActivatePacomQRCode.Checked)
                dr["PACOM_QRCODE_ENABLED"] = "1";
            else
                dr["PACOM_QRCODE_ENABLED"] = "0";

            // The mapping grid and the import-key text boxes are flattened into delimited strings
            // by the helpers below.
            dr["UNISON_COLUMN_MAPPINGS"] = GetUnisonColumnMappings();
            dr["EVVOVO_PACOM_PATH"] = txtPacomPath.EditValue;
            dr["EVVOVO_PACOM_CARD_TYPE_NAME"] = txtPacomCardType.EditValue;
            dr["PACOM_QRCODE_CARD_TYPE_NAME"] = txtPacomCardTypeQRCODE.EditValue;
            dr["PACOM_DEFAULT_PINCODE"] = txtPacomPincode.EditValue;
            dr["PACOM_IS_VISITOR_VALUE"] = txtPacomVisitorValue.EditValue;
            dr["PACOM_IMPORT_KEYS"] = GetUnisonImportKeys();
            dr["PACOM_PHOTOSTATION_IMPORT_KEYS"] = GetUnisonPhotoStationImportKeys();
            dr["PACOM_PHOTOSTATION_CARD_TYPE_NAME"] = txtPacomCardTypeFotoStation.EditValue;
            dr["UNISON_HOST_COLUMN_ID"] = txtUnisonColumnId.EditValue;

            try
            {
                dr["UNISON_SYNC_COMPANY"] = lueUbisonVisitCompanies.EditValue;
            }
            catch
            {
                dr["UNISON_SYNC_COMPANY"] = "";
            }

            // Spin editor values are stored as their EditValue, so the column receives the number
            // the spin control holds.
            dr["EVVOVO_PACOM_EXPIRE_FROM"] = spinPacomFrom.EditValue;
            dr["EVVOVO_PACOM_EXPIRE_TO"] = spinPacomTo.EditValue;
            dr["PACOM_QRCODE_LENGTH"] = spinQRCodeLength.EditValue;
            dr["PACOM_LOCK_CARD_EMAIL_RECEIVER"] = txtUnisonLockCardEmailReceiver.EditValue;
            dr["PACOM_EMAIL_ON_LOCK"] = lueUnisonEmailAtPNLock.EditValue;
            dr["PACOM_LOAN_CARD_MINUTES"] = spinUnisonLoanCardMinutes.EditValue;
            dr["UNISON_LOAN_CARD_COLUMN_ID"] = txtUnisonColumnIdLoanCard.EditValue;
            dr["UNISON_LOAN_CARD_PREFIX"] = txtUnisonIdPrefix.EditValue;
            dr["UNISON_LOAN_CARD_TYPE_NAME"] = txtUnisonLoanCardType.EditValue;
            #endregion


            #region ALLMÄNNA INSTÄLLNINGAR
            // The general, print and undo flags below all follow the same pattern, "1" when
            // checked and "0" when not.
            if (checkBoxEvvoVoActivateUndoCheckIn.Checked)
                dr["UNDO_CHECKED_IN_ENABLED"] = "1";
            else
                dr["UNDO_CHECKED_IN_ENABLED"] = "0";

            if (checkBoxEvvoVoActivateUndoCheckOut.Checked)
                dr["UNDO_CHECKED_OUT_ENABLED"] = "1";
            else
                dr["UNDO_CHECKED_OUT_ENABLED"] = "0";

            if (cbShowConfirmBox.Checked)
                dr["SHOW_CONFIRM_BOX"] = "1";
            else
                dr["SHOW_CONFIRM_BOX"] = "0";

            if (cbStartOpenVisitorsView.Checked)
                dr["ON_START_OPPEN_VIEW"] = "1";
            else
                dr["ON_START_OPPEN_VIEW"] = "0";

            if (chActivateDefCheckoutByCompany.Checked)
                dr["ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY"] = "1";
            else
                dr["ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY"] = "0";

            if (chCreatePDFOnCheckOut.Checked)
                dr["CREATE_PDF_ON_CHECKOUT"] = "1";
            else
                dr["CREATE_PDF_ON_CHECKOUT"] = "0";
            #endregion


            #region Utskrift Inställningar
            if (cbShowOptionsWindowBeforePrint.Checked)
                dr["PRINT_SHOW_SELECT_PRINTER_WINDOW"] = "1";
            else
                dr["PRINT_SHOW_SELECT_PRINTER_WINDOW"] = "0";

            if (chActivatePrintPerCompany.Checked)
                dr["PRINT_ACTIVATE_PRINT_PER_COMPANY"] = "1";
            else
                dr["PRINT_ACTIVATE_PRINT_PER_COMPANY"] = "0";

            if (checkPrintBadge.Checked)
                dr["PRINT_PRINT_BADGE_ENABLED"] = "1";
            else
                dr["PRINT_PRINT_BADGE_ENABLED"] = "0";

            if (checkPrintBadgeParking.Checked)
                dr["PRINT_PRINT_PARKING_BADGE_ENABLED"] = "1";
            else
                dr["PRINT_PRINT_PARKING_BADGE_ENABLED"] = "0";

            if (checkDontPrintBadgeWhenCardExists.Checked)
                dr["PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS"] = "1";
            else
                dr["PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS"] = "0";
            #endregion
        }

        /// <summary>
        /// Joins four trimmed text boxes with ena between them and no trailing separator. Empty
        /// boxes still take their position, so box order is kept. For example, "A", "", "C", ""
        /// gives A+ena+ena+C+ena.
        /// </summary>
        private string GetUnisonPhotoStationImportKeys()
        {
            string tmpString = "";

            tmpString += txtUnisonPS1.Text.Trim() + ena;
            tmpString += txtUnisonPS2.Text.Trim() + ena;
            tmpString += txtUnisonPS3.Text.Trim() + ena;
            tmpString += txtUnisonPS4.Text.Trim();

            return tmpString;
        }

        /// <summary>
        /// Same scheme for sixteen boxes: always fifteen ena separators, so a value's position in
        /// the string tells which box it came from, even when boxes are empty.
        /// </summary>
        private string GetUnisonImportKeys()
        {
            string tmpString = "";

            tmpString += txtUnison1.Text.Trim() + ena;
            tmpString += txtUnison2.Text.Trim() + ena;
            tmpString += txtUnison3.Text.Trim() + ena;
            tmpString += txtUnison4.Text.Trim() + ena;
            tmpString += txtUnison5.Text.Trim() + ena;
            tmpString += txtUnison6.Text.Trim() + ena;
            tmpString += txtUnison7.Text.Trim() + ena;
            tmpString += txtUnison8.Text.Trim() + ena;
            tmpString += txtUnison9.Text.Trim() + ena;
            tmpString += txtUnison10.Text.Trim() + ena;
            tmpString += txtUnison11.Text.Trim() + ena;
            tmpString += txtUnison12.Text.Trim() + ena;
            tmpString += txtUnison13.Text.Trim() + ena;
            tmpString += txtUnison14.Text.Trim() + ena;
            tmpString += txtUnison15.Text.Trim() + ena;
            tmpString += txtUnison16.Text.Trim();

            return tmpString;
        }

        /// <summary>
        /// Emits kolumnid, ena, db_columnname and then duo for each mapping row, including the last
        /// one. An empty table gives "". For example, rows (1, name) and (2, mail) give
        /// 1+ena+name+duo+2+ena+mail+duo.
        /// </summary>
        private string GetUnisonColumnMappings()
        {
            string Output = "";
            string tmpString = "";

            foreach (DataRow dr in dtUnisonMappingItemsTable.Rows)
            {
                tmpString = string.Format("{0}{1}{2}{3}", new object[] { dr["kolumnid"], ena, dr["db_columnname"], duo });
                Output += tmpString;
            }

            return Output;
        }

        /// <summary>
        /// Returns false without touching the database when AllowDelete refuses, after showing a
        /// message. Otherwise it returns true only when the transaction commits.
        /// </summary>
        private bool Delete()
        {
            bool value = true;

            if (!AllowDelete())
            {
                Errors.ShowInfoMessage(Resources.GetString("nowtAllowedDeleteFacility").ToString());
                return false;
            }

            try
            {
                Database.dTransaction = Database.dConnection.BeginTransaction();


                // The location row, its extra fields, its settings and the log insert all share
                // one transaction. Any failure rolls all of them back, so there is never a log
                // entry without the deletion, or the reverse.
                Functions.ExecuteNonQuery(string.Format("delete from locations where id={0}", CURRENT_ID));
                Functions.ExecuteNonQuery(string.Format("delete from locations_xfields where facility={0}", CURRENT_ID));
                Functions.ExecuteNonQuery(string.Format("delete from sys_settings where section='{0}' and type_id={1}", (int)FormSettings.CovVisitPro, CURRENT_ID));
                // The description is written into the log row together with CURRENT_ID as ref_id
                // and the Settings section.
                string description = string.Format("Deleted Facility: {0}", CURRENT_ID);

                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})", Users.CurrentUser.UserId, (int)eLogEvent.deleted, description, CURRENT_ID, (int)eLogSection.Settings));

                Database.dTransaction.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {
                }

                // On failure the rollback is attempted first, then false is returned and the error
                // is shown.
                value = false;
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Database.dTransaction = null;
            }

            return value;
        }

        /// <summary>
        /// Creates a fresh form for the given id and shows it modally. Template, host, form,
        /// printout, terminal, group and language lists are loaded before LoadLocation fills in the
        /// values.
        /// </summary>
        public static void EditLocation(int locationid)
        {
            frmLocation frm = new frmLocation();
            frm.CURRENT_ID = locationid;
            frm.LoadEmailTemplates();
            frm.LoadSmsTemplates();
            frm.LoadFacilityHosts(locationid);
            frm.LoadFormsList();
            frm.LoadPrintOuts();
            frm.LoadEnterpriseTerminalSettings();
            frm.LoadEntraUserGroupSetting();
            frm.LoadLanguages();

            // An id of zero or below means a new location, so the PUB and additional web data are
            // skipped for it.
            if (locationid > 0)
            {
                frm.LoadPUB(locationid);
                frm.LoadAdditionalWeb(locationid);
            }

            try
            {
                // An exception from loading skips ShowDialog, so the dialog never opens
                // half-filled. The full exception text is shown instead.
                frm.LoadLocation(locationid);

                frm.SetTouchSettings();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex.ToString());
            }
            finally
            {
                // The form is disposed whether the dialog closed normally or loading threw.
                frm.Dispose();
                frm = null;
            }
        }

        /// <summary>
        /// For an id of zero or below, "where 1=0" returns no rows but still gives dTable the
        /// locations columns. In that case Delete is disabled and only the settings are prepared.
        /// </summary>
        private void LoadLocation(int id)
        {
            dTable = new dataTable();
            string sql = "select * from locations where 1=0";

            if (id > 0)
                sql = string.Format("select * from locations where id={0}", id);

            dTable.Load(sql);

            if (dTable.Rows.Count > 0)
            {
                DataRow dr = dTable.Rows[0];

                // For an existing location, the form is filled from its row, settings import is
                // enabled, and the linked customer list and elevator mapping tables are loaded.
                LoadLocationDBValues(dr, false, true);

                btnImportSettings.Enabled = true;

                LoadLocationCustomers();

                LoadRcoKoneMappingTable();
                LoadRcoKoneMappingHomeFloorsTable();

                // Only the first locations_settings row for this facility is used.
                dataTable dTable1 = new dataTable(string.Format("select * from locations_settings where facility={0}", id));

                if (dTable1.Rows.Count > 0)
                {
                    DataRow dr1 = dTable1.Rows[0];

                    // Each value has its own try, so a null, unconvertible or undecryptable value
                    // leaves only that control at its default.
                    try
                    {
                        comboSmsAuthentication.SelectedIndex = Convert.ToInt32(dr1["sms_authentication"]);
                    }
                    catch { }

                    try
                    {
                        comboSmsTypeOfNumber.SelectedIndex = Convert.ToInt32(dr1["sms_type_of_number"]);
                    }
                    catch { }

                    // The platform, partner and gate ids are stored encrypted. They are trimmed
                    // and decrypted before being shown.
                    StringEncryption enc = new StringEncryption(true);

                    try
                    {
                        txtSmsPlatformId.Text = enc.Decrypt(dr1["sms_platform_id"].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        txtSmsPlatformPartnerId.Text = enc.Decrypt(dr1["sms_platform_partner_id"].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        txtSmsGateId.Text = enc.Decrypt(dr1["sms_gate_id"].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        checkSmsUseDeliveryReport.Checked = Convert.ToBoolean(dr1["sms_use_delivery_report"]);
                    }
                    catch { }

                    try
                    {
                        checkSmsSendrefId.Checked = Convert.ToBoolean(dr1["sms_send_refid"]);
                    }
                    catch { }
                }
            }
            else
                btnDelete.Enabled = false;

            // Runs for new and existing locations alike. settingsTable is passed by ref, so
            // LocationInitTable can replace it before it is added to the data set. LoadSettings
            // reads CURRENT_ID, which EditLocation has set equal to id.
            Variables.LocationInitTable(ref settingsTable);
            ds.Tables.Add(settingsTable);
            LoadSettings(CURRENT_ID, false);
        }

        /// <summary>
        /// Builds the list of customers linked to this location through customer_locations, ordered
        /// by fullname. Any connection or query error is swallowed.
        /// </summary>
        private void LoadLocationCustomers()
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection cn = new SqlConnection(Database.connectionString))
                {
                    cn.Open();
                    try
                    {
                        SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(string.Format("select id,fullname from customers where id in (select customer from customer_locations where location={0}) order by fullname", CURRENT_ID), cn));
                        dt = new DataTable();

                        da.Fill(dt);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch { }

            // A placeholder with id 0 and the select-company text is inserted at position 0, so
            // every lookup offers it first.
            DataRow dr = dt.NewRow();
            dr["id"] = 0;
            dr["fullname"] = Resources.GetString("optionSelectCompany").ToString();

            dt.Rows.InsertAt(dr, 0);

            // One DataTable instance backs all five company lookups, so any later change to its
            // rows shows up in every one of them.
            lueCompanies.Properties.DataSource = dt;
            lueUbisonVisitCompanies.Properties.DataSource = dt;
            lueCamptracAutoSyncCompany.Properties.DataSource = dt;
            lueCamptracAccessRightsCompany.Properties.DataSource = dt;    
            lueEntraCompany.Properties.DataSource = dt;    
        }
    }
}

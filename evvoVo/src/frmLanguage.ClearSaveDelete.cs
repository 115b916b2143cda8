/*
 * Clears, validates, saves and deletes one language record edited on this form, and opens the form
 * for a chosen record. ClearData swaps dTable for an empty query result, so the next Save inserts;
 * a loaded row in dTable makes Save update it instead. Save and Delete each open a transaction on
 * Database.dConnection and keep it in the shared Database.dTransaction. They write the languages
 * change plus one log row, commit or roll back, and reset Database.dTransaction to null in a
 * finally block. Two columns pack several text boxes into one duo-joined string, which the
 * matching Set method unpacks.
 */
using System;
using System.Data;
using System.Text;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Core;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using QUALATRA;
using System.Drawing;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmLanguage : _PrototypeForm
    {
        /// <summary>
        /// Clear all fields of the form
        /// </summary>
        private void ClearData()
        {
            txtDescription.Text = "";
            txtLanguageCode.Text = "";
            txtImagePath.Text = "";
            // Zero here matches the value Save stores when the spin editor's value cannot be
            // converted to an integer.
            spinOrder.EditValue = 0;

            txtFieldName.Text = "";
            txtFieldCompany.Text = "";
            txtFieldHost.Text = "";
            txtFieldCarplate.Text = "";
            txtFieldCheckInMorePersons.Text = "";
            txtFieldSameHost.Text = "";
            txtFieldCheckInBtnText.Text = "";
            txtFieldQRCode.Text = "";
            txtFieldMobileNumber.Text = "";
            txtFieldEmail.Text = "";
            txtFieldGoToReception.Text = "";

            txtCheckBoxWifi.Text = "";

            txtHostCaption.Text = "";
            txtCompanyCaption.Text = "";
            txtDepartmentCaption.Text = "";

            txtCIKTitle.Text = "";
            txtCIKSubTitle.Text = "";
            txtCIKToSRKBtn.Text = "";
            txtCIKOkBtn.Text = "";

            txtTSTitel.Text = "";
            txtTSText.Text = "";
            txtTSTitel2.Text = "";
            txtTSText2.Text = "";
            txtWarningMessage.Text = "";

            txtTSMsgTitle.Text = "";
            txtTSMsgMessage.Text = "";
            txtTSAcceptTerms.Text = "";
            txtTSShowTerms.Text = "";
            txtTSBtnCheckIn.Text = "";
            txtQueBtn.Text = "";
            txtTSBtnBack.Text = "";
            txtTSBtnClear.Text = "";
            txtPlaceholderMobile.Text = "";


            txtAdditionalWindowTitle.Text = "";
            txtAdditionalWindowBtnOK.Text = "";
            txtAdditionalWindowBtnCancel.Text = "";

            txtAfTitle.Text = "";
            txtAfSaveBtn.Text = "";
            txtAcceptGdprWeb.Text = "";

            //Társas belépő kioszk
            txtAcceptNDA.Text = "";
            txtCLT_title1.Text = "";
            txtCLT_subtitle1.Text = "";
            txtCLT_option1.Text = "";
            txtCLT_option2.Text = "";
            txtCLT_option3.Text = "";
            txtCLT_pincode_btn_ok.Text = "";
            txtCLT_pincode_btn_cancel.Text = "";
            txtCLT_pincode_title.Text = "";
            txtCLT_pincode_subtitle.Text = "";
            txtCLT_pnr_title.Text = "";
            txtCLT_pnr_subtitle.Text = "";
            txtCLT_pnr_title_o2.Text = "";
            txtCLT_pnr_subtitle_o2.Text = "";
            txtCLT_pnr_btn_ok.Text = "";
            txtCLT_pnr_btn_cancel.Text = "";

            // Delete builds its where clause from CURRENT_ID, so resetting it detaches the form
            // from the record it was showing.
            CURRENT_ID = 0;

            // Save chooses between insert and update by dTable.Rows.Count. The "where 1=0" query
            // returns the languages columns with no rows, so the next Save adds a new row and logs
            // a Create.
            dTable.Rows.Clear();
            dTable = new dataTable("select * from languages where 1=0");

            // A freshly cleared form starts as enabled; Save turns this check into 1 or 0 in the
            // enabled column.
            checkEnabled.Checked = true;

            // Focus goes to the facility lookup, which is the first mandatory field AllowSave
            // checks.
            lueLocation.Focus();

        }

        /// <summary>
        /// Check form fields if is allow save
        /// </summary>
        private bool AllowSave()
        {
            // The checks run in order, and the first failure shows its message and returns false,
            // so the user sees one message at a time.
            bool Out = true;

            // A null EditValue and an empty string both count as no facility chosen. The message
            // reads as the resource text for msgField, then [msgFacility], then msgIsMandatory
            // with "!".
            if (lueLocation.EditValue == null || string.IsNullOrEmpty(lueLocation.EditValue.ToString())) 
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!",Resources.GetString("msgField"),Resources.GetString("msgFacility"),Resources.GetString("msgIsMandatory")));
                return false;
            }

            // Trimming first means a description of only spaces is rejected the same as an empty
            // one.
            if (txtDescription.Text.Trim().Equals(""))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgDescription"), Resources.GetString("msgIsMandatory")));
                return false;
            }

            return Out;


        }

        /// <summary>
        /// Check if the data is allow delete
        /// </summary>
        private bool AllowDelete()
        {
              // Returns true in every case, so Delete goes straight on to the database steps.
              return true;
        }

        /// <summary>
        /// Delete the data
        /// </summary>
        private bool Delete()
        {
            // Out stays true unless the catch block runs, so the caller gets false only after a
            // failed and rolled-back delete.
            bool Out = true;

            if (!AllowDelete())
            {
                Errors.ShowInfoMessage(Resources.GetString("nowtAllowedDeleteLanguage").ToString());
                return false;
            }

            try
            {

                // The transaction sits in the shared Database.dTransaction field, which is why the
                // finally block below must set it back to null.
                Database.dTransaction = Database.dConnection.BeginTransaction();


                // The delete and the log insert run in the same transaction, so both are committed
                // or both rolled back. Example: CURRENT_ID 12 gives "delete from languages where
                // id=12" and the log text "Deleted Language: 12".
                Functions.ExecuteNonQuery(string.Format("delete from languages where id={0}", CURRENT_ID)); //Delete the data with Current_ID on languages

                string sLogInfo = string.Format("Deleted Language: {0}", CURRENT_ID); 

                // The log row stores the current user, the Delete action and the Languages section
                // as integers, the server's getdate() as date, and CURRENT_ID as ref_id.
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})",
                        Users.CurrentUser.UserId, (int)Logs.LogActions.Delete, sLogInfo, CURRENT_ID, (int)Logs.LogSections.Languages));


                Database.dTransaction.Commit();

            }
            catch (Exception ex)
            {
                //Try to rollback the delete
                try
                {
                    // Rollback has its own try, so a failing rollback (for example when
                    // BeginTransaction itself threw) does not replace the original exception,
                    // which is shown next.
                    Database.dTransaction.Rollback();
                }
                catch { }

                Out = false;

                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // Runs after both commit and failure, so code after this method does not find a
                // finished transaction in Database.dTransaction.
                Database.dTransaction = null;
            }

            return Out;
        }

        /// <summary>
        /// Get the show card screen txtboxes values
        /// </summary>
        private string GetShowCardScreenValues()
        {

            string Out = "";

            string title = txtCLT_showcard_title.Text.Trim();
            string subtitle = txtCLT_showcard_subtitle.Text.Trim();

            // Joins title and subtitle with duo; title "Welcome" and subtitle "Show card" become
            // "Welcome", duo, "Show card". Save stores the result in lt_scs.
            Out = $"{title}{duo}{subtitle}";

            return Out;
        }

        /// <summary>
        /// Set the show card screen txtboxes values
        /// </summary>
        private void SetShowCardScreenValues(string fields)
        {
            // Splitting with duo.ToCharArray() breaks the string at any single character of duo
            // rather than at the whole duo string.
            string[] aFields = fields.Split(duo.ToCharArray());

            // Each assignment has its own try, so a short array only skips the missing positions.
            // A stored "A" fills the title with "A" and leaves the subtitle box as it was.
            try { txtCLT_showcard_title.Text = aFields[0]; } catch { }
            try { txtCLT_showcard_subtitle.Text = aFields[1]; } catch { }
        }

        /// <summary>
        /// Packs seven loan-terminal message boxes into one string for the lt_msg column. Their
        /// order here must match the indices 0 to 6 read back in SetLoanTerminalMessages.
        /// </summary>
        private string GetLoanTerminalMessages()
        {
            string Out = "";

            string val1 = txtCLT_pid_not_exists.Text.Trim();
            string val2 = txtCLT_wrong_pincode.Text.Trim();
            string val3 = txtCLT_wrong_pincode_3_times.Text.Trim();
            string val4 = txtCLT_pid_locked.Text.Trim();
            string val5 = txtCLT_loan_card_created.Text.Trim();
            string val6 = txtCLT_card_not_users.Text.Trim();
            string val7 = txtCLT_card_reactivated.Text.Trim();
            

            // Seven values joined by six duo separators; an empty box still keeps its position as
            // an empty part between two separators.
            Out = $"{val1}{duo}{val2}{duo}{val3}{duo}{val4}{duo}{val5}{duo}{val6}{duo}{val7}";

            return Out;
        }

        private void SetLoanTerminalMessages(string fields)
        {
            // Unpacks the lt_msg string in the same order that GetLoanTerminalMessages packed it.
            string[] aFields = fields.Split(duo.ToCharArray());

            // Per-box try blocks tolerate shorter strings. A value with five parts fills the first
            // five boxes, while indices 5 and 6 throw, are caught, and leave those two boxes
            // unchanged.
            try { txtCLT_pid_not_exists.Text = aFields[0]; } catch { }
            try { txtCLT_wrong_pincode.Text = aFields[1]; } catch { }
            try { txtCLT_wrong_pincode_3_times.Text = aFields[2]; } catch { }
            try { txtCLT_pid_locked.Text = aFields[3]; } catch { }
            try { txtCLT_loan_card_created.Text = aFields[4]; } catch { }
            try { txtCLT_card_not_users.Text = aFields[5]; } catch { }
            try { txtCLT_card_reactivated.Text = aFields[6]; } catch { }
        }



        /// <summary>
        /// Returns the name of the column at a zero-based index in the row's table; Save uses it to
        /// label old values in the log text. An index outside the column range throws.
        /// </summary>
        public static string GetColumnName(DataRow row, int index)
        {
            return row.Table.Columns[index].ColumnName;
        }

        /// <summary>
        /// Save the data
        /// </summary>
        private bool Save()
        {
            bool Out = true;

            // Validation runs before any database call, so a rejected form changes nothing and
            // returns false.
            if (!AllowSave())
            {
                return false;
            }

            // The log timestamp comes from the database server's getdate(); the local clock is
            // used only if that query returns null.
            DateTime dtServerDateTime = DateTime.Now;

            object SQLDate = Functions.ExecuteScalar("select getdate()");

            if (SQLDate != null) { dtServerDateTime = Convert.ToDateTime(SQLDate); }

            // An empty log table with the log schema receives one new row, which is filled in
            // stages and saved later inside the transaction.
            dataTable dtLog = new dataTable("select * from log where 1=0");

            DataRow drLog = dtLog.NewRow();

            dtLog.Rows.Add(drLog);

            // Section, user and date are known now. Action and description depend on the update or
            // create branch, and ref_id is set only after the id is known.
            drLog["section"] = Logs.LogSections.Languages;

            drLog["userid"] = Users.CurrentUser.UserId;

            drLog["date"] = dtServerDateTime;

            string sLogInfo = "";

            bool LogIsNew = false;

            int ID = 0;

          
            // A row in dTable means a record was loaded, so this is an update and ID comes from
            // that row's id column.
            if (dTable.Rows.Count > 0) //in case of update
            {
                DataRow dr = dTable.Rows[0];

                ID = Convert.ToInt32(dTable.Rows[0]["id"]);

                drLog["action"] = Logs.LogActions.Update;
               
                string sLogOldValues = "";

                //Save LOG

                //Status before update the language
                for (int i = 0; i < dr.Table.Columns.Count; i++)
                {
                    // Reads the row before the form values overwrite it. Example: id 3 and
                    // description "English" give ", id: 3 , description: English ". A byte array
                    // column prints its type name, "System.Byte[]".
                    string ColumnName = GetColumnName(dr, i);
                    string s = string.Format(", {0}: {1} ", ColumnName, dr[i]);
                    sLogOldValues = sLogOldValues + s;
                }

                // This old-values text is appended to the update description once the save has
                // succeeded.
                sLogInfo = "Old values: " + sLogOldValues;

            }
            else
            {
                // On create, the new row becomes row 0 and ID stays 0, which later marks the
                // create path.
                dTable.Rows.Add(dTable.NewRow());

                drLog["action"] = Logs.LogActions.Create;
                // Placeholder text only; it is replaced once the new record's id has been read
                // back.
                drLog["description"] = "Created Language: ";

                LogIsNew = true;
            }

            // Both branches write into row 0, which is the loaded row on update or the new one on
            // create.
            DataRow r = dTable.Rows[0];

            r["facility"] = lueLocation.EditValue;

            r["description"] = txtDescription.Text.Trim();
            r["lan_code"] = txtLanguageCode.Text.Trim();
            if (checkEnabled.Checked) { r["enabled"] = 1; } else { r["enabled"] = 0; }

            try
            {
                // A null spin value converts to 0, and a value that cannot convert throws and is
                // caught, so show_order is always an integer.
                r["show_order"] = Convert.ToInt32(spinOrder.EditValue);
            }
            catch { r["show_order"] = 0; }

            try
            {
                // The picture is stored as PNG bytes. If pictureBox.Image is null, Save throws,
                // the catch swallows it, and the image column is left as it is.
                MemoryStream oMemoryStream = new MemoryStream();

                pictureBox.Image.Save(oMemoryStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] myByarrayLogo = oMemoryStream.ToArray();

                r["image"] = myByarrayLogo;
            }
            catch { }

            // From here the form's text boxes are copied, trimmed, into fixed languages columns;
            // each column name must exist in the table or the assignment throws.
            r["field1"] = txtFieldName.Text.Trim();
            r["field2"] = txtFieldCompany.Text.Trim();
            r["field3"] = txtFieldHost.Text.Trim();
            r["field4"] = txtFieldCarplate.Text.Trim();
            r["field5"] = txtFieldCheckInMorePersons.Text.Trim();
            r["field6"] = txtFieldSameHost.Text.Trim();
            r["field7"] = txtFieldCheckInBtnText.Text.Trim();
            r["field8"] = txtFieldQRCode.Text.Trim();
            r["field9"] = txtFieldMobileNumber.Text.Trim();
            r["field10"] = txtFieldEmail.Text.Trim();
            r["field11"] = txtFieldGoToReception.Text.Trim();

            r["wifi_check"] = txtCheckBoxWifi.Text.Trim();

            r["caption_host"] = txtHostCaption.Text.Trim();
            r["caption_company"] = txtCompanyCaption.Text.Trim();
            r["caption_department"] = txtDepartmentCaption.Text.Trim();

            r["tci_ci_title"] = txtCheckInMsgTitle.Text.Trim();
            r["tci_ci_text"] = txtCheckInMsgText.Text.Trim();
            r["tci_co_title"] = txtCheckOutMsgTitle.Text.Trim();
            r["tci_co_text"] = txtCheckOutMsgText.Text.Trim();
            r["tci_nf_title"] = txtNotFoundMsgTitle.Text.Trim();
            r["tci_nf_text"] = txtNotFoundMsgText.Text.Trim();
            r["tci_nt_title"] = txtNotTodayMsgTitle.Text.Trim();
            r["tci_nt_text"] = txtNotTodayMsgText.Text.Trim();
         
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

            r["cfield1"] = txtCheck1.Text.Trim();
            r["cfield2"] = txtCheck2.Text.Trim();
            r["cfield3"] = txtCheck3.Text.Trim();
            r["cfield4"] = txtCheck4.Text.Trim();
            r["cfield5"] = txtCheck5.Text.Trim();
            r["cfield6"] = txtCheck6.Text.Trim();
            r["cfield7"] = txtCheck7.Text.Trim();
            r["cfield8"] = txtCheck8.Text.Trim();
            r["cfield9"] = txtCheck9.Text.Trim();
            r["cfield10"] = txtCheck10.Text.Trim();
            r["cfield11"] = txtCheck11.Text.Trim();
            r["cfield12"] = txtCheck12.Text.Trim();
            r["cfield13"] = txtCheck13.Text.Trim();
            r["cfield14"] = txtCheck14.Text.Trim();
            r["cfield15"] = txtCheck15.Text.Trim();

            // When this flag is set, the other languages of the same facility lose their default
            // flag after the save, inside the same transaction.
            if (checkDefault.Checked) { r["default_lang"] = 1; } else { r["default_lang"] = 0; }

            r["ps_t1_1"] = txtPhotoTab11.Text.Trim();
            r["ps_t1_2"] = txtPhotoTab12.Text.Trim();
            r["ps_t1_3"] = txtPhotoTab13.Text.Trim();
            r["ps_t1_4"] = txtPhotoTab14.Text.Trim();

            r["ps_t2_1"] = txtPhotoTab21.Text.Trim();
            r["ps_t2_2"] = txtPhotoTab22.Text.Trim();
            r["ps_t2_3"] = txtPhotoTab23.Text.Trim();
            r["ps_t2_4"] = txtPhotoTab24.Text.Trim();
            r["ps_t2_5"] = txtPhotoTab25.Text.Trim();
            r["ps_t2_6"] = txtPhotoTab26.Text.Trim();
            r["ps_t2_7"] = txtPhotoTab27.Text.Trim();
            r["ps_t2_8"] = txtPhotoTab28.Text.Trim();
            r["ef1"] = txtTab2extra1.Text.Trim();
            r["ef2"] = txtTab2extra2.Text.Trim();
            r["ef3"] = txtTab2extra3.Text.Trim();
            r["ef4"] = txtTab2extra4.Text.Trim();

            r["ps_t3_1"] = txtPhotoTab31.Text.Trim();
            r["ps_t3_2"] = txtPhotoTab32.Text.Trim();

            r["ps_t4_1"] = txtPhotoTab41.Text.Trim();
            r["ps_t4_2"] = txtPhotoTab42.Text.Trim();
            r["ps_t4_3"] = txtPhotoTab43.Text.Trim();
            r["ps_t4_4"] = txtPhotoTab44.Text.Trim();
            r["ps_t4_5"] = txtPhotoTab45.Text.Trim();
            r["ps_t4_6"] = txtPhotoTab46.Text.Trim();

            r["ps_t5_1"] = txtPhotoTab51.Text.Trim();
            r["ps_t5_2"] = txtPhotoTab52.Text.Trim();

            r["chk1"] = txtCIKTitle.Text.Trim();
            r["chk2"] = txtCIKSubTitle.Text.Trim();
            r["chk3"] = txtCIKOkBtn.Text.Trim();
            r["chk4"] = txtCIKToSRKBtn.Text.Trim();

            r["additional_window_title"] = txtAdditionalWindowTitle.Text.Trim();
            r["additional_btn_ok"] = txtAdditionalWindowBtnOK.Text.Trim();
            r["additional_button_cancel"] = txtAdditionalWindowBtnCancel.Text.Trim();

            r["additional_web_title"] = txtAfTitle.Text.Trim();
            r["additional_web_btn_ok"] = txtAfSaveBtn.Text.Trim();
            r["additional_web_accept_gdpr"] = txtAcceptGdprWeb.Text.Trim();
            r["additional_web_accept_nda"] = txtAcceptNdaWeb.Text.Trim();

            r["ts_title"] = txtTSTitel.Text.Trim();
            r["ts_text"] = txtTSText.Text.Trim();
            r["ts_title2"] = txtTSTitel2.Text.Trim();
            r["ts_text2"] = txtTSText2.Text.Trim();
            r["warning_message"] = txtWarningMessage.Text.Trim();


            r["ts_msg_title"] = txtTSMsgTitle.Text.Trim();
            r["ts_msg_text"] = txtTSMsgMessage.Text.Trim();
            r["ts_accept_terms"] = txtTSAcceptTerms.Text.Trim();
            r["ts_show_terms"] = txtTSShowTerms.Text.Trim();
            r["ts_btn_checkin"] = txtTSBtnCheckIn.Text.Trim();
            r["ts_btn_queue"] = txtQueBtn.Text.Trim();
            r["ts_btn_back"] = txtTSBtnBack.Text.Trim();
            r["ts_btn_clear"] = txtTSBtnClear.Text.Trim();
            r["placeholder_mobile"] = txtPlaceholderMobile.Text.Trim();

            //Társas beléptető kiosk

            r["lt_title1"] = txtCLT_title1.Text.Trim();
            r["lt_subtitle1"] = txtCLT_subtitle1.Text.Trim();
            r["lt_btn1"] = txtCLT_option1.Text.Trim();
            r["lt_btn2"] = txtCLT_option2.Text.Trim();
            r["lt_btn3"] = txtCLT_option3.Text.Trim();

            r["lt_pincode_title"] = txtCLT_pincode_title.Text.Trim();
            r["lt_pincode_subtitle"] = txtCLT_pincode_subtitle.Text.Trim();
            r["lt_pincode_btn_ok"] = txtCLT_pincode_btn_ok.Text.Trim();
            r["lt_pincode_btn_cancel"] = txtCLT_pincode_btn_cancel.Text.Trim();

            r["lt_pnr_title"] = txtCLT_pnr_title.Text.Trim();
            r["lt_pnr_subtitle"] = txtCLT_pnr_subtitle.Text.Trim();

            r["lt_pnr_title_o2"] = txtCLT_pnr_title_o2.Text.Trim();
            r["lt_pnr_subtitle_o2"] = txtCLT_pnr_subtitle_o2.Text.Trim();

            r["lt_pnr_btn_ok"] = txtCLT_pnr_btn_ok.Text.Trim();
            r["lt_pnr_btn_cancel"] = txtCLT_pnr_btn_cancel.Text.Trim();

            // These two columns hold packed strings, not single text values; the matching Set
            // methods unpack them.
            r["lt_msg"] = GetLoanTerminalMessages();
            r["lt_scs"] = GetShowCardScreenValues();

            r["ts_accept_nda"] = txtAcceptNDA.Text.Trim();
            r["ts_show_nda"] = txtShowNDA.Text.Trim();

            //Riasztás beállítások
            r["alarm_title"] = txtAlarmTitle.Text.Trim();
            r["alarm_time"] = txtAlarmTime.Text.Trim();
            r["alarm_name"] = txtAlarmName.Text.Trim();
            r["alarm_amp"] = txtAlarmAtMeetingPoint.Text.Trim();
            r["alarm_yes"] = txtAlarmYes.Text.Trim();
            r["alarm_yes2"] = txtAlarmYes2.Text.Trim();
            r["alarm_no"] = txtAlarmNo.Text.Trim();
            r["alarm_nbo"] = txtAlarmNoButOutside.Text.Trim();
            r["alarm_sa"] = txtAlarmSendAnswer.Text.Trim();

            r["alarm_host_title"] = txtAlarmHostTitle.Text.Trim();
            r["alarm_host_time"] = txtAlarmHostTime.Text.Trim();
            r["alarm_host_name"] = txtAlarmHostName.Text.Trim();
            r["alarm_host_col_visitor"] = txtAlarmHostVisitor.Text.Trim();
            r["alarm_host_col_info"] = txtAlarmHostInfo.Text.Trim();
            r["alarm_host_amp"] = txtAlarmHostAtMeetingPoint.Text.Trim();
            r["alarm_host_nbo"] = txtAlarmHostNotAtMeetingPoint.Text.Trim();
            r["alarm_host_sa"] = txtAlarmHostNotAtMeetingPointButSafe.Text.Trim();

            r["alarm_admin_title"] = txtAlarmAdminTitle.Text.Trim();
            r["alarm_admin_col_visitor"] = txtAlarmAdminVisitor.Text.Trim();
            r["alarm_admin_col_info"] = txtAlarmAdminInfo.Text.Trim();
            r["alarm_admin_amp"] = txtAlarmAdminAtMeetingPoint.Text.Trim();
            r["alarm_admin_nbo"] = txtAlarmAdminNotAtMeetingPoint.Text.Trim();
            r["alarm_admin_sa"] = txtAlarmAdminNotAtMeetingPointButSafe.Text.Trim();

            r["alarm_title_warning"] = txtAlarmWarning.Text.Trim();
            r["alarm_title_info"] = txtAlarmInfo.Text.Trim();

            r["alarm_message_sww"] = txtAlarmSww.Text.Trim();
            r["alarm_message_mp"] = txtAlarmMp.Text.Trim();
            r["alarm_message_nvf"] = txtAlarmNvf.Text.Trim();
            r["alarm_message_success"] = txtAlarmSuccessMsg.Text.Trim();
            r["alarm_message_updated"] = txtAlarmUpdatedMsg.Text.Trim();

            //Nda window
            r["nda_window_btn_close"] = txtNdaBtnClose.Text.Trim();
            r["nda_window_btn_cancel"] = txtNdaBtnCancel.Text.Trim();
            r["nda_window_btn_approve"] = txtNdaBtnApprove.Text.Trim();

            try
            {
                // dTable.Save() runs inside this transaction, together with the log save and the
                // default-flag update.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                dTable.Save();


                // ID 0 means a new row. The highest id in languages after the insert is taken as
                // the new record's id.
                if (ID == 0) //In case of CREATE we need to retrieve ID
                {
                    object NewQuestionID = Functions.ExecuteScalar("select max(id) from languages");
                    if (NewQuestionID != null)
                    {
                        ID = Convert.ToInt32(NewQuestionID);
                    }
                }

                if (LogIsNew)
                {
                    // Example: a new record with id 7 is logged as "Created Language: 7".
                    drLog["description"] = "Created Language: " + ID.ToString();
                }
                else
                {
                    // Example: an update of id 7 is logged as "Updated Language: 7. Changes: Old
                    // values: , id: 7 ...".
                    drLog["description"] = "Updated Language: " + ID.ToString() + ". Changes: " + sLogInfo;
                }

                // ref_id ties the log row to the language record that was created or updated.
                drLog["ref_id"] = ID;

                dtLog.Save();

                //Create and update the languages default check
                if (checkDefault.Checked)
                {
                    // Example: ID 7 in facility 2 sets default_lang to 0 for every other language
                    // of facility 2, leaving 7 as that facility's single default.
                    Functions.ExecuteNonQuery(string.Format("update languages set default_lang = 0 where id != {0} and facility = {1}", ID, lueLocation.EditValue));
                }

                Database.dTransaction.Commit();

            }
            catch (Exception ex)
            {
                //Try to rollback the changes 
                try
                {
                    // Rollback is guarded, so a failure here does not hide the exception that
                    // caused it.
                    Database.dTransaction.Rollback();
                }
                catch { }

                MessageBox.Show(ex.Message);

                // Any failure in the transaction makes Save return false after the error has been
                // shown.
                Out = false;

                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // Clears the shared transaction whether the save committed or was rolled back.
                Database.dTransaction = null;
            }

            return Out;
        }

        /// <summary>
        /// Method to edit a language item called externally
        /// </summary>
        /// <param name="language_id"></param>
        public static void EditLanguage(int language_id)
        {
            frmLanguage ofrmLanguage = new frmLanguage();
            // CURRENT_ID is set before loading, so a Delete started from this dialog targets the
            // requested id.
            ofrmLanguage.CURRENT_ID = language_id;
            try
            {
                // The record is loaded before ShowDialog, so the dialog opens already filled. If
                // loading throws, the dialog is not shown and the exception text is reported.
                ofrmLanguage.LoadLanguage(language_id);
                ofrmLanguage.ShowDialog();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex.ToString());
            }
            finally
            {
                // The form is disposed after the dialog closes and also after a load failure.
                ofrmLanguage.Dispose();
                ofrmLanguage = null;
            }
        }
    }
}

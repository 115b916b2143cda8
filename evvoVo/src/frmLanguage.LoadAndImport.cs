/*
 * Fills a language editor form from one row of the languages table and lets the user pick a flag
 * image. LoadLanguage queries the row by id into the shared dTable field and passes it to
 * LoadLanguageData, which copies each text column into its matching control. The import action
 * instead reads another language's row into a separate local table and passes it to the same
 * routine with the description left as typed. That way one record's texts can seed another without
 * changing the record being edited. The two image handlers update both picture boxes from a chosen
 * file, and the layout combo changes how the main one scales it.
 */
namespace evvoVo
{
   public partial class frmLanguage : QUALATRA.Core._PrototypeForm
   {
       #region Methods

       /// <summary>
       /// Copies one languages row into the form, column by column, trimming each string value; it
       /// is shared by normal loading and by import, so a column added here shows up in both paths.
       /// </summary>
       private void LoadLanguageData(System.Data.DataRow dr, bool overWriteDescription)
       {
           // LoadLanguage passes true, importLanguage passes false, so an import copies another
           // language's texts while keeping the description the user already has.
           if (overWriteDescription)
           {
               this.txtDescription.Text = dr["description"].ToString().Trim();
           }
           this.txtLanguageCode.Text = dr["lan_code"].ToString().Trim();
           // The raw facility value goes straight to the lookup editor; any exception from the
           // column or the editor is swallowed, leaving the previous selection in place.
           try
           {
               this.lueLocation.EditValue = dr["facility"];
           }
           catch
           {
           }

           // Starts at 0 so a value Convert.ToInt32 cannot handle, such as DBNull, falls through
           // to unchecked; only exactly 1 checks the box, so 1 gives checked while 0 or 2 give
           // unchecked.
           int enabled = 0;
           try
           {
               enabled = System.Convert.ToInt32(dr["enabled"]);
           }
           catch
           { }
           if (enabled == 1)
           {
               this.checkEnabled.Checked = true;
           }
           else
           {
               this.checkEnabled.Checked = false;
           }

           // DBNull.ToString() yields an empty string, so null columns clear their text boxes; a
           // column name missing from the row throws and stops every assignment after it, because
           // these lines have no try block.
           this.txtFieldName.Text = dr["field1"].ToString().Trim();
           this.txtFieldCompany.Text = dr["field2"].ToString().Trim();
           this.txtFieldHost.Text = dr["field3"].ToString().Trim();

           this.txtHostCaption.Text = dr["caption_host"].ToString().Trim();
           this.txtCompanyCaption.Text = dr["caption_company"].ToString().Trim();
           this.txtDepartmentCaption.Text = dr["caption_department"].ToString().Trim();
           this.txtFieldCarplate.Text = dr["field4"].ToString().Trim();
           this.txtFieldCheckInMorePersons.Text = dr["field5"].ToString().Trim();
           this.txtFieldSameHost.Text = dr["field6"].ToString().Trim();
           this.txtFieldCheckInBtnText.Text = dr["field7"].ToString().Trim();
           this.txtFieldQRCode.Text = dr["field8"].ToString().Trim();
           this.txtFieldMobileNumber.Text = dr["field9"].ToString().Trim();
           this.txtFieldEmail.Text = dr["field10"].ToString().Trim();
           this.txtFieldGoToReception.Text = dr["field11"].ToString().Trim();
           this.txtCheckBoxWifi.Text = dr["wifi_check"].ToString().Trim();

           this.txtCheckInMsgTitle.Text = dr["tci_ci_title"].ToString().Trim();
           this.txtCheckInMsgText.Text = dr["tci_ci_text"].ToString().Trim();
           this.txtCheckOutMsgTitle.Text = dr["tci_co_title"].ToString().Trim();
           this.txtCheckOutMsgText.Text = dr["tci_co_text"].ToString().Trim();
           this.txtNotFoundMsgTitle.Text = dr["tci_nf_title"].ToString().Trim();
           this.txtNotFoundMsgText.Text = dr["tci_nf_text"].ToString().Trim();
           this.txtNotTodayMsgTitle.Text = dr["tci_nt_title"].ToString().Trim();
           this.txtNotTodayMsgText.Text = dr["tci_nt_text"].ToString().Trim();

           // The raw column value is handed to the spin editor without conversion, unlike the flag
           // columns above.
           this.spinOrder.EditValue = dr["show_order"];

           // Same rule as the enabled flag: only a stored 1 marks this language as the default,
           // and a failed conversion leaves it unchecked.
           int defaultFlag = 0;
           try
           {
               defaultFlag = System.Convert.ToInt32(dr["default_lang"]);
           }
           catch
           { }
           if (defaultFlag == 1)
           {
               this.checkDefault.Checked = true;
           }
           else
           {
               this.checkDefault.Checked = false;
           }

           this.txtExtraField1.Text = dr["xfield1"].ToString().Trim();
           this.txtExtraField2.Text = dr["xfield2"].ToString().Trim();
           this.txtExtraField3.Text = dr["xfield3"].ToString().Trim();
           this.txtExtraField4.Text = dr["xfield4"].ToString().Trim();
           this.txtExtraField5.Text = dr["xfield5"].ToString().Trim();
           this.txtExtraField6.Text = dr["xfield6"].ToString().Trim();
           this.txtExtraField7.Text = dr["xfield7"].ToString().Trim();
           this.txtExtraField8.Text = dr["xfield8"].ToString().Trim();
           this.txtExtraField9.Text = dr["xfield9"].ToString().Trim();
           this.txtExtraField10.Text = dr["xfield10"].ToString().Trim();

           this.txtCheck1.Text = dr["cfield1"].ToString().Trim();
           this.txtCheck2.Text = dr["cfield2"].ToString().Trim();
           this.txtCheck3.Text = dr["cfield3"].ToString().Trim();
           this.txtCheck4.Text = dr["cfield4"].ToString().Trim();
           this.txtCheck5.Text = dr["cfield5"].ToString().Trim();
           this.txtCheck6.Text = dr["cfield6"].ToString().Trim();
           this.txtCheck7.Text = dr["cfield7"].ToString().Trim();
           this.txtCheck8.Text = dr["cfield8"].ToString().Trim();
           this.txtCheck9.Text = dr["cfield9"].ToString().Trim();
           this.txtCheck10.Text = dr["cfield10"].ToString().Trim();
           this.txtCheck11.Text = dr["cfield11"].ToString().Trim();
           this.txtCheck12.Text = dr["cfield12"].ToString().Trim();
           this.txtCheck13.Text = dr["cfield13"].ToString().Trim();
           this.txtCheck14.Text = dr["cfield14"].ToString().Trim();
           this.txtCheck15.Text = dr["cfield15"].ToString().Trim();
           
           this.txtPhotoTab11.Text = dr["ps_t1_1"].ToString().Trim();
           this.txtPhotoTab12.Text = dr["ps_t1_2"].ToString().Trim();
           this.txtPhotoTab13.Text = dr["ps_t1_3"].ToString().Trim();
           this.txtPhotoTab14.Text = dr["ps_t1_4"].ToString().Trim();

           this.txtPhotoTab21.Text = dr["ps_t2_1"].ToString().Trim();
           this.txtPhotoTab22.Text = dr["ps_t2_2"].ToString().Trim();
           this.txtPhotoTab23.Text = dr["ps_t2_3"].ToString().Trim();
           this.txtPhotoTab24.Text = dr["ps_t2_4"].ToString().Trim();
           this.txtPhotoTab25.Text = dr["ps_t2_5"].ToString().Trim();
           this.txtPhotoTab26.Text = dr["ps_t2_6"].ToString().Trim();
           this.txtPhotoTab27.Text = dr["ps_t2_7"].ToString().Trim();
           this.txtPhotoTab28.Text = dr["ps_t2_8"].ToString().Trim();

           this.txtTab2extra1.Text = dr["ef1"].ToString().Trim();
           this.txtTab2extra2.Text = dr["ef2"].ToString().Trim();
           this.txtTab2extra3.Text = dr["ef3"].ToString().Trim();
           this.txtTab2extra4.Text = dr["ef4"].ToString().Trim();

           this.txtPhotoTab31.Text = dr["ps_t3_1"].ToString().Trim();
           this.txtPhotoTab32.Text = dr["ps_t3_2"].ToString().Trim();

           this.txtPhotoTab41.Text = dr["ps_t4_1"].ToString().Trim();
           this.txtPhotoTab42.Text = dr["ps_t4_2"].ToString().Trim();
           this.txtPhotoTab43.Text = dr["ps_t4_3"].ToString().Trim();
           this.txtPhotoTab44.Text = dr["ps_t4_4"].ToString().Trim();
           this.txtPhotoTab45.Text = dr["ps_t4_5"].ToString().Trim();
           this.txtPhotoTab46.Text = dr["ps_t4_6"].ToString().Trim();

           this.txtPhotoTab51.Text = dr["ps_t5_1"].ToString().Trim();
           this.txtPhotoTab52.Text = dr["ps_t5_2"].ToString().Trim();

           this.txtCIKTitle.Text = dr["chk1"].ToString().Trim();
           this.txtCIKSubTitle.Text = dr["chk2"].ToString().Trim();
           this.txtCIKOkBtn.Text = dr["chk3"].ToString().Trim();
           this.txtCIKToSRKBtn.Text = dr["chk4"].ToString().Trim();

           this.txtAdditionalWindowTitle.Text = dr["additional_window_title"].ToString().Trim();
           this.txtAdditionalWindowBtnOK.Text = dr["additional_btn_ok"].ToString().Trim();
           this.txtAdditionalWindowBtnCancel.Text = dr["additional_button_cancel"].ToString().Trim();

           this.txtAfTitle.Text = dr["additional_web_title"].ToString().Trim();
           this.txtAfSaveBtn.Text = dr["additional_web_btn_ok"].ToString().Trim();
           this.txtAcceptGdprWeb.Text = dr["additional_web_accept_gdpr"].ToString().Trim();
           this.txtAcceptNdaWeb.Text = dr["additional_web_accept_nda"].ToString().Trim();

           this.txtTSTitel.Text = dr["ts_title"].ToString().Trim();
           this.txtTSText.Text = dr["ts_text"].ToString().Trim();

           this.txtTSTitel2.Text = dr["ts_title2"].ToString().Trim();
           this.txtTSText2.Text = dr["ts_text2"].ToString().Trim();
           this.txtWarningMessage.Text = dr["warning_message"].ToString().Trim();

           this.txtTSMsgTitle.Text = dr["ts_msg_title"].ToString().Trim();
           this.txtTSMsgMessage.Text = dr["ts_msg_text"].ToString().Trim();
           this.txtTSAcceptTerms.Text = dr["ts_accept_terms"].ToString().Trim();
           this.txtTSShowTerms.Text = dr["ts_show_terms"].ToString().Trim();
           this.txtTSBtnCheckIn.Text = dr["ts_btn_checkin"].ToString().Trim();
           this.txtQueBtn.Text = dr["ts_btn_queue"].ToString().Trim();
           this.txtTSBtnBack.Text = dr["ts_btn_back"].ToString().Trim();
           this.txtTSBtnClear.Text = dr["ts_btn_clear"].ToString().Trim();
           this.txtPlaceholderMobile.Text = dr["placeholder_mobile"].ToString().Trim();

           this.txtAcceptNDA.Text = dr["ts_accept_nda"].ToString().Trim();
           this.txtShowNDA.Text = dr["ts_show_nda"].ToString().Trim();

           this.txtCLT_title1.Text = dr["lt_title1"].ToString().Trim();
           this.txtCLT_subtitle1.Text = dr["lt_subtitle1"].ToString().Trim();
           this.txtCLT_option1.Text = dr["lt_btn1"].ToString().Trim();
           this.txtCLT_option2.Text = dr["lt_btn2"].ToString().Trim();
           this.txtCLT_option3.Text = dr["lt_btn3"].ToString().Trim();
           this.txtCLT_pincode_title.Text = dr["lt_pincode_title"].ToString().Trim();
           this.txtCLT_pincode_subtitle.Text = dr["lt_pincode_subtitle"].ToString().Trim();
           this.txtCLT_pincode_btn_ok.Text = dr["lt_pincode_btn_ok"].ToString().Trim();
           this.txtCLT_pincode_btn_cancel.Text = dr["lt_pincode_btn_cancel"].ToString().Trim();

           this.txtCLT_pnr_title.Text = dr["lt_pnr_title"].ToString().Trim();
           this.txtCLT_pnr_subtitle.Text = dr["lt_pnr_subtitle"].ToString().Trim();
           this.txtCLT_pnr_title_o2.Text = dr["lt_pnr_title_o2"].ToString().Trim();
           this.txtCLT_pnr_subtitle_o2.Text = dr["lt_pnr_subtitle_o2"].ToString().Trim();
           this.txtCLT_pnr_btn_ok.Text = dr["lt_pnr_btn_ok"].ToString().Trim();
           this.txtCLT_pnr_btn_cancel.Text = dr["lt_pnr_btn_cancel"].ToString().Trim();

           // The whole lt_msg column is passed as one trimmed string; a failure inside
           // SetLoanTerminalMessages or a missing column is swallowed so the fields after it still
           // load.
           try
           {
               SetLoanTerminalMessages(dr["lt_msg"].ToString().Trim());
           }
           catch {}

           // Same guarded pattern for the lt_scs column, so a bad value there cannot abort loading
           // of the images and alarm texts that follow.
           try
           {
               SetShowCardScreenValues(dr["lt_scs"].ToString().Trim());
           }
           catch { }

           // The image column is cast to a byte array and decoded; a null column fails the cast
           // and invalid bytes fail FromStream, and both are caught so the picture box keeps its
           // previous image.
           try
           {
               System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])dr["image"]);
               pictureBox.Image = System.Drawing.Image.FromStream(ms);
           }
           catch
           {
           }

           // The same bytes are read again into a second stream for picEnglish, so both previews
           // show the stored flag; a failure here is ignored on its own, independent of the block
           // above.
           try
           {
               System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])dr["image"]);
               picEnglish.Image = System.Drawing.Image.FromStream(ms);
           }
           catch
           {
           }

           // From here on the assignments are again unguarded, so these alarm and NDA columns must
           // exist in the row or loading stops with an exception.
           this.txtAlarmTitle.Text = dr["alarm_title"].ToString().Trim();
           this.txtAlarmTime.Text = dr["alarm_time"].ToString().Trim();
           this.txtAlarmName.Text = dr["alarm_name"].ToString().Trim();
           this.txtAlarmAtMeetingPoint.Text = dr["alarm_amp"].ToString().Trim();
           this.txtAlarmYes.Text = dr["alarm_yes"].ToString().Trim();
           this.txtAlarmYes2.Text = dr["alarm_yes2"].ToString().Trim();
           this.txtAlarmNo.Text = dr["alarm_no"].ToString().Trim();
           this.txtAlarmNoButOutside.Text = dr["alarm_nbo"].ToString().Trim();
           this.txtAlarmSendAnswer.Text = dr["alarm_sa"].ToString().Trim();

           this.txtAlarmHostTitle.Text = dr["alarm_host_title"].ToString().Trim();
           this.txtAlarmHostTime.Text = dr["alarm_host_time"].ToString().Trim();
           this.txtAlarmHostName.Text = dr["alarm_host_name"].ToString().Trim();
           this.txtAlarmHostVisitor.Text = dr["alarm_host_col_visitor"].ToString().Trim();
           this.txtAlarmHostInfo.Text = dr["alarm_host_col_info"].ToString().Trim();
           this.txtAlarmHostAtMeetingPoint.Text = dr["alarm_host_amp"].ToString().Trim();
           this.txtAlarmHostNotAtMeetingPoint.Text = dr["alarm_host_nbo"].ToString().Trim();
           this.txtAlarmHostNotAtMeetingPointButSafe.Text = dr["alarm_host_sa"].ToString().Trim();

           this.txtAlarmAdminTitle.Text = dr["alarm_admin_title"].ToString().Trim();
           this.txtAlarmAdminVisitor.Text = dr["alarm_admin_col_visitor"].ToString().Trim();
           this.txtAlarmAdminInfo.Text = dr["alarm_admin_col_info"].ToString().Trim();
           this.txtAlarmAdminAtMeetingPoint.Text = dr["alarm_admin_amp"].ToString().Trim();
           this.txtAlarmAdminNotAtMeetingPoint.Text = dr["alarm_admin_nbo"].ToString().Trim();
           this.txtAlarmAdminNotAtMeetingPointButSafe.Text = dr["alarm_admin_sa"].ToString().Trim();

           this.txtAlarmWarning.Text = dr["alarm_title_warning"].ToString().Trim();
           this.txtAlarmInfo.Text = dr["alarm_title_info"].ToString().Trim();
           this.txtAlarmSww.Text = dr["alarm_message_sww"].ToString().Trim();
           this.txtAlarmMp.Text = dr["alarm_message_mp"].ToString().Trim();
           this.txtAlarmNvf.Text = dr["alarm_message_nvf"].ToString().Trim();
           this.txtAlarmSuccessMsg.Text = dr["alarm_message_success"].ToString().Trim();
           this.txtAlarmUpdatedMsg.Text = dr["alarm_message_updated"].ToString().Trim();

           this.txtNdaBtnClose.Text = dr["nda_window_btn_close"].ToString().Trim();
           this.txtNdaBtnCancel.Text = dr["nda_window_btn_cancel"].ToString().Trim();
           this.txtNdaBtnApprove.Text = dr["nda_window_btn_approve"].ToString().Trim();
       }

       /// <summary>
       /// Replaces the shared dTable field with a fresh query result; for id 0 or below the query
       /// uses "1=0", which returns the table's columns but no rows, as when creating a new
       /// language.
       /// </summary>
       private void LoadLanguage(int id)
       {
           dTable = new  QUALATRA.Data.dataTable();
           // The default statement is kept when id is not positive, so no existing record is
           // matched.
           string sqlStatement = "select * from languages where 1=0";
           if (id > 0)
           {
               sqlStatement = string.Format("select * from languages where id={0}", id.ToString());
           }
           dTable.Load(sqlStatement);

           // Only the first row is used; ids are looked up one at a time, so a second match would
           // be ignored.
           if (dTable.Rows.Count > 0)
           {
               System.Data.DataRow dr = dTable.Rows[0];
               LoadLanguageData(dr, true);
           }
           else
           {
               // With no row, as for a new entry, Delete is disabled and the controls keep
               // whatever they already held.
               this.btnDelete.Enabled = false;
           }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Lets the user pick an image file and previews it in both picture boxes; the path is
        /// stored in txtImagePath.
        /// </summary>
        private void btnBrowseForFile_Click(object sender, System.EventArgs e)
        {
            string imageFile = "";
            // Cloud builds get the path from the custom dialog, all others from a standard
            // open-file dialog; either way an empty string means no file was chosen.
            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                imageFile = QUALATRA.Core.frmCustomDialog.GetPath(true);
            }
            else
            {
                using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
                {
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        imageFile = ofd.FileName;
                    }
                }
            }
            // A cancelled dialog leaves imageFile empty, so the path box and both previews stay
            // unchanged.
            if (imageFile.Length > 0)
            {
                // The path is written before the image is opened, so an unreadable file still
                // leaves its path in the text box while the previews keep their old images.
                this.txtImagePath.Text = imageFile;
                try
                {
                    // The Bitmap constructor throws on a missing file or an unsupported format;
                    // the message is shown to the user instead of propagating.
                    this.pictureBox.Image = new System.Drawing.Bitmap(imageFile);
                    // Stretch is forced here on every successful browse, whatever layout
                    // cbImageLayout2 currently shows.
                    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    // A second Bitmap is built from the same file, so each picture box holds its
                    // own image object.
                    this.picEnglish.Image = new System.Drawing.Bitmap(imageFile);
                }
                catch (System.Exception ex)
                {
                    QUALATRA.Core.Errors.ShowErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Maps the combo text, compared in lower case, onto the matching PictureBoxSizeMode; only
        /// pictureBox is affected, not picEnglish.
        /// </summary>
        private void cbImageLayout2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Text that matches none of the five cases, such as an empty selection, leaves the
            // current size mode unchanged.
            switch (this.cbImageLayout2.Text.ToLower())
            {
                case "normal":
                    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
                    break;
                case "stretchimage":
                    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    break;
                case "autosize":
                    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                    break;
                case "centerimage":
                    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                    break;
                case "zoom":
                    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                    break;
            }
        }


        /// <summary>
        /// Asks the user to choose a language and copies its texts into the form without saving
        /// anything.
        /// </summary>
        private void btnImportSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            int languageID = 0;            
            languageID = frmChooseClient.GetLanguage();
            // A returned id of 0 is treated as no choice, and nothing is imported.
            if (languageID == 0)
            {
                return;
            }
            importLanguage(languageID);
        }

        /// <summary>
        /// Uses its own local table so the shared dTable, which backs the record being edited, is
        /// left untouched.
        /// </summary>
        private void importLanguage(int id)
        {
            // The id is an int formatted into the statement, so only a numeric value can appear in
            // the query.
            QUALATRA.Data.dataTable dTableFile = new QUALATRA.Data.dataTable(string.Format("select * from languages where id={0}", id));            
            // An id with no matching row imports nothing and leaves the form as it was.
            if (dTableFile.Rows.Count > 0)
            {
                System.Data.DataRow dr = dTableFile.Rows[0];
                // Passing false keeps the current description while every other column, including
                // images, is overwritten.
                LoadLanguageData(dr, false);
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}

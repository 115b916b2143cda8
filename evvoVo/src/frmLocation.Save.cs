/*
 * Copies the values of the location editor's controls into the first row of dTable and persists
 * it, then writes one companion row each into locations_xfields and locations_settings, both keyed
 * by CURRENT_ID. AllowSave is checked first; if it refuses, nothing is touched and false is
 * returned. The main row is filled field by field, most of them guarded by try/catch fallbacks,
 * and is then saved inside one try block. That block also finds the id of a new location, adds it
 * to the current user's location list, fills and saves the two companion rows and finally calls
 * SaveSettings. A single StringEncryption instance encrypts every credential column in all three
 * rows, and any exception in that last block is shown to the user and turns the result false.
 */
using System;
using System.Data;

namespace evvoVo
{
    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        /// <summary>
        /// Returns true only when AllowSave passes and every step in the final try block completes.
        /// Exceptions thrown while the main row is being filled, before that block, are not caught
        /// here, so they leave the method as exceptions instead of a false result.
        /// </summary>
        private bool Save()
        {
            bool ret = true;

            // Checked before any row is added, so a refused save leaves dTable exactly as it was
            // loaded.
            if (!AllowSave())
                return false;

            // An empty table means the location does not exist yet, so a fresh row is added and
            // the code below can always write to Rows[0]. Only the first row is ever written; any
            // further rows stay untouched.
            if (dTable.Rows.Count == 0)
                dTable.Rows.Add(dTable.NewRow());

            DataRow dr = dTable.Rows[0];
            // The seven sms_host_type columns and the badge flag take the checkbox states directly
            // as booleans, with no fallback if the row rejects them.
            dr["sms_host_type_1"] = chSmsWithCommunication1.Checked;
            dr["sms_host_type_2"] = chSmsWithCommunication2.Checked;
            dr["sms_host_type_3"] = chSmsWithCommunication3.Checked;
            dr["sms_host_type_4"] = chSmsWithCommunication4.Checked;
            dr["sms_host_type_5"] = chSmsWithCommunication5.Checked;
            dr["sms_host_type_6"] = chSmsWithCommunication6.Checked;
            dr["sms_host_type_7"] = chSmsWithCommunication7.Checked;
            dr["print_badge_enterprise_check_in_qr"] = checkBoxPrintBadgeOnCheckInEnterpriseQr.Checked;

            // Guarded so that a failing write leaves enable_que_sms at its previous value instead
            // of stopping the save.
            try { dr["enable_que_sms"] = checkEnableQueReminderSms.Checked; } catch { }
            // Convert.ToInt32 rounds a decimal spin value to the nearest integer, and a tie goes
            // to the even one, so 2.5 becomes 2 and 3.5 becomes 4. A null EditValue gives 0, and
            // anything that cannot convert also falls back to 0.
            try { dr["que_numbers_before"] = Convert.ToInt32(spinQueReminderNumbersBefore.EditValue); } catch { dr["que_numbers_before"] = 0; }

            if (checkEncryptedCS.Checked)
                dr["cloud_cs_encrypted"] = true;
            else
                dr["cloud_cs_encrypted"] = false;

            // Unlike most numeric fields, a failed conversion here stores DBNull rather than 0. A
            // null EditValue does not fail, because Convert.ToInt32(null) returns 0, so only
            // values such as DBNull or non-numeric text reach the DBNull fallback.
            try { dr["que_print"] = Convert.ToInt32(cbFormVisitQue.EditValue); } catch { dr["que_print"] = DBNull.Value; }
            dr["description"] = txtName.Text.Trim();
            // enabled is stored as the integer 1 or 0, while the neighbouring flags are stored as
            // booleans.
            if (checkEnabled.Checked)
                dr["enabled"] = 1;
            else
                dr["enabled"] = 0;
            // Stored as the editor's display text, untrimmed, so the stored format follows how the
            // time control displays its value.
            dr["reminder_time"] = timeEditReminderTime.Text;

            // The raw EditValue is assigned without conversion; if the row rejects it, the catch
            // stores 0.
            try { dr["reminder_days_before"] = spinDaysBefore.EditValue; } catch { dr["reminder_days_before"] = 0; }
            // There is no fallback here, so a rejected value leaves reminder_minutes_before as it
            // was in the row.
            try { dr["reminder_minutes_before"] = spinMinutesBefore.EditValue; } catch { } //empty catch intentionally

            if (checkEnableReminder.Checked)
                dr["reminder"] = true;
            else
                dr["reminder"] = false;

            if (cbActivateSignleSignOn.Checked)
                dr["single_sign_on"] = true;
            else
                dr["single_sign_on"] = false;

            if (checkActivateTemporaryCheckOut.Checked)
                dr["temporary_check_out"] = true;
            else
                dr["temporary_check_out"] = false;

            if (checkActivatePacom.Checked)
                dr["pa_enabled"] = true;
            else
                dr["pa_enabled"] = false;

            //ms graph
            dr["azure_ad_enable"] = checkEnableMicrosoftEntra.Checked;
            // In the azure_ad_ block, the URL, schedule time and group texts are stored trimmed
            // and unencrypted. The user name, password, client id, tenant id and secret id further
            // down go through enc.
            dr["azure_ad_url"] = txtEntraUrl.Text.Trim();
            dr["azure_ad_set_web_settings_others"] = checkEntraEnabledWebOnOtherUsers.Checked;
            dr["azure_ad_user_web_enable"] = checkEnableEntraWebUsers.Checked;
            dr["azure_ad_create_pwd"] = checkEntraGenerateWebPortalPassword.Checked;
            dr["azure_ad_time"] = timeRunEntra.Text.Trim();
            dr["azure_ad_group"] = txtEntraGroup.Text.Trim();
            dr["azure_ad_group_code"] = txtEntraGroupCode.Text.Trim();

            int aad_comp = 0;
            // aad_comp starts at 0, so a lookup value that cannot convert stores 0. An empty
            // lookup also yields 0, because Convert.ToInt32(null) returns 0.
            try { aad_comp = Convert.ToInt32(lueEntraCompany.EditValue); } catch { }
            dr["azure_ad_company"] = aad_comp;

            int aad_prio = 0;
            try { aad_prio = Convert.ToInt32(spinEntraPriority.EditValue); } catch { }
            dr["azure_ad_order"] = aad_prio;

            // Created once and reused for every Encrypt call in this method, including those on
            // the settings row further down, so all encrypted columns are produced the same way.
            // Readers of these columns get ciphertext, not the typed text.
            StringEncryption enc = new StringEncryption(true);

            string aad_username = "";
            // Each encrypted field follows the same shape: start from an empty string, try to
            // encrypt the trimmed text, and store the empty string if Encrypt throws. A failure
            // therefore blanks the stored value instead of keeping the old one.
            try { aad_username = enc.Encrypt(txtEntraUsername.Text.Trim()); } catch { }
            dr["azure_ad_username"] = aad_username;

            string aad_pwd = "";
            try { aad_pwd = enc.Encrypt(txtEntraPassword.Text.Trim()); } catch { }
            dr["azure_ad_password"] = aad_pwd;

            string aad_clientid = "";
            try { aad_clientid = enc.Encrypt(txtEntraClientId.Text.Trim()); } catch { }
            dr["azure_ad_clientid"] = aad_clientid;

            string aad_tenantid = "";
            try { aad_tenantid = enc.Encrypt(txtEntraTenantId.Text.Trim()); } catch { }
            dr["azure_ad_tenantid"] = aad_tenantid;

            string aad_secretid = "";
            try { aad_secretid = enc.Encrypt(txtEntraSecretId.Text.Trim()); } catch { }
            dr["azure_ad_secretid"] = aad_secretid;

            // The combo's SelectedIndex is stored as the action code, and it is -1 when nothing is
            // selected. The stored numbers follow the order of the combo's items, so reordering
            // those items changes the meaning of rows already saved.
            try { dr["azure_ad_action_not_in_list"] = cbEntraActionEmployeeNotInAdList.SelectedIndex; } catch { }

            //entra users (employees)
            dr["azure_ad_users_enable"] = checkEnableMicrosoftEntraUsersSync.Checked;

            int users_ad_prio = 0;
            try { users_ad_prio = Convert.ToInt32(spinEntraPriority2.EditValue); } catch { }
            dr["azure_ad_users_order"] = users_ad_prio;

            dr["azure_ad_users_time"] = timeRunEntra2.Text.Trim();

            try { dr["azure_ad_users_action_not_in_list"] = cbEntraActionUserNotInAdList.SelectedIndex; } catch { }
            try { dr["azure_ad_users_status_on_created"] = cbEntraActionUserStatusOnCreated.SelectedIndex; } catch { }

            //unison
            try { dr["unison_action_not_in_list"] = cbUnisonActionEmployeeNotInList.SelectedIndex; } catch { }
            dr["unison_sync_group"] = txtUnisonSyncGroupCode.Text.Trim();

            int unison_prio = 0;
            try { unison_prio = Convert.ToInt32(spinUnisonPriority.EditValue); } catch { }
            dr["unison_sync_priority"] = unison_prio;

            dr["unison_set_web_settings_others"] = checkUnisonEnabledWebOnOtherUsers.Checked;

            //kone
            string kone_user = "";
            // The kone_ API user and password are encrypted into locals and written after both are
            // ready. The URL at the end of the block is stored as plain trimmed text.
            try { kone_user = enc.Encrypt(txtKoneApiUsername.Text.Trim()); } catch { }

            string kone_pwd = "";
            try { kone_pwd = enc.Encrypt(txtKoneApiPassword.Text.Trim()); } catch { }

            dr["kone_api_user"] = kone_user;
            dr["kone_api_password"] = kone_pwd;

            if (checkEnableKoneIntegration.Checked)
                dr["kone_enable"] = true;
            else
                dr["kone_enable"] = false;

            dr["kone_api_url"] = txtKoneApiUrl.Text.Trim();
            //kone2
            string kone_user2 = "";
            // The second set of kone_ columns mirrors the first: user and password are encrypted
            // and the URL is stored as plain text.
            try { kone_user2 = enc.Encrypt(txtKoneApiUsername2.Text.Trim()); } catch { }

            string kone_pwd2 = "";
            try { kone_pwd2 = enc.Encrypt(txtKoneApiPassword2.Text.Trim()); } catch { }

            dr["kone_api_user2"] = kone_user2;
            dr["kone_api_password2"] = kone_pwd2;
            dr["kone_api_url2"] = txtKoneApiUrl2.Text.Trim();
            if (checkEnableRCOToKone.Checked)
                dr["rco_api_to_kone_enable"] = true;
            else
                dr["rco_api_to_kone_enable"] = false;
            int rco_api_id = 0;
            // The trimmed text is parsed. An empty or non-numeric box such as "" or "12a" raises
            // FormatException and leaves 0, while " 12 " stores 12.
            try { rco_api_id = Convert.ToInt32(txtRcoApiId.Text.Trim()); } catch { }
            dr["rco_api_id"] = rco_api_id;
            dr["rco_api_system"] = txtRcoApiSystem.Text.Trim();
            dr["rco_api_lang"] = txtRcoApiLanguage.Text.Trim();
            dr["rco_api_type"] = txtRcoApiType.Text.Trim();
            dr["rco_api_url"] = txtRcoApiUrl.Text.Trim();

            string rco_api_user = "";
            try { rco_api_user = enc.Encrypt(txtRcoApiUser.Text.Trim()); } catch { }

            string rco_api_pwd = "";
            try { rco_api_pwd = enc.Encrypt(txtRcoApiPassword.Text.Trim()); } catch { }

            dr["rco_api_user"] = rco_api_user;
            dr["rco_api_password"] = rco_api_pwd;


            //extra fields photostation
            dr["xfields"] = GetXFields();
            dr["xfield_sv_1"] = txtFhotoFieldExtraSv1.Text.Trim();
            dr["xfield_sv_2"] = txtFhotoFieldExtraSv2.Text.Trim();
            dr["xfield_sv_3"] = txtFhotoFieldExtraSv3.Text.Trim();
            dr["xfield_sv_4"] = txtFhotoFieldExtraSv4.Text.Trim();

            dr["xfield_en_1"] = txtFhotoFieldExtraEn1.Text.Trim();
            dr["xfield_en_2"] = txtFhotoFieldExtraEn2.Text.Trim();
            dr["xfield_en_3"] = txtFhotoFieldExtraEn3.Text.Trim();
            dr["xfield_en_4"] = txtFhotoFieldExtraEn4.Text.Trim();

            dr["xfield_values_1"] = txtFhotoFieldExtraValues1.Text.Trim();
            dr["xfield_values_2"] = txtFhotoFieldExtraValues2.Text.Trim();

            //remove personal data
            if (chRTBF.Checked)
                dr["rtbf_enabled"] = true;
            else
                dr["rtbf_enabled"] = false;

            // These spin values are assigned raw, so each of these day and second settings falls
            // back to 0 only when the assignment itself throws.
            try { dr["gdpr_remove_after_days"] = spinGDPR.EditValue; } catch { dr["gdpr_remove_after_days"] = 0; }
            // Stored as the time control's display text without trimming, like reminder_time.
            dr["gdpr_remove_time"] = timeGDPR.Text;

            try { dr["photo_remove_after_days"] = spinPhotoDaysDelete.EditValue; } catch { dr["photo_remove_after_days"] = 0; }

            try { dr["view_update_seconds"] = spinCVUpdateSeconds.EditValue; } catch { dr["view_update_seconds"] = 0; }

            try { dr["def_checkout_minutes"] = spinDefaultCheckOutMinutes.EditValue; } catch { dr["def_checkout_minutes"] = 0; }

            // The URL and key are stored exactly as typed, without trimming, unlike most text
            // fields in this method.
            dr["camptrac_url"] = txtApiUrl.Text;
            dr["camptrac_web_key"] = txtApiKey.Text;

            try
            {
                // The text is not trimmed first, but Convert.ToInt32 on a string accepts
                // surrounding white space, so " 42 " stores 42. An empty box throws and stores
                // DBNull rather than 0, which keeps "no customer id" apart from id 0.
                int campTracApiId = Convert.ToInt32(txtApiCustomerId.Text);
                dr["camptrac_customer_id"] = campTracApiId;
            }
            catch { dr["camptrac_customer_id"] = DBNull.Value; }

            // Lookup values are written as they are, and 0 is the fallback only when the row
            // rejects them.
            try { dr["camptrac_sync_company"] = lueCamptracAutoSyncCompany.EditValue; }
            catch { dr["camptrac_sync_company"] = 0; }

            try { dr["camptrac_ar_company"] = lueCamptracAccessRightsCompany.EditValue; }
            catch { dr["camptrac_ar_company"] = 0; }

            try
            {
                // The same pattern as camptrac_customer_id: a parse failure, including an empty
                // box, stores DBNull.
                int ixbeRexCustomerId = Convert.ToInt32(txtWebApiEvvoVoCustomerId.Text);
                dr["evvovo_web_api_id"] = ixbeRexCustomerId;
            }
            catch { dr["evvovo_web_api_id"] = DBNull.Value; }

            dr["cavisit_web_api_key"] = txtWebApiEvvoVoKey.Text.Trim();
            dr["cloud_code"] = txtCloudCode.Text.Trim();

            int img_ext = 0;
            // SelectedIndex does not throw here, so img_ext ends up between -1 and the last item
            // index. That one number goes to image_extension and also picks the encoder below, so
            // the two always agree.
            try { img_ext = cbLogoExtension.SelectedIndex; } catch { }
            dr["image_extension"] = img_ext;

            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Index 0 saves JPEG, 1 saves GIF and 2 saves PNG; for example, index 2 writes PNG
                // bytes and stores 2. Any other index, including -1, matches no case, so the
                // stream stays empty and image_logo receives a zero-length array. If pictureBox1
                // has no image, Save throws and the catch leaves image_logo unchanged.
                switch (img_ext)
                {
                    case 0:
                        pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case 1:
                        pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case 2:
                        pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                }
                byte[] imageBytes = ms.ToArray();
                dr["image_logo"] = imageBytes;
            }
            catch
            {
            }

            // host_type, behavior and appl_receiver store combo indexes. Their catches have no
            // fallback, so a rejected write keeps the old value.
            try { dr["host_type"] = cbSelectHostType.SelectedIndex; } catch { }
            // A null lookup value converts to 0, and a value that cannot convert also stores 0
            // through the catch.
            try { dr["host"] = Convert.ToInt32(lueHosts.EditValue); } catch { dr["host"] = 0; }
            try { dr["behavior"] = cbSelectBehavior.SelectedIndex; } catch { }
            try { dr["appl_receiver"] = cbApplicationReceiver.SelectedIndex; } catch { }


            if (checkEnableCampTracIntegration.Checked)
                dr["camptrac_enabled"] = true;
            else
                dr["camptrac_enabled"] = false;

            if (checkEnableCampTracAutoSync.Checked)
                dr["camptrac_auto_sync"] = true;
            else
                dr["camptrac_auto_sync"] = false;

            if (checkCampTracGetFromAccount.Checked)
                dr["camptrac_company_from_account"] = true;
            else
                dr["camptrac_company_from_account"] = false;

            //gmail
            if (checkGCEnabled.Checked)
                dr["gc_enabled"] = true;
            else
                dr["gc_enabled"] = false;

            if (checkGCCamptracCards.Checked)
                dr["gc_camptrac_enabled"] = true;
            else
                dr["gc_camptrac_enabled"] = false;

            if (checkGCNoNotices.Checked)
                dr["gc_disable_host_notices"] = true;
            else
                dr["gc_disable_host_notices"] = false;

            dr["gc_smtp"] = txtGCSmtpServer.Text.Trim();
            // The port text is parsed as given, and empty or non-numeric text stores 0.
            try { dr["gc_port"] = Convert.ToInt32(txtGCPort.Text); } catch { dr["gc_port"] = 0; }
            dr["gc_username"] = txtGCUsername.Text.Trim();
            dr["gc_password"] = txtGCPassword.Text.Trim();
            dr["gc_m_path"] = txtMoveToPathGC.Text.Trim();

            // Only the first combo entry means SSL on; index 1 or no selection (-1) stores false.
            // The settings row below keeps its SSL choice as the raw index instead, in
            // email_use_ssl.
            if (comboGCSSL.SelectedIndex == 0)
                dr["gc_ssl"] = true;
            else
                dr["gc_ssl"] = false;

            try { dr["gc_priority"] = comboGCPriority.SelectedIndex; } catch { dr["gc_priority"] = 0; }

            if (checkGCAuth.Checked)
                dr["gc_smtp_auth"] = true;
            else
                dr["gc_smtp_auth"] = false;

            dr["gc_domains"] = txtGCDomains.Text.Trim();
            dr["gc_exclude_domains"] = memoExcludeDomains.Text.Trim();
            dr["gc_exclude_mails"] = memoExcludeEmails.Text.Trim();

            try { dr["gc_delete_mail_days"] = spinGoogleDeleteMail.EditValue; } catch { }

            // The date format values are written exactly as the combo holds them, with no
            // fallback.
            try { dr["short_date_format"] = comboTimeShort.EditValue; } catch { }
            try { dr["long_date_format"] = comboTimeLong.EditValue; } catch { }

            if (checkOauth2Enabled.Checked)
                dr["email_oauh2_enabled"] = true;
            else
                dr["email_oauh2_enabled"] = false;

            // The client and tenant ids for the gc_ block use the same encrypt-or-empty pattern as
            // the other credentials.
            string oauth_g_clientid = "";
            try { oauth_g_clientid = enc.Encrypt(txtEmailOauth2ClientId.Text.Trim()); } catch { }
            dr["email_oauh2_client_id"] = oauth_g_clientid;

            string oauth_g_tenantid = "";
            try { oauth_g_tenantid = enc.Encrypt(txtEmailOauth2TenantId.Text.Trim()); } catch { }
            dr["email_oauh2_tenant_id"] = oauth_g_tenantid;

            //outlook
            if (checkOCEnabled.Checked)
                dr["oc_enabled"] = true;
            else
                dr["oc_enabled"] = false;

            if (checkOCCamptracCards.Checked)
                dr["oc_camptrac_enabled"] = true;
            else
                dr["oc_camptrac_enabled"] = false;

            if (checkOutlookNoNotices.Checked)
                dr["oc_disable_host_notices"] = true;
            else
                dr["oc_disable_host_notices"] = false;

            if (checkOCOauth2Enabled.Checked)
                dr["oc_oauh2_enabled"] = true;
            else
                dr["oc_oauh2_enabled"] = false;

            string oauth_o_clientid = "";
            try { oauth_o_clientid = enc.Encrypt(txtOCClientId.Text.Trim()); } catch { }
            dr["oc_oauh2_client_id"] = oauth_o_clientid;

            string oauth_o_tenantid = "";
            try { oauth_o_tenantid = enc.Encrypt(txtOCTenantId.Text.Trim()); } catch { }
            dr["oc_oauh2_tenant_id"] = oauth_o_tenantid;

            // The oc_ block repeats the gc_ layout: the client and tenant ids are encrypted, while
            // the server, user name, password and move path are stored as trimmed text, and the
            // port is parsed with 0 as the fallback.
            dr["oc_smtp"] = txtOCSmtpServer.Text.Trim();
            try { dr["oc_port"] = Convert.ToInt32(txtOCPort.Text); } catch { dr["oc_port"] = 0; }
            dr["oc_username"] = txtOCUsername.Text.Trim();
            dr["oc_password"] = txtOCPassword.Text.Trim();
            dr["oc_m_path"] = txtMoveToPathOC.Text.Trim();

            if (comboOCSSL.SelectedIndex == 0)
                dr["oc_ssl"] = true;
            else
                dr["oc_ssl"] = false;

            dr["oc_host"] = comboOCHost.SelectedIndex;
            dr["gc_host"] = comboGCHost.SelectedIndex;

            try { dr["oc_priority"] = comboOCPriority.SelectedIndex; } catch { dr["oc_priority"] = 0; }

            if (checkOCAuth.Checked)
                dr["oc_smtp_auth"] = true;
            else
                dr["oc_smtp_auth"] = false;

            dr["oc_domains"] = txtOCDomains.Text.Trim();
            dr["oc_exclude_domains"] = memoExcludeDomainsOutlook.Text.Trim();
            dr["oc_exclude_mails"] = memoExcludeEmailsOutlook.Text.Trim();

            try { dr["oc_delete_mail_days"] = spinOutlookDeleteMail.EditValue; } catch { }

            //rco
            if (checkActivateRCO.Checked)
                dr["rco_enabled"] = true;
            else
                dr["rco_enabled"] = false;

            if (checkActivateAccessTrack.Checked)
                dr["act_enabled"] = true;
            else
                dr["act_enabled"] = false;

            //start hidden fields
            dr["hidden_fields"] = GetHiddenFields();

            try { dr["photo_email_template"] = lueEmailPhotoStation.EditValue; } catch { }

            // The RCO file settings are stored as raw EditValue objects, neither trimmed nor
            // encrypted, so whatever object the editor holds goes straight to the row.
            dr["rco_path"] = txtRcoFilePath.EditValue;
            dr["rco_filename"] = txtRcoFileName.EditValue;
            dr["rco_pincode"] = txtRcoPincode.EditValue;
            dr["rco_card"] = txtRcoCardType.EditValue;
            dr["rco_forbidden"] = txtRCOForbiddenCharacters.EditValue;

            dr["terms"] = txtTerms.Text.Trim();

            // Both terms documents store 0 when conversion fails, and a null lookup also converts
            // to 0.
            try { dr["terms_doc_1"] = Convert.ToInt32(lueGDPR.EditValue); } catch { dr["terms_doc_1"] = 0; }
            try { dr["terms_doc_2"] = Convert.ToInt32(lueGDPR2.EditValue); } catch { dr["terms_doc_2"] = 0; }

            if (checkActivateTerms.Checked)
                dr["terms_enabled"] = true;
            else
                dr["terms_enabled"] = false;

            //lime
            dr["lime_enabled"] = checkLimeEnable.Checked;

            string lime_url = "";
            try { lime_url = enc.Encrypt(txtLimeUrl.Text.Trim()); } catch { }
            dr["lime_url"] = lime_url;

            string lime_api_key = "";
            try { lime_api_key = enc.Encrypt(txtLimeApiKey.Text.Trim()); } catch { }
            dr["lime_api_key"] = lime_api_key;

            // Starts at 1, but that default survives only a conversion that throws, such as one
            // from DBNull or non-numeric text. A null EditValue converts to 0, so an empty lookup
            // stores 0, not 1.
            int lime_sync_field = 1;
            try { lime_sync_field = Convert.ToInt32(lueLimeSyncField.EditValue); } catch { } //empty catch intentionally
            dr["lime_sync_field"] = lime_sync_field;

            //unifi
            dr["unifi_enable"] = checkUnifiEnable.Checked;
            dr["unifi_delete_on_checkout"] = chUnifiDeleteWifiOnCheckout.Checked;

            string unifi_url = "";
            try { unifi_url = enc.Encrypt(txtUnifiUrl.Text.Trim()); } catch { }
            dr["unifi_url"] = unifi_url;

            string unifi_username = "";
            try { unifi_username = enc.Encrypt(txtUnifiUsername.Text.Trim()); } catch { }
            dr["unifi_username"] = unifi_username;

            string unifi_password = "";
            try { unifi_password = enc.Encrypt(txtUnifiPassword.Text.Trim()); } catch { }
            dr["unifi_password"] = unifi_password;

            dr["unifi_site"] = txtUnifiSite.Text.Trim();
            // The device count and extra minutes are converted to int, so a spin value of 2.5 is
            // stored as 2, and failures store 0.
            try { dr["unifi_devices"] = Convert.ToInt32(spinUnifiDevices.EditValue); } catch { dr["unifi_devices"] = 0; }
            try { dr["unifi_extra_minutes"] = Convert.ToInt32(spinUnifiExtraMinutes.EditValue); } catch { dr["unifi_extra_minutes"] = 0; }

            //cisco
            dr["cisco_enabled"] = checkEnableCisco.Checked;
            dr["cisco_delete_on_checkout"] = chCiscoDeleteWifiOnCheckout.Checked;

            string cisco_url = "";
            try { cisco_url = enc.Encrypt(txtCiscoUrl.Text.Trim()); } catch { }
            dr["cisco_url"] = cisco_url;

            string cisco_username = "";
            try { cisco_username = enc.Encrypt(txtCiscoUsername.Text.Trim()); } catch { }
            dr["cisco_username"] = cisco_username;

            string cisco_password = "";
            try { cisco_password = enc.Encrypt(txtCiscoPassword.Text.Trim()); } catch { }
            dr["cisco_password"] = cisco_password;

            dr["cisco_portal_id"] = txtCiscoPortalId.Text.Trim();
            dr["cisco_guest_type"] = txtCiscoGuestType.Text.Trim();
            dr["cisco_visit_reason"] = txtCiscoReasonForVisit.Text.Trim();
            dr["cisco_location"] = txtCiscoLocation.Text.Trim();
            dr["cisco_group_code"] = txtCiscoGroupCode.Text.Trim();
            dr["cisco_random_credentials"] = chCiscoCreateRandomCredentials.Checked;

            // The length, type and letter settings for generated cisco_ user names and passwords
            // each fall back to 0 on failure. The type and letter settings are combo indexes, so
            // their meaning follows the item order.
            try { dr["cisco_username_length"] = Convert.ToInt32(spinCiscoLengthUsername.EditValue); } catch { dr["cisco_username_length"] = 0; }
            try { dr["cisco_username_type"] = comboCiscoUsernameType.SelectedIndex; } catch { dr["cisco_username_type"] = 0; }
            try { dr["cisco_username_letters"] = comboCiscoUsernameLetterType.SelectedIndex; } catch { dr["cisco_username_letters"] = 0; }

            try { dr["cisco_password_length"] = Convert.ToInt32(spinCiscoLengthPassword.EditValue); } catch { dr["cisco_password_length"] = 0; }
            try { dr["cisco_password_type"] = comboCiscoPasswordType.SelectedIndex; } catch { dr["cisco_password_type"] = 0; }
            try { dr["cisco_password_letters"] = comboCiscoPasswordLetterType.SelectedIndex; } catch { dr["cisco_password_letters"] = 0; }

            //wifi codes
            if (checkEnableWifiCodes.Checked)
                dr["wifi_enabled"] = true;
            else
                dr["wifi_enabled"] = false;

            // The URL and port go in as raw EditValue objects. Only the user name and password of
            // this block are encrypted.
            dr["wifi_url"] = txtWifiUrl.EditValue;
            dr["wifi_port"] = txtWifiPort.EditValue;

            string wifi_username = "";
            try { wifi_username = enc.Encrypt(txtWifiUsername.Text.Trim()); } catch
            { 
            }
            
            string wifi_password = "";
            try { wifi_password = enc.Encrypt(txtWifiPassword.Text.Trim()); } catch { }
            
            
            dr["wifi_username"] = wifi_username;
            dr["wifi_password"] = wifi_password;
            dr["wifi_code"] = txtWifiCommunicationCode.Text.Trim();

            //clearpass
            string clearpass_url = "";
            try { clearpass_url = enc.Encrypt(txtClearpassUrl.Text.Trim()); } catch { }
            dr["clearpass_url"] = clearpass_url;

            string clearpass_username = "";
            try { clearpass_username = enc.Encrypt(txtClearpassUsername.Text.Trim()); } catch { }

            string clearpass_password = "";
            try { clearpass_password = enc.Encrypt(txtClearpassPassword.Text.Trim()); } catch { }

            dr["clearpass_username"] = clearpass_username;
            dr["clearpass_password"] = clearpass_password;

            string clearpass_f1 = "";
            // Fields 1 and 2 are encrypted like the credentials, but field 3 is stored as plain
            // trimmed text, so readers must treat clearpass_f3 differently from the other two.
            try { clearpass_f1 = enc.Encrypt(txtClearpassField1.Text.Trim()); } catch { }

            string clearpass_f2 = "";
            try { clearpass_f2 = enc.Encrypt(txtClearpassField2.Text.Trim()); } catch { }

            dr["clearpass_f1"] = clearpass_f1;
            dr["clearpass_f2"] = clearpass_f2;
            dr["clearpass_f3"] = txtClearpassField3.Text.Trim();

            //additional web fields (gdpr & nda)
            if (checkWebAdditionalFieldsEnable.Checked)
                dr["enable_additional_web"] = true; else
                dr["enable_additional_web"] = false;

            // The GDPR and NDA document ids use 0 when conversion fails, and null also converts to
            // 0.
            try { dr["web_gdpr"] = Convert.ToInt32(lueAdditionalGDPR.EditValue); } catch { dr["web_gdpr"] = 0; }
            try { dr["web_nda"] = Convert.ToInt32(lueAdditionalNDA.EditValue); } catch { dr["web_nda"] = 0; }

            string add = "";
            // Turns the additional-field grid into one string of rowid,active,mandatory triples,
            // each ending in '#'. For rows (rowid 5, active, not mandatory) and (rowid 7, active,
            // mandatory) the result is "5,1,0#7,1,1#", and an empty grid stores "". If anything
            // outside the per-cell guards throws, the triples built so far are kept.
            try
            {
                for (int i = 0; i < dtAdditionalFields.Rows.Count; i++)
                {
                    DataRow dr1 = dtAdditionalFields.Rows[i];
                    // All values start at false or 0, and each conversion is guarded on its own,
                    // so a cell holding DBNull or text leaves only that value at its default. For
                    // example, an active row without a rowid still emits "0,1,0#".
                    bool active = false; bool mandatory = false; int rowid = 0; int actint = 0; int mandint = 0;
                    try { active = Convert.ToBoolean(dr1["active"]); } catch { } //empty catch intentionally
                    try { mandatory = Convert.ToBoolean(dr1["mandatory"]); } catch { } //empty catch intentionally
                    try { rowid = Convert.ToInt32(dr1["rowid"]); } catch { } //empty catch intentionally

                    if (active) actint = 1;
                    if (mandatory) mandint = 1;

                    // Inactive rows are written too, with a 0 flag, so the string holds every grid
                    // row in grid order.
                    add += rowid + "," + actint + "," + mandint + "#";
                }
            }
            catch
            {
            }

            dr["additional_fields"] = add;

            if (checkADEnabled.Checked)
                dr["ad_enabled"] = true;
            else
                dr["ad_enabled"] = false;

            dr["ad_code"] = txtGroupCode.Text.Trim();

            if (checkADEnabledWeb.Checked)
                dr["ad_user_web_enabled"] = true;
            else
                dr["ad_user_web_enabled"] = false;

            if (checkADEnabledWebOnOtherUsers.Checked)
                dr["ad_set_web_settings_others"] = true;
            else
                dr["ad_set_web_settings_others"] = false;

            if (checkADGenerateWebCredentials.Checked)
                dr["ad_create_pwd"] = true;
            else
                dr["ad_create_pwd"] = false;

            // The ad_ schedule time is stored as untrimmed display text.
            dr["ad_time"] = timeRunAD.Text;

            // The ad_ connection values, including the password, are written as raw EditValue
            // objects without encryption or trimming. Readers of these columns therefore get them
            // as typed, not as ciphertext.
            dr["ad_domain"] = txtADDomain.EditValue;
            dr["ad_username"] = txtADUsername.EditValue;
            dr["ad_password"] = txtADPassword.EditValue;
            dr["ad_group"] = txtADGroups.EditValue;
            dr["ad_company"] = lueCompanies.EditValue;

            try { dr["ad_action_not_in_list"] = cbActionEmployeeNotInAdList.SelectedIndex; } catch { }

            // The spin value is rounded to an int. There is no fallback, so a failure keeps the
            // previous ad_order.
            try { dr["ad_order"] = Convert.ToInt32(spinShowOrder.EditValue); } catch { }

            // These alarm lookups store DBNull when conversion fails, so an unset template is NULL
            // rather than 0. A null EditValue still converts to 0.
            try { dr["alarm_sms"] = Convert.ToInt32(lueSmsEvacuate.EditValue); } catch { dr["alarm_sms"] = DBNull.Value; }
            try { dr["alarm_sms_host"] = Convert.ToInt32(lueSmsEvacuateHost.EditValue); } catch { dr["alarm_sms_host"] = DBNull.Value; }
            try { dr["alarm_email_admin"] = Convert.ToInt32(lueEmailEvacuateAdmin.EditValue); } catch { dr["alarm_email_admin"] = DBNull.Value; }
            try { dr["alarm_web_language"] = Convert.ToInt32(lueLanguages.EditValue); } catch { dr["alarm_web_language"] = DBNull.Value; }

            if (checkAlarmSmsEmailOnEvacuate.Checked)
                dr["alarm_send_enabled"] = true;
            else
                dr["alarm_send_enabled"] = false;

            if (checkActivateApplicationsAlerts.Checked)
                dr["enable_application_alerts"] = true;
            else
                dr["enable_application_alerts"] = false;

            try { dr["alarm_update_status"] = Convert.ToInt32(comboEvacuateUpdatedStatus.SelectedIndex); } catch { dr["alarm_update_status"] = 0; }

            dr["auto_log_out"] = checkAutoLogOut.Checked;

            try
            {
                // The main row is saved first because the companion rows below are keyed by
                // CURRENT_ID, and for a new location that id is known only after this insert.
                dTable.Save();

                // A CURRENT_ID of 0 marks a location that had no id when the form was filled.
                if (CURRENT_ID == 0)
                {
                    // The new id is read back as the highest id in locations. A null result leaves
                    // CURRENT_ID at 0, and a DBNull result makes Convert throw, which is swallowed
                    // and also leaves 0.
                    object o = QUALATRA.Data.Functions.ExecuteScalar("select max(id) from locations");
                    try { if (o != null) CURRENT_ID = Convert.ToInt32(o); } catch { } //empty catch intentionally

                    // Appends the new id to the current user's comma-separated locations column;
                    // for id 9, "1,3" becomes "1,3,9". The next line adds the same id to the
                    // in-memory Locations list, so the running session includes the new location.
                    QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("update users set locations=locations+',{0}' where id={1}", CURRENT_ID, QUALATRA.Core.Users.CurrentUser.UserId));
                    QUALATRA.Core.Users.CurrentUser.Locations.Add(CURRENT_ID);
                }

                #region Extra fields
                // Each facility has one locations_xfields row: it is loaded by CURRENT_ID, created
                // if absent, and only Rows[0] is written. facility is set explicitly so that a
                // newly added row is linked to this location.
                QUALATRA.Data.dataTable dTableXFields = new QUALATRA.Data.dataTable("select * from locations_xfields where facility=" + CURRENT_ID.ToString());
                if (dTableXFields.Rows.Count == 0)
                    dTableXFields.Rows.Add(dTableXFields.NewRow());

                DataRow drX = dTableXFields.Rows[0];
                drX["facility"] = CURRENT_ID;

                // The activation flags for ten text fields and fifteen checkbox fields are stored
                // as 1/0 integers, and each field has a _sv and _en label pair below.
                drX["t1"] = checkActivateField1.Checked ? 1 : 0;
                drX["t2"] = checkActivateField2.Checked ? 1 : 0;
                drX["t3"] = checkActivateField3.Checked ? 1 : 0;
                drX["t4"] = checkActivateField4.Checked ? 1 : 0;
                drX["t5"] = checkActivateField5.Checked ? 1 : 0;
                drX["t6"] = checkActivateField6.Checked ? 1 : 0;
                drX["t7"] = checkActivateField7.Checked ? 1 : 0;
                drX["t8"] = checkActivateField8.Checked ? 1 : 0;
                drX["t9"] = checkActivateField9.Checked ? 1 : 0;
                drX["t10"] = checkActivateField10.Checked ? 1 : 0;

                drX["t1_sv"] = txtExtraField1.Text.Trim();
                drX["t1_en"] = txtExtraField1en.Text.Trim();
                drX["t2_sv"] = txtExtraField2.Text.Trim();
                drX["t2_en"] = txtExtraField2en.Text.Trim();
                drX["t3_sv"] = txtExtraField3.Text.Trim();
                drX["t3_en"] = txtExtraField3en.Text.Trim();
                drX["t4_sv"] = txtExtraField4.Text.Trim();
                drX["t4_en"] = txtExtraField4en.Text.Trim();
                drX["t5_sv"] = txtExtraField5.Text.Trim();
                drX["t5_en"] = txtExtraField5en.Text.Trim();
                drX["t6_sv"] = txtExtraField6.Text.Trim();
                drX["t6_en"] = txtExtraField6en.Text.Trim();
                drX["t7_sv"] = txtExtraField7.Text.Trim();
                drX["t7_en"] = txtExtraField7en.Text.Trim();
                drX["t8_sv"] = txtExtraField8.Text.Trim();
                drX["t8_en"] = txtExtraField8en.Text.Trim();
                drX["t9_sv"] = txtExtraField9.Text.Trim();
                drX["t9_en"] = txtExtraField9en.Text.Trim();
                drX["t10_sv"] = txtExtraField10.Text.Trim();
                drX["t10_en"] = txtExtraField10en.Text.Trim();

                drX["c1"] = checkActivateCb1.Checked ? 1 : 0;
                drX["c2"] = checkActivateCb2.Checked ? 1 : 0;
                drX["c3"] = checkActivateCb3.Checked ? 1 : 0;
                drX["c4"] = checkActivateCb4.Checked ? 1 : 0;
                drX["c5"] = checkActivateCb5.Checked ? 1 : 0;
                drX["c6"] = checkActivateCb6.Checked ? 1 : 0;
                drX["c7"] = checkActivateCb7.Checked ? 1 : 0;
                drX["c8"] = checkActivateCb8.Checked ? 1 : 0;
                drX["c9"] = checkActivateCb9.Checked ? 1 : 0;
                drX["c10"] = checkActivateCb10.Checked ? 1 : 0;
                drX["c11"] = checkActivateCb11.Checked ? 1 : 0;
                drX["c12"] = checkActivateCb12.Checked ? 1 : 0;
                drX["c13"] = checkActivateCb13.Checked ? 1 : 0;
                drX["c14"] = checkActivateCb14.Checked ? 1 : 0;
                drX["c15"] = checkActivateCb15.Checked ? 1 : 0;

                drX["c1_sv"] = txtExtraCb1.Text.Trim();
                drX["c1_en"] = txtExtraCb1en.Text.Trim();
                drX["c2_sv"] = txtExtraCb2.Text.Trim();
                drX["c2_en"] = txtExtraCb2en.Text.Trim();
                drX["c3_sv"] = txtExtraCb3.Text.Trim();
                drX["c3_en"] = txtExtraCb3en.Text.Trim();
                drX["c4_sv"] = txtExtraCb4.Text.Trim();
                drX["c4_en"] = txtExtraCb4en.Text.Trim();
                drX["c5_sv"] = txtExtraCb5.Text.Trim();
                drX["c5_en"] = txtExtraCb5en.Text.Trim();
                drX["c6_sv"] = txtExtraCb6.Text.Trim();
                drX["c6_en"] = txtExtraCb6en.Text.Trim();
                drX["c7_sv"] = txtExtraCb7.Text.Trim();
                drX["c7_en"] = txtExtraCb7en.Text.Trim();
                drX["c8_sv"] = txtExtraCb8.Text.Trim();
                drX["c8_en"] = txtExtraCb8en.Text.Trim();
                drX["c9_sv"] = txtExtraCb9.Text.Trim();
                drX["c9_en"] = txtExtraCb9en.Text.Trim();
                drX["c10_sv"] = txtExtraCb10.Text.Trim();
                drX["c10_en"] = txtExtraCb10en.Text.Trim();
                drX["c11_sv"] = txtExtraCb11.Text.Trim();
                drX["c11_en"] = txtExtraCb11en.Text.Trim();
                drX["c12_sv"] = txtExtraCb12.Text.Trim();
                drX["c12_en"] = txtExtraCb12en.Text.Trim();
                drX["c13_sv"] = txtExtraCb13.Text.Trim();
                drX["c13_en"] = txtExtraCb13en.Text.Trim();
                drX["c14_sv"] = txtExtraCb14.Text.Trim();
                drX["c14_en"] = txtExtraCb14en.Text.Trim();
                drX["c15_sv"] = txtExtraCb15.Text.Trim();
                drX["c15_en"] = txtExtraCb15en.Text.Trim();

                // The kiosk display options are also stored as 1/0. The default_same_host and
                // default_same_company columns come from the "...Checked" variants of the hide
                // checkboxes, not from the hide checkboxes themselves.
                drX["hide_same_host"] = checkBoxEvvoVoHideCheckInFromSameHost.Checked ? 1 : 0;
                drX["hide_same_company"] = checkBoxEvvoVoHideCheckInFromSameCompany.Checked ? 1 : 0;
                drX["hide_checkout"] = checkBoxEvvoVoHideCheckOut.Checked ? 1 : 0;
                drX["hide_chipnumber"] = checkBoxEvvoVoHideCardNr.Checked ? 1 : 0;
                drX["hide_carplate"] = checkBoxEvvoVoHideCarPlate.Checked ? 1 : 0;
                drX["hide_company"] = checkBoxEvvoVoHideCompany.Checked ? 1 : 0;
                drX["company_mandatory"] = checkBoxCompanyMandatoryInKiosk.Checked ? 1 : 0;
                drX["default_same_host"] = checkBoxEvvoVoHideCheckInFromSameHostChecked.Checked ? 1 : 0;
                drX["default_same_company"] = checkBoxEvvoVoHideCheckInFromSameCompanyChecked.Checked ? 1 : 0;
                drX["host_free_field"] = checkBoxEvvoVoHostFreeText.Checked ? 1 : 0;
                drX["visitors_autocomplete"] = cbVisitorNameAutocomplete.Checked ? 1 : 0;
                drX["enable_groupname"] = cbActivateGroupName.Checked ? 1 : 0;
                drX["show_phone"] = checkShowTelephoneField.Checked ? 1 : 0;
                drX["mand_cardnr"] = cbCardMandatory.Checked ? 1 : 0;
                drX["mand_cardnr_checkin"] = cbCardMandatoryOnlyCheckIn.Checked ? 1 : 0;

                // Saved before the settings row is built, so if anything below throws, this row is
                // already stored while the method still returns false.
                dTableXFields.Save();
                #endregion

                #region Location settings
                // Uses the same load-or-create pattern as the extra fields: one locations_settings
                // row per facility, linked by setting facility explicitly.
                QUALATRA.Data.dataTable dTable2 = new QUALATRA.Data.dataTable("select * from locations_settings where facility=" + CURRENT_ID.ToString());
                if (dTable2.Rows.Count == 0)
                    dTable2.Rows.Add(dTable2.NewRow());

                DataRow dr2 = dTable2.Rows[0];
                dr2["facility"] = CURRENT_ID;

                // These combo indexes are written without a guard, so -1 is stored when nothing is
                // selected.
                dr2["sms_authentication"] = comboSmsAuthentication.SelectedIndex;
                dr2["sms_type_of_number"] = comboSmsTypeOfNumber.SelectedIndex;

                // On the settings row, a failed Encrypt stores an explicit empty string inside the
                // catch. The result is the same as the local-variable pattern used on the main
                // row.
                try { dr2["sms_platform_id"] = enc.Encrypt(txtSmsPlatformId.Text.Trim()); } catch { dr2["sms_platform_id"] = ""; }
                try { dr2["sms_platform_partner_id"] = enc.Encrypt(txtSmsPlatformPartnerId.Text.Trim()); } catch { dr2["sms_platform_partner_id"] = ""; }
                try { dr2["sms_gate_id"] = enc.Encrypt(txtSmsGateId.Text.Trim()); } catch { dr2["sms_gate_id"] = ""; }
                dr2["sms_use_delivery_report"] = checkSmsUseDeliveryReport.Checked;
                dr2["sms_send_refid"] = checkSmsSendrefId.Checked;
                // The SMS and email message template lookups are stored as their raw EditValue
                // objects, whatever the lookup holds when nothing is chosen.
                dr2["sms_to_host_on_visitor_check_in"] = lueSmsToHostOnVisitorCheckIn.EditValue;
                dr2["sms_to_host_on_visitor_check_out"] = lueSmsToHostOnVisitorCheckOut.EditValue;
                dr2["sms_to_host_on_prebooking"] = lueSmsToHostOnPreBooking.EditValue;
                dr2["sms_to_host_on_rebooking"] = lueSmsToHostOnReBooking.EditValue;
                dr2["sms_to_host_on_delete_booking"] = lueSmsToHostOnDeleteBooking.EditValue;
                dr2["sms_to_host_on_reminder"] = lueSmsToHostOnReminderBooking.EditValue;
                dr2["sms_to_visitor_on_visitor_check_in"] = lueSmsToVisitorOnVisitorCheckIn.EditValue;
                dr2["sms_to_visitor_on_visitor_check_out"] = lueSmsToVisitorOnVisitorCheckOut.EditValue;
                dr2["sms_to_visitor_on_prebooking"] = lueSmsToVisitorOnPreBooking.EditValue;
                dr2["sms_to_visitor_on_rebooking"] = lueSmsToVisitorOnReBooking.EditValue;
                dr2["sms_to_visitor_on_delete_booking"] = lueSmsToVisitorOnDeleteBooking.EditValue;
                dr2["sms_to_visitor_on_reminder"] = lueSMSToVisitorOnReminderBooking.EditValue;
                dr2["sms_to_visitor_on_rejected_application"] = lueSMSToVisitorOnRejectedVisitApplication.EditValue;
                dr2["sms_to_visitor_on_approved_application"] = lueSMSToVisitorOnApprovedVisitApplication.EditValue;
                dr2["sms_to_receptionist_on_visit_application"] = lueSmsToReceptionistAtVisitApplication.EditValue;
                dr2["sms_provider"] = comboSmsProvider.SelectedIndex;
                dr2["sms_sender"] = txtSMSSender.Text.Trim();

                try { dr2["sms_username"] = enc.Encrypt(txtSMSUsername.Text.Trim()); } catch { dr2["sms_username"] = ""; }
                try { dr2["sms_password"] = enc.Encrypt(txtSMSPassword.Text.Trim()); } catch { dr2["sms_password"] = ""; }
                dr2["sms_url"] = txtSMSURL.Text.Trim();

                dr2["email_to_host_on_visitor_check_in"] = lueEmailToHostOnVisitorCheckIn.EditValue;
                dr2["email_to_host_on_visitor_check_out"] = lueEmailToHostOnVisitorCheckOut.EditValue;
                dr2["email_to_host_on_prebooking"] = lueEmailToHostOnPreBooking.EditValue;
                dr2["email_to_host_on_rebooking"] = lueEmailToHostOnReBooking.EditValue;
                dr2["email_to_host_on_delete_booking"] = lueEmailToHostOnDeleteBooking.EditValue;
                dr2["email_to_host_on_reminder_booking"] = lueEmailToHostOnReminderBooking.EditValue;
                dr2["email_to_host_on_creating_new_employee"] = lueEmailToHostOnCreatingNewEmployee.EditValue;
                dr2["email_to_visitor_on_visitor_check_in"] = lueEmailToVisitorOnVisitorCheckIn.EditValue;
                dr2["email_to_visitor_on_visitor_check_out"] = lueEmailToVisitorOnVisitorCheckOut.EditValue;
                dr2["email_to_visitor_on_prebooking"] = lueEmailToVisitorOnPreBooking.EditValue;
                dr2["email_to_visitor_on_rebooking"] = lueEmailToVisitorOnReBooking.EditValue;
                dr2["email_to_visitor_on_delete_booking"] = lueEmailToVisitorOnDeleteBooking.EditValue;
                dr2["email_to_visitor_on_reminder_booking"] = lueEmailToVisitorOnReminderBooking.EditValue;
                dr2["email_to_visitor_on_rejected_application"] = lueEmailToVisitorOnRejectedVisitApplication.EditValue;
                dr2["email_to_visitor_on_approved_application"] = lueEmailToVisitorOnApprovedVisitApplication.EditValue;
                dr2["email_to_default_address_at_arrival"] = txtEmailAddressDefaultAtArrival.EditValue;
                dr2["email_server_requires_authentication"] = checkServerRequiresAuthentication.Checked;
                dr2["email_smtp_server"] = txtCVSmtpServer.EditValue;

                // The port is converted to int, and 0 is stored when conversion fails.
                try { dr2["email_port"] = Convert.ToInt32(txtCVPort.EditValue); } catch { dr2["email_port"] = 0; }

                try { dr2["email_username"] = enc.Encrypt(txtCVUsername.Text.Trim()); } catch { dr2["email_username"] = ""; }
                try { dr2["email_password"] = enc.Encrypt(txtCVPassword.Text.Trim()); } catch { dr2["email_password"] = ""; }

                // Stored as the raw combo index, so 0 here means the first item, not a boolean as
                // in gc_ssl and oc_ssl.
                dr2["email_use_ssl"] = cbSSL.SelectedIndex;
                dr2["email_priority"] = cbEmailPriority.SelectedIndex;

                // The printer and badge form choices store an empty string when the row rejects
                // the value.
                try { dr2["badge_printer"] = cbPrinterVisitor.EditValue; } catch { dr2["badge_printer"] = ""; }
                try { dr2["carplate_printer"] = cbPrinterCarPlate.EditValue; } catch { dr2["carplate_printer"] = ""; }
                try { dr2["visitor_badge"] = cbFormVisit.EditValue; } catch { dr2["visitor_badge"] = ""; }
                try { dr2["parking_badge"] = cbFormVisitParking.EditValue; } catch { dr2["parking_badge"] = ""; }

                dr2["accesstrack_host"] = txtAccessTrackServerHost.EditValue;
                dr2["accesstrack_database"] = txtAccessTrackDatabase.EditValue;

                // EditValue.ToString() throws when EditValue is null, and the catch turns that
                // into an empty string. The value is not trimmed, unlike the SMS and email
                // credentials.
                try { dr2["accesstrack_username"] = enc.Encrypt(txtAccessTrackUsername.EditValue.ToString()); } catch { dr2["accesstrack_username"] = ""; }
                try { dr2["accesstrack_password"] = enc.Encrypt(txtAccessTrackPassword.EditValue.ToString()); } catch { dr2["accesstrack_password"] = ""; }
                dr2["accesstrack_company"] = lueATCompanies.EditValue;

                dr2["undo_check_in_enabled"] = checkBoxEvvoVoActivateUndoCheckIn.Checked;
                dr2["undo_check_out_enabled"] = checkBoxEvvoVoActivateUndoCheckOut.Checked;
                dr2["show_confirm_box"] = cbShowConfirmBox.Checked;
                dr2["on_start_open_view"] = cbStartOpenVisitorsView.Checked;
                dr2["create_pdf_on_checkout"] = chCreatePDFOnCheckOut.Checked;
                dr2["check_out_minutes_per_company_enabled"] = chActivateDefCheckoutByCompany.Checked;
                dr2["show_printer_window"] = cbShowOptionsWindowBeforePrint.Checked;
                dr2["print_per_company_enabled"] = chActivatePrintPerCompany.Checked;
                dr2["print_badge_enabled"] = checkPrintBadge.Checked;
                dr2["print_parking_badge_enabled"] = checkPrintBadgeParking.Checked;
                dr2["no_print_badge_when_card_exists"] = checkDontPrintBadgeWhenCardExists.Checked;
                dr2["show_department_field"] = cbShowFieldDepartmentInDropdown.Checked;
                // The terminal logout password is stored as the raw EditValue, not passed through
                // enc.
                dr2["terminal_logout_password"] = txtExitPassword.EditValue;

                dr2["photostation_email_subject"] = txtPhotoStationEmailSubject.EditValue;
                dr2["photostation_email_message"] = txtPhotoStationEmailMessage.EditValue;

                #region evvoVo emergency
                dr2["emergency_printer"] = cbEvvoVoEmergencyPrinterList.EditValue;
                dr2["emergency_send_email_enabled"] = checkBoxEvvoVoEmergencySendEmailEnabled.Checked;
                dr2["emergency_print_enabled"] = checkBoxEvvoVoEmergencyPrintEnabled.Checked;
                dr2["emergency_print_list"] = cbFormEmergencyList.EditValue;
                dr2["emergency_subject"] = txtEvvoVoEmergencyEmailSubject.EditValue;
                dr2["emergency_receivers"] = txtEvvoVoEmergencyEmailReceivers.EditValue;
                dr2["emergency_sort_by"] = comboEvacListSort.SelectedIndex;
                #endregion

                //pacom
                dr2["unison_qrcode_enabled"] = checkActivatePacomQRCode.Checked;
                // The three unison_ mapping and key strings are built by helpers of this form and
                // stored as they are returned.
                dr2["unison_column_mappings"] = GetUnisonColumnMappings();
                dr2["unison_import_keys"] = GetUnisonImportKeys();
                dr2["unison_photostation_import_keys"] = GetUnisonPhotoStationImportKeys();
                dr2["unison_path"] = txtPacomPath.EditValue;
                dr2["unison_card_type_name"] = txtPacomCardType.EditValue;
                dr2["unison_qrcode_card_type_name"] = txtPacomCardTypeQRCODE.EditValue;
                dr2["unison_default_pincode"] = txtPacomPincode.EditValue;
                dr2["unison_is_visitor_value"] = txtPacomVisitorValue.EditValue;
                dr2["unison_photostation_card_type_name"] = txtPacomCardTypeFotoStation.EditValue;

                dr2["unison_host_column_id"] = txtUnisonColumnId.EditValue;

                dr2["unison_sync_company"] = lueUbisonVisitCompanies.EditValue;

                // The expiry window and the QR code length are rounded to int, with 0 as the
                // fallback.
                try { dr2["unison_expire_from"] = Convert.ToInt32(spinPacomFrom.EditValue); }
                catch { dr2["unison_expire_from"] = 0; }

                try { dr2["unison_expire_to"] = Convert.ToInt32(spinPacomTo.EditValue); }
                catch { dr2["unison_expire_to"] = 0; }


                try { dr2["unison_qrcode_length"] = Convert.ToInt32(spinQRCodeLength.EditValue); }
                catch { dr2["unison_qrcode_length"] = 0; }

                dr2["unison_email_on_lock"] = lueUnisonEmailAtPNLock.EditValue;
                dr2["unison_lock_card_email_receiver"] = txtUnisonLockCardEmailReceiver.EditValue;

                dr2["unison_loan_card_prefix"] = txtUnisonIdPrefix.EditValue;
                dr2["unison_loan_card_type_name"] = txtUnisonLoanCardType.EditValue;

                // The loan card minutes and the column id follow the same int-or-0 rule.
                try { dr2["unison_loan_card_minutes"] = Convert.ToInt32(spinUnisonLoanCardMinutes.EditValue); }
                catch { dr2["unison_loan_card_minutes"] = 0; }

                try { dr2["unison_loan_card_column_id"] = Convert.ToInt32(txtUnisonColumnIdLoanCard.EditValue); }
                catch { dr2["unison_loan_card_column_id"] = 0; }

                dTable2.Save();

                // Runs only after all three tables are saved. An exception from it still makes the
                // result false, but the rows saved above stay saved, since nothing here undoes
                // them.
                SaveSettings();
                #endregion

            }
            catch (Exception ex)
            {
                // Every failure from the first Save onward lands here: the error is shown to the
                // user and false is returned, even when some tables were already written.
                ret = false;
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }

            return ret;
        }
    }
}

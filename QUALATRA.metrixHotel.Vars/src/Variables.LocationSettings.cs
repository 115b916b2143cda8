/*
 * Copies one location's settings into the static SystemVariables.Location fields in two stages.
 * When the given row's type_id is a positive integer, the method reads the matching locations row
 * and the first locations_xfields row for that facility, one column at a time. Then, whatever the
 * id was, it loads the XML held as bytes in the row's settings column into a table and reads that
 * table one column at a time as well. Each field has its own try block, so one missing or badly
 * typed column does not stop the rest. The catch either resets the field to a default or, when
 * empty, leaves the value from an earlier call in place.
 */
using System;
using System.Data;
using System.IO;

using System.Windows.Forms;

using QUALATRA.Utilities;
using QUALATRA.Data;
using QUALATRA.Core;

namespace QUALATRA.metrixHotel.Vars
{
    public partial class Variables
    {
        /// <summary>
        /// Returns nothing. Its results are visible only through SystemVariables.Location, which
        /// this call overwrites field by field. The row must carry type_id and settings columns for
        /// the two stages to do anything.
        /// </summary>
        public static void LOAD_SETTINGS_LOCATION(System.Data.DataRow row)
        {
            // A null row changes nothing at all, not even a reset, so every field keeps the value
            // from any earlier load.
            if (row == null)
            {
                return;
            }

            // Stays 0 when type_id is missing, DBNull or not numeric, because Convert.ToInt32
            // throws on DBNull and on text such as "abc". A value of 0 skips the whole database
            // stage below but not the settings stage.
            int facility_id = 0;
            try { facility_id = Convert.ToInt32(row["type_id"]); }
            catch { }

            // Zero or negative ids skip both queries. Because facility_id is an int, the query
            // text holds only its digits; an id of 12 gives "where id = 12".
            if (facility_id > 0)
            {
                // The result is checked for null as well as for no rows. Either case skips the
                // location fields and the xfields query nested below.
                DataTable tbLoc = QUALATRA.Data.Functions.GetDataTableV2(String.Format("select * from locations where id = {0}", facility_id));
                if (tbLoc != null && tbLoc.Rows.Count > 0)
                {
                    // Only the first row is used; any further rows with the same id are ignored.
                    DataRow rowLoc = tbLoc.Rows[0];
                        #region kiosk
                        // Convert.ToBoolean accepts a bool, a number (nonzero gives true) or the
                        // text "True" or "False". DBNull or any other text throws, and the catch
                        // sets false.
                        try { SystemVariables.Location.PRINT_BADGE_ENTERPRISE_KIOSK_CHECK_IN_QR = Convert.ToBoolean(rowLoc["print_badge_enterprise_check_in_qr"]); }
                        catch { SystemVariables.Location.PRINT_BADGE_ENTERPRISE_KIOSK_CHECK_IN_QR = false; }
                        #endregion
                    // The catch is empty, so a missing column keeps the earlier format. A DBNull
                    // value does not throw, because DBNull.ToString() gives an empty string, so a
                    // null cell clears the format to empty text.
                    try { SystemVariables.Location.SHORT_DATE_FORMAT = rowLoc["short_date_format"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.LONG_DATE_FORMAT = rowLoc["long_date_format"].ToString().Trim(); }
                    catch { }

                    // Each SMS host type is an int. DBNull, empty text or non-numeric text throws
                    // in Convert.ToInt32, and the catch sets 0. For example, "3" gives 3 while
                    // "3a" gives 0.
                    try { SystemVariables.Location.SMS_HOST_TYPE_1_CHECK_IN = Convert.ToInt32(rowLoc["sms_host_type_1"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_1_CHECK_IN = 0; }

                    try { SystemVariables.Location.SMS_HOST_TYPE_2_CHECK_OUT = Convert.ToInt32(rowLoc["sms_host_type_2"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_2_CHECK_OUT = 0; }

                    // For all seven SMS host types, the digit in the sms_host_type_N column
                    // matches the digit in the field name, from 1 for check-in to 7 for visit
                    // application.
                    try { SystemVariables.Location.SMS_HOST_TYPE_3_PREBOOKING = Convert.ToInt32(rowLoc["sms_host_type_3"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_3_PREBOOKING = 0; }

                    try { SystemVariables.Location.SMS_HOST_TYPE_4_REBOOKING = Convert.ToInt32(rowLoc["sms_host_type_4"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_4_REBOOKING = 0; }

                    try { SystemVariables.Location.SMS_HOST_TYPE_5_DELETE_BOOKING = Convert.ToInt32(rowLoc["sms_host_type_5"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_5_DELETE_BOOKING = 0; }

                    try { SystemVariables.Location.SMS_HOST_TYPE_6_REMINDER = Convert.ToInt32(rowLoc["sms_host_type_6"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_6_REMINDER = 0; }

                    try { SystemVariables.Location.SMS_HOST_TYPE_7_VISIT_APPLICATION = Convert.ToInt32(rowLoc["sms_host_type_7"]); }
                    catch { SystemVariables.Location.SMS_HOST_TYPE_7_VISIT_APPLICATION = 0; }


                    // The catch is empty, so a missing que_print column keeps the old value, while
                    // a DBNull value clears it to empty text.
                    try { SystemVariables.Location.QUE_BADGE = rowLoc["que_print"].ToString().Trim(); }
                    catch { }


                    #region reminder
                    // The reminder group holds one flag, two ints and a time string. All four are
                    // loaded even when the flag is false.
                    try { SystemVariables.Location.REMINDER_ENABLED = Convert.ToBoolean(rowLoc["reminder"]); }
                    catch { SystemVariables.Location.REMINDER_ENABLED = false; }

                    // Minutes before and days before are loaded separately, each with 0 as the
                    // fallback. No range check is made, so a negative value in the table passes
                    // through unchanged.
                    try { SystemVariables.Location.REMINDER_MINUTES_BEFORE = Convert.ToInt32(rowLoc["reminder_minutes_before"]); }
                    catch { SystemVariables.Location.REMINDER_MINUTES_BEFORE = 0; }

                    try { SystemVariables.Location.REMINDER_DAYS_BEFORE = Convert.ToInt32(rowLoc["reminder_days_before"]); }
                    catch { SystemVariables.Location.REMINDER_DAYS_BEFORE = 0; }

                    // The time is kept as trimmed text and is not parsed here. Unlike the date
                    // formats, a missing column resets it to empty text instead of keeping the old
                    // value.
                    try { SystemVariables.Location.REMINDER_TIME = rowLoc["reminder_time"].ToString().Trim(); }
                    catch { SystemVariables.Location.REMINDER_TIME = ""; }
                    #endregion

                    #region pacom
                    // Read from pa_enabled. It becomes false on DBNull, on a missing column, or on
                    // text other than True or False.
                    try { SystemVariables.Location.PACOM_ENABLED = Convert.ToBoolean(rowLoc["pa_enabled"]); }
                    catch { 
                        SystemVariables.Location.PACOM_ENABLED = false;
                    }
                    #endregion

                    #region photostation
                    // An int taken from photo_email_template, with 0 when the value is missing or
                    // not numeric.
                    try { SystemVariables.Location.EMAIL_TO_PHOTOSTATION_APPLYER = Convert.ToInt32(rowLoc["photo_email_template"]); }
                    catch { SystemVariables.Location.EMAIL_TO_PHOTOSTATION_APPLYER = 0; }
                    #endregion

                    #region RCO2KONE
                    // Loaded independently of KONE_ENABLED below; nothing here ties the two flags
                    // together.
                    try { SystemVariables.Location.RCO2KONE_ENABLED = Convert.ToBoolean(rowLoc["rco_api_to_kone_enable"]); }
                    catch { SystemVariables.Location.RCO2KONE_ENABLED = false; }
                    #endregion
                    #region KONE
                    try { SystemVariables.Location.KONE_ENABLED = Convert.ToBoolean(rowLoc["kone_enable"]); }
                    catch { SystemVariables.Location.KONE_ENABLED = false; }
                    #endregion
                    #region LIME
                    // Same bool rule as the flags above: a nonzero number or "True" enables it,
                    // and anything that throws gives false.
                    try { SystemVariables.Location.LIME_ENABLED = Convert.ToBoolean(rowLoc["lime_enabled"]); }
                    catch { SystemVariables.Location.LIME_ENABLED = false; }
                    #endregion
                    #region QUE_SMS
                    // The queue SMS flag and its count are read independently, so the count is
                    // loaded even when the flag is false.
                    try { SystemVariables.Location.QUEUE_SMS_REMINDER_ENABLED = Convert.ToBoolean(rowLoc["enable_que_sms"]); }
                    catch { SystemVariables.Location.QUEUE_SMS_REMINDER_ENABLED = false; }

                    // With 0 as the fallback, a missing or non-numeric que_numbers_before cannot
                    // be told apart from a stored 0.
                    try { SystemVariables.Location.QUEUE_SMS_REMINDER_NUMBER_BEFORE = Convert.ToInt32(rowLoc["que_numbers_before"]); }
                    catch { SystemVariables.Location.QUEUE_SMS_REMINDER_NUMBER_BEFORE = 0; }


                    #endregion


                    // The Wi-Fi integrations are read as separate flags, and nothing in this
                    // method stops more than one of them from being true at once.
                    try { SystemVariables.Location.WIFI_HP_ARUBA_ENABLED = Convert.ToBoolean(rowLoc["wifi_enabled"]); }
                    catch { SystemVariables.Location.WIFI_HP_ARUBA_ENABLED = false; }
                    try { SystemVariables.Location.WIFI_CISCO_ENABLED = Convert.ToBoolean(rowLoc["cisco_enabled"]); }
                    catch { SystemVariables.Location.WIFI_CISCO_ENABLED = false; }

                    try { SystemVariables.Location.WIFI_UNIFI_ENABLED = Convert.ToBoolean(rowLoc["unifi_enable"]); }
                    catch { SystemVariables.Location.WIFI_UNIFI_ENABLED = false; }

                    // The delete-on-checkout flags for Cisco and UniFi are read regardless of
                    // whether the matching integration flag is enabled.
                    try { SystemVariables.Location.WIFI_CISCO_DELETE_ON_CHECKOUT = Convert.ToBoolean(rowLoc["cisco_delete_on_checkout"]); }
                    catch { SystemVariables.Location.WIFI_CISCO_DELETE_ON_CHECKOUT = false; }
                    try { SystemVariables.Location.WIFI_UNIFI_DELETE_ON_CHECKOUT = Convert.ToBoolean(rowLoc["unifi_delete_on_checkout"]); }
                    catch { SystemVariables.Location.WIFI_UNIFI_DELETE_ON_CHECKOUT = false; }

                    #region rco
                    // The RCO group loads one flag and five text values. The text values are only
                    // trimmed, never checked.
                    try { SystemVariables.Location.RCO_ENABLED = Convert.ToBoolean(rowLoc["rco_enabled"]); }
                    catch { SystemVariables.Location.RCO_ENABLED = false; }

                    try { SystemVariables.Location.RCO_PATH = rowLoc["rco_path"].ToString().Trim(); }
                    catch { SystemVariables.Location.RCO_PATH = ""; }

                    try { SystemVariables.Location.RCO_FILENAME = rowLoc["rco_filename"].ToString().Trim(); }
                    catch { SystemVariables.Location.RCO_FILENAME = ""; }

                    // The "0000" fallback applies only when reading throws, which here means a
                    // missing column. A DBNull pin code gives empty text, not "0000".
                    try { SystemVariables.Location.RCO_PINCODE = rowLoc["rco_pincode"].ToString().Trim(); }
                    catch { SystemVariables.Location.RCO_PINCODE = "0000"; }

                    // As with the pin code, "kort" is used only when the column is missing. A
                    // DBNull cell gives empty text.
                    try { SystemVariables.Location.RCO_CARD_TYPE = rowLoc["rco_card"].ToString().Trim(); }
                    catch { SystemVariables.Location.RCO_CARD_TYPE = "kort"; }

                    try { SystemVariables.Location.RCO_FORBIDDEN_CHARACTERS = rowLoc["rco_forbidden"].ToString().Trim(); }
                    catch { SystemVariables.Location.RCO_FORBIDDEN_CHARACTERS = "kort"; }
                    #endregion

                    #region camptrac
                    // The CampTrac flag falls back to false. The four values after it are cleared
                    // first.
                    try { SystemVariables.Location.CAMPTRAC_ENABLED = Convert.ToBoolean(rowLoc["camptrac_enabled"]); }
                    catch { SystemVariables.Location.CAMPTRAC_ENABLED = false; }
                    // These values are cleared before their reads, so the empty catches below
                    // leave a known empty or false value instead of one left over from an earlier
                    // load.
                    SystemVariables.Location.CAMPTRAC_API_URL = "";
                    SystemVariables.Location.CAMPTRAC_API_KEY = "";
                    SystemVariables.Location.CAMPTRAC_API_CUSTOMER_ID = "";
                    SystemVariables.Location.TEMPORARY_CHECK_OUT_ENABLED = false;

                    try {
                        // Only an integer value of exactly 1 enables temporary checkout. A bool
                        // true also converts to 1 and enables it. A value of 2 leaves it false,
                        // and DBNull throws and leaves the cleared false.
                        if (Convert.ToInt32(rowLoc["temporary_check_out"]) == 1)
                        {
                            SystemVariables.Location.TEMPORARY_CHECK_OUT_ENABLED = true;
                        } 
                    }
                    catch { }
                    // A missing column leaves the empty text set above. A DBNull cell also gives
                    // empty text through ToString().
                    try { SystemVariables.Location.CAMPTRAC_API_URL = rowLoc["camptrac_url"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.CAMPTRAC_API_KEY = rowLoc["camptrac_web_key"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.CAMPTRAC_API_CUSTOMER_ID = rowLoc["camptrac_customer_id"].ToString().Trim(); }
                    catch { }
                    #endregion

                    #region gdpr
                    // The GDPR group holds a flag, a removal time as text, and a day count.
                    try { SystemVariables.Location.GDPR_RTBF_ENABLED = Convert.ToBoolean(rowLoc["rtbf_enabled"]); }
                    catch { SystemVariables.Location.GDPR_RTBF_ENABLED = false; }
                    // The catch is empty, so unlike GDPR_DAYS_DELETE just below, a missing column
                    // keeps the previous time text instead of resetting it.
                    try { SystemVariables.Location.GDPR_TIME_DELETE = rowLoc["gdpr_remove_time"].ToString().Trim(); }
                    catch { }
                    // The day count falls back to 0 on a missing, DBNull or non-numeric value,
                    // with no range check.
                    try { SystemVariables.Location.GDPR_DAYS_DELETE = Convert.ToInt32(rowLoc["gdpr_remove_after_days"]); }
                    catch { SystemVariables.Location.GDPR_DAYS_DELETE = 0; }
                    #endregion

                    #region rest
                    // The view update interval and default checkout minutes both fall back to 0.
                    // The value 0 gets no special handling in this method.
                    try { SystemVariables.Location.VIEW_UPDATE_SECONDS = Convert.ToInt32(rowLoc["view_update_seconds"]); }
                    catch { SystemVariables.Location.VIEW_UPDATE_SECONDS = 0; }
                    try { SystemVariables.Location.DEFAULT_CHECKOUT_MINUTES = Convert.ToInt32(rowLoc["def_checkout_minutes"]); }
                    catch { SystemVariables.Location.DEFAULT_CHECKOUT_MINUTES = 0; }


                    // This read sits outside any try block, so the xfields column must exist. A
                    // missing column throws out of the method before the settings stage runs,
                    // while a DBNull value gives empty text.
                    string xFields = rowLoc["xfields"].ToString().Trim();
                    // The separator is the single character with code 1, so the column holds the
                    // four show flags as text parts divided by that control character.
                    string separator = ((char)1).ToString();
                    // The flags are reset before splitting because a short list throws partway
                    // through the index checks. The flags not yet reached must not keep values
                    // from an earlier load.
                    SystemVariables.Location.SHOW_EXTRA_FIELD_1 = false;
                    SystemVariables.Location.SHOW_EXTRA_FIELD_2 = false;
                    SystemVariables.Location.SHOW_EXTRA_FIELD_3 = false;
                    SystemVariables.Location.SHOW_EXTRA_FIELD_4 = false;
                    try
                    {
                        // An empty xfields value splits into one empty part, so xdata[0] is "" and
                        // xdata[1] throws, leaving all four flags false. With the parts "1", "0",
                        // "1", the first and third flags become true, xdata[3] throws, and the
                        // fourth stays false.
                        string[] xdata = xFields.Split(separator.ToCharArray());
                        // All four flags were cleared above. A flag is set to true here only when
                        // its value is "1".
                        if (xdata[0].Equals("1")) { SystemVariables.Location.SHOW_EXTRA_FIELD_1 = true; }
                        if (xdata[1].Equals("1")) { SystemVariables.Location.SHOW_EXTRA_FIELD_2 = true; }
                        if (xdata[2].Equals("1")) { SystemVariables.Location.SHOW_EXTRA_FIELD_3 = true; }
                        if (xdata[3].Equals("1")) { SystemVariables.Location.SHOW_EXTRA_FIELD_4 = true; }
                    }
                    catch { }

                    // These are the labels for the four extra fields from the _sv columns. The
                    // empty catches keep the earlier text when a column is missing, and DBNull
                    // clears a label to empty.
                    try { SystemVariables.Location.EXTRA_FIELD_1_SV = rowLoc["xfield_sv_1"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_2_SV = rowLoc["xfield_sv_2"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_3_SV = rowLoc["xfield_sv_3"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_4_SV = rowLoc["xfield_sv_4"].ToString().Trim(); }
                    catch { }

                    // The labels from the _en columns follow the same rule as the _sv labels
                    // above.
                    try { SystemVariables.Location.EXTRA_FIELD_1_EN = rowLoc["xfield_en_1"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_2_EN = rowLoc["xfield_en_2"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_3_EN = rowLoc["xfield_en_3"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_4_EN = rowLoc["xfield_en_4"].ToString().Trim(); }
                    catch { }
                    // Only two value lists are read, for extra fields 1 and 2. This method sets no
                    // value lists for fields 3 and 4.
                    try { SystemVariables.Location.EXTRA_FIELD_VALUES_1 = rowLoc["xfield_values_1"].ToString().Trim(); }
                    catch { }
                    try { SystemVariables.Location.EXTRA_FIELD_VALUES_2 = rowLoc["xfield_values_2"].ToString().Trim(); }
                    catch { }

                    try 
                    {
                        // The value is compared as trimmed text against "1". A stored 1 or "1"
                        // enables it, but a bool cell holding true gives "True" and leaves it
                        // false.
                        if (rowLoc["AD_USER_WEB_ENABLED"].ToString().Trim().Equals("1"))
                        {
                            SystemVariables.Location.AD_USER_WEB_ENABLED = true;
                        }
                        else
                        {
                            SystemVariables.Location.AD_USER_WEB_ENABLED = false;
                        }
                    }
                    catch 
                    {
                        SystemVariables.Location.AD_USER_WEB_ENABLED = false;                    
                    }
                    // Each AD string resets to empty when its column is missing, unlike the extra
                    // field labels above, which keep their old text.
                    try { SystemVariables.Location.AD_DOMAIN = rowLoc["AD_DOMAIN"].ToString().Trim(); }
                    catch { SystemVariables.Location.AD_DOMAIN = ""; }
                    try { SystemVariables.Location.AD_USERNAME = rowLoc["AD_USERNAME"].ToString().Trim(); }
                    catch { SystemVariables.Location.AD_USERNAME = ""; }
                    try { SystemVariables.Location.AD_PASSWORD = rowLoc["AD_PASSWORD"].ToString().Trim(); }
                    catch { SystemVariables.Location.AD_PASSWORD = ""; }
                    try { SystemVariables.Location.AD_GROUP = rowLoc["AD_GROUP"].ToString().Trim(); }
                    catch { SystemVariables.Location.AD_GROUP = ""; }
                    try { SystemVariables.Location.AD_COMPANY = rowLoc["AD_COMPANY"].ToString().Trim(); }
                    catch { SystemVariables.Location.AD_COMPANY = ""; }
                    #endregion


                    #region application
                    // An int from appl_receiver, with 0 when the value is missing or not numeric.
                    try { SystemVariables.Location.APPLICATION_RECEIVER = Convert.ToInt32(rowLoc["appl_receiver"]); }
                    catch { SystemVariables.Location.APPLICATION_RECEIVER = 0; }
                    #endregion

                    #region alarm
                    // The alarm group holds one flag and three ints.
                    try { SystemVariables.Location.ALARM_SEND_ENABLED = Convert.ToBoolean(rowLoc["alarm_send_enabled"]); }
                    catch { SystemVariables.Location.ALARM_SEND_ENABLED = false; }

                    // The three alarm targets are read even when ALARM_SEND_ENABLED is false, and
                    // each falls back to 0 on its own.
                    try { SystemVariables.Location.ALARM_SMS_VISITOR = Convert.ToInt32(rowLoc["alarm_sms"]); }
                    catch { SystemVariables.Location.ALARM_SMS_VISITOR = 0; }
                    try { SystemVariables.Location.ALARM_SMS_HOST = Convert.ToInt32(rowLoc["alarm_sms_host"]); }
                    catch { SystemVariables.Location.ALARM_SMS_HOST = 0; }
                    try { SystemVariables.Location.ALARM_EMAIL_ADMIN = Convert.ToInt32(rowLoc["alarm_email_admin"]); }
                    catch { SystemVariables.Location.ALARM_EMAIL_ADMIN = 0; }

                    #endregion

                    #region que
                    // Loaded with the same bool rule as the other flags from the locations row;
                    // anything that throws gives false.
                    try { SystemVariables.Location.ENABLE_APPLICATION_ALERTS = Convert.ToBoolean(rowLoc["enable_application_alerts"]); }
                    catch { SystemVariables.Location.ENABLE_APPLICATION_ALERTS = false; }
                    #endregion


                    // This second query uses the same facility id but the dataTable type rather
                    // than GetDataTableV2. Only the first row is used, and when there are no rows
                    // every xfield, cfield and option flag below keeps its previous value.
                    dataTable tbLocXField = new dataTable(String.Format("select * from locations_xfields where facility={0}", facility_id));
                    if (tbLocXField.Rows.Count > 0)
                    {
                        DataRow rowLocXField = tbLocXField.Rows[0];
                        // A direct (Boolean) cast works only when the cell holds a boxed bool.
                        // DBNull, or a numeric column holding 1, throws, and the empty catch keeps
                        // the old value instead of setting false.
                        try { SystemVariables.Location.XFIELD1 = (Boolean)rowLocXField["t1"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD2 = (Boolean)rowLocXField["t2"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD3 = (Boolean)rowLocXField["t3"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD4 = (Boolean)rowLocXField["t4"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD5 = (Boolean)rowLocXField["t5"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD6 = (Boolean)rowLocXField["t6"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD7 = (Boolean)rowLocXField["t7"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD8 = (Boolean)rowLocXField["t8"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD9 = (Boolean)rowLocXField["t9"]; }
                        catch { }
                        try { SystemVariables.Location.XFIELD10 = (Boolean)rowLocXField["t10"]; }
                        catch { }
                        // The c1 to c15 columns follow the same cast rule as t1 to t10, so a
                        // failed cast keeps the old value.
                        try { SystemVariables.Location.CFIELD1 = (Boolean)rowLocXField["c1"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD2 = (Boolean)rowLocXField["c2"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD3 = (Boolean)rowLocXField["c3"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD4 = (Boolean)rowLocXField["c4"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD5 = (Boolean)rowLocXField["c5"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD6 = (Boolean)rowLocXField["c6"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD7 = (Boolean)rowLocXField["c7"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD8 = (Boolean)rowLocXField["c8"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD9 = (Boolean)rowLocXField["c9"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD10 = (Boolean)rowLocXField["c10"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD11 = (Boolean)rowLocXField["c11"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD12 = (Boolean)rowLocXField["c12"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD13 = (Boolean)rowLocXField["c13"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD14 = (Boolean)rowLocXField["c14"]; }
                        catch { }
                        try { SystemVariables.Location.CFIELD15 = (Boolean)rowLocXField["c15"]; }
                        catch { }

                        // These display and mandatory-field options come from the same xfields
                        // row. Like the flags above, each keeps its old value on any failed cast.
                        try { SystemVariables.Location.HOST_FREE_TEXT = (Boolean)rowLocXField["host_free_field"]; }
                        catch { }
                        try { SystemVariables.Location.GROUPNAME_ENABLED = (Boolean)rowLocXField["enable_groupname"]; }
                        catch { }
                        try { SystemVariables.Location.SHOW_FIELD_TELEPHONE = (Boolean)rowLocXField["show_phone"]; }
                        catch { }
                        try { SystemVariables.Location.VISITORNAME_AUTOCOMPLETE = (Boolean)rowLocXField["visitors_autocomplete"]; }
                        catch { }
                        // CARDNUMBER_MANDATORY and its check-in-only variant are read separately,
                        // and nothing here makes one depend on the other.
                        try { SystemVariables.Location.CARDNUMBER_MANDATORY = (Boolean)rowLocXField["mand_cardnr"]; }
                        catch { }
                        try { SystemVariables.Location.CARDNUMBER_MANDATORY_ONLY_CHECKIN = (Boolean)rowLocXField["mand_cardnr_checkin"]; }
                        catch { }
                        try { SystemVariables.Location.HIDE_FROM_SAME_COMPANY_HOST = (Boolean)rowLocXField["hide_same_host"]; }
                        catch { }
                        try { SystemVariables.Location.VISITOR_SCREEN_HIDE_CAR_PLATE = (Boolean)rowLocXField["hide_carplate"]; }
                        catch { }
                        try { SystemVariables.Location.VISITOR_SCREEN_HIDE_CARD_NR = (Boolean)rowLocXField["hide_chipnumber"]; }
                        catch { }
                        // The default_same_host and default_same_company columns read just below
                        // are separate from these hide flags, so a field can be hidden and still
                        // have its default checked.
                        try { SystemVariables.Location.HIDE_FROM_SAME_COMPANY_FIELD = (Boolean)rowLocXField["hide_same_company"]; }
                        catch { }
                        try { SystemVariables.Location.VISITOR_SCREEN_HIDE_CHECK_OUT_DATE = (Boolean)rowLocXField["hide_checkout"]; }
                        catch { }
                        try { SystemVariables.Location.VISITOR_SCREEN_HIDE_COMPANY_FIELD = (Boolean)rowLocXField["hide_company"]; }
                        catch { }
                        try { SystemVariables.Location.SAME_COMPANY_HOST_CHECKED = (Boolean)rowLocXField["default_same_host"]; }
                        catch { }
                        try { SystemVariables.Location.FROM_SAME_COMPANY_CHECKED = (Boolean)rowLocXField["default_same_company"]; }
                        catch { }
                        try { SystemVariables.Location.VISITOR_SCREEN_COMPANY_MANDATORY = (Boolean)rowLocXField["company_mandatory"]; }
                        catch { }
                    }
                }
            }

            // The settings stage runs whether or not the database stage ran, including when
            // facility_id is 0.
            DataSet dr = new DataSet();
            dataTable tbLocation = new dataTable();
            // The table is prepared by LocationInitTable through ref, then added to the DataSet
            // before the XML is read into it.
            LocationInitTable(ref tbLocation);
            dr.Tables.Add(tbLocation);
            // The settings bytes are copied into this stream because ReadXml reads from a stream.
            // The stream is disposed in the finally block on every path.
            MemoryStream stmLocation = new MemoryStream();
            BinaryWriter binaryWriterLocation = new BinaryWriter(stmLocation);
            try
            {
                // The cast to byte[] throws when the column holds DBNull or another type. That
                // jumps to the outer catch and skips every field in this stage.
                Object obj = row["settings"];
                binaryWriterLocation.Write((Byte[])obj);

                // Writing leaves the position at the end of the bytes. Rewinding to 0 lets ReadXml
                // start at the first byte instead of finding nothing to read.
                stmLocation.Position = 0;

                // ReadXml fills the prepared table from the XML bytes; malformed XML throws into
                // the outer catch.
                tbLocation.ReadXml(stmLocation);

                // Only the first row is read. XML with no rows makes Rows[0] throw, which ends the
                // method with every field in this stage unchanged.
                DataRow temprow = tbLocation.Rows[0];
                #region hosts
                try {
                    // The value is compared as trimmed text with "1", so "1" or " 1 " enables the
                    // field, while "true" or "0" disables it.
                    if (temprow["SHOW_DEPARTMENT_FIELD"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.SHOW_DEPARTMENT_FIELD = true;
                    }
                    else
                    {
                        SystemVariables.Location.SHOW_DEPARTMENT_FIELD = false;
                    } 
                }
                catch 
                {
                    SystemVariables.Location.SHOW_DEPARTMENT_FIELD = false;                
                }
                #endregion
                #region sms
                // Each SMS option is an int. An empty or missing value throws in Convert.ToInt32
                // and falls back to 0, so "2" gives 2 while "" gives 0.
                try { SystemVariables.Location.SMS_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(temprow["SMS_TO_HOST_ON_VISITOR_CHECK_IN"]); }
                catch { SystemVariables.Location.SMS_TO_HOST_ON_VISITOR_CHECK_IN = 0; }

                try { SystemVariables.Location.SMS_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(temprow["SMS_TO_HOST_ON_VISITOR_CHECK_OUT"]); }
                catch { SystemVariables.Location.SMS_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }

                try { SystemVariables.Location.SMS_TO_HOST_ON_PREBOOKING = Convert.ToInt32(temprow["SMS_TO_HOST_ON_PREBOOKING"]); }
                catch { SystemVariables.Location.SMS_TO_HOST_ON_PREBOOKING = 0; }

                try { SystemVariables.Location.SMS_TO_HOST_ON_REBOOKING = Convert.ToInt32(temprow["SMS_TO_HOST_ON_REBOOKING"]); }
                catch { SystemVariables.Location.SMS_TO_HOST_ON_REBOOKING = 0; }

                try { SystemVariables.Location.SMS_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(temprow["SMS_TO_HOST_ON_DELETE_BOOKING"]); }
                catch { SystemVariables.Location.SMS_TO_HOST_ON_DELETE_BOOKING = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_VISITOR_CHECK_IN"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_PREBOOKING"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_PREBOOKING = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_REBOOKING = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_REBOOKING"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_REBOOKING = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_DELETE_BOOKING"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_DELETE_BOOKING = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_REJECTED_APPLICATION = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_REJECTED_APPLICATION"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_REJECTED_APPLICATION = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_APPROVED_APPLICATION = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_APPROVED_APPLICATION"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_APPROVED_APPLICATION = 0; }

                // The receptionist option is read the same way as the host and visitor options,
                // with 0 as the fallback.
                try { SystemVariables.Location.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION = Convert.ToInt32(temprow["SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION"]); }
                catch { SystemVariables.Location.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION = 0; }

                try { SystemVariables.Location.SMS_TO_VISITOR_ON_REMINDER = Convert.ToInt32(temprow["SMS_TO_VISITOR_ON_REMINDER"]); }
                catch { SystemVariables.Location.SMS_TO_VISITOR_ON_REMINDER = 0; }

                try { SystemVariables.Location.SMS_TO_HOST_ON_REMINDER = Convert.ToInt32(temprow["SMS_TO_HOST_ON_REMINDER"]); }
                catch { SystemVariables.Location.SMS_TO_HOST_ON_REMINDER = 0; }

                // The provider is an int with 0 as the fallback.
                try { SystemVariables.Location.SMS_PROVIDER = Convert.ToInt32(temprow["SMS_PROVIDER"]); }
                catch { SystemVariables.Location.SMS_PROVIDER = 0; }

                // The SMS sender, username, password and URL are kept as trimmed text with empty
                // text as the fallback; none of them is validated here.
                try { SystemVariables.Location.SMS_SENDER = temprow["SMS_SENDER"].ToString().Trim(); }
                catch { SystemVariables.Location.SMS_SENDER = ""; }

                try { SystemVariables.Location.SMS_USERNAME = temprow["SMS_USERNAME"].ToString().Trim(); }
                catch { SystemVariables.Location.SMS_USERNAME = ""; }

                try { SystemVariables.Location.SMS_PASSWORD = temprow["SMS_PASSWORD"].ToString().Trim(); }
                catch { SystemVariables.Location.SMS_PASSWORD = ""; }

                try { SystemVariables.Location.SMS_URL = temprow["SMS_URL"].ToString().Trim(); }
                catch { SystemVariables.Location.SMS_URL = ""; }
                #endregion
                #region email
                // Each email option is an int and follows the same rule as the SMS options: an
                // empty or non-numeric value gives 0.
                try { SystemVariables.Location.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = 0; }

                try { SystemVariables.Location.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }

                try { SystemVariables.Location.EMAIL_TO_HOST_ON_PREBOOKING = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_PREBOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_PREBOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_HOST_ON_REBOOKING = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_REBOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_REBOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_DELETE_BOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_DELETE_BOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_HOST_ON_REMINDER_BOOKING = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_REMINDER_BOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_REMINDER_BOOKING = 0; }

                // This option concerns creating an employee rather than a visit, but it is read
                // the same way as the booking events.
                try { SystemVariables.Location.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = Convert.ToInt32(temprow["EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE"]); }
                catch { SystemVariables.Location.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_PREBOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_PREBOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_REBOOKING = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_REBOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_REBOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_DELETE_BOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_DELETE_BOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION = 0; }

                try { SystemVariables.Location.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION = Convert.ToInt32(temprow["EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION"]); }
                catch { SystemVariables.Location.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION = 0; }

                // Stored as trimmed text and not split or checked here.
                try { SystemVariables.Location.EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL = temprow["EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL"].ToString().Trim(); }
                catch { SystemVariables.Location.EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL = ""; }

                try {
                    // The authentication flag uses the text "1" rule; a missing column sets false.
                    if (temprow["EMAIL_SERVER_REQUIRES_AUTHENTICATION"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.EMAIL_SERVER_REQUIRES_AUTHENTICATION = true;
                    }
                    else
                    {
                        SystemVariables.Location.EMAIL_SERVER_REQUIRES_AUTHENTICATION = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.EMAIL_SERVER_REQUIRES_AUTHENTICATION = false;
                }

                try
                {
                    if (temprow["EMAIL_USE_SSL"].ToString().Trim().Equals("0"))
                    {
                        SystemVariables.Location.EMAIL_USE_SSL = true;
                    }
                    else
                    {
                        SystemVariables.Location.EMAIL_USE_SSL = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.EMAIL_USE_SSL = false;
                }

                // The priority is an int with 0 as the fallback and no range check.
                try { SystemVariables.Location.EMAIL_PRIORITY = Convert.ToInt32(temprow["EMAIL_PRIORITY"]); }
                catch { SystemVariables.Location.EMAIL_PRIORITY = 0; }

                // The SMTP server name is trimmed text with empty text as the fallback; nothing
                // here checks that it resolves.
                try { SystemVariables.Location.MESSAGE_EMAIL_SMTP_SERVER = temprow["MESSAGE_EMAIL_SMTP_SERVER"].ToString().Trim(); }
                catch { SystemVariables.Location.MESSAGE_EMAIL_SMTP_SERVER = ""; }

                // A missing, empty or non-numeric port falls back to 587, unlike the other ints
                // here, which fall back to 0. A value of "25" gives 25.
                try { SystemVariables.Location.MESSAGE_EMAIL_PORT = Convert.ToInt32(temprow["MESSAGE_EMAIL_PORT"]); }
                catch { SystemVariables.Location.MESSAGE_EMAIL_PORT = 587; }

                try { SystemVariables.Location.MESSAGE_EMAIL_USERNAME = temprow["MESSAGE_EMAIL_USERNAME"].ToString().Trim(); }
                catch { SystemVariables.Location.MESSAGE_EMAIL_USERNAME = ""; }

                try { SystemVariables.Location.MESSAGE_EMAIL_PASSWORD = temprow["MESSAGE_EMAIL_PASSWORD"].ToString().Trim(); }
                catch { SystemVariables.Location.MESSAGE_EMAIL_PASSWORD = ""; }

                try { SystemVariables.Location.MESSAGE_EMAIL_COPY = temprow["MESSAGE_EMAIL_COPY"].ToString().Trim(); }
                catch { SystemVariables.Location.MESSAGE_EMAIL_COPY = ""; }

                try { SystemVariables.Location.MESSAGE_EMAIL_BOLD_COPY = temprow["MESSAGE_EMAIL_BOLD_COPY"].ToString().Trim(); }
                catch { SystemVariables.Location.MESSAGE_EMAIL_BOLD_COPY = ""; }

                // The photostation subject and message are plain trimmed text with empty text as
                // the fallback.
                try { SystemVariables.Location.PHOTOSTATION_EMAIL_SUBJECT = temprow["PHOTOSTATION_EMAIL_SUBJECT"].ToString().Trim(); }
                catch { SystemVariables.Location.PHOTOSTATION_EMAIL_SUBJECT = ""; }

                try { SystemVariables.Location.PHOTOSTATION_EMAIL_MESSAGE = temprow["PHOTOSTATION_EMAIL_MESSAGE"].ToString().Trim(); }
                catch { SystemVariables.Location.PHOTOSTATION_EMAIL_MESSAGE = ""; }
                #endregion
                #region emergency
                // The emergency group holds a printer name, two text-"1" flags and three text
                // values.
                try { SystemVariables.Location.EMERGENCY_PRINTER = temprow["EMERGENCY_PRINTER"].ToString().Trim(); }
                catch { SystemVariables.Location.EMERGENCY_PRINTER = ""; }

                try
                {
                    // A stored "1" enables emergency emails. Any other text, or a missing column,
                    // gives false.
                    if (temprow["EMERGENCY_SEND_EMAIL_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.EMERGENCY_SEND_EMAIL_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.EMERGENCY_SEND_EMAIL_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.EMERGENCY_SEND_EMAIL_ENABLED = false;
                }
                try
                {
                    // The print flag is read independently of the email flag above, so both,
                    // either or neither may be on.
                    if (temprow["EMERGENCY_PRINT_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.EMERGENCY_PRINT_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.EMERGENCY_PRINT_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.EMERGENCY_PRINT_ENABLED = false;
                }

                try { SystemVariables.Location.EMERGENCY_SUBJECT = temprow["EMERGENCY_SUBJECT"].ToString().Trim(); }
                catch { SystemVariables.Location.EMERGENCY_SUBJECT = ""; }

                try { SystemVariables.Location.EMERGENCY_RECEIVERS = temprow["EMERGENCY_RECEIVERS"].ToString().Trim(); }
                catch { SystemVariables.Location.EMERGENCY_RECEIVERS = ""; }

                // PRINT_EMERGENCY_LIST is kept as text, not as a flag, and is trimmed like the
                // other strings.
                try { SystemVariables.Location.PRINT_EMERGENCY_LIST = temprow["PRINT_EMERGENCY_LIST"].ToString().Trim(); }
                catch { SystemVariables.Location.PRINT_EMERGENCY_LIST = ""; }
                #endregion
                #region other

                // The attachment setting is trimmed text with empty text as the fallback.
                try { SystemVariables.Location.VISITOR_EMAIL_ATTACHMENT = temprow["VISITOR_EMAIL_ATTACHMENT"].ToString().Trim(); }
                catch { SystemVariables.Location.VISITOR_EMAIL_ATTACHMENT = ""; }

                // The sort order is an int with 0 as the fallback, so a missing value cannot be
                // told apart from a stored 0.
                try { SystemVariables.Location.EMERGENCY_SORT_BY = Convert.ToInt32(temprow["EMERGENCY_SORT_BY"]); }
                catch { SystemVariables.Location.EMERGENCY_SORT_BY = 0; }
                #endregion
                #region print
                // Printer and badge names are text with empty text as the fallback. Nothing here
                // checks that the printer exists.
                try { SystemVariables.Location.BADGE_PRINTER = temprow["BADGE_PRINTER"].ToString().Trim(); }
                catch { SystemVariables.Location.BADGE_PRINTER = ""; }

                try { SystemVariables.Location.CARPLATE_PRINTER = temprow["CARPLATE_PRINTER"].ToString().Trim(); }
                catch { SystemVariables.Location.CARPLATE_PRINTER = ""; }

                try { SystemVariables.Location.VISITOR_BADGE = temprow["VISITOR_BADGE"].ToString().Trim(); }
                catch { SystemVariables.Location.VISITOR_BADGE = ""; }

                try { SystemVariables.Location.PARKING_BADGE = temprow["PARKING_BADGE"].ToString().Trim(); }
                catch { SystemVariables.Location.PARKING_BADGE = ""; }

                // Kept as trimmed text like the other strings; empty text is the fallback.
                try { SystemVariables.Location.TERMINAL_LOGOUT_PASSWORD = temprow["TERMINAL_LOGOUT_PASSWORD"].ToString().Trim(); }
                catch { SystemVariables.Location.TERMINAL_LOGOUT_PASSWORD = ""; }
                #endregion
                #region pacom
                try
                {
                    // The QR code flag uses the text "1" rule; the card type name and length that
                    // go with it are read separately below.
                    if (temprow["PACOM_QRCODE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.PACOM_QRCODE_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.PACOM_QRCODE_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.PACOM_QRCODE_ENABLED = false;
                }

                // The column mappings are kept as one text value and are not parsed here.
                try { SystemVariables.Location.UNISON_COLUMN_MAPPINGS = temprow["UNISON_COLUMN_MAPPINGS"].ToString().Trim(); }
                catch { SystemVariables.Location.UNISON_COLUMN_MAPPINGS = ""; }

                try { SystemVariables.Location.EVVOVO_PACOM_PATH = temprow["EVVOVO_PACOM_PATH"].ToString().Trim(); }
                catch { SystemVariables.Location.EVVOVO_PACOM_PATH = ""; }

                try { SystemVariables.Location.EVVOVO_PACOM_CARD_TYPE_NAME = temprow["EVVOVO_PACOM_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { SystemVariables.Location.EVVOVO_PACOM_CARD_TYPE_NAME = ""; }

                try { SystemVariables.Location.PACOM_QRCODE_CARD_TYPE_NAME = temprow["PACOM_QRCODE_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_QRCODE_CARD_TYPE_NAME = ""; }

                try { SystemVariables.Location.PACOM_LOCK_CARD_EMAIL_RECEIVER = temprow["PACOM_LOCK_CARD_EMAIL_RECEIVER"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_LOCK_CARD_EMAIL_RECEIVER = ""; }

                try { SystemVariables.Location.PACOM_EMAIL_ON_LOCK = Convert.ToInt32(temprow["PACOM_EMAIL_ON_LOCK"]); }
                catch { SystemVariables.Location.PACOM_EMAIL_ON_LOCK = 0; }

                try { SystemVariables.Location.PACOM_DEFAULT_PINCODE = temprow["PACOM_DEFAULT_PINCODE"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_DEFAULT_PINCODE = ""; }

                try { SystemVariables.Location.PACOM_IS_VISITOR_VALUE = temprow["PACOM_IS_VISITOR_VALUE"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_IS_VISITOR_VALUE = ""; }

                // The import keys, and the photostation import keys below, are each kept as one
                // text value and are not split here.
                try { SystemVariables.Location.PACOM_IMPORT_KEYS = temprow["PACOM_IMPORT_KEYS"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_IMPORT_KEYS = ""; }

                try { SystemVariables.Location.PACOM_PHOTOSTATION_IMPORT_KEYS = temprow["PACOM_PHOTOSTATION_IMPORT_KEYS"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_PHOTOSTATION_IMPORT_KEYS = ""; }

                try { SystemVariables.Location.PACOM_PHOTOSTATION_CARD_TYPE_NAME = temprow["PACOM_PHOTOSTATION_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { SystemVariables.Location.PACOM_PHOTOSTATION_CARD_TYPE_NAME = ""; }

                try { SystemVariables.Location.UNISON_SYNC_COMPANY = temprow["UNISON_SYNC_COMPANY"].ToString().Trim(); }
                catch { SystemVariables.Location.UNISON_SYNC_COMPANY = ""; }

                try { SystemVariables.Location.UNISON_HOST_COLUMN_ID = temprow["UNISON_HOST_COLUMN_ID"].ToString().Trim(); }
                catch { SystemVariables.Location.UNISON_HOST_COLUMN_ID = ""; }

                try { SystemVariables.Location.UNISON_LOAN_CARD_TYPE_NAME = temprow["UNISON_LOAN_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { SystemVariables.Location.UNISON_LOAN_CARD_TYPE_NAME = ""; }

                try { SystemVariables.Location.UNISON_LOAN_CARD_PREFIX = temprow["UNISON_LOAN_CARD_PREFIX"].ToString().Trim(); }
                catch { SystemVariables.Location.UNISON_LOAN_CARD_PREFIX = ""; }

                try { SystemVariables.Location.UNISON_LOAN_CARD_COLUMN_ID = temprow["UNISON_LOAN_CARD_COLUMN_ID"].ToString().Trim(); }
                catch { SystemVariables.Location.UNISON_LOAN_CARD_COLUMN_ID = ""; }

                // The expire-from and expire-to values are separate ints, each with 0 as the
                // fallback, and there is no check that from is below to.
                try { SystemVariables.Location.EVVOVO_PACOM_EXPIRE_FROM = Convert.ToInt32(temprow["EVVOVO_PACOM_EXPIRE_FROM"]); }
                catch { SystemVariables.Location.EVVOVO_PACOM_EXPIRE_FROM = 0; }

                try { SystemVariables.Location.EVVOVO_PACOM_EXPIRE_TO = Convert.ToInt32(temprow["EVVOVO_PACOM_EXPIRE_TO"]); }
                catch { SystemVariables.Location.EVVOVO_PACOM_EXPIRE_TO = 0; }

                // The QR code length is an int with 0 as the fallback; no minimum is enforced
                // here.
                try { SystemVariables.Location.PACOM_QRCODE_LENGTH = Convert.ToInt32(temprow["PACOM_QRCODE_LENGTH"]); }
                catch { SystemVariables.Location.PACOM_QRCODE_LENGTH = 0; }
                
                // The loan card minutes are an int with 0 as the fallback.
                try { SystemVariables.Location.PACOM_LOAN_CARD_MINUTES = Convert.ToInt32(temprow["PACOM_LOAN_CARD_MINUTES"]); }
                catch { SystemVariables.Location.PACOM_LOAN_CARD_MINUTES = 0; }
                #endregion
                #region checkin/checkout (undo, popup)

                try
                {
                    // The undo flags for check-in and check-out are read separately with the text
                    // "1" rule, and each falls back to false.
                    if (temprow["UNDO_CHECKED_IN_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.UNDO_CHECKED_IN_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.UNDO_CHECKED_IN_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.UNDO_CHECKED_IN_ENABLED = false;
                } 

                try
                {
                    if (temprow["UNDO_CHECKED_OUT_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.UNDO_CHECKED_OUT_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.UNDO_CHECKED_OUT_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.UNDO_CHECKED_OUT_ENABLED = false;
                }

                try
                {
                    // The confirm box flag is enabled only by the text "1".
                    if (temprow["SHOW_CONFIRM_BOX"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.SHOW_CONFIRM_BOX = true;
                    }
                    else
                    {
                        SystemVariables.Location.SHOW_CONFIRM_BOX = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.SHOW_CONFIRM_BOX = false;
                }
                #endregion
                #region open view (on start open + activate check out min)
                try
                {
                    // The XML column must match the spelling ON_START_OPPEN_VIEW exactly. A
                    // different spelling is a missing column, which throws and sets false.
                    if (temprow["ON_START_OPPEN_VIEW"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.ON_START_OPPEN_VIEW = true;
                    }
                    else
                    {
                        SystemVariables.Location.ON_START_OPPEN_VIEW = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.ON_START_OPPEN_VIEW = false;
                }
                try
                {
                    // Enabled only by the text "1". The per-company checkout minutes themselves
                    // are not loaded in this method.
                    if (temprow["ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY = true;
                    }
                    else
                    {
                        SystemVariables.Location.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY = false;
                }
                #endregion
                #region create pdf

                try
                {
                    // Uses the same text "1" rule: a missing or DBNull value gives false.
                    if (temprow["CREATE_PDF_ON_CHECKOUT"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.CREATE_PDF_ON_CHECKOUT = true;
                    }
                    else
                    {
                        SystemVariables.Location.CREATE_PDF_ON_CHECKOUT = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.CREATE_PDF_ON_CHECKOUT = false;
                }
                #endregion


                #region print badge start

                try
                {
                    // The badge print flags below each use the text "1" rule and fall back to
                    // false independently of one another.
                    if (temprow["PRINT_SHOW_SELECT_PRINTER_WINDOW"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.PRINT_SHOW_SELECT_PRINTER_WINDOW = true;
                    }
                    else
                    {
                        SystemVariables.Location.PRINT_SHOW_SELECT_PRINTER_WINDOW = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.PRINT_SHOW_SELECT_PRINTER_WINDOW = false;
                }

                try
                {
                    if (temprow["PRINT_ACTIVATE_PRINT_PER_COMPANY"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.PRINT_ACTIVATE_PRINT_PER_COMPANY = true;
                    }
                    else
                    {
                        SystemVariables.Location.PRINT_ACTIVATE_PRINT_PER_COMPANY = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.PRINT_ACTIVATE_PRINT_PER_COMPANY = false;
                }

                try
                {
                    // The badge and parking badge print flags are separate, so either can be on
                    // alone.
                    if (temprow["PRINT_PRINT_BADGE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.PRINT_PRINT_BADGE_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.PRINT_PRINT_BADGE_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.PRINT_PRINT_BADGE_ENABLED = false;
                }

                try
                {
                    if (temprow["PRINT_PRINT_PARKING_BADGE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.PRINT_PRINT_PARKING_BADGE_ENABLED = true;
                    }
                    else
                    {
                        SystemVariables.Location.PRINT_PRINT_PARKING_BADGE_ENABLED = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.PRINT_PRINT_PARKING_BADGE_ENABLED = false;
                }

                try
                {
                    // Read with the same "1" rule and stored alongside the other badge flags; they
                    // are not combined here.
                    if (temprow["PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS"].ToString().Trim().Equals("1"))
                    {
                        SystemVariables.Location.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS = true;
                    }
                    else
                    {
                        SystemVariables.Location.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS = false;
                    }
                }
                catch
                {
                    SystemVariables.Location.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS = false;
                }
                #endregion
            }
            catch (Exception)
            {
                // Each field read has its own catch, so only the setup steps reach this point: the
                // byte cast, the XML read and the first-row access. They all come before any field
                // in this stage is set, and the method simply returns.
                return;
            }
            finally
            {
                // Runs on both the normal and the caught path, disposing of the stream that held
                // the settings bytes.
                stmLocation.Dispose();
                stmLocation = null;
            }
        }
    }
}

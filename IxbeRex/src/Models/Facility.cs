/*
 * Loads one location's feature switches and its per-event SMS and e-mail notice flags from SQL
 * Server into the properties of Facility. Two paths fill the same properties.
 * LoadFromLocationsSettings reads the locations row and a locations_settings row. The constructor
 * reads the locations row and then an XML blob from SYS_SETTINGS, which it parses into a string
 * table shaped by LocationInitTable. Both use only the first matching row, convert each column in
 * its own try block so that one bad value does not stop the rest, and for most properties fall
 * back to 0, false or an empty string on failure.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Data;
using evvoVo;

namespace IxbeRex.Models
{
    /// <summary>Settings class</summary>
    public class Facility
    {
        /// <summary>
        /// Keeps its previous value, 0 on a fresh object, when the id column is missing or can't be
        /// converted.
        /// </summary>
        public int ID { get; set; }
        public int SMS_PROVIDER { get; set; }
        /// <summary>
        /// The SMS_ and EMAIL_ flags are copied as ints and interpreted by neither loader. No
        /// loader here assigns any REBOOKING, REJECTED_APPLICATION, APPROVED_APPLICATION,
        /// RECEPTIONIST or CREATING_NEW_EMPLOYEE flag, so these stay 0 unless a caller sets them.
        /// </summary>
        public int SMS_TO_HOST_ON_VISITOR_CHECK_IN { get; set; }
        public int SMS_TO_HOST_ON_VISITOR_CHECK_OUT { get; set; }
        public int SMS_TO_HOST_ON_PREBOOKING { get; set; }
        public int SMS_TO_HOST_ON_REBOOKING { get; set; }
        public int SMS_TO_HOST_ON_DELETE_BOOKING { get; set; }
        public int SMS_TO_VISITOR_ON_VISITOR_CHECK_IN { get; set; }
        public int SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT { get; set; }
        public int SMS_TO_VISITOR_ON_PREBOOKING { get; set; }
        public int SMS_TO_VISITOR_ON_REBOOKING { get; set; }
        public int SMS_TO_VISITOR_ON_DELETE_BOOKING { get; set; }
        public int SMS_TO_VISITOR_ON_REJECTED_APPLICATION { get; set; }
        public int SMS_TO_VISITOR_ON_APPROVED_APPLICATION { get; set; }
        public int SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION { get; set; }
        public int SMS_TO_HOST_ON_REMINDER { get; set; }
        public int SMS_TO_VISITOR_ON_REMINDER { get; set; }
        public int EMAIL_TO_HOST_ON_VISITOR_CHECK_IN { get; set; }
        public int EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT { get; set; }
        public int EMAIL_TO_HOST_ON_PREBOOKING { get; set; }
        public int EMAIL_TO_HOST_ON_REBOOKING { get; set; }
        public int EMAIL_TO_HOST_ON_DELETE_BOOKING { get; set; }
        public int EMAIL_TO_HOST_ON_REMINDER_BOOKING { get; set; }
        public int EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE { get; set; }
        public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN { get; set; }
        public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT { get; set; }
        public int EMAIL_TO_VISITOR_ON_PREBOOKING { get; set; }
        public int EMAIL_TO_VISITOR_ON_REBOOKING { get; set; }
        public int EMAIL_TO_VISITOR_ON_DELETE_BOOKING { get; set; }
        public int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING { get; set; }
        public int EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION { get; set; }
        public int EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION { get; set; }

        /// <summary>
        /// Location-level values read from the locations table. TEMPORARY_CHECK_OUT_ENABLED,
        /// LIME_ENABLED and the NUMVERIFY_ properties are filled only by LoadFromLocationsSettings,
        /// not by the constructor.
        /// </summary>
        public bool CAMPTRAC_ENABLED { get; set; }
        public bool RCO_ENABLED { get; set; }
        public bool REMINDER_ENABLED { get; set; }
        public int REMINDER_MINUTES_BEFORE { get; set; }
        public int REMINDER_DAYS_BEFORE { get; set; }
        public string REMINDER_TIME { get; set; }
        public int DEFAULT_CHECKOUT_MINUTES { get; set; }
        public int APPLICATION_RECEIVER { get; set; }
        public bool PACOM_ENABLED { get; set; }
        /// <summary>
        /// Read from the unison_default_pincode column in LoadFromLocationsSettings and from the
        /// PACOM_DEFAULT_PINCODE XML element in the constructor.
        /// </summary>
        public string PACOM_DEFAULT_PINCODE { get; set; }
        public bool KONE_ENABLED { get; set; }
        public bool TEMPORARY_CHECK_OUT_ENABLED { get; set; }
        public bool LIME_ENABLED { get; set; }
        public bool NUMVERIFY_ENABLED { get; set; }
        public string NUMVERIFY_URL { get; set; }
        public string NUMVERIFY_ACCESSKEY { get; set; }
        public string NUMVERIFY_DEFAULT_COUNTRY_CODE { get; set; }

        /// <summary>
        /// Overwrites this object's properties from the locations row whose id equals id and from
        /// the locations_settings row whose facility column equals the same id. Only the first row
        /// of each result is used. If a query fails or returns nothing, the properties fed by that
        /// table keep their current values. Opening the connection lies outside the try, so a
        /// connection failure reaches the caller.
        /// </summary>
        public void LoadFromLocationsSettings(int id)
        {
            // Both tables start out empty, so a query that throws leaves zero rows and the
            // matching mapping block below is skipped.
            DataTable ds = new DataTable();
            DataTable dsSetting = new DataTable();

            using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                cn.Open();
                // One try covers both queries, so if the first throws the second never runs. The
                // exception is caught and only its message is kept in a local variable.
                try
                {
                    SqlCommand cm = new SqlCommand("select * from locations where id=@id", cn);
                    cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    ds = new DataTable();
                    da.Fill(ds);

                    cm = new SqlCommand("select * from locations_settings where facility=@facility", cn);
                    cm.Parameters.Add("facility", SqlDbType.Int).Value = id;
                    SqlDataAdapter da2 = new SqlDataAdapter(cm);
                    dsSetting = new DataTable();
                    da2.Fill(dsSetting);

                }
                catch (Exception e1)
                {
                    string msg = e1.Message;
                }
            }
            if (ds != null)
                if (ds.Rows.Count > 0)
                {
                    // Used only for the access key column at the end of this block.
                    StringEncryption crypt = new StringEncryption(0);
                    DataRow rawLocation = ds.Rows[0];



                    // Each property has its own try, so a missing column or a bad value affects
                    // only that property. For example, a NULL reminder_minutes_before makes
                    // Convert.ToInt32 throw on DBNull, and the catch sets 0. ID, CAMPTRAC_ENABLED
                    // and RCO_ENABLED have empty catches, so on failure they keep whatever value
                    // they held before the call.
                    try { this.ID = Convert.ToInt32(rawLocation["id"]); } catch { }
                    try { this.CAMPTRAC_ENABLED = Convert.ToBoolean(rawLocation["camptrac_enabled"]); } catch { }
                    try { this.RCO_ENABLED = Convert.ToBoolean(rawLocation["rco_enabled"]); } catch { }
                    try { this.REMINDER_ENABLED = Convert.ToBoolean(rawLocation["reminder"]); } catch { this.REMINDER_ENABLED = false; }
                    try { this.REMINDER_MINUTES_BEFORE = Convert.ToInt32(rawLocation["reminder_minutes_before"]); } catch { this.REMINDER_MINUTES_BEFORE = 0; }
                    try { this.REMINDER_DAYS_BEFORE = Convert.ToInt32(rawLocation["reminder_days_before"]); } catch { this.REMINDER_DAYS_BEFORE = 0; }
                    // ToString on DBNull returns an empty string, so a NULL reminder_time yields
                    // "" without reaching the catch.
                    try { this.REMINDER_TIME = rawLocation["reminder_time"].ToString().Trim(); } catch { this.REMINDER_TIME = ""; }
                    try { this.DEFAULT_CHECKOUT_MINUTES = Convert.ToInt32(rawLocation["def_checkout_minutes"]); } catch { this.DEFAULT_CHECKOUT_MINUTES = 0; }
                    try { this.APPLICATION_RECEIVER = Convert.ToInt32(rawLocation["appl_receiver"]); } catch { this.APPLICATION_RECEIVER = 0; }
                    try { this.PACOM_ENABLED = Convert.ToBoolean(rawLocation["pa_enabled"]); } catch { this.PACOM_ENABLED = false; }
                    try { this.KONE_ENABLED = Convert.ToBoolean(rawLocation["kone_enable"]); } catch { this.KONE_ENABLED = false; }
                    try { this.TEMPORARY_CHECK_OUT_ENABLED = Convert.ToBoolean(rawLocation["temporary_check_out"]); } catch { this.TEMPORARY_CHECK_OUT_ENABLED = false; }
                    try { LIME_ENABLED = Convert.ToBoolean(rawLocation["lime_enabled"]); } catch { LIME_ENABLED = false; }
                    try { NUMVERIFY_ENABLED = Convert.ToBoolean(rawLocation["nv_enable"]); } catch { this.NUMVERIFY_ENABLED = false; }
                    try { this.NUMVERIFY_URL = rawLocation["nv_url"].ToString().Trim(); } catch { this.NUMVERIFY_URL = ""; }
                    try { this.NUMVERIFY_DEFAULT_COUNTRY_CODE = rawLocation["nv_country_code"].ToString().Trim(); } catch { this.NUMVERIFY_DEFAULT_COUNTRY_CODE = ""; }
                    // The stored text is trimmed and passed to crypt.Decrypt, and the property
                    // holds the result. Any exception from that call leaves the property empty.
                    try { this.NUMVERIFY_ACCESSKEY = crypt.Decrypt(rawLocation["nv_access_key"].ToString().Trim()); } catch { this.NUMVERIFY_ACCESSKEY = ""; }
                }
            if (dsSetting != null)
                if (dsSetting.Rows.Count > 0)
                {
                    // Only the first settings row is read, with the same per-column fallback to 0.
                    // None of the rebooking, application or receptionist columns is read here.
                    DataRow rawSetting = dsSetting.Rows[0];
                    try { this.SMS_PROVIDER = Convert.ToInt32(rawSetting["sms_provider"]); } catch { this.SMS_PROVIDER = 0; }
                    try { this.SMS_TO_HOST_ON_REMINDER = Convert.ToInt32(rawSetting["sms_to_host_on_reminder"]); } catch { this.SMS_TO_HOST_ON_REMINDER = 0; }
                    try { this.SMS_TO_VISITOR_ON_REMINDER = Convert.ToInt32(rawSetting["sms_to_visitor_on_reminder"]); } catch { this.SMS_TO_VISITOR_ON_REMINDER = 0; }
                    try { this.SMS_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting["sms_to_host_on_visitor_check_in"]); } catch { this.SMS_TO_HOST_ON_VISITOR_CHECK_IN = 0; }
                    try { this.SMS_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting["sms_to_host_on_visitor_check_out"]); } catch { this.SMS_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }
                    try { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting["sms_to_visitor_on_visitor_check_in"]); } catch { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }
                    try { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting["sms_to_visitor_on_visitor_check_out"]); } catch { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }
                    try { this.SMS_TO_HOST_ON_PREBOOKING = Convert.ToInt32(rawSetting["sms_to_host_on_prebooking"]); } catch { this.SMS_TO_HOST_ON_PREBOOKING = 0; }
                    try { this.SMS_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting["sms_to_host_on_delete_booking"]); } catch { this.SMS_TO_HOST_ON_DELETE_BOOKING = 0; }
                    try { this.SMS_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(rawSetting["sms_to_visitor_on_prebooking"]); } catch { this.SMS_TO_VISITOR_ON_PREBOOKING = 0; }
                    try { this.SMS_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting["sms_to_visitor_on_delete_booking"]); } catch { this.SMS_TO_VISITOR_ON_DELETE_BOOKING = 0; }

                    try { this.EMAIL_TO_HOST_ON_PREBOOKING = Convert.ToInt32(rawSetting["email_to_host_on_prebooking"]); } catch { this.EMAIL_TO_HOST_ON_PREBOOKING = 0; }
                    try { this.EMAIL_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting["email_to_host_on_delete_booking"]); } catch { this.EMAIL_TO_HOST_ON_DELETE_BOOKING = 0; }
                    try { this.EMAIL_TO_HOST_ON_REMINDER_BOOKING = Convert.ToInt32(rawSetting["email_to_host_on_reminder_booking"]); } catch { this.EMAIL_TO_HOST_ON_REMINDER_BOOKING = 0; }
                    try { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting["email_to_visitor_on_visitor_check_in"]); } catch { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }
                    try { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting["email_to_host_on_visitor_check_in"]); } catch { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = 0; }
                    try { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting["email_to_visitor_on_visitor_check_out"]); } catch { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }
                    try { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting["email_to_host_on_visitor_check_out"]); } catch { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }
                    try { this.EMAIL_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(rawSetting["email_to_visitor_on_prebooking"]); } catch { this.EMAIL_TO_VISITOR_ON_PREBOOKING = 0; }
                    try { this.EMAIL_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting["email_to_visitor_on_delete_booking"]); } catch { this.EMAIL_TO_VISITOR_ON_DELETE_BOOKING = 0; }
                    try { this.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = Convert.ToInt32(rawSetting["email_to_visitor_on_reminder_booking"]); } catch { this.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = 0; }

                    // The pin code comes from a column named unison_default_pincode, not from one
                    // named after the property.
                    try { this.PACOM_DEFAULT_PINCODE = rawSetting["unison_default_pincode"].ToString().Trim(); } catch { this.PACOM_DEFAULT_PINCODE = ""; }

                }
        }
        /// <summary>
        /// Replaces the caller's table reference with a new table whose column names are the ones
        /// the constructor reads from the SYS_SETTINGS XML. Columns added by name alone are typed
        /// string, so the values arrive as text and Convert.ToInt32 parses them: "1" becomes 1,
        /// while "yes" throws FormatException and the flag falls back to 0. Many columns, such as
        /// SMS_SENDER and the MESSAGE_EMAIL_ fields, are defined here but not read by the
        /// constructor.
        /// </summary>
        public void LocationInitTable(ref DataTable lTable)
        {
            // Because the parameter is reassigned, any table passed in is discarded rather than
            // cleared.
            lTable = new DataTable();

            lTable.Columns.Add("SMS_PROVIDER");
            lTable.Columns.Add("SMS_SENDER");
            lTable.Columns.Add("SMS_USERNAME");
            lTable.Columns.Add("SMS_PASSWORD");
            lTable.Columns.Add("SMS_URL");
            lTable.Columns.Add("SMS_TO_HOST_ON_VISITOR_CHECK_IN");
            lTable.Columns.Add("SMS_TO_HOST_ON_VISITOR_CHECK_OUT");
            lTable.Columns.Add("SMS_TO_HOST_ON_PREBOOKING");
            lTable.Columns.Add("SMS_TO_HOST_ON_REBOOKING");
            lTable.Columns.Add("SMS_TO_HOST_ON_DELETE_BOOKING");
            lTable.Columns.Add("SMS_TO_VISITOR_ON_VISITOR_CHECK_IN");
            lTable.Columns.Add("SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT");
            lTable.Columns.Add("SMS_TO_VISITOR_ON_PREBOOKING");
            lTable.Columns.Add("SMS_TO_VISITOR_ON_REBOOKING");
            lTable.Columns.Add("SMS_TO_VISITOR_ON_DELETE_BOOKING");
            lTable.Columns.Add("SMS_TO_HOST_ON_REMINDER");
            lTable.Columns.Add("SMS_TO_VISITOR_ON_REMINDER");

            lTable.Columns.Add("EMAIL_TO_HOST_ON_VISITOR_CHECK_IN");
            lTable.Columns.Add("EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT");
            lTable.Columns.Add("EMAIL_TO_HOST_ON_PREBOOKING");
            lTable.Columns.Add("EMAIL_TO_HOST_ON_REBOOKING");
            lTable.Columns.Add("EMAIL_TO_HOST_ON_DELETE_BOOKING");
            lTable.Columns.Add("EMAIL_TO_HOST_ON_REMINDER_BOOKING");
            lTable.Columns.Add("EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN");
            lTable.Columns.Add("EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT");
            lTable.Columns.Add("EMAIL_TO_VISITOR_ON_PREBOOKING");
            lTable.Columns.Add("EMAIL_TO_VISITOR_ON_REBOOKING");
            lTable.Columns.Add("EMAIL_TO_VISITOR_ON_DELETE_BOOKING");
            lTable.Columns.Add("EMAIL_TO_VISITOR_ON_REMINDER_BOOKING");
            lTable.Columns.Add("EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE");

            lTable.Columns.Add("MESSAGE_SEND_EMAIL_ENABLED");
            lTable.Columns.Add("SEND_EMAIL_ON_PREBOOKING");
            lTable.Columns.Add("EMAIL_SERVER_REQUIRES_AUTHENTICATION");
            lTable.Columns.Add("MESSAGE_EMAIL_SMTP_SERVER");
            lTable.Columns.Add("MESSAGE_EMAIL_PORT");
            lTable.Columns.Add("MESSAGE_EMAIL_USERNAME");
            lTable.Columns.Add("MESSAGE_EMAIL_PASSWORD");
            lTable.Columns.Add("MESSAGE_EMAIL_SENDER_NAME");
            lTable.Columns.Add("MESSAGE_EMAIL_COPY");
            lTable.Columns.Add("MESSAGE_EMAIL_BOLD_COPY");
            lTable.Columns.Add("MESSAGE_EMAIL_SUBJECT");
            lTable.Columns.Add("MESSAGE_EMAIL_MESSAGE");

            lTable.Columns.Add("EMAIL_PRIORITY");
            lTable.Columns.Add("EMAIL_USE_SSL");

            lTable.Columns.Add("EMAIL_VISITOR_RUBRIK");
            lTable.Columns.Add("EMAIL_VISITOR_TEXT_RUBRIK");
            lTable.Columns.Add("EMAIL_VISITOR_FILENAMN");
            lTable.Columns.Add("EMAIL_VISITOR_MESSAGE");
            lTable.Columns.Add("VISITOR_EMAIL_ATTACHMENT");

            lTable.Columns.Add("PACOM_DEFAULT_PINCODE");
        }

        /// <summary>
        /// Loads the same location fields as LoadFromLocationsSettings, but takes the notice settings from an XML
        /// blob in SYS_SETTINGS section '130' instead of locations_settings. Every failure is
        /// swallowed, so an object built for an unknown id keeps its property defaults.
        /// </summary>
        public Facility(int id)
        {
            // The key "connectionstring1" differs from LoadFromLocationsSettings's key only in case.
            // ConfigurationManager.ConnectionStrings looks keys up without regard to case, so both
            // read the same entry. A missing entry throws outside the try block.
            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString);
            // Tables enter ds in a fixed order, with locations at index 0, settings at 1 and the
            // XML table at 2. The code below reads them by index, so the Fill calls must stay in
            // this order.
            DataSet ds = new DataSet();
            SqlDataAdapter aa = new SqlDataAdapter();
            SqlDataAdapter bb = new SqlDataAdapter();

            SqlCommandBuilder cmd1 = new SqlCommandBuilder();
            SqlCommandBuilder cmd2 = new SqlCommandBuilder();
            try
            {
                // Open sits inside the try, so a connection failure is swallowed and every
                // property keeps its default. The finally closes the connection either way.
                conn.Open();

                SqlCommand vSql = new SqlCommand("select * from locations where id=@id", conn);
                vSql.Parameters.Add("id", SqlDbType.Int).Value = id;
                aa = new SqlDataAdapter(vSql);
                SqlCommandBuilder cb = new SqlCommandBuilder(aa);
                aa.Fill(ds, "locations");


                // With no locations row the SYS_SETTINGS query is skipped, so the notice flags
                // stay at their defaults as well.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow rawLocation = ds.Tables[0].Rows[0];
                    // Same per-column conversion as in LoadFromLocationsSettings, but this list
                    // stops at KONE_ENABLED.
                    try { this.ID = Convert.ToInt32(rawLocation["id"]); } catch { }
                    try { this.CAMPTRAC_ENABLED = Convert.ToBoolean(rawLocation["camptrac_enabled"]); } catch { }
                    try { this.RCO_ENABLED = Convert.ToBoolean(rawLocation["rco_enabled"]); } catch { }
                    try { this.REMINDER_ENABLED = Convert.ToBoolean(rawLocation["reminder"]); } catch { this.REMINDER_ENABLED = false; }
                    try { this.REMINDER_MINUTES_BEFORE = Convert.ToInt32(rawLocation["reminder_minutes_before"]); } catch { this.REMINDER_MINUTES_BEFORE = 0; }
                    try { this.REMINDER_DAYS_BEFORE = Convert.ToInt32(rawLocation["reminder_days_before"]); } catch { this.REMINDER_DAYS_BEFORE = 0; }
                    try { this.REMINDER_TIME = rawLocation["reminder_time"].ToString().Trim(); } catch { this.REMINDER_TIME = ""; }
                    try { this.DEFAULT_CHECKOUT_MINUTES = Convert.ToInt32(rawLocation["def_checkout_minutes"]); } catch { this.DEFAULT_CHECKOUT_MINUTES = 0; }
                    try { this.APPLICATION_RECEIVER = Convert.ToInt32(rawLocation["appl_receiver"]); } catch { this.APPLICATION_RECEIVER = 0; }
                    try { this.PACOM_ENABLED = Convert.ToBoolean(rawLocation["pa_enabled"]); } catch { this.PACOM_ENABLED = false; }
                    try { this.KONE_ENABLED = Convert.ToBoolean(rawLocation["kone_enable"]); } catch { this.KONE_ENABLED = false; }
                    // The section value '130' is fixed in the query text, and only the first
                    // matching row is used.
                    vSql = new SqlCommand("select settings from SYS_SETTINGS where section='130' and type_id=@id", conn);
                    vSql.Parameters.Add("id", SqlDbType.Int).Value = id;
                    bb = new SqlDataAdapter(vSql);
                    SqlCommandBuilder cb2 = new SqlCommandBuilder(bb);
                    bb.Fill(ds, "settings");

                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        DataTable tbl = new DataTable();
                        // Gives tbl the column names by which the values are read below.
                        LocationInitTable(ref tbl);


                        ds.Tables.Add(tbl);

                        // The blob is copied into a memory stream and then parsed; the finally
                        // below disposes the stream.
                        MemoryStream ms1 = new MemoryStream();
                        BinaryWriter bw1 = new BinaryWriter(ms1);
                        try
                        {
                            DataRow rawSetting = ds.Tables[1].Rows[0];
                            object bytes = rawSetting["settings"];
                            // If the settings value is not a byte array, for example NULL, the as
                            // cast yields null and Write throws. The catch below takes that
                            // exception, so every notice flag stays 0. Write(byte[]) adds no
                            // length prefix, so the stream holds only the stored bytes.
                            bw1.Write(bytes as byte[]);
                            // Without this rewind ReadXml would start at the end of the written
                            // data.
                            ms1.Position = 0;
                            tbl.ReadXml(ms1);
                            // If the XML produced no row, this line throws and the catch is
                            // reached before any notice flag is set.
                            DataRow rawSetting2 = tbl.Rows[0];
                            // An element absent from the XML leaves its column DBNull, so
                            // Convert.ToInt32 throws and the flag is set to 0.
                            try { this.SMS_PROVIDER = Convert.ToInt32(rawSetting2["SMS_PROVIDER"]); } catch { this.SMS_PROVIDER = 0; }
                            try { this.SMS_TO_HOST_ON_REMINDER = Convert.ToInt32(rawSetting2["SMS_TO_HOST_ON_REMINDER"]); } catch { this.SMS_TO_HOST_ON_REMINDER = 0; }
                            try { this.SMS_TO_VISITOR_ON_REMINDER = Convert.ToInt32(rawSetting2["SMS_TO_VISITOR_ON_REMINDER"]); } catch { this.SMS_TO_VISITOR_ON_REMINDER = 0; }
                            try { this.SMS_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting2["SMS_TO_HOST_ON_VISITOR_CHECK_IN"]); } catch { this.SMS_TO_HOST_ON_VISITOR_CHECK_IN = 0; }
                            try { this.SMS_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting2["SMS_TO_HOST_ON_VISITOR_CHECK_OUT"]); } catch { this.SMS_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }
                            try { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting2["SMS_TO_VISITOR_ON_VISITOR_CHECK_IN"]); } catch { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }
                            try { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting2["SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT"]); } catch { this.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }
                            try { this.SMS_TO_HOST_ON_PREBOOKING = Convert.ToInt32(rawSetting2["SMS_TO_HOST_ON_PREBOOKING"]); } catch { this.SMS_TO_HOST_ON_PREBOOKING = 0; }
                            try { this.SMS_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting2["SMS_TO_HOST_ON_DELETE_BOOKING"]); } catch { this.SMS_TO_HOST_ON_DELETE_BOOKING = 0; }
                            // The REBOOKING flags are not read from the XML,
                            // although LocationInitTable defines their columns. They stay at their
                            // default values.
                            try { this.SMS_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(rawSetting2["SMS_TO_VISITOR_ON_PREBOOKING"]); } catch { this.SMS_TO_VISITOR_ON_PREBOOKING = 0; }
                            try { this.SMS_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting2["SMS_TO_VISITOR_ON_DELETE_BOOKING"]); } catch { this.SMS_TO_VISITOR_ON_DELETE_BOOKING = 0; }


                            try { this.EMAIL_TO_HOST_ON_PREBOOKING = Convert.ToInt32(rawSetting2["EMAIL_TO_HOST_ON_PREBOOKING"]); } catch { this.EMAIL_TO_HOST_ON_PREBOOKING = 0; }
                            try { this.EMAIL_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting2["EMAIL_TO_HOST_ON_DELETE_BOOKING"]); } catch { this.EMAIL_TO_HOST_ON_DELETE_BOOKING = 0; }
                            try { this.EMAIL_TO_HOST_ON_REMINDER_BOOKING = Convert.ToInt32(rawSetting2["EMAIL_TO_HOST_ON_REMINDER_BOOKING"]); } catch { this.EMAIL_TO_HOST_ON_REMINDER_BOOKING = 0; }
                            try { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting2["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN"]); } catch { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }
                            try { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(rawSetting2["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]); } catch { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = 0; }
                            try { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting2["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT"]); } catch { this.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }
                            try { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(rawSetting2["EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT"]); } catch { this.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }
                            try { this.EMAIL_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(rawSetting2["EMAIL_TO_VISITOR_ON_PREBOOKING"]); } catch { this.EMAIL_TO_VISITOR_ON_PREBOOKING = 0; }
                            try { this.EMAIL_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(rawSetting2["EMAIL_TO_VISITOR_ON_DELETE_BOOKING"]); } catch { this.EMAIL_TO_VISITOR_ON_DELETE_BOOKING = 0; }
                            try { this.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = Convert.ToInt32(rawSetting2["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"]); } catch { this.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = 0; }
                            // ToString on DBNull gives an empty string, so a missing element
                            // yields "" without reaching the catch.
                            try { this.PACOM_DEFAULT_PINCODE = rawSetting2["PACOM_DEFAULT_PINCODE"].ToString().Trim(); } catch { this.PACOM_DEFAULT_PINCODE = ""; }
                        }

                        catch (Exception k1)
                        {
                            // Parse failures are swallowed here, and the location properties
                            // assigned above keep their values.
                            string msg = k1.Message;
                        }
                        finally
                        {
                            // Runs whether parsing succeeded or failed.
                            ms1.Dispose();
                            ms1 = null;
                        }



                    }

                }


            }
            catch (Exception)
            {
            }
            finally
            {
                // Close is also reached when Open failed, and calling Close on a connection that
                // never opened does not throw.
                conn.Close();
            }

        }
    }
    /// <summary>
    /// Holds a list of ints in Facilities. Nothing here creates the list, so it is null until a
    /// caller assigns it.
    /// </summary>
    public class FacilityListItem
    {
        public List<int> Facilities { get; set; }
    }
}

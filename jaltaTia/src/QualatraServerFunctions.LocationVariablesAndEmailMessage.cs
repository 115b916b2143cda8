/*
 * Fills a location's settings from data rows and loads email templates from SQL Server.
 * LoadVariables takes decrypted OAuth and SMS platform values from two optional rows. It then
 * reads an XML blob from the main row's "settings" column into a table whose columns
 * LocationInitTable sets up, and copies that table's first row into many message, email, SMS and
 * printer fields. Each value is read in its own try block, so one missing column or bad value
 * keeps or defaults that field without stopping the load. EmailMessage is either empty or loaded
 * from one email_templates row chosen by id.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO;
using Newtonsoft.Json;
using evvoVo;

namespace jaltaTia
{
    public partial class QualatraServerFunctions
    {
        public partial class LocationOther
        {
            /// <summary>
            /// Returns at once when row is null, before the other two rows are looked at, so in
            /// that case the OAuth and SMS values are left as they were even if those rows were
            /// passed. A null oauthrow or lsettingsRow skips only its own block.
            /// </summary>
            private void LoadVariables(DataRow row, DataRow oauthrow, DataRow lsettingsRow)
            {
                if (row == null) { return; }

                // This one StringEncryption instance decrypts every encrypted column read below.
                StringEncryption crypt = new StringEncryption(true, "oa");

                // OAUTH RELATED STUFF 
                //

                // EMAIL_OAUTH2_ENABLED
                if (oauthrow != null)
                {
                    // There is no fallback here. If the column is missing, DBNull or not
                    // convertible, EMAIL_OAUTH2_ENABLED keeps whatever value it held before.
                    try { EMAIL_OAUTH2_ENABLED = Convert.ToBoolean(oauthrow["email_oauh2_enabled"]); } catch { }

                    string tempClientId = "";
                    string tempTentantId = "";

                    // Each value is trimmed before it is decrypted. It goes into a local first, so
                    // a value that fails to decrypt sets the field to "" instead of leaving its
                    // old value.
                    try { tempClientId = crypt.Decrypt(oauthrow["email_oauh2_client_id"].ToString().Trim()); } catch { }
                    try { tempTentantId = crypt.Decrypt(oauthrow["email_oauh2_tenant_id"].ToString().Trim()); } catch { }

                    try { EMAIL_OAUTH2_CLIENT_ID = tempClientId; } catch { EMAIL_OAUTH2_CLIENT_ID = ""; }
                    try { EMAIL_OAUTH2_TENANT_ID = tempTentantId; } catch { EMAIL_OAUTH2_TENANT_ID = ""; }
                }
                

                // SMS RELATED STUFF
                //

                // STRING VALUE FIELD MIGHT CONTAIN A TRAILING SPACE 
                // SO IT IS EXAMINED WITH TRIM()

                if (lsettingsRow != null)
                {
                    // Like the OAuth flag, these integers keep their previous values when the
                    // column is missing or not numeric; they are not reset to 0.
                    try { SMS_AUTHENTICATION = Convert.ToInt32(lsettingsRow["sms_authentication"]); } catch { }
                    try { TYPE_OF_NUMBER = Convert.ToInt32(lsettingsRow["sms_type_of_number"]); } catch { }

                    string tempSmsPlatformId = "";
                    string tempSmsPlatformPartnerId = "";
                    string tempSmsGateId = "";

                    // These use the same pattern as the OAuth ids: trim, then decrypt into a local
                    // that stays "" on failure, then assign to the field.
                    try { tempSmsPlatformId = crypt.Decrypt(lsettingsRow["sms_platform_id"].ToString().Trim()); } catch { }
                    try { tempSmsPlatformPartnerId = crypt.Decrypt(lsettingsRow["sms_platform_partner_id"].ToString().Trim()); } catch { }
                    try { tempSmsGateId = crypt.Decrypt(lsettingsRow["sms_gate_id"].ToString().Trim()); } catch { }

                    try { SMS_PLATFORM_ID = tempSmsPlatformId; } catch { SMS_PLATFORM_ID = ""; }
                    try { SMS_PLATFORM_PARTNER_ID = tempSmsPlatformPartnerId; } catch { SMS_PLATFORM_PARTNER_ID = ""; }
                    try { SMS_GATE_ID = tempSmsGateId; } catch { SMS_GATE_ID = ""; }

                    // The delivery-report and refid flags also keep their previous values when
                    // conversion fails.
                    try { SMS_USE_DELIVERY_REPORT = Convert.ToBoolean(lsettingsRow["sms_use_delivery_report"]); } catch { }
                    try { SMS_SEND_REFID = Convert.ToBoolean(lsettingsRow["sms_send_refid"]); } catch { }
                }

                //
                // END SMS RELATED STUFF

                // GETS SMS CREDENTIALS
                DataSet myDS = new DataSet();
                // DataTable.ReadXml does not infer a schema, so LocationInitTable must give the
                // table its columns before the XML is read into it.
                DataTable myDT = new DataTable();

                LocationInitTable(ref myDT);

                myDS.Tables.Add(myDT);
                // The settings bytes are copied into this stream so that ReadXml can parse them as
                // XML.
                MemoryStream memoryStream = new MemoryStream();
                BinaryWriter binaryWriter = new BinaryWriter(memoryStream);

                try
                {
                    var byteArray = row["settings"];
                    // If the column holds DBNull or anything other than a byte[], the "as" cast
                    // gives null and Write throws. The outer catch then returns without setting
                    // any of the fields below.
                    binaryWriter.Write(byteArray as byte[]);
                    // The stream must be rewound after writing; otherwise ReadXml would start at
                    // the end and find nothing to read.
                    memoryStream.Position = 0;

                    myDT.ReadXml(memoryStream);

                    // Only the first row is used. An empty table makes Rows[0] throw, and the
                    // method returns with none of the blob fields assigned.
                    DataRow dr = myDT.Rows[0];

                    // Unlike the reads from the other two rows, each read from here on resets its
                    // field to 0 or "" when it fails. A blob that lacks a column therefore clears
                    // that setting instead of keeping its old value.
                    try { SMS_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(dr["SMS_TO_HOST_ON_VISITOR_CHECK_IN"]); } catch { SMS_TO_HOST_ON_VISITOR_CHECK_IN = 0; }
                    try { SMS_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(dr["SMS_TO_HOST_ON_VISITOR_CHECK_OUT"]); } catch { SMS_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }
                    try { SMS_TO_HOST_ON_PREBOOKING = Convert.ToInt32(dr["SMS_TO_HOST_ON_PREBOOKING"]); } catch { SMS_TO_HOST_ON_PREBOOKING = 0; }
                    try { SMS_TO_HOST_ON_REBOOKING = Convert.ToInt32(dr["SMS_TO_HOST_ON_REBOOKING"]); } catch { SMS_TO_HOST_ON_REBOOKING = 0; }
                    try { SMS_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(dr["SMS_TO_HOST_ON_DELETE_BOOKING"]); } catch { SMS_TO_HOST_ON_DELETE_BOOKING = 0; }
                    try { SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_VISITOR_CHECK_IN"]); } catch { SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }
                    try { SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT"]); } catch { SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }
                    try { SMS_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_PREBOOKING"]); } catch { SMS_TO_VISITOR_ON_PREBOOKING = 0; }
                    try { SMS_TO_VISITOR_ON_REBOOKING = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_REBOOKING"]); } catch { SMS_TO_VISITOR_ON_REBOOKING = 0; }
                    try { SMS_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_DELETE_BOOKING"]); } catch { SMS_TO_VISITOR_ON_DELETE_BOOKING = 0; }
                    try { SMS_TO_VISITOR_ON_REJECTED_APPLICATION = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_REJECTED_APPLICATION"]); } catch { SMS_TO_VISITOR_ON_REJECTED_APPLICATION = 0; }
                    try { SMS_TO_VISITOR_ON_APPROVED_APPLICATION = Convert.ToInt32(dr["SMS_TO_VISITOR_ON_APPROVED_APPLICATION"]); } catch { SMS_TO_VISITOR_ON_APPROVED_APPLICATION = 0; }
                    try { SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION = Convert.ToInt32(dr["SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION"]); } catch { SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION = 0; }

                    try { EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]); } catch { EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = 0; }
                    try { EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT"]); } catch { EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = 0; }
                    try { EMAIL_TO_HOST_ON_PREBOOKING = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_PREBOOKING"]); } catch { EMAIL_TO_HOST_ON_PREBOOKING = 0; }
                    try { EMAIL_TO_HOST_ON_REBOOKING = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_REBOOKING"]); } catch { EMAIL_TO_HOST_ON_REBOOKING = 0; }
                    try { EMAIL_TO_HOST_ON_DELETE_BOOKING = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_DELETE_BOOKING"]); } catch { EMAIL_TO_HOST_ON_DELETE_BOOKING = 0; }
                    try { EMAIL_TO_HOST_ON_REMINDER_BOOKING = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_REMINDER_BOOKING"]); } catch { EMAIL_TO_HOST_ON_REMINDER_BOOKING = 0; }
                    try { EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = Convert.ToInt32(dr["EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE"]); } catch { EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = 0; }
                    try { EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN"]); } catch { EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = 0; }
                    try { EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT"]); } catch { EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0; }
                    try { EMAIL_TO_VISITOR_ON_PREBOOKING = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_PREBOOKING"]); } catch { EMAIL_TO_VISITOR_ON_PREBOOKING = 0; }
                    try { EMAIL_TO_VISITOR_ON_REBOOKING = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_REBOOKING"]); } catch { EMAIL_TO_VISITOR_ON_REBOOKING = 0; }
                    try { EMAIL_TO_VISITOR_ON_DELETE_BOOKING = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_DELETE_BOOKING"]); } catch { EMAIL_TO_VISITOR_ON_DELETE_BOOKING = 0; }
                    try { EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"]); } catch { EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = 0; }
                    try { EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION"]); } catch { EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION = 0; }
                    try { EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION = Convert.ToInt32(dr["EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION"]); } catch { EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION = 0; }
                    // String settings are trimmed, since stored values may carry trailing spaces;
                    // a missing column gives "".
                    try { EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL = dr["EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL"].ToString().Trim(); } catch { EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL = ""; }
                    try { SMS_PROVIDER = Convert.ToInt32(dr["SMS_PROVIDER"]); } catch { SMS_PROVIDER = 0; }
                    try { SMS_SENDER = dr["SMS_SENDER"].ToString().Trim(); } catch { SMS_SENDER = ""; }
                    try { SMS_USERNAME = dr["SMS_USERNAME"].ToString().Trim(); } catch { SMS_USERNAME = ""; }
                    try { SMS_PASSWORD = dr["SMS_PASSWORD"].ToString().Trim(); } catch { SMS_PASSWORD = ""; }
                    try { SMS_URL = dr["SMS_URL"].ToString().Trim(); } catch { SMS_URL = ""; }

                    try
                    {
                        // Only the exact text "1" after trimming counts as true. "1 " becomes "1"
                        // and gives true, while "true", "2" or an empty value give false.
                        if (dr["SEND_EMAIL_ON_PREBOOKING"].ToString().Trim().Equals("1"))
                        {
                            SEND_EMAIL_ON_PREBOOKING = true;
                        }
                        else
                        {
                            SEND_EMAIL_ON_PREBOOKING = false;
                        }
                    }
                    catch { SEND_EMAIL_ON_PREBOOKING = false; }

                    try
                    {
                        // Uses the same rule: only a trimmed "1" turns authentication on.
                        if (dr["EMAIL_SERVER_REQUIRES_AUTHENTICATION"].ToString().Trim().Equals("1"))
                        {
                            EMAIL_SERVER_REQUIRES_AUTHENTICATION = true;
                        }
                        else
                        {
                            EMAIL_SERVER_REQUIRES_AUTHENTICATION = false;
                        }
                    }
                    catch { EMAIL_SERVER_REQUIRES_AUTHENTICATION = false; }

                    try
                    {
                        if (dr["EMAIL_USE_SSL"].ToString().Trim().Equals("0"))
                        {
                            EMAIL_USE_SSL = true;
                        }
                        else
                        {
                            EMAIL_USE_SSL = false;
                        }
                    }
                    catch { EMAIL_USE_SSL = false; }

                    try { EMAIL_PRIORITY = Convert.ToInt32(dr["EMAIL_PRIORITY"]); } catch { EMAIL_PRIORITY = 0; }
                    try { MESSAGE_EMAIL_SMTP_SERVER = dr["MESSAGE_EMAIL_SMTP_SERVER"].ToString().Trim(); } catch { MESSAGE_EMAIL_SMTP_SERVER = ""; }
                    // The port is the only numeric field here with a nonzero fallback. A missing
                    // or non-numeric MESSAGE_EMAIL_PORT becomes 587, not 0.
                    try { MESSAGE_EMAIL_PORT = Convert.ToInt32(dr["MESSAGE_EMAIL_PORT"]); } catch { MESSAGE_EMAIL_PORT = 587; }
                    try { MESSAGE_EMAIL_USERNAME = dr["MESSAGE_EMAIL_USERNAME"].ToString().Trim(); } catch { MESSAGE_EMAIL_USERNAME = ""; }
                    try { MESSAGE_EMAIL_PASSWORD = dr["MESSAGE_EMAIL_PASSWORD"].ToString().Trim(); } catch { MESSAGE_EMAIL_PASSWORD = ""; }
                    try { MESSAGE_EMAIL_COPY = dr["MESSAGE_EMAIL_COPY"].ToString().Trim(); } catch { MESSAGE_EMAIL_COPY = ""; }
                    try { MESSAGE_EMAIL_BOLD_COPY = dr["MESSAGE_EMAIL_BOLD_COPY"].ToString().Trim(); } catch { MESSAGE_EMAIL_BOLD_COPY = ""; }
                    try { MESSAGE_EMAIL_SUBJECT = dr["MESSAGE_EMAIL_SUBJECT"].ToString().Trim(); } catch { MESSAGE_EMAIL_SUBJECT = ""; }

                    try { EMAIL_VISITOR_RUBRIK = dr["EMAIL_VISITOR_RUBRIK"].ToString().Trim(); } catch { EMAIL_VISITOR_RUBRIK = ""; }
                    try { EMAIL_VISITOR_TEXT_RUBRIK = dr["EMAIL_VISITOR_TEXT_RUBRIK"].ToString().Trim(); } catch { EMAIL_VISITOR_TEXT_RUBRIK = ""; }
                    try { EMAIL_VISITOR_FILENAMN = dr["EMAIL_VISITOR_FILENAMN"].ToString().Trim(); } catch { EMAIL_VISITOR_FILENAMN = ""; }
                    try { EMAIL_VISITOR_MESSAGE = dr["EMAIL_VISITOR_MESSAGE"].ToString().Trim(); } catch { EMAIL_VISITOR_MESSAGE = ""; }
                    try { VISITOR_EMAIL_ATTACHMENT = dr["VISITOR_EMAIL_ATTACHMENT"].ToString().Trim(); } catch { VISITOR_EMAIL_ATTACHMENT = ""; }
                    try { PHOTOSTATION_EMAIL_SUBJECT = dr["PHOTOSTATION_EMAIL_SUBJECT"].ToString().Trim(); } catch { PHOTOSTATION_EMAIL_SUBJECT = ""; }
                    try { PHOTOSTATION_EMAIL_MESSAGE = dr["PHOTOSTATION_EMAIL_MESSAGE"].ToString().Trim(); } catch { PHOTOSTATION_EMAIL_MESSAGE = ""; }
                    try { EMERGENCY_SUBJECT = dr["EMERGENCY_SUBJECT"].ToString().Trim(); } catch { EMERGENCY_SUBJECT = ""; }
                    try { EMERGENCY_RECEIVERS = dr["EMERGENCY_RECEIVERS"].ToString().Trim(); } catch { EMERGENCY_RECEIVERS = ""; }
                    // EMERGENCY_SORT_BY falls back to 0 like the other numeric settings.
                    try { EMERGENCY_SORT_BY = Convert.ToInt32(dr["EMERGENCY_SORT_BY"]); } catch { EMERGENCY_SORT_BY = 0; }
                    try { BADGE_PRINTER = dr["BADGE_PRINTER"].ToString().Trim(); } catch { BADGE_PRINTER = ""; }
                    try { CARPLATE_PRINTER = dr["CARPLATE_PRINTER"].ToString().Trim(); } catch { CARPLATE_PRINTER = ""; }
                    try { VISITOR_BADGE = dr["VISITOR_BADGE"].ToString().Trim(); } catch { VISITOR_BADGE = ""; }
                    try { PARKING_BADGE = dr["PARKING_BADGE"].ToString().Trim(); } catch { PARKING_BADGE = ""; }

                    // This returns only after every field above has been tried; on either this
                    // return or the catch's return, the finally below still runs.
                    return;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    // Runs whether the blob parsed or not, so the stream is released on every
                    // path.
                    memoryStream.Dispose();
                    memoryStream = null;
                }
            }
        }

        /// <summary>
        /// Holds one email template. The parameterless constructor leaves the strings empty, ICS
        /// false and Attachment 0.
        /// </summary>
        public class EmailMessage
        {
            public bool ICS;
            public string Description = "";
            public string Subject = "";
            public string MessageCaption = "";
            public string Message = "";
            public int Attachment;
            public string Filename = "";

            public EmailMessage()
            {
            }

            /// <summary>
            /// Looks up email_templates by id with a parameterized query over the
            /// "connectionString" entry of the application configuration. Any connection or query
            /// error is swallowed and leaves an empty table, so the object keeps its default
            /// values.
            /// </summary>
            public EmailMessage(int id)
            {
                DataTable myDT = new DataTable();

                try
                {
                    using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                    {
                        conn.Open();

                        SqlCommand myCommand = new SqlCommand("select * from email_templates where id=@id", conn);

                        // The id is bound as an Int parameter and is not put into the SQL text.
                        myCommand.Parameters.Add("id", SqlDbType.Int).Value = id;
                        SqlDataAdapter myDA = new SqlDataAdapter(myCommand);

                        myDT = new DataTable();
                        myDA.Fill(myDT);
                    }
                }
                catch
                {
                }

                if (myDT != null)
                {
                    // A failed query or an unknown id leaves a table with no rows, and this test
                    // is what ends the load with all defaults. If several rows match, only the
                    // first is used.
                    if (myDT.Rows.Count > 0)
                    {
                        DataRow dr = myDT.Rows[0];

                        // These reads are unguarded, so a column missing from email_templates
                        // throws out of the constructor. A DBNull value becomes "" through
                        // ToString.
                        Description = dr["description"].ToString().Trim();
                        Subject = dr["subject"].ToString().Trim();
                        MessageCaption = dr["message_caption"].ToString().Trim();
                        Message = dr["message"].ToString().Trim();
                        Filename = dr["filename"].ToString().Trim();

                        // A null or non-numeric attachment value leaves Attachment at 0.
                        try { Attachment = Convert.ToInt32(dr["attachment"]); } catch { }

                        try
                        {
                            // The cast needs a bit value. DBNull or any other type throws and is
                            // ignored, so this code can set ICS to true but never back to false.
                            if ((System.Boolean)dr["ics"])
                            {
                                ICS = true;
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
}

/*
 * Holds one location's messaging and printing settings as public fields. The facility constructor
 * opens one connection and uses FirstRow to read up to three rows: the section '130' settings
 * blob, the locations row and the locations_settings row. It hands all three, any of which may be
 * null, to LoadVariables. LocationInitTable lists the columns of the table the settings XML is
 * read into. The parameterless constructor keeps every default.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace jaltaTia
{
    public partial class QualatraServerFunctions
    {
        /// <summary>
        /// The SMS, e-mail and printing settings of one location, read by LoadVariables from the
        /// SYS_SETTINGS section '130' XML blob, the locations row (OAuth) and the locations_settings
        /// row (SMS platform). Fields that are not found keep these defaults.
        /// </summary>
        public partial class LocationOther
        {
            /// <summary>
            /// The e-mail OAuth fields have no column in LocationInitTable, so they do not come
            /// from the settings XML.
            /// </summary>
            public bool EMAIL_OAUTH2_ENABLED;
            public string EMAIL_OAUTH2_CLIENT_ID = "";
            public string EMAIL_OAUTH2_TENANT_ID = "";
            /// <summary>
            /// These seven SMS fields have no column in LocationInitTable either. GetCredentials
            /// casts SMS_AUTHENTICATION and TYPE_OF_NUMBER to its enums and copies the rest
            /// unchanged.
            /// </summary>
            public int SMS_AUTHENTICATION;
            public int TYPE_OF_NUMBER;
            public string SMS_PLATFORM_ID = "";
            public string SMS_PLATFORM_PARTNER_ID = "";
            public string SMS_GATE_ID = "";
            public bool SMS_USE_DELIVERY_REPORT;
            public bool SMS_SEND_REFID;
            /// <summary>
            /// Each of these ints has a column of the same name in LocationInitTable. Left unset,
            /// they stay 0.
            /// </summary>
            public int SMS_TO_HOST_ON_VISITOR_CHECK_IN;
            public int SMS_TO_HOST_ON_VISITOR_CHECK_OUT;
            public int SMS_TO_HOST_ON_PREBOOKING;
            public int SMS_TO_HOST_ON_REBOOKING;
            public int SMS_TO_HOST_ON_DELETE_BOOKING;
            public int SMS_TO_VISITOR_ON_VISITOR_CHECK_IN;
            public int SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT;
            public int SMS_TO_VISITOR_ON_PREBOOKING;
            public int SMS_TO_VISITOR_ON_REBOOKING;
            public int SMS_TO_VISITOR_ON_DELETE_BOOKING;
            public int SMS_TO_VISITOR_ON_REJECTED_APPLICATION;
            public int SMS_TO_VISITOR_ON_APPROVED_APPLICATION;
            public int SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION;
            public int EMAIL_TO_HOST_ON_VISITOR_CHECK_IN;
            public int EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT;
            public int EMAIL_TO_HOST_ON_PREBOOKING;
            public int EMAIL_TO_HOST_ON_REBOOKING;
            public int EMAIL_TO_HOST_ON_DELETE_BOOKING;
            public int EMAIL_TO_HOST_ON_REMINDER_BOOKING;
            public int EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE;
            public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN;
            public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT;
            public int EMAIL_TO_VISITOR_ON_PREBOOKING;
            public int EMAIL_TO_VISITOR_ON_REBOOKING;
            public int EMAIL_TO_VISITOR_ON_DELETE_BOOKING;
            public int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
            public int EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION;
            public int EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION;
            public string EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL = "";
            public int SMS_PROVIDER;
            public string SMS_SENDER = "";
            public string SMS_USERNAME = "";
            /// <summary>
            /// GetCredentials copies these two fields into the Basic credentials used for both the
            /// send and the token request.
            /// </summary>
            public string SMS_PASSWORD = "";
            /// <summary>
            /// This is the base address. GetCredentials trims a trailing slash before the request
            /// paths are added.
            /// </summary>
            public string SMS_URL = "";
            public bool SEND_EMAIL_ON_PREBOOKING;
            public bool EMAIL_SERVER_REQUIRES_AUTHENTICATION;
            public bool EMAIL_USE_SSL;
            public int EMAIL_PRIORITY;
            public string MESSAGE_EMAIL_SMTP_SERVER = "";
            /// <summary>
            /// 587 is kept as the port when nothing replaces it.
            /// </summary>
            public int MESSAGE_EMAIL_PORT = 587;
            public string MESSAGE_EMAIL_USERNAME = "";
            public string MESSAGE_EMAIL_PASSWORD = "";
            public string MESSAGE_EMAIL_COPY = "";
            public string MESSAGE_EMAIL_BOLD_COPY = "";
            public string MESSAGE_EMAIL_SUBJECT = "";
            public string EMAIL_VISITOR_RUBRIK = "";
            public string EMAIL_VISITOR_TEXT_RUBRIK = "";
            public string EMAIL_VISITOR_FILENAMN = "";
            public string EMAIL_VISITOR_MESSAGE = "";
            public string VISITOR_EMAIL_ATTACHMENT = "";
            public string PHOTOSTATION_EMAIL_SUBJECT = "";
            public string PHOTOSTATION_EMAIL_MESSAGE = "";
            public string EMERGENCY_SUBJECT = "";
            public string EMERGENCY_RECEIVERS = "";
            public int EMERGENCY_SORT_BY;
            /// <summary>
            /// The printer and badge names are the last four columns of LocationInitTable.
            /// </summary>
            public string BADGE_PRINTER = "";
            public string CARPLATE_PRINTER = "";
            public string VISITOR_BADGE = "";
            public string PARKING_BADGE = "";

            public LocationOther()
            {
            }

            /// <summary>
            /// Loads the settings of the given location. A failed query leaves the defaults.
            /// </summary>
            public LocationOther(int facility)
            {
                // Each row stays null when its query finds nothing or when the database cannot be
                // reached.
                DataRow row = null, oauthrow = null, lsettingsRow = null;
                try
                {
                    // All three queries share one connection. If one throws, the later ones are
                    // skipped and their rows stay null, while rows already read are kept.
                    using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                    {
                        cn.Open();
                        // section is compared with the string '130', and type_id with the facility
                        // id.
                        row = FirstRow(cn, "select settings from SYS_SETTINGS where section='130' and type_id=@id", facility);
                        oauthrow = FirstRow(cn, "select * from locations where id=@id", facility);
                        lsettingsRow = FirstRow(cn, "select * from locations_settings where facility=@id", facility);
                    }
                }
                catch
                {
                }
                // This runs even when every query failed, in which case it gets three null rows.
                LoadVariables(row, oauthrow, lsettingsRow);
            }

            private static DataRow FirstRow(SqlConnection cn, string sql, int id)
            {
                SqlCommand cm = new SqlCommand(sql, cn);
                // The same int parameter binds to @id in each of the three queries.
                cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                DataTable dt = new DataTable();
                new SqlDataAdapter(cm).Fill(dt);
                // Only the first row counts: two matching rows give the first one returned, and
                // none give null.
                return dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }

            /// <summary>
            /// Gives ReadXml the columns of the settings XML that LoadVariables reads.
            /// </summary>
            public static void LocationInitTable(ref DataTable dTable)
            {
                // A new table replaces whatever the caller passed, so the ref argument may be
                // null.
                dTable = new DataTable();

                // Columns added without a type hold strings, so LoadVariables has to convert the
                // numbers and flags itself.
                dTable.Columns.Add("SMS_TO_HOST_ON_VISITOR_CHECK_IN");
                dTable.Columns.Add("SMS_TO_HOST_ON_VISITOR_CHECK_OUT");
                dTable.Columns.Add("SMS_TO_HOST_ON_PREBOOKING");
                dTable.Columns.Add("SMS_TO_HOST_ON_REBOOKING");
                dTable.Columns.Add("SMS_TO_HOST_ON_DELETE_BOOKING");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_VISITOR_CHECK_IN");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_PREBOOKING");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_REBOOKING");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_DELETE_BOOKING");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_REJECTED_APPLICATION");
                dTable.Columns.Add("SMS_TO_VISITOR_ON_APPROVED_APPLICATION");
                dTable.Columns.Add("SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_VISITOR_CHECK_IN");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_PREBOOKING");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_REBOOKING");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_DELETE_BOOKING");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_REMINDER_BOOKING");
                dTable.Columns.Add("EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_PREBOOKING");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_REBOOKING");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_DELETE_BOOKING");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_REMINDER_BOOKING");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION");
                dTable.Columns.Add("EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION");
                dTable.Columns.Add("EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL");
                dTable.Columns.Add("SMS_PROVIDER");
                dTable.Columns.Add("SMS_SENDER");
                dTable.Columns.Add("SMS_USERNAME");
                dTable.Columns.Add("SMS_PASSWORD");
                dTable.Columns.Add("SMS_URL");
                dTable.Columns.Add("SEND_EMAIL_ON_PREBOOKING");
                dTable.Columns.Add("EMAIL_SERVER_REQUIRES_AUTHENTICATION");
                dTable.Columns.Add("EMAIL_USE_SSL");
                dTable.Columns.Add("EMAIL_PRIORITY");
                dTable.Columns.Add("MESSAGE_EMAIL_SMTP_SERVER");
                // The port column holds text like all the others, so a number read from the XML
                // arrives as a string.
                dTable.Columns.Add("MESSAGE_EMAIL_PORT");
                dTable.Columns.Add("MESSAGE_EMAIL_USERNAME");
                dTable.Columns.Add("MESSAGE_EMAIL_PASSWORD");
                dTable.Columns.Add("MESSAGE_EMAIL_COPY");
                dTable.Columns.Add("MESSAGE_EMAIL_BOLD_COPY");
                dTable.Columns.Add("MESSAGE_EMAIL_SUBJECT");
                dTable.Columns.Add("EMAIL_VISITOR_RUBRIK");
                dTable.Columns.Add("EMAIL_VISITOR_TEXT_RUBRIK");
                dTable.Columns.Add("EMAIL_VISITOR_FILENAMN");
                dTable.Columns.Add("EMAIL_VISITOR_MESSAGE");
                dTable.Columns.Add("VISITOR_EMAIL_ATTACHMENT");
                dTable.Columns.Add("PHOTOSTATION_EMAIL_SUBJECT");
                dTable.Columns.Add("PHOTOSTATION_EMAIL_MESSAGE");
                dTable.Columns.Add("EMERGENCY_SUBJECT");
                dTable.Columns.Add("EMERGENCY_RECEIVERS");
                dTable.Columns.Add("EMERGENCY_SORT_BY");
                dTable.Columns.Add("BADGE_PRINTER");
                dTable.Columns.Add("CARPLATE_PRINTER");
                dTable.Columns.Add("VISITOR_BADGE");
                dTable.Columns.Add("PARKING_BADGE");
            }
        }
    }
}

/*
 * Gives the web portal its shared helpers: a session login check, loading app and location
 * settings into the static SettingsVariables and LocationVariables, QR code and virtual-key
 * generation, and inserts of queue rows into the outbox and camptrac tables. Every database call
 * goes through Scalar or GetTable, which open a fresh SqlConnection from connectionString1 and
 * bind alternating name/value parameters through Command. Settings are process-wide statics, so
 * defaults_Load has to run before code reads them. Most failures are caught and written with
 * Logs.FileLog instead of being thrown to the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using elvaFen.Models;
using elvaFen.Variables;
using IxbeRex.Services;

namespace elvaFen
{
    /// <summary>
    /// The portal's shared helpers: the login check, loading the settings into Variables, and the
    /// queue rows (outbox, camptrac) that the suite's services turn into e-mail, SMS and CampTrac
    /// accounts.
    /// </summary>
    public class Functions
    {
        /// <summary>Outbox actions and the source of rows written by the web portal.</summary>
        private const int OUTBOX_EMAIL = 1;
        /// <summary>
        /// outbox action code for SMS rows; e-mail rows use OUTBOX_EMAIL.
        /// </summary>
        private const int OUTBOX_SMS = 10;
        /// <summary>
        /// Written into the source column of both outbox and camptrac rows.
        /// </summary>
        private const int SOURCE_WEB_PORTAL = 3;
        /// <summary>
        /// camptrac action for one row that carries adds, updates and deletes together.
        /// </summary>
        private const int CAMPTRAC_GROUP_ALL_ACTIONS = 7;

        /// <summary>
        /// Read on every call; a missing connectionString1 entry makes the indexer return null and
        /// this getter throw NullReferenceException.
        /// </summary>
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString; }
        }

        /// <summary>The login page sets UserLoggedIn and UserId in the session.</summary>
        public static bool checkIfLoggedIn()
        {
            // HttpContext.Current is null outside a request and Session is null where session
            // state is off; both count as not logged in.
            HttpContext context = HttpContext.Current;
            if (context == null || context.Session == null || context.Session["UserLoggedIn"] == null)
            {
                return false;
            }
            int userId = 0;
            // A missing or non-numeric UserId leaves 0 and the check fails; "42 " trims to 42 and
            // passes.
            try { userId = Convert.ToInt32(context.Session["UserId"].ToString().Trim()); } catch { }
            return userId > 0;
        }

        /// <summary>The application settings, then those of the user's default location.</summary>
        public static void defaults_Load()
        {
            // Application settings load first, then the location's settings from LocationVariables
            // and its date format.
            LoadConfigSettings();
            int location = 0;
            // A missing or non-numeric UserDefaultLocation gives location 0, which is still
            // loaded.
            try { location = Convert.ToInt32(HttpContext.Current.Session["UserDefaultLocation"].ToString().Trim()); } catch { }
            LoadLocationSettings(location);
        }

        /// <summary>
        /// Reads the first app_settings row (the portal's fields and the QR code) and GET_VK_FROM_API
        /// from Web.config. A column that is missing or NULL gives false / the default.
        /// </summary>
        public static void LoadConfigSettings()
        {
            try
            {
                // Only the exact text 1 after trimming turns this on; "true" or a missing key
                // leave it off.
                SettingsVariables.GET_VK_FROM_API = (ConfigurationManager.AppSettings["GET_VK_FROM_API"] ?? "").Trim().Equals("1");
                // Takes the row with the lowest id when the table has several.
                DataTable dt = GetTable("select top 1 * from app_settings order by id");
                if (dt.Rows.Count == 0)
                {
                    // With no row every other setting keeps its previous static value.
                    return;
                }
                DataRow s = dt.Rows[0];
                SettingsVariables.WEB_MOBILE_SHOW = Bool(s, "web_portal_mobile_show");
                SettingsVariables.WEB_EMAIL_SHOW = Bool(s, "web_portal_email_show");
                SettingsVariables.WEB_LOCATION_SHOW = Bool(s, "web_portal_location_show");
                SettingsVariables.WEB_SUBJECT_SHOW = Bool(s, "web_portal_subject_show");
                SettingsVariables.WEB_ORGANIZER_SHOW = Bool(s, "web_portal_organizer_show");
                SettingsVariables.WEB_INFO_TO_RECEPTION_SHOW = Bool(s, "web_portal_reception_show");
                SettingsVariables.WEB_SHOW_DATE_TO_FIELD = Bool(s, "web_portal_date_to_show");
                SettingsVariables.WEB_MOBILE_MANDATORY = Bool(s, "web_portal_mobile_mandatory");
                SettingsVariables.WEB_EMAIL_MANDATORY = Bool(s, "web_portal_email_mandatory");
                SettingsVariables.WEB_EMAIL_OR_MOBILE_MANDATORY = Bool(s, "web_portal_mobile_or_email_mandatory");
                SettingsVariables.WEB_LOCATION_MANDATORY = Bool(s, "web_portal_location_mandatory");
                SettingsVariables.WEB_SUBJECT_MANDATORY = Bool(s, "web_portal_subject_mandatory");
                // A NULL column makes Convert.ToInt32(DBNull) throw inside Int, so the fallback is
                // used, e.g. a NULL qr_code_length gives 5.
                SettingsVariables.EVVOVO_QR_CODE_FIELD = Int(s, "qr_code_field", 1);
                SettingsVariables.QR_CODE_LENGTH = Int(s, "qr_code_length", 5);
                SettingsVariables.QR_CODE_TYPE = Int(s, "qr_code_type", 0);
            }
            catch (Exception ex)
            {
                // Settings assigned before the failure keep their new values; the rest keep their
                // old ones.
                Logs.FileLog("LoadConfigSettings: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the location's notice and integration settings into LocationVariables and its
        /// short date format into SettingsVariables.
        /// </summary>
        public static void LoadLocationSettings(int id)
        {
            // Outside the try because LoadLocation catches and logs its own errors.
            LocationVariables.Location = LocationsFunctions.LoadLocation(id);
            try
            {
                object format = Scalar("select short_date_format from locations where id=@id", "id", id);
                // A NULL column comes back as DBNull, whose text is empty, so a blank or NULL
                // format keeps the current pattern.
                if (format != null && format.ToString().Trim().Length > 0)
                {
                    SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN = format.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                Logs.FileLog("LoadLocationSettings: " + ex.Message);
            }
        }

        /// <summary>
        /// Plain substring test over the listed characters, e.g. "O'Neil" returns true because of
        /// the apostrophe; a null value throws NullReferenceException.
        /// </summary>
        public static bool ContainsSpecialChars(string value)
        {
            string[] specialChars = { "\\", "/", ":", ";", "?", "\"", "'", "`", "<", ">", "*", "(", ")", "+" };
            return specialChars.Any(value.Contains);
        }

        /// <summary>
        /// A random code of QR_CODE_LENGTH characters (QR_CODE_TYPE 0 digits, 1 letters and digits,
        /// 2 letters) that no visit still to come or in the house (status 0, 1, 7) holds.
        /// </summary>
        public static string GetRandomQRCodeCrypto()
        {
            const string digits = "0123456789", letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // Type 1 gives 36 characters, type 2 gives 26 letters, and any other value gives the
            // 10 digits.
            string chars = SettingsVariables.QR_CODE_TYPE == 1 ? letters + digits : SettingsVariables.QR_CODE_TYPE == 2 ? letters : digits;
            // A length of 0 or below is raised to 1.
            int length = Math.Max(1, SettingsVariables.QR_CODE_LENGTH);
            string code = "";
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                // Up to 100 tries; if every try finds a clash, the last code generated is
                // returned.
                for (int i = 0; i < 100; i++)
                {
                    byte[] data = new byte[length];
                    rng.GetBytes(data);
                    // Each random byte picks a character by b % chars.Length; with the
                    // 36-character set, byte 200 gives 200 % 36 = 20, the letter U.
                    code = new string(data.Select(b => chars[b % chars.Length]).ToArray());
                    // Only visits in status 0, 1 or 7 count as clashes, so codes of visits in
                    // other states can be handed out again.
                    if (Convert.ToInt32(Scalar("select count(*) from visitors where random_qr_code=@code and status in (0,1,7)", "code", code)) == 0)
                    {
                        break;
                    }
                }
            }
            return code;
        }

        /// <summary>
        /// A new key from the virtual-key API (appSettings VIRTUAL_KEY_API_*): GET
        /// api/VirtualKeys/GetVirtualKey, answered with the key as a JSON string. Empty on a failed
        /// status, "ERROR 1: " and the message on an exception.
        /// </summary>
        public static async Task<string> GetVirtualKey()
        {
            // A missing URL becomes "", and new Uri("") then throws inside the try, so the caller
            // gets the ERROR 1 text.
            string url = ConfigurationManager.AppSettings["VIRTUAL_KEY_API_URL"] ?? "";
            // Each setting is URL-escaped; a missing one is sent as an empty value.
            string query = "api/VirtualKeys/GetVirtualKey?customerKey=" + Uri.EscapeDataString(ConfigurationManager.AppSettings["VIRTUAL_KEY_API_CUSTOMER_KEY"] ?? "") +
                           "&customerid=" + Uri.EscapeDataString(ConfigurationManager.AppSettings["VIRTUAL_KEY_API_CUSTOMER_ID"] ?? "") +
                           "&keyLength=" + Uri.EscapeDataString(ConfigurationManager.AppSettings["VIRTUAL_KEY_API_KEY_LENGTH"] ?? "") +
                           "&keyType=" + Uri.EscapeDataString(ConfigurationManager.AppSettings["VIRTUAL_KEY_API_kEY_TYPE"] ?? "");
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url.Trim());
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // The pages wait on .Result, so no continuation may need the request's context.
                    HttpResponseMessage response = await client.GetAsync(query).ConfigureAwait(false);
                    // A failed status gives "", which callers can tell apart from the ERROR 1 text
                    // of an exception.
                    if (!response.IsSuccessStatusCode)
                    {
                        return "";
                    }
                    string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // The body is a JSON string literal, so "\"AB12\"" yields AB12 and a JSON null
                    // yields "".
                    return new JavaScriptSerializer().Deserialize<string>(json) ?? "";
                }
            }
            catch (Exception ex)
            {
                return "ERROR 1: " + ex.Message;
            }
        }

        /// <summary>Queues one notice in outbox for the SMS/e-mail service (recipient 0 host, 1 visitor).</summary>
        private static void QueueOutbox(int action, int visitId, int recipient, int template, int location)
        {
            try
            {
                // Scalar runs the insert and its null result is ignored; each row starts with
                // handled and status at 0, method 0, and date_created from the database clock.
                Scalar(@"insert into outbox (action,visit_id,date_created,handled,status,recipient,template,facility,source,method)
                         values (@action,@visit_id,getdate(),0,0,@recipient,@template,@facility,@source,0)",
                    "action", action, "visit_id", visitId, "recipient", recipient, "template", template, "facility", location, "source", SOURCE_WEB_PORTAL);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the caller cannot tell whether the notice was
                // queued.
                Logs.FileLog(string.Format("Outbox action {0} visit {1}: {2}", action, visitId, ex.Message));
            }
        }

        public class SmsMethods
        {
            /// <summary>recipient 0 the host, 1 the visitor; template is the SMS template id.</summary>
            public static void sendSMS(int visitId, int recipient, int template, int location)
            {
                // sendSMS takes recipient before template; both go to QueueOutbox in its
                // (recipient, template) order.
                QueueOutbox(OUTBOX_SMS, visitId, recipient, template, location);
            }
        }

        public class EmailMethods
        {
            /// <summary>template is the e-mail template id; recipient 0 the host, 1 the visitor.</summary>
            public static void sendEmail(int visitId, int template, int recipient, int location)
            {
                // sendEmail takes template before recipient, unlike sendSMS, and reorders them for
                // QueueOutbox.
                QueueOutbox(OUTBOX_EMAIL, visitId, recipient, template, location);
            }
        }

        public class Validators
        {
            public static bool IsValidEmail2(string email)
            {
                return Regex.IsMatch(email ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
            }
        }

        public class LocationsFunctions
        {
            /// <summary>
            /// The location's settings from its locations and locations_settings rows; a missing
            /// row or column leaves 0 / false / "".
            /// </summary>
            public static LocationInstance LoadLocation(int id)
            {
                // ID is set even when nothing else loads, so callers always get an instance for
                // the id they asked for.
                LocationInstance loc = new LocationInstance();
                loc.ID = id;
                try
                {
                    DataTable dt = GetTable("select * from locations where id=@id", "id", id);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow r = dt.Rows[0];
                        loc.CAMPTRAC_ENABLED = Bool(r, "camptrac_enabled");
                        loc.RCO_ENABLED = Bool(r, "rco_enabled");
                        loc.ACCESSTRACK_ENABLED = Bool(r, "act_enabled");
                        loc.RCO2KONE_ENABLED = Bool(r, "rco_api_to_kone_enable");
                        loc.KONE_ENABLED = Bool(r, "kone_enable");
                        loc.REMINDER_ENABLED = Bool(r, "reminder");
                        loc.REMINDER_MINUTES_BEFORE = Int(r, "reminder_minutes_before", 0);
                        loc.REMINDER_DAYS_BEFORE = Int(r, "reminder_days_before", 0);
                        loc.REMINDER_TIME = r["reminder_time"].ToString().Trim();
                        loc.PACOM_ENABLED = Bool(r, "pa_enabled");
                        loc.DEFAULT_CHECKOUT_MINUTES = Int(r, "def_checkout_minutes", 0);
                        loc.APPLICATION_RECEIVER = Int(r, "appl_receiver", 0);
                        loc.TEMPORARY_CHECK_OUT_ENABLED = Bool(r, "temporary_check_out");
                        for (int i = 1; i <= 7; i++)
                        {
                            // For i from 1 to 7 the first public field whose name starts with
                            // SMS_HOST_TYPE_i_ gets 1 or 0 from column sms_host_type_i; e.g. i = 3
                            // reads sms_host_type_3. First throws when no field matches, which
                            // ends the load in the catch below.
                            typeof(LocationInstance).GetFields().First(f => f.Name.StartsWith("SMS_HOST_TYPE_" + i + "_")).SetValue(loc, Bool(r, "sms_host_type_" + i) ? 1 : 0);
                        }
                    }
                    // Only the first locations_settings row of the facility is used.
                    dt = GetTable("select * from locations_settings where facility=@id", "id", id);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow s = dt.Rows[0];
                        // The notice templates: field SMS_TO_HOST_ON_PREBOOKING is column sms_to_host_on_prebooking, ...
                        foreach (var f in typeof(LocationInstance).GetFields().Where(f => f.FieldType == typeof(int) && (f.Name.StartsWith("SMS_TO_") || f.Name.StartsWith("EMAIL_TO_") || f.Name == "SMS_PROVIDER")))
                        {
                            f.SetValue(loc, Int(s, f.Name.ToLowerInvariant(), 0));
                        }
                        loc.SMS_SENDER = s["sms_sender"].ToString().Trim();
                        loc.SMS_USERNAME = s["sms_username"].ToString().Trim();
                        loc.SMS_PASSWORD = s["sms_password"].ToString().Trim();
                        loc.SMS_URL = s["sms_url"].ToString().Trim();
                        loc.PACOM_QRCODE_ENABLED = Bool(s, "unison_qrcode_enabled");
                        loc.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY = Bool(s, "check_out_minutes_per_company_enabled");
                    }
                }
                catch (Exception ex)
                {
                    Logs.FileLog("LoadLocation " + id + ": " + ex.Message);
                }
                return loc;
            }

            /// <summary>The location (facility) of the visit, 0 when there is none.</summary>
            public static int GetVisitfacility(int visitId)
            {
                try
                {
                    object o = Scalar("select facility from visitors where id=@id", "id", visitId);
                    // Scalar gives null when the visit has no row and DBNull when facility is
                    // NULL; both return 0.
                    return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
                }
                catch (Exception ex)
                {
                    Logs.FileLog("GetVisitfacility " + visitId + ": " + ex.Message);
                    return 0;
                }
            }
        }

        public class CampTracFunctions
        {
            /// <summary>
            /// One camptrac row for a whole booking: the visit ids whose accounts CampTrac adds,
            /// updates and deletes (comma separated), under the booking's transaction id.
            /// </summary>
            public static void addUpdateDeleteGroupAccounts(string tid, int loc, string newIDs, string oldIDs, string deleteIDs)
            {
                Guid group;
                try
                {
                    // transactionid gets a fresh newid() for each row, while the booking's tid
                    // goes into group_transactionid and NULL is stored when tid is not a GUID.
                    // oldIDs are stored in updateids, and null id lists become "".
                    Scalar(@"insert into camptrac (action, transactionid, date_created, handled, status, facility, ids, deleteids, updateids, source, group_transactionid)
                             values (@action, newid(), getdate(), 0, 0, @facility, @ids, @deleteids, @updateids, @source, @group)",
                        "action", CAMPTRAC_GROUP_ALL_ACTIONS, "facility", loc, "ids", newIDs ?? "", "deleteids", deleteIDs ?? "", "updateids", oldIDs ?? "",
                        "source", SOURCE_WEB_PORTAL, "group", Guid.TryParse(tid, out group) ? (object)group : DBNull.Value);
                }
                catch (Exception ex)
                {
                    Logs.FileLog("addUpdateDeleteGroupAccounts " + tid + ": " + ex.Message);
                }
            }
        }

        private static bool Bool(DataRow row, string column)
        {
            // Convert.ToBoolean takes 1 as true and the text "True" as true, but the text "1"
            // throws FormatException and so gives false, as do NULL and a missing column.
            try { return Convert.ToBoolean(row[column]); } catch { return false; }
        }

        private static int Int(DataRow row, string column, int fallback)
        {
            // The text "12" gives 12; NULL, a missing column or non-numeric text give the
            // fallback.
            try { return Convert.ToInt32(row[column]); } catch { return fallback; }
        }

        private static SqlCommand Command(SqlConnection conn, string sql, object[] pairs)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            // pairs alternate name and value, e.g. ("id", 5) binds parameter id to 5; null values
            // are sent as DBNull.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        private static object Scalar(string sql, params object[] pairs)
        {
            // A new connection for each call, closed by the using block even when the command
            // throws.
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                // ExecuteScalar returns the first column of the first row, or null when the query
                // returns no rows.
                return Command(conn, sql, pairs).ExecuteScalar();
            }
        }

        internal static DataTable GetTable(string sql, params object[] pairs)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                // The adapter fills dt through the open connection; the table is returned after
                // the connection has been disposed.
                new SqlDataAdapter(Command(conn, sql, pairs)).Fill(dt);
            }
            return dt;
        }
    }
}

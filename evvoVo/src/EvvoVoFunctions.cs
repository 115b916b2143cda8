using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using QUALATRA.Print;
using QUALATRA.Utilities;

namespace evvoVo
{
    /// <summary>
    /// The client's shared visit helpers: notices, queue rows for the integration services (rco,
    /// k_commands, camptrac, wifi/cisco commands, l_commands), badge printing and the print
    /// variables of one visit. Work that a service does is only queued here, in the caller's
    /// connection and transaction where one is given.
    /// </summary>
    public partial class EvvoVoFunctions
    {
        #region QR code

        private const string DIGITS = "0123456789";
        private const string LETTERS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// A random code of QR_CODE_LENGTH characters: QR_CODE_TYPE 0 digits, 1 letters and
        /// digits, 2 letters.
        /// </summary>
        private static string RandomQRCode()
        {
            string chars = DIGITS;
            if (SystemVariables.Application.QR_CODE_TYPE == 1) chars = LETTERS + DIGITS;
            else if (SystemVariables.Application.QR_CODE_TYPE == 2) chars = LETTERS;
            return RandomText(chars, Math.Max(1, SystemVariables.Application.QR_CODE_LENGTH));
        }

        private static string RandomText(string chars, int length)
        {
            byte[] data = new byte[length];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(data);
            }
            StringBuilder sb = new StringBuilder(length);
            foreach (byte b in data)
            {
                sb.Append(chars[b % chars.Length]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The visitors rows a new code must not match: with CampTrac every visit (its accounts keep
        /// the code), otherwise the visits still to come or in the house (status 0, 1, 7).
        /// </summary>
        private static string QRCodeTakenSql(bool campTracEnabled)
        {
            return "select count(*) from visitors where random_qr_code=@code" + (campTracEnabled ? "" : " and status in (0,1,7)");
        }

        private static string NewQRCode(bool campTracEnabled, SqlConnection conn, SqlTransaction trans)
        {
            string code = RandomQRCode();
            for (int i = 0; i < 100; i++)
            {
                SqlCommand cmd = new SqlCommand(QRCodeTakenSql(campTracEnabled), conn, trans);
                cmd.Parameters.Add("code", SqlDbType.NVarChar, 50).Value = code;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    break;
                code = RandomQRCode();
            }
            return code;
        }

        public static string GetRandomQRCodeCrypto(bool campTracEnabled, ref SqlConnection conn, ref SqlTransaction transaction)
        {
            return NewQRCode(campTracEnabled, conn, transaction);
        }

        public static string GetRandomQRCodeCrypto(bool campTracEnabled)
        {
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                return NewQRCode(campTracEnabled, conn, null);
            }
        }

        /// <summary>
        /// The cloud database holds every customer's visits, so the code is checked against all of
        /// them.
        /// </summary>
        public static string GetRandomQRCodeCryptoCloudDB()
        {
            return GetRandomQRCodeCrypto(true);
        }

        #endregion

        #region RCO / Lime

        /// <summary>
        /// Queues an rco row for the facility; the RCO server (009) rewrites its file.
        /// </summary>
        public static void updateRCO(int facility)
        {
            RCO.Add(new RCO.Message(facility));
        }

        public static void UpdateRCODB(int facility, in SqlConnection connection)
        {
            UpdateRCODBTR(facility, connection, null);
        }

        public static void UpdateRCODBTR(int facility, in SqlConnection connection, in SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand("insert into rco (date_created,handled,status,facility) values (getdate(),0,0,@facility)", connection, transaction);
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Queues a Lime CRM action for the visit in l_commands (the check-ins pass 20, the multiple
        /// check-in 21).
        /// </summary>
        public static void AddLimeAction(int id, int facility, int action)
        {
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                AddLimeActionDB(id, facility, action, "", conn);
            }
        }

        public static void AddLimeActionDB(int id, int facility, int action, string notes, in SqlConnection connection)
        {
            AddLimeActionDBTR(id, facility, action, notes, connection, null);
        }

        public static void AddLimeActionDBTR(int id, int facility, int action, string notes, in SqlConnection connection, in SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand("insert into l_commands (action, date_created, visit_id, handled, status, facility, notes, params) values (@action, getdate(), @visit_id, 0, 0, @facility, @notes, '')", connection, transaction);
            cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
            cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = id;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("notes", SqlDbType.NVarChar).Value = notes ?? "";
            cmd.ExecuteNonQuery();
        }

        #endregion

        #region Wi-Fi credentials

        /// <summary>
        /// A new HP Aruba/ClearPass guest account: a username not yet given to any visit and a
        /// password of 8 letters and digits.
        /// </summary>
        public static string[] GetWifiCredentials(ref SqlConnection conn, ref SqlTransaction trans)
        {
            string username = "guest" + RandomText(DIGITS, 6);
            for (int i = 0; i < 100; i++)
            {
                SqlCommand cmd = new SqlCommand("select count(*) from visitors where wifi_username=@u", conn, trans);
                cmd.Parameters.Add("u", SqlDbType.NVarChar, 255).Value = username;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    break;
                username = "guest" + RandomText(DIGITS, 6);
            }
            return new string[] { username, RandomText(LETTERS + LETTERS.ToLower() + DIGITS, 8) };
        }

        /// <summary>
        /// The Cisco guest credentials of the facility's settings: with cisco_random_credentials a
        /// username and password of the set length, type (0 digits, 1 letters and digits, 2 letters)
        /// and letter case (0 mixed, 1 upper, 2 lower); otherwise empty, and the Cisco side makes
        /// them.
        /// </summary>
        public static string[] GetCiscoWifiCredentials(ref SqlConnection conn, ref SqlTransaction trans, int facility)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("select * from locations where id=@id", conn, trans);
            cmd.Parameters.Add("id", SqlDbType.Int).Value = facility;
            new SqlDataAdapter(cmd).Fill(dt);
            if (dt.Rows.Count == 0)
                return new string[] { "", "" };
            DataRow r = dt.Rows[0];
            bool random = false;
            try { random = Convert.ToBoolean(r["cisco_random_credentials"]); } catch { }
            if (!random)
                return new string[] { "", "" };
            return new string[]
            {
                CiscoText(ToInt(r["cisco_username_length"], 8), ToInt(r["cisco_username_type"], 0), ToInt(r["cisco_username_letters"], 0)),
                CiscoText(ToInt(r["cisco_password_length"], 8), ToInt(r["cisco_password_type"], 0), ToInt(r["cisco_password_letters"], 0))
            };
        }

        private static string CiscoText(int length, int type, int letters)
        {
            string alpha = letters == 1 ? LETTERS : letters == 2 ? LETTERS.ToLower() : LETTERS + LETTERS.ToLower();
            string chars = type == 1 ? alpha + DIGITS : type == 2 ? alpha : DIGITS;
            return RandomText(chars, length > 0 ? length : 8);
        }

        private static int ToInt(object value, int fallback)
        {
            try { return Convert.ToInt32(value); } catch { return fallback; }
        }

        #endregion

        #region Print values

        private static string V(DataRow dr, string column)
        {
            try { return dr[column].ToString().Trim(); } catch { return ""; }
        }

        private static string D(DataRow dr, string column, string format)
        {
            try { return Convert.ToDateTime(dr[column]).ToString(format); } catch { return ""; }
        }

        private static string DateFormat()
        {
            string f = SystemVariables.Location.SHORT_DATE_FORMAT;
            return string.IsNullOrEmpty(f) ? "yyyy-MM-dd" : f;
        }

        /// <summary>
        /// Puts one visitors row (with its host and facility) into the print variables
        /// (VariablesCore.VISITOR_*) and as the one line of VariablesCore.LNDATA.
        /// </summary>
        public static void LoadVisitValues(DataRow dr)
        {
            EraseVisitValues();
            string df = DateFormat();
            VariablesCore.VISITOR_ID = V(dr, "id");
            VariablesCore.VISITOR_QR = V(dr, "random_qr_code");
            VariablesCore.VISITOR_FULLNAME = V(dr, "visitor_name");
            VariablesCore.VISITOR_COMPANY = V(dr, "visitor_company");
            VariablesCore.VISITOR_HOST = V(dr, "visitor_host");
            VariablesCore.VISITOR_TELEPHONE = V(dr, "telephone");
            VariablesCore.VISITOR_MOBILE = V(dr, "mobile");
            VariablesCore.VISITOR_EMAIL = V(dr, "email");
            VariablesCore.VISITOR_NOTES = V(dr, "notes");
            VariablesCore.VISITOR_STATUS = V(dr, "status");
            VariablesCore.VISITOR_SIGNIN_DATE = D(dr, "date_sign_in", df + " HH:mm");
            VariablesCore.VISITOR_SIGNOUT_DATE = D(dr, "date_sign_out", df + " HH:mm");
            VariablesCore.VISITOR_PREBOOK_DATE = D(dr, "date_visit", df + " HH:mm");
            VariablesCore.VISITOR_PREBOOK_DATE_ONLY = D(dr, "date_visit", df);
            VariablesCore.VISITOR_PREBOOK_HOUR_ONLY = D(dr, "date_visit", "HH:mm");
            VariablesCore.VISITOR_DATE_VALID_TO = D(dr, "date_valid_to", df + " HH:mm");
            VariablesCore.VISITOR_DATE_VALID_TO_DATE_ONLY = D(dr, "date_valid_to", df);
            VariablesCore.VISITOR_DATE_VALID_TO_HOUR_ONLY = D(dr, "date_valid_to", "HH:mm");
            VariablesCore.VISITOR_CARPLATE = V(dr, "carplate");
            VariablesCore.VISITOR_CARDNUMBER = V(dr, "cardnr");
            VariablesCore.VISITOR_GROUPNAME = V(dr, "groupname");
            VariablesCore.VISITOR_WIFI_USERNAME = V(dr, "wifi_username");
            VariablesCore.VISITOR_WIFI_PASSWORD = V(dr, "wifi_password");
            VariablesCore.VISITOR_LOCATION = V(dr, "location");
            VariablesCore.VISITOR_PLACE = V(dr, "place");
            VariablesCore.VISITOR_SUBJECT = V(dr, "subject");
            VariablesCore.VISITOR_ORGANIZER = V(dr, "organizer");
            VariablesCore.VISITOR_PINCODE = V(dr, "pincode");
            for (int i = 1; i <= 10; i++)
            {
                typeof(VariablesCore).GetField("VISITOR_XFIELD" + i).SetValue(null, V(dr, "xfield" + i));
            }

            int hostId = ToInt(dr.Table.Columns.Contains("visitor_host_id") ? dr["visitor_host_id"] : null, 0);
            DataTable host = DialogForm.Query("select e.*, (select fullname from customers c where c.id=e.customer_id) 'company_name' from employees e where e.id=@p0", hostId);
            if (host != null && host.Rows.Count > 0)
            {
                DataRow h = host.Rows[0];
                VariablesCore.VISITOR_HOST_COMPANY = V(h, "company_name");
                VariablesCore.VISITOR_HOST_PHONE = V(h, "phone");
                VariablesCore.VISITOR_HOST_MOBILE = V(h, "mobile");
                VariablesCore.VISITOR_HOST_EMAIL = V(h, "email");
                VariablesCore.VISITOR_HOST_PNR = V(h, "personnumber");
                VariablesCore.VISITOR_HOST_ADDRESS = V(h, "adress");
                VariablesCore.VISITOR_HOST_POSTCODE = V(h, "postcode");
                VariablesCore.VISITOR_HOST_CITY = V(h, "city");
                VariablesCore.VISITOR_HOST_COUNTRY = V(h, "country");
                VariablesCore.VISITOR_HOST_CARDNUMBER = V(h, "cardnumber");
                VariablesCore.VISITOR_HOST_DEPARTMENT = V(h, "department");
                VariablesCore.VISITOR_HOST_EMPLOYEE_NUMBER = V(h, "employee_number");
            }

            string facilityName = "";
            int facility = ToInt(dr.Table.Columns.Contains("facility") ? dr["facility"] : null, 0);
            try { facilityName = DialogForm.Scalar("select description from locations where id=@p0", facility).ToString().Trim(); } catch { }

            DataRow ln = VariablesCore.LNDATA.NewRow();
            ln["LN_VISIT_VISITOR_NAME"] = VariablesCore.VISITOR_FULLNAME;
            ln["LN_VISIT_VISITOR_COMPANY"] = VariablesCore.VISITOR_COMPANY;
            ln["LN_VISIT_VISITOR_HOST"] = VariablesCore.VISITOR_HOST;
            ln["LN_VISIT_VISITOR_MOBILE"] = VariablesCore.VISITOR_MOBILE;
            ln["LN_VISIT_VISITOR_EMAIL"] = VariablesCore.VISITOR_EMAIL;
            ln["LN_VISIT_VISITOR_DATE_SIGN_IN"] = VariablesCore.VISITOR_SIGNIN_DATE;
            ln["LN_VISIT_VISITOR_DATE_VISIT"] = VariablesCore.VISITOR_PREBOOK_DATE;
            ln["LN_VISIT_VISITOR_DATE_SIGN_OUT"] = VariablesCore.VISITOR_SIGNOUT_DATE;
            ln["LN_VISIT_VISITOR_LOCATION"] = VariablesCore.VISITOR_LOCATION;
            ln["LN_VISIT_VISITOR_CARPLATE"] = VariablesCore.VISITOR_CARPLATE;
            ln["LN_VISIT_VISITOR_FACILITY_ID"] = facility.ToString();
            ln["LN_VISIT_VISITOR_FACILITY"] = facilityName;
            ln["LN_VISIT_VISITOR_TELEPHONE"] = VariablesCore.VISITOR_TELEPHONE;
            ln["LN_VISIT_VISITOR_SUBJECT"] = VariablesCore.VISITOR_SUBJECT;
            ln["LN_VISIT_VISITOR_ORGANIZER"] = VariablesCore.VISITOR_ORGANIZER;
            ln["LN_VISIT_VISITOR_RANDOM_QR_CODE"] = VariablesCore.VISITOR_QR;
            for (int i = 1; i <= 10; i++)
            {
                ln["XFIELD" + i] = V(dr, "xfield" + i);
            }
            ln["LN_VISIT_VISITOR_GROUPNAME"] = VariablesCore.VISITOR_GROUPNAME;
            ln["LN_VISIT_VISITOR_PLACE"] = VariablesCore.VISITOR_PLACE;
            VariablesCore.LNDATA.Rows.Add(ln);
            VariablesCore.LNROW = ln;
        }

        /// <summary>
        /// Empties the visit print variables and the print lines.
        /// </summary>
        public static void EraseVisitValues()
        {
            foreach (System.Reflection.FieldInfo f in typeof(VariablesCore).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (f.Name.StartsWith("VISITOR_") && f.FieldType == typeof(string))
                    f.SetValue(null, "");
            }
            VariablesCore.ParastatikoVariablesInit();
            VariablesCore.LNROW = null;
        }

        /// <summary>
        /// Puts one que row (with 'facilityname' and 'short_date_format') into the QUE_* print
        /// variables.
        /// </summary>
        public static void LoadQueValues(DataRow dr)
        {
            string df = V(dr, "short_date_format");
            if (df.Length == 0) df = DateFormat();
            VariablesCore.QUE_ID = V(dr, "id");
            VariablesCore.QUE_DATE = D(dr, "date", df + " HH:mm");
            VariablesCore.QUE_DATE_ONLY = D(dr, "date", df);
            VariablesCore.QUE_TIME_ONLY = D(dr, "date", "HH:mm");
            VariablesCore.QUE_FACILITY = V(dr, "facility");
            VariablesCore.QUE_FACILITY_NAME = V(dr, "facilityname");
            VariablesCore.QUE_NUMBER = V(dr, "number");
            VariablesCore.QUE_HANDLED = V(dr, "handled");
        }

        #endregion

        #region Printing

        private static string ScreenPrinter()
        {
            try { return Resources.GetString("msgPrinterScreen").ToString(); } catch { return "SCR - Screen"; }
        }

        /// <summary>
        /// Builds the print form (code formId) with the loaded visit values and sends it to the
        /// printer; a "SCR - " printer shows it on screen. askPrinter lets the user pick the printer.
        /// </summary>
        private static void PrintForm(string formId, string printer, bool askPrinter)
        {
            if (formId.Trim().Length == 0)
                return;
            PrintClass pc = new PrintClass();
            pc.FormBuild(string.Format("{0},{1},{2},1", askPrinter ? 1 : 0, formId.Trim(), printer), VariablesCore.LNDATA);
            pc.Print();
        }

        private static DataRow VisitRow(int id)
        {
            DataTable dt = DialogForm.Query("select * from visitors where id=@p0", id);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public static void PrintBadge(int id)
        {
            DataRow dr = VisitRow(id);
            if (dr != null)
                PrintBadge(dr, SystemVariables.Location.PRINT_SHOW_SELECT_PRINTER_WINDOW);
        }

        /// <summary>
        /// Prints the visitor badge of the visit row: the form and printer of the host's company
        /// when its facility prints per company, else the facility's badge form on this client's
        /// printer (or the facility's badge printer, or the screen).
        /// </summary>
        public static void PrintBadge(DataRow dr, bool showPrinterSelect)
        {
            CurrentLocation loc = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref loc, ToInt(dr["facility"], 0));

            string form = loc.VISITOR_BADGE;
            string printer = SystemVariables.Client.PRINTER.Trim().Length > 0 ? SystemVariables.Client.PRINTER.Trim() : loc.BADGE_PRINTER.Trim();
            if (printer.Length == 0)
                printer = ScreenPrinter();

            if (loc.PRINT_ACTIVATE_PRINT_PER_COMPANY)
            {
                DataTable pc = DialogForm.Query("select printer_visitor,form_visitor from customers where id = (select customer_id from employees e where e.id=@p0)", ToInt(dr["visitor_host_id"], 0));
                if (pc != null && pc.Rows.Count > 0)
                {
                    if (V(pc.Rows[0], "form_visitor").Length > 0) form = V(pc.Rows[0], "form_visitor");
                    if (V(pc.Rows[0], "printer_visitor").Length > 0) printer = V(pc.Rows[0], "printer_visitor");
                }
            }

            LoadVisitValues(dr);
            PrintForm(form, printer, showPrinterSelect);
        }

        /// <summary>
        /// Prints the parking badge of the visit with the facility's parking form on this client's
        /// car-plate printer (or the facility's, or the screen).
        /// </summary>
        public static void PrintParkingBadge(int id)
        {
            DataRow dr = VisitRow(id);
            if (dr == null)
                return;
            CurrentLocation loc = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref loc, ToInt(dr["facility"], 0));
            string printer = SystemVariables.Client.CARPLATE_PRINTER.Trim().Length > 0 ? SystemVariables.Client.CARPLATE_PRINTER.Trim() : loc.CARPLATE_PRINTER.Trim();
            if (printer.Length == 0)
                printer = ScreenPrinter();
            LoadVisitValues(dr);
            PrintForm(loc.PARKING_BADGE, printer, loc.PRINT_SHOW_SELECT_PRINTER_WINDOW);
        }

        /// <summary>
        /// The parking badge for callers that do not look at the car plate: printed only when the
        /// visit has one and its facility prints parking badges.
        /// </summary>
        public static void PrintParkingBadgeV2(int id)
        {
            DataRow dr = VisitRow(id);
            if (dr == null || V(dr, "carplate").Length == 0)
                return;
            CurrentLocation loc = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref loc, ToInt(dr["facility"], 0));
            if (loc.PRINT_PRINT_PARKING_BADGE_ENABLED)
                PrintParkingBadge(id);
        }

        /// <summary>
        /// Prints the print form printoutId with the values of visit id on the given printer.
        /// </summary>
        public static void PrintPrintOut(int printoutId, int id, string printer)
        {
            DataRow dr = VisitRow(id);
            if (dr == null)
                return;
            LoadVisitValues(dr);
            PrintForm(printoutId.ToString(), printer, false);
        }

        /// <summary>
        /// The emergency list (F11 from any form): the visitors checked in at the session's
        /// location, printed with its emergency form on the emergency printer. Returns whether it
        /// was printed.
        /// </summary>
        public static bool F11_Print_List(string unused)
        {
            if (SystemVariables.Location.EMERGENCY_PRINTER.Trim().Length == 0)
                return false;
            DataTable list = EmergencyList(SystemVariables.Location.ID);
            VariablesCore.ParastatikoVariablesInit();
            foreach (DataRow r in list.Rows)
            {
                DataRow ln = VariablesCore.LNDATA.NewRow();
                ln["LN_VISIT_VISITOR_NAME"] = V(r, "visitor_name");
                ln["LN_VISIT_VISITOR_COMPANY"] = V(r, "visitor_company");
                ln["LN_VISIT_VISITOR_HOST"] = V(r, "visitor_host");
                ln["LN_VISIT_VISITOR_MOBILE"] = V(r, "mobile");
                ln["LN_VISIT_VISITOR_EMAIL"] = V(r, "email");
                ln["LN_VISIT_VISITOR_CARPLATE"] = V(r, "carplate");
                VariablesCore.LNDATA.Rows.Add(ln);
            }
            PrintForm(SystemVariables.Location.PRINT_EMERGENCY_LIST, SystemVariables.Location.EMERGENCY_PRINTER, false);
            return true;
        }

        /// <summary>
        /// Visitors checked in (status 1) at the facility, sorted by name.
        /// </summary>
        private static DataTable EmergencyList(int facility)
        {
            return DialogForm.Query("select visitor_name, visitor_company, visitor_host, mobile, email, carplate from visitors where status=1 and facility=@p0 order by visitor_name", facility);
        }

        #endregion

        /// <summary>
        /// Asks whether the kiosk may be closed.
        /// </summary>
        public static bool CloseWindow()
        {
            return Errors.ShowQuestionMessage(Resources.GetString("msgExitApplicationCaption").ToString(), Resources.GetString("msgExitApplication").ToString()) == DialogResult.Yes;
        }

        public class Logs
        {
            /// <summary>
            /// Adds a visitors_log row (the visit's status change at this place) in the caller's
            /// transaction.
            /// </summary>
            public static void AddVisitLog(int id, int action, string place, in SqlConnection connection, in SqlTransaction transaction)
            {
                SqlCommand cmd = new SqlCommand("insert into visitors_log (visit_id, action, date, location) values (@visit_id, @action, getdate(), @location)", connection, transaction);
                cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = id;
                cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
                cmd.Parameters.Add("location", SqlDbType.NVarChar, 255).Value = place ?? "";
                cmd.ExecuteNonQuery();
            }
        }

        public class WiFi
        {
            /// <summary>
            /// Queues the visit's HP Aruba/ClearPass guest account (wifi_commands, for the ClearPass
            /// server).
            /// </summary>
            public static void AddWifi(int id, int facility, ref SqlConnection conn, ref SqlTransaction trans)
            {
                SqlCommand cmd = new SqlCommand("insert into wifi_commands (visit_id,handled,facility,date_created) values (@visit_id,0,@facility,getdate())", conn, trans);
                cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = id;
                cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// Queues a Cisco guest command for the visit (action 1 create, 3 delete).
            /// </summary>
            public static void AddCiscoWifi(int id, int facility, int action, ref SqlConnection conn, ref SqlTransaction trans)
            {
                SqlCommand cmd = new SqlCommand("insert into cisco_commands (visit_id,handled,facility,date_created,action) values (@visit_id,0,@facility,getdate(),@action)", conn, trans);
                cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = id;
                cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// Revokes the UniFi guest vouchers made for the visit at check-in (tagged with its id)
            /// on the facility's UniFi controller; true when the controller names revoked vouchers.
            /// </summary>
            public static bool DeleteUnifiWifi(int id, int facility)
            {
                DataTable dt = DialogForm.Query("select unifi_url,unifi_username,unifi_password,unifi_site from locations where id=@p0", facility);
                if (dt == null || dt.Rows.Count == 0)
                    return false;
                DataRow r = dt.Rows[0];
                StringEncryption dec = new StringEncryption(true);
                string url = V(r, "unifi_url"), user = V(r, "unifi_username"), password = V(r, "unifi_password");
                try { url = dec.Decrypt(url); } catch { }
                try { user = dec.Decrypt(user); } catch { }
                try { password = dec.Decrypt(password); } catch { }

                UnifiCredentials cred = UnifiApi.GetCredentials(user, password, url).Result;
                if (cred == null || !cred.success)
                    return false;
                string body = Newtonsoft.Json.JsonConvert.SerializeObject(new { site = V(r, "unifi_site"), ids = new[] { id.ToString() } });
                UnifiIdsList revoked = UnifiApi.Revoke(cred.access_token, body, url).Result;
                return revoked != null && revoked.responses != null && revoked.responses.Count > 0;
            }
        }

        public class Email
        {
            /// <summary>
            /// Queues an e-mail notice (outbox action 1) with the template for the visit's host
            /// (recipient 0) or visitor (1); template 0 means the notice is off.
            /// </summary>
            public static void SendEmail(int id, int template, int recipient, int facility)
            {
                if (template <= 0)
                    return;
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {
                    conn.Open();
                    SendEmailDB(id, template, recipient, facility, 0, (int)preonline_handler.VisiLogSource.Visitor_Process, conn);
                }
            }

            public static void SendEmailDB(int id, int template, int recipient, int facility, int method, int source, in SqlConnection connection)
            {
                SendEmailDBTR(id, template, recipient, facility, method, source, connection, null);
            }

            public static void SendEmailDBTR(int id, int template, int recipient, int facility, int method, int source, in SqlConnection connection, in SqlTransaction transaction)
            {
                Queue((int)Outbox.ActionType.Email, id, template, recipient, facility, method, source, null, connection, transaction);
            }

            /// <summary>
            /// Queues one e-mail to every visitor of the group booking transId (outbox action 4).
            /// </summary>
            public static void SendGroupEmailToVisitors(object transId, int template, int facility)
            {
                if (template <= 0 || transId == null)
                    return;
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {
                    conn.Open();
                    Queue((int)Outbox.ActionType.Email_To_Visitors, -1, template, (int)SMSSender.VISITOR, facility, 0, (int)preonline_handler.VisiLogSource.Visitor_Process, transId, conn, null);
                }
            }

            /// <summary>
            /// Queues the welcome e-mail of a new host (outbox action 30, visit_id the employee id,
            /// which the host editor keeps as text).
            /// </summary>
            public static void SendMailToNewEmployee(string employee, jaltaTia.QualatraServerFunctions.LocationOther loc)
            {
                int employeeId = Convert.ToInt32(employee);
                int facility = 0;
                try { facility = Convert.ToInt32(DialogForm.Scalar("select default_location from employees where id=@p0", employeeId)); } catch { }
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {
                    conn.Open();
                    Queue((int)Outbox.ActionType.Email_To_New_Employee, employeeId, loc.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE, (int)SMSSender.SYSTEM, facility, 0, (int)preonline_handler.VisiLogSource.Visitor_Process, null, conn, null);
                }
            }

            private static void Queue(int action, int id, int template, int recipient, int facility, int method, int source, object transactionId, SqlConnection connection, SqlTransaction transaction)
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, method, source, notes, transaction_id) values " +
                                                "(@action,@visit_id,getdate(),0,0,@facility,@template,@recipient,@method,@source,'',@transaction_id)", connection, transaction);
                cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
                cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = id;
                cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                cmd.Parameters.Add("template", SqlDbType.Int).Value = template;
                cmd.Parameters.Add("recipient", SqlDbType.Int).Value = recipient;
                cmd.Parameters.Add("method", SqlDbType.TinyInt).Value = method;
                cmd.Parameters.Add("source", SqlDbType.TinyInt).Value = source;
                Guid tid;
                cmd.Parameters.Add("transaction_id", SqlDbType.UniqueIdentifier).Value = transactionId != null && Guid.TryParse(transactionId.ToString(), out tid) ? (object)tid : DBNull.Value;
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// Sends the test e-mail of the location settings through the facility's SMTP server.
            /// message is "recipient" + char(1) + "subject" + char(1) + "body".
            /// </summary>
            public static void SendTestEmail(int facility, string message)
            {
                string[] parts = (message ?? "").Split((char)1);
                DataTable dt = DialogForm.Query("select * from locations_settings where facility=@p0", facility);
                if (dt == null || dt.Rows.Count == 0)
                    throw new Exception("No e-mail settings for facility " + facility);
                DataRow r = dt.Rows[0];
                StringEncryption dec = new StringEncryption(true);
                string user = V(r, "email_username"), password = V(r, "email_password");
                try { user = dec.Decrypt(user); } catch { }
                try { password = dec.Decrypt(password); } catch { }
                bool auth = true;
                try { auth = Convert.ToBoolean(r["email_server_requires_authentication"]); } catch { }

                ArrayList receivers = new ArrayList { parts[0] };
                Send(V(r, "email_smtp_server"), ToInt(r["email_port"], 25), auth ? user : "", auth ? password : "", user,
                     parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : "", receivers, ToInt(r["email_use_ssl"], 1) == 0, ToInt(r["email_priority"], 0));
            }

            /// <summary>
            /// Sends the emergency list (the visitors checked in at the session's location) to the
            /// receivers through the given SMTP server. Returns true when it was sent.
            /// </summary>
            public static bool SendEmergencyEmail(string server, int port, string username, string password, string subject, ArrayList receivers, bool enableSSL, int priority)
            {
                StringBuilder body = new StringBuilder();
                foreach (DataRow r in EmergencyList(SystemVariables.Location.ID).Rows)
                {
                    body.AppendLine(string.Join(", ", new[] { V(r, "visitor_name"), V(r, "visitor_company"), V(r, "visitor_host"), V(r, "mobile"), V(r, "carplate") }));
                }
                Send(server, port, username, password, username, subject, body.ToString(), receivers, enableSSL, priority);
                return true;
            }

            /// <summary>
            /// F11 from any form: the emergency e-mail with the session location's settings.
            /// </summary>
            public static bool sendEmergencyList(string unused)
            {
                ArrayList receivers = new ArrayList(SystemVariables.Location.EMERGENCY_RECEIVERS.Split(','));
                return SendEmergencyEmail(SystemVariables.Location.MESSAGE_EMAIL_SMTP_SERVER, SystemVariables.Location.MESSAGE_EMAIL_PORT,
                    SystemVariables.Location.MESSAGE_EMAIL_USERNAME, SystemVariables.Location.MESSAGE_EMAIL_PASSWORD,
                    SystemVariables.Location.EMERGENCY_SUBJECT, receivers, SystemVariables.Location.EMAIL_USE_SSL, SystemVariables.Location.EMAIL_PRIORITY);
            }

            /// <summary>
            /// priority is the settings' combo index: 0 normal, 1 high, 2 low. The sender is the
            /// SMTP account when it is an address, else the first receiver.
            /// </summary>
            private static void Send(string server, int port, string username, string password, string from, string subject, string body, ArrayList receivers, bool enableSSL, int priority)
            {
                using (MailMessage mail = new MailMessage())
                {
                    foreach (object o in receivers)
                    {
                        string to = (o ?? "").ToString().Trim();
                        if (to.Length > 0)
                            mail.To.Add(to);
                    }
                    mail.From = new MailAddress(from != null && from.Contains("@") ? from.Trim() : mail.To[0].Address);
                    mail.Subject = subject;
                    mail.Body = body;
                    mail.Priority = priority == 1 ? MailPriority.High : priority == 2 ? MailPriority.Low : MailPriority.Normal;
                    using (SmtpClient client = new SmtpClient(server, port > 0 ? port : 25))
                    {
                        client.EnableSsl = enableSSL;
                        if (!string.IsNullOrEmpty(username))
                            client.Credentials = new NetworkCredential(username, password);
                        client.Send(mail);
                    }
                }
            }
        }
    }
}

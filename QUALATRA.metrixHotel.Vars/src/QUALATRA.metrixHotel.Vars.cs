/*
 * Loads configuration from the sys_settings and app_settings tables into process-wide static
 * state, mostly in QUALATRA.Core.SystemVariables. Some methods run one scalar query and turn the
 * result into a string or a flag, while others pass whole rows to LOAD_SETTINGS_* loader methods
 * of the partial class. LoadApplicationData reads the flat app_settings row first and falls back
 * to an XML blob kept in sys_settings only when that row cannot be read. Nearly every read and
 * conversion sits in its own try/catch, so one bad column or a failed query does not stop the
 * rest. In that case the target is set to a default or, in some places, keeps whatever value it
 * already had.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace QUALATRA.metrixHotel.Vars {
    public partial class Variables {
        /// <summary>
        /// Static tables, so one copy is shared by every caller of Variables for the life of the
        /// process.
        /// </summary>
        private static Data.dataTable _Companies;
        private static Data.dataTable _Hosts;
        private static Data.dataTable _Countries;
        private static Data.dataTable _ZipCodes;
        private static Data.dataTable _ZipCities;        
        private static Data.dataTable _CustomerGroupTable;
        private static Data.dataTable _UserGroupPerms;
        private static Data.dataTable _KeyboardKeys;
        private static Data.dataTable _KeyboardShortcuts;
        /// <summary>
        /// Unlike the fields above, this one is typed as a plain System.Data.DataTable rather than
        /// Data.dataTable.
        /// </summary>
        private static DataTable _ProgramLanguages;

        // sadængesystem til akp 
        public static string GetUniversalTerminalExitPassword() {
            // Starts empty and is returned as is when no row matches or the stored value cannot be
            // decoded.
            string sPassword = "";
            // Only the row with section 'AKP' and type_id 1 is read, and the value comes from its
            // settings column.
            string query = "select settings from sys_settings where section='AKP' and type_id=1";
            object o = Data.Functions.ExecuteScalar(query);
            // A null result skips decoding and returns the empty string.
            if (o != null) {
                try {
                    object pwdBytes = o;
                    // The value must be a byte[]; a DBNull or any other type makes the cast throw,
                    // the empty catch absorbs it, and "" is returned. The bytes are decoded as
                    // UTF-8 over their full length.
                    sPassword = System.Text.Encoding.UTF8.GetString((byte[])pwdBytes, 0, ((byte[])pwdBytes).Length);
                } catch { }
            }

            return sPassword;
        }

		// used to differentiate betweens applications and compile
		// returns true if server is a QUALATRA J server
		public static bool GetApplicationType() {
			// Defaults to false, so any failure below reports false.
			bool isCAVJAPP = false;
			// Only the id of the matching row matters: a positive id means true.
			string query = "select id from sys_settings where section='CLOUD' and type_id=125625";			
			int result = 0;

            try {
                object o = Data.Functions.ExecuteScalar(query);
                if (o != null) {
                    // Convert.ToInt32 throws on DBNull or on non-numeric text, and that lands in
                    // the catch below.
                    result = Convert.ToInt32(o);
                }
            } catch (Exception ex) {
                // Errors are shown in a modal message box, which blocks the calling thread until
                // the user closes it, and result stays 0.
                MessageBox.Show("ERR GAT: " + ex.Message);
            }

            // Example: an id of 7 gives true, while 0, a negative id or no row at all gives false.
            if (result > 0) {
                isCAVJAPP = true;
            }
			
			return isCAVJAPP;
		}

        public static void IsPasswordEncrypted() {
            // Selects every column of the rows in this section so that the loader gets a full row.
            string query = "select * from sys_settings where section='95865'";
            Data.dataTable Settings = new Data.dataTable(query);
            // With no matching row the method returns without calling the loader.
            if (Settings.Rows.Count == 0) { return; }

            try {
                // Only the first row is used even if several match. Any exception from the loader
                // is swallowed, so the caller gets no sign of failure.
                LOAD_SETTINGS_ENCRYPTION(Settings.Rows[0]);
            } catch { }
        }

        public static bool isDbUpdated(string version) {
            bool isUpdated = false;
            // The version string is used as the section key. Null becomes "" and single quotes are
            // doubled so the value stays inside the SQL literal, e.g. 5'1 is sent as '5''1'.
            string query = String.Format("select id from sys_settings where section='{0}'", (version ?? "").Replace("'", "''"));
            int result = 0;

            try {
                object o = Data.Functions.ExecuteScalar(query);
                if (o != null) {
                    result = Convert.ToInt32(o);
                }
            } catch {}

            // A row with a positive id means the version section exists; no row, a null id or a
            // non-positive id means it does not.
            if (result > 0) {
                isUpdated = true;
            }

            return isUpdated;
        }


		public static void LoadApplicationData() {
			// First source: the flat app_settings table, where each setting is its own column.
			string query = "select * from app_settings";
			
			// dt is created here and is never null, so only its row count decides which branch
			// runs below.
			System.Data.DataTable dt = new System.Data.DataTable();
			// The using block closes the connection even if Fill throws. Open sits outside the
			// try, so a connection failure propagates to the caller.
			using (SqlConnection con = new SqlConnection(QUALATRA.Data.Database.connectionString)) {
				con.Open();
				
				try {
					// open a data adapter to retrieve data from the database
					SqlDataAdapter dataAdapter = new SqlDataAdapter(new SqlCommand(query, con));
					// Any query error is swallowed and leaves dt empty, e.g. when app_settings
					// does not exist, which sends control to the sys_settings fallback.
					dataAdapter.Fill(dt);
				} catch (Exception){}
			}


			if (dt != null && dt.Rows.Count > 0) {
                // Only the first row is read.
                System.Data.DataRow Settings = dt.Rows[0];

                // virtual keyboard
                try { QUALATRA.Core.SystemVariables.Application.VIRTUAL_KEY_CS = Settings["vk_cs"].ToString().Trim(); } catch { QUALATRA.Core.SystemVariables.Application.VIRTUAL_KEY_CS = ""; }
                
				// dashboard colors
                try { QUALATRA.Core.SystemVariables.Application.COLOR_CHECKED_IN = Convert.ToInt32(Settings["color_checked_in"]); } catch { }
                // Color failures leave the previous value in place, since these catches assign no
                // default.
                try { QUALATRA.Core.SystemVariables.Application.COLOR_CHECKED_OUT = Convert.ToInt32(Settings["color_checked_out"]); } catch { }
                try { QUALATRA.Core.SystemVariables.Application.COLOR_VISIT_APPLICATION = Convert.ToInt32(Settings["color_visit_application"]); } catch { }
                try { QUALATRA.Core.SystemVariables.Application.COLOR_VISIT_APPLICATION_REJECTED = Convert.ToInt32(Settings["color_rejected_application"]); } catch { }
                try { QUALATRA.Core.SystemVariables.Application.COLOR_TEMPORARY_CHECKED_OUT = Convert.ToInt32(Settings["color_temp_checked_out"]); } catch { }


                // qr code
                try { QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD = Convert.ToInt32(Settings["qr_code_field"]); } catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD = 1; }
                // The fallbacks are field 1, length 1 and type 0, and the XML branch below uses
                // the same ones.
                try { QUALATRA.Core.SystemVariables.Application.QR_CODE_LENGTH = Convert.ToInt32(Settings["qr_code_length"]); } catch { QUALATRA.Core.SystemVariables.Application.QR_CODE_LENGTH = 1; }
                // qr code type (default int 0, barcode 1)
                try { QUALATRA.Core.SystemVariables.Application.QR_CODE_TYPE = Convert.ToInt32(Settings["qr_code_type"]); } catch { QUALATRA.Core.SystemVariables.Application.QR_CODE_TYPE = 0; }

                // webportal close message
                try { QUALATRA.Core.SystemVariables.Application.WEB_CLOSED_MESSAGE = Settings["web_portal_close_message"].ToString().Trim(); } catch { QUALATRA.Core.SystemVariables.Application.WEB_CLOSED_MESSAGE = ""; }
                // error logins
                try { QUALATRA.Core.SystemVariables.Application.ERROR_LOGINS = Convert.ToInt32(Settings["web_portal_error_logins"]); } catch { QUALATRA.Core.SystemVariables.Application.ERROR_LOGINS = 0; }
                // webportal
                try { QUALATRA.Core.SystemVariables.Application.WEB_ENABLED = Convert.ToBoolean(Settings["web_portal_enable"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_ENABLED = false; }
                // webportal reset password
                try { QUALATRA.Core.SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = Convert.ToBoolean(Settings["web_portal_reset_password_enable"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = false; }

                // gdpr
                try { QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_MANDATORY = Convert.ToBoolean(Settings["web_portal_mobile_mandatory"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_MANDATORY = false; }
                // Convert.ToBoolean accepts a bit or numeric column (non-zero is true) or the text
                // "True"/"False". DBNull or text such as "1" throws, and the flag becomes false.
                try { QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_MANDATORY = Convert.ToBoolean(Settings["web_portal_email_mandatory"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_MANDATORY = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = Convert.ToBoolean(Settings["web_portal_mobile_or_email_mandatory"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_MANDATORY = Convert.ToBoolean(Settings["web_portal_subject_mandatory"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_MANDATORY = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_MANDATORY = Convert.ToBoolean(Settings["web_portal_location_mandatory"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_MANDATORY = false; }

                // gdpr
                try { QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_SHOW = Convert.ToBoolean(Settings["web_portal_mobile_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_SHOW = false; }
                // Each visibility flag is converted on its own, so one bad column turns off only
                // that flag.
                try { QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_SHOW = Convert.ToBoolean(Settings["web_portal_email_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_SHOW = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_TELEPHONE_SHOW = Convert.ToBoolean(Settings["web_portal_telephone_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_TELEPHONE_SHOW = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_SHOW = Convert.ToBoolean(Settings["web_portal_location_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_SHOW = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_ORGANIZER_SHOW = Convert.ToBoolean(Settings["web_portal_organizer_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_ORGANIZER_SHOW = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_SHOW = Convert.ToBoolean(Settings["web_portal_subject_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_SHOW = false; }
                try { QUALATRA.Core.SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = Convert.ToBoolean(Settings["web_portal_reception_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = false; }

                // Same conversion rule as the flags above: a missing column gives false.
                try { QUALATRA.Core.SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = Convert.ToBoolean(Settings["web_portal_date_to_show"]); } catch { QUALATRA.Core.SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = false; }

                // systeming checkout configuration
                try { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_METHOD = Convert.ToInt32(Settings["check_out_method"]); } catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_METHOD = 0; }
                // A DBNull value turns into "" through ToString without throwing, so a null time
                // becomes an empty string rather than the catch default.
                try { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_TIME = Settings["check_out_time"].ToString().Trim(); } catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_TIME = ""; }

                // dashboard
                try { QUALATRA.Core.SystemVariables.Application.SHOW_DASHBOARD = Convert.ToBoolean(Settings["dashboard_show"]); } catch { QUALATRA.Core.SystemVariables.Application.SHOW_DASHBOARD = false; }
                // On conversion failure the to-do day count is 0.
                try { QUALATRA.Core.SystemVariables.Application.DASHBOARD_TO_DO_DAYS = Convert.ToInt32(Settings["dashboard_todo_days"]); } catch { QUALATRA.Core.SystemVariables.Application.DASHBOARD_TO_DO_DAYS = 0; }
                try { QUALATRA.Core.SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = Convert.ToBoolean(Settings["dashboard_open_on_start"]); } catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = false; }
			} else {

				// NEW SETTINGS
                string settingsQuery = "select settings from sys_settings where section='" + ((int)ProgramSections.PROGRAM_VARIABLES).ToString() + "'";

				// Fallback source: one sys_settings row whose section is the numeric value of
				// ProgramSections.PROGRAM_VARIABLES, holding all settings as an XML blob in its
				// settings column.
				System.Data.DataTable dt2 = new System.Data.DataTable();
				// Same pattern as the first query: the connection is disposed either way, and Fill
				// errors leave dt2 empty.
				using (SqlConnection con = new SqlConnection(QUALATRA.Data.Database.connectionString)) {
					con.Open();

					try {
						// open a data adapter to retrieve data from the database
						SqlDataAdapter dataAdapter = new SqlDataAdapter(new SqlCommand(settingsQuery, con));
						dataAdapter.Fill(dt2);
					} catch (Exception){}
				}

                // With no row here nothing is assigned, and every static keeps its previous value.
                if (dt2 != null && dt2.Rows.Count > 0) {
                    // setup an empty dataset
                    DataSet ds = new DataSet();
                    // get the desired datatable
                    QUALATRA.Data.dataTable dtSettings = new Data.dataTable();
                    // dtSettings is passed by ref to ApplicationInitTable before ReadXml, so
                    // whatever columns it defines are in place when the XML is loaded.
                    ApplicationInitTable(ref dtSettings);
                    ds.Tables.Add(dtSettings);

					MemoryStream ms = new MemoryStream();
					BinaryWriter wr = new BinaryWriter(ms);

					try {
						object settingsBytes = dt2.Rows[0]["settings"];
						// The byte[] overload of BinaryWriter.Write copies the raw bytes with no
						// length prefix, so the stream holds exactly the stored XML. A non-byte[]
						// value makes the cast throw, and the outer catch skips every assignment.
						wr.Write((byte[])settingsBytes);
						// Rewinds after writing; otherwise ReadXml would start at the end of the
						// stream and find no data.
						ms.Position = 0;
						dtSettings.ReadXml(ms);
						// Only the first row of the XML is used. If the XML has no row, this
						// throws, the outer catch takes it, and no setting is changed.
						DataRow Settings = dtSettings.Rows[0];

                        // virtual keyboard
                        try { QUALATRA.Core.SystemVariables.Application.VIRTUAL_KEY_CS = Settings["VIRTUAL_KEY_CS"].ToString().Trim(); } catch { QUALATRA.Core.SystemVariables.Application.VIRTUAL_KEY_CS = ""; }
                        
                        // dashboard colors
                        try { QUALATRA.Core.SystemVariables.Application.COLOR_CHECKED_IN = Convert.ToInt32(Settings["COLOR_CHECKED_IN"]); } catch { }
                        // As in the first branch, a failed color keeps its current value.
                        try { QUALATRA.Core.SystemVariables.Application.COLOR_CHECKED_OUT = Convert.ToInt32(Settings["COLOR_CHECKED_OUT"]); } catch { }
                        try { QUALATRA.Core.SystemVariables.Application.COLOR_VISIT_APPLICATION = Convert.ToInt32(Settings["COLOR_VISIT_APPLICATION"]); } catch { }
                        try { QUALATRA.Core.SystemVariables.Application.COLOR_VISIT_APPLICATION_REJECTED = Convert.ToInt32(Settings["COLOR_VISIT_APPLICATION_REJECTED"]); } catch { }
                        try { QUALATRA.Core.SystemVariables.Application.COLOR_TEMPORARY_CHECKED_OUT = Convert.ToInt32(Settings["COLOR_TEMPORARY_CHECKED_OUT"]); } catch { }
                        
                        // webportal reset password
                        try {
                            // In this format flags are text, and only "1" after trimming means
                            // true. "0", "true" or an empty value all give false, and a missing
                            // column gives false through the catch.
                            if (Settings["WEB_RESET_PASSWORD_ENABLED"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = false;
                        }

                        // dashboard
                        try { 
                            // This catch is empty, so a missing or unreadable SHOW_DASHBOARD
                            // column keeps the previous value instead of turning it off.
                            if (Settings["SHOW_DASHBOARD"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.SHOW_DASHBOARD = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.SHOW_DASHBOARD = false;
                            }
                        } catch {}

                        try {
                            // Same "1" test. Unlike SHOW_DASHBOARD, any failure here forces false.
                            if (Settings["EVVOVO_ON_START_OPPEN_DASHBOARD"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = false;
                            }
                        } catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = false; }

						// systeming checkout
						try { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_METHOD = Convert.ToInt32(Settings["EVVOVO_SYSTEM_CHECK_OUT_METHOD"]);} catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_METHOD = 0; }
						// A DBNull time becomes "" through ToString. Only a missing column reaches
						// the catch default.
						try { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_TIME = Settings["EVVOVO_SYSTEM_CHECK_OUT_TIME"].ToString().Trim();} catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_TIME = ""; }

                        // qr code
                        try { QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD = Convert.ToInt32(Settings["EVVOVO_QR_CODE_FIELD"]); } catch { QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD = 1; }
                        // Same fallbacks as the app_settings branch: field 1, length 1, type 0.
                        try { QUALATRA.Core.SystemVariables.Application.QR_CODE_LENGTH = Convert.ToInt32(Settings["QR_CODE_LENGTH"]); } catch { QUALATRA.Core.SystemVariables.Application.QR_CODE_LENGTH = 1; }
                        // qr code type (default int 0, barcode 1)
                        try { QUALATRA.Core.SystemVariables.Application.QR_CODE_TYPE = Convert.ToInt32(Settings["QR_CODE_TYPE"]); } catch { QUALATRA.Core.SystemVariables.Application.QR_CODE_TYPE = 0; }

                        // to do days
                        try { QUALATRA.Core.SystemVariables.Application.DASHBOARD_TO_DO_DAYS = Convert.ToInt32(Settings["DASHBOARD_TO_DO_DAYS"]); } catch { QUALATRA.Core.SystemVariables.Application.DASHBOARD_TO_DO_DAYS = 0; }

						// web portal old
                        try { QUALATRA.Core.SystemVariables.Application.ERROR_LOGINS = Convert.ToInt32(Settings["ERROR_LOGINS"]); } catch { QUALATRA.Core.SystemVariables.Application.ERROR_LOGINS = 0; }
                        try {
							// Same "1" rule as the other flags in this branch; anything else, or a
							// missing column, disables it.
							if (Settings["WEB_ENABLED"].ToString().Trim().Equals("1")) {
								QUALATRA.Core.SystemVariables.Application.WEB_ENABLED = true;
							} else {
								QUALATRA.Core.SystemVariables.Application.WEB_ENABLED = false;
							}
						} catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_ENABLED = false;
                        }

                        // GDPR
                        try {
                            // Each required-field flag below uses the same pattern: true only for
                            // a trimmed "1", false for any other value or error.
                            if (Settings["WEB_MOBILE_MANDATORY"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_MANDATORY = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_MANDATORY = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_MANDATORY = false;
                        }
                        try {
                            if (Settings["WEB_EMAIL_MANDATORY"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_MANDATORY = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_MANDATORY = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_MANDATORY = false;
                        }
                        try {
                            if (Settings["WEB_EMAIL_OR_MOBILE_MANDATORY"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = false;
                        }

                        try {
                            if (Settings["WEB_SUBJECT_MANDATORY"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_MANDATORY = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_MANDATORY = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_MANDATORY = false;
                        }

                        try {
                            if (Settings["WEB_LOCATION_MANDATORY"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_MANDATORY = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_MANDATORY = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_MANDATORY = false;
                        }

                        // GDPR
                        try {
                            // The show flags follow the same "1"-only rule. They are checked one
                            // by one, so one bad column affects only its own flag.
                            if (Settings["WEB_MOBILE_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_SHOW = false;
                        }
                        try {
                            if (Settings["WEB_EMAIL_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_SHOW = false;
                        }

                        try {
                            if (Settings["WEB_LOCATION_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_LOCATION_SHOW = false;
                        }
                        try {
                            if (Settings["WEB_ORGANIZER_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_ORGANIZER_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_ORGANIZER_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_ORGANIZER_SHOW = false;
                        }
                        try {
                            if (Settings["WEB_SUBJECT_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_SUBJECT_SHOW = false;
                        }
                        try {
                            if (Settings["WEB_TELEPHONE_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_TELEPHONE_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_TELEPHONE_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_TELEPHONE_SHOW = false;
                        }
                        try {
                            if (Settings["WEB_INFO_TO_RECEPTION_SHOW"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = false;
                        }

                        try {
                            // An absent WEB_SHOW_DATE_TO_FIELD column gives false, like the other
                            // flags in this block.
                            if (Settings["WEB_SHOW_DATE_TO_FIELD"].ToString().Trim().Equals("1")) {
                                QUALATRA.Core.SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = true;
                            } else {
                                QUALATRA.Core.SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = false;
                            }
                        } catch {
                            QUALATRA.Core.SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = false;
                        }

                        // webportal close message
						try { QUALATRA.Core.SystemVariables.Application.WEB_CLOSED_MESSAGE = Settings["WEB_CLOSED_MESSAGE"].ToString().Trim(); } catch { QUALATRA.Core.SystemVariables.Application.WEB_CLOSED_MESSAGE = ""; }
					} catch (Exception){
					} finally {
						// Runs whether parsing succeeded or failed, so the memory stream is
						// released in both cases.
						ms.Dispose(); ms = null;
					}
				}
			}
		}

		/// <summary>
		/// load site related settings
		/// </summary>
        public static void defaults_Load(int location){
            // Selects every customer-section row plus only the location-section rows whose type_id
            // equals the given location. Example: location 3 yields section='<customers>' or
            // (section='<locations>' and type_id=3), with the number inserted unquoted.
            string query = "select * from sys_settings where " +
                string.Format("section='{0}' or (section='{1}' and type_id={2})",(int)ProgramSections.CUSTOMERS, (int)ProgramSections.LOCATIONS,location);
            Data.dataTable Settings = new Data.dataTable(query);
            // With no rows nothing is loaded, and Location.ID keeps its previous value.
            if(Settings.Rows.Count==0) return;
            // Rows are handled in the order returned, so when several rows feed the same loader,
            // later rows are applied after earlier ones.
            for(int i=0;i<Settings.Rows.Count;i++){
                DataRow r = Settings.Rows[i];

                // The section is stored as text and parsed to int. A value that is not a number
                // stays -1, matches no case, and the row is skipped.
                string sSection = r["section"].ToString().Trim();
                int iSection = -1;

                try {
                    iSection = Convert.ToInt32(sSection);
                } catch { }

                switch(iSection){
                    case (int)ProgramSections.LOCATIONS:
                        int typeId = 0;

                        try {
                            // A type_id that cannot be converted stays 0, and the comparison below
                            // then fails for any non-zero location.
                            typeId = Convert.ToInt32(r["type_id"]);
                        } catch { }

                        // The type_id is checked again here, so a location row reaches the loader
                        // only if its type_id equals the location argument.
                        if (typeId == location) {
                            LOAD_SETTINGS_LOCATION(r);
                            // The ID is set after the location loader returns. If the loader
                            // throws, the ID stays unchanged and the exception leaves this method.
                            QUALATRA.Core.SystemVariables.Location.ID = location;
                        }
                        break;

                    case (int)ProgramSections.CUSTOMERS:
                        // Every customer-section row is passed to the loader, whatever its
                        // type_id.
                        LOAD_SETTINGS_CUSTOMERS(r);
                    break;
                }
            }
        }
    }
}

/*
 * Copies one client's settings from the clients table into the shared Core.SystemVariables.Client
 * object, and builds empty tables whose columns name the encryption and location settings.
 * LoadClient takes the first row found for the id. It trims text columns, converts numeric columns
 * with Convert.ToInt32 and a fixed fallback, and casts flag columns to bool. If a bool cast fails,
 * the earlier value stays. The two init methods assign a new table to the caller's ref variable;
 * that table has column definitions and no rows. If the query returns null or no row, Client is
 * left exactly as it was.
 */
using System;
using System.Data;

namespace QUALATRA.metrixHotel.Vars {

    public partial class Variables {
        /// <summary>
        /// Only Rows[0] is read, so if several rows match the id, only the first one returned is
        /// used. A null or empty result skips every assignment below, and no error is raised.
        /// </summary>
        public static void LoadClient(int id) {
            DataTable dtClient = QUALATRA.Data.Functions.GetDataTableV2(String.Format("select * from clients where id={0}", id));
            if(dtClient != null && dtClient.Rows.Count > 0) {
                DataRow dr = dtClient.Rows[0];
                // ID comes from the argument, not from the row, so it is set only when a row
                // exists, together with the other fields.
                Core.SystemVariables.Client.ID = id;
                // A database null becomes DBNull, whose ToString gives an empty string, so null
                // text columns here and below end up as "" after Trim rather than throwing.
                Core.SystemVariables.Client.NAME = dr["description"].ToString().Trim();
                Core.SystemVariables.Client.PLACE = dr["location"].ToString().Trim();
                Core.SystemVariables.Client.PRINTER = dr["printer"].ToString().Trim();
                Core.SystemVariables.Client.CARPLATE_PRINTER = dr["carplate_printer"].ToString().Trim();
                // Convert.ToInt32 throws on DBNull, on text that isn't a number, and on values
                // that overflow. The catch turns any of these into 0, so a missing facility reads
                // the same as facility 0.
                try { Core.SystemVariables.Client.LOCATION = Convert.ToInt32(dr["facility"]); } catch { Core.SystemVariables.Client.LOCATION = 0; }

                // Port, parity, stop bits and handshake are kept as trimmed strings, so whoever
                // opens the port must parse them. A null column gives "".
                Core.SystemVariables.Client.SCANNER_PORT = dr["scanner_port"].ToString().Trim();
                Core.SystemVariables.Client.SCANNER_PARITY = dr["scanner_parity"].ToString().Trim();
                Core.SystemVariables.Client.SCANNER_STOPPBITES = dr["scanner_stoppbites"].ToString().Trim();
                // Convert also parses strings, so a stored "19200" gives 19200, while a null or
                // "abc" falls back to 9600.
                try { Core.SystemVariables.Client.SCANNER_BAUD_RATE = Convert.ToInt32(dr["scanner_baud_rate"]); } catch { Core.SystemVariables.Client.SCANNER_BAUD_RATE = 9600; }
                // Same pattern as the baud rate: a missing or unparsable data-bits value defaults
                // to 8.
                try { Core.SystemVariables.Client.SCANNER_DATABITES = Convert.ToInt32(dr["scanner_databites"]); } catch { Core.SystemVariables.Client.SCANNER_DATABITES = 8; }
                Core.SystemVariables.Client.SCANNER_HANDSHAKE = dr["scanner_handshake"].ToString().Trim();
                // A direct (bool) cast only unboxes a stored boolean. DBNull, or a flag stored as
                // an integer, throws, and the empty catch keeps the previous SCANNER_ENABLED.
                // Unlike the numeric fields, these flags get no default.
                try { Core.SystemVariables.Client.SCANNER_ENABLED = (bool)dr["enable_scanner"]; } catch { }
                // Same keep-previous-value rule as SCANNER_ENABLED when the column is null or not
                // a boolean.
                try { Core.SystemVariables.Client.SCANNER_SOUND = (bool)dr["scanner_sound"]; } catch { }
                // A missing or invalid action falls back to 0, the same default as LOCATION.
                try { Core.SystemVariables.Client.SCANNER_ACTION = Convert.ToInt32(dr["scanner_action"]); } catch { Core.SystemVariables.Client.SCANNER_ACTION = 0; }
                // Last flag, same keep-previous-value rule; nothing is reset when the cast fails.
                try { Core.SystemVariables.Client.SCANNER_DISABLE_PRINTOUTS = (bool)dr["disable_scanner_printouts"]; } catch { }
            }
        }

        /// <summary>
        /// Any table the caller passed in is not cleared; the variable is simply pointed at a new
        /// table with one column and no rows.
        /// </summary>
        public static void EncryptionInitTable(ref QUALATRA.Data.dataTable dTable) {
            dTable = new Data.dataTable();
            dTable.Columns.Add("USER_PASSWORD_ENCRYPTED");
        }

        /// <summary>
        /// Like EncryptionInitTable, this replaces the caller's reference with a new table. The
        /// columns are added in a fixed order, grouped by prefix: SMS, then email, emergency, badge
        /// printers, CAMPTRAC, ACCESSTRACK, PACOM/UNISON, AD, view options and print options. Each
        /// setting is a column name, and the new table has no rows.
        /// </summary>
        public static void LocationInitTable(ref QUALATRA.Data.dataTable dTable) {
            dTable = new QUALATRA.Data.dataTable();
            dTable.Columns.Add("SHOW_DEPARTMENT_FIELD");
            dTable.Columns.Add("SMS_TO_HOST_ON_VISITOR_CHECK_IN");
            dTable.Columns.Add("SMS_TO_HOST_ON_VISITOR_CHECK_OUT");
            dTable.Columns.Add("SMS_TO_HOST_ON_PREBOOKING");
            dTable.Columns.Add("SMS_TO_HOST_ON_REBOOKING");
            dTable.Columns.Add("SMS_TO_HOST_ON_DELETE_BOOKING");
            dTable.Columns.Add("SMS_TO_HOST_ON_REMINDER");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_REMINDER");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_VISITOR_CHECK_IN");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_PREBOOKING");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_REBOOKING");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_DELETE_BOOKING");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_REJECTED_APPLICATION");
            dTable.Columns.Add("SMS_TO_VISITOR_ON_APPROVED_APPLICATION");
            dTable.Columns.Add("SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION");
            // These provider and credential columns follow the per-event SMS flags above; only
            // their names are defined here.
            dTable.Columns.Add("SMS_PROVIDER");
            dTable.Columns.Add("SMS_SENDER");
            dTable.Columns.Add("SMS_USERNAME");
            dTable.Columns.Add("SMS_PASSWORD");
            dTable.Columns.Add("SMS_URL");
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
            // The SMTP connection settings come after the per-event email flags; port and priority
            // are added without an explicit type.
            dTable.Columns.Add("EMAIL_USE_SSL");
            dTable.Columns.Add("EMAIL_PRIORITY");
            dTable.Columns.Add("EMAIL_SERVER_REQUIRES_AUTHENTICATION");
            dTable.Columns.Add("MESSAGE_EMAIL_SMTP_SERVER");
            dTable.Columns.Add("MESSAGE_EMAIL_PORT");
            dTable.Columns.Add("MESSAGE_EMAIL_USERNAME");
            dTable.Columns.Add("MESSAGE_EMAIL_PASSWORD");
            dTable.Columns.Add("MESSAGE_EMAIL_SENDER_NAME");
            dTable.Columns.Add("MESSAGE_EMAIL_COPY");
            dTable.Columns.Add("MESSAGE_EMAIL_BOLD_COPY");
            dTable.Columns.Add("MESSAGE_EMAIL_SUBJECT");
            dTable.Columns.Add("MESSAGE_EMAIL_MESSAGE");
            dTable.Columns.Add("EMAIL_VISITOR_RUBRIK");
            dTable.Columns.Add("EMAIL_VISITOR_TEXT_RUBRIK");
            dTable.Columns.Add("EMAIL_VISITOR_FILENAMN");
            dTable.Columns.Add("EMAIL_VISITOR_MESSAGE");
            dTable.Columns.Add("PHOTOSTATION_EMAIL_SUBJECT");
            dTable.Columns.Add("PHOTOSTATION_EMAIL_MESSAGE");
            // Emergency list columns: the printer, the on/off switches, the subject, the receivers
            // and the sort key.
            dTable.Columns.Add("EMERGENCY_PRINTER");
            dTable.Columns.Add("EMERGENCY_SEND_EMAIL_ENABLED");
            dTable.Columns.Add("EMERGENCY_PRINT_ENABLED");
            dTable.Columns.Add("EMERGENCY_SUBJECT");
            dTable.Columns.Add("EMERGENCY_RECEIVERS");
            dTable.Columns.Add("PRINT_EMERGENCY_LIST");
            dTable.Columns.Add("EMERGENCY_SORT_BY");
            dTable.Columns.Add("BADGE_PRINTER");
            dTable.Columns.Add("CARPLATE_PRINTER");
            dTable.Columns.Add("VISITOR_BADGE");
            dTable.Columns.Add("PARKING_BADGE");
            dTable.Columns.Add("CAMPTRAC_API_URL");
            dTable.Columns.Add("CAMPTRAC_API_KEY");
            dTable.Columns.Add("CAMPTRAC_API_CUSTOMER_ID");
            dTable.Columns.Add("CAMPTRAC_API_ACCOUNT_TYPE");
            dTable.Columns.Add("TEMPORARY_CHECK_OUT_ENABLED");
            dTable.Columns.Add("ACCESSTRACK_HOST");
            dTable.Columns.Add("ACCESSTRACK_DATABASE");
            dTable.Columns.Add("ACCESSTRACK_USERNAME");
            dTable.Columns.Add("ACCESSTRACK_PASSWORD");
            dTable.Columns.Add("ACCESSTRACK_COMPANY");
            dTable.Columns.Add("TERMINAL_LOGOUT_PASSWORD");

            //Unisonsync
            dTable.Columns.Add("EVVOVO_PACOM_PATH");
            // The PACOM/UNISON group has card type names, import keys, QR code options, expiry
            // bounds and loan card settings. All of them are only named here.
            dTable.Columns.Add("UNISON_COLUMN_MAPPINGS");
            dTable.Columns.Add("EVVOVO_PACOM_CARD_TYPE_NAME");
            dTable.Columns.Add("PACOM_QRCODE_CARD_TYPE_NAME");
            dTable.Columns.Add("PACOM_DEFAULT_PINCODE");
            dTable.Columns.Add("PACOM_IS_VISITOR_VALUE");
            dTable.Columns.Add("PACOM_IMPORT_KEYS");
            dTable.Columns.Add("PACOM_PHOTOSTATION_IMPORT_KEYS");
            dTable.Columns.Add("PACOM_PHOTOSTATION_CARD_TYPE_NAME");
            dTable.Columns.Add("UNISON_HOST_COLUMN_ID");
            dTable.Columns.Add("UNISON_SYNC_COMPANY");
            dTable.Columns.Add("PACOM_QRCODE_ENABLED");
            dTable.Columns.Add("EVVOVO_PACOM_EXPIRE_FROM");
            dTable.Columns.Add("EVVOVO_PACOM_EXPIRE_TO");
            dTable.Columns.Add("PACOM_QRCODE_LENGTH");
            dTable.Columns.Add("PACOM_LOCK_CARD_EMAIL_RECEIVER");
            dTable.Columns.Add("PACOM_EMAIL_ON_LOCK");
            dTable.Columns.Add("PACOM_LOAN_CARD_MINUTES");
            dTable.Columns.Add("UNISON_LOAN_CARD_COLUMN_ID");
            dTable.Columns.Add("UNISON_LOAN_CARD_PREFIX");
            dTable.Columns.Add("UNISON_LOAN_CARD_TYPE_NAME");

            // The AD group: domain, credentials, group, company and a web-enable flag.
            dTable.Columns.Add("AD_DOMAIN");
            dTable.Columns.Add("AD_USERNAME");
            dTable.Columns.Add("AD_PASSWORD");
            dTable.Columns.Add("AD_GROUP");
            dTable.Columns.Add("AD_COMPANY");
            dTable.Columns.Add("AD_USER_WEB_ENABLED");


            // The undo, confirm-box, start-view, per-company checkout and PDF options sit before
            // the print group.
            dTable.Columns.Add("UNDO_CHECKED_IN_ENABLED");
            dTable.Columns.Add("UNDO_CHECKED_OUT_ENABLED");
            dTable.Columns.Add("SHOW_CONFIRM_BOX");
            dTable.Columns.Add("ON_START_OPPEN_VIEW");
            dTable.Columns.Add("ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY");
            dTable.Columns.Add("CREATE_PDF_ON_CHECKOUT");

            // The print options cover a printer selection window, per-company printing and the
            // badge switches, including skipping the badge when a card already exists.
            dTable.Columns.Add("PRINT_SHOW_SELECT_PRINTER_WINDOW");
            dTable.Columns.Add("PRINT_ACTIVATE_PRINT_PER_COMPANY");
            dTable.Columns.Add("PRINT_PRINT_BADGE_ENABLED");
            dTable.Columns.Add("PRINT_PRINT_PARKING_BADGE_ENABLED");
            dTable.Columns.Add("PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS");
        }
    }
}

/*
 * Loads one facility's settings for the visitor and access-card integration into public fields.
 * The facility constructor first reads two host-sync values from the locations row. It then
 * fetches the facility's sys_settings row for the CovVisitPro section and parses that row's
 * "settings" bytes as XML into a table shaped by LocationInitTable. Finally it copies the first
 * row into the fields. Each field is read in its own try block, so a bad value leaves only that
 * field at its default.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace evvoVo
{
    public class UnisonVisitInstance
    {
        public string EVVOVO_PACOM_PATH = string.Empty;
        public string EVVOVO_PACOM_CARD_TYPE_NAME = string.Empty;
        public string PACOM_DEFAULT_PINCODE = string.Empty;
        public string PACOM_IS_VISITOR_VALUE = string.Empty;
        /// <summary>
        /// Set to true only when the stored value, trimmed, is exactly "1"; "true" or "yes" give
        /// false.
        /// </summary>
        public bool PACOM_QRCODE_ENABLED = false;
        public string PACOM_QRCODE_CARD_TYPE_NAME = string.Empty;

        public string PACOM_IMPORT_KEYS = string.Empty;
        public string PACOM_PHOTOSTATION_IMPORT_KEYS = string.Empty;
        public string PACOM_PHOTOSTATION_CARD_TYPE_NAME = string.Empty;

        public string UNISON_HOST_COLUMN_ID = string.Empty;
        public string UNISON_SYNC_COMPANY = string.Empty;
        /// <summary>
        /// Derived from UNISON_SYNC_COMPANY: "12" gives 12, while an empty or non-numeric text
        /// gives 0.
        /// </summary>
        public int UNISON_SYNC_COMPANY_ID = 0;
        // From the locations row: 0 deactivates hosts missing from the access system, 1 deletes them.
        public int SYNC_ACTION_NOT_IN_LIST = 0;
        /// <summary>
        /// Read from the locations row's unison_set_web_settings_others column through
        /// Convert.ToBoolean.
        /// </summary>
        public bool SetWebSettingsOthers = false;
        public int EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = 0;
        public string UNISON_COLUMN_MAPPINGS = string.Empty;
        public int EVVOVO_PACOM_EXPIRE_FROM = 0;
        public int EVVOVO_PACOM_EXPIRE_TO = 0;

        public int PACOM_QRCODE_LENGTH = 0;
        public string PACOM_LOCK_CARD_EMAIL_RECEIVER = string.Empty;
        public int PACOM_EMAIL_ON_LOCK = 0;
        public int PACOM_LOAN_CARD_MINUTES = 0;
        public string UNISON_LOAN_CARD_COLUMN_ID = string.Empty;
        public string UNISON_LOAN_CARD_PREFIX = string.Empty;
        public string UNISON_LOAN_CARD_TYPE_NAME = string.Empty;

        protected QUALATRA.Data.dataTable settingsTable = new QUALATRA.Data.dataTable();

        /// <summary>
        /// Leaves every field at its initializer value; nothing is loaded.
        /// </summary>
        public UnisonVisitInstance()
        {
        }

        /// <summary>
        /// Replaces the caller's reference with a new table that has the 22 setting columns, added
        /// without a type. ReadXml in the constructor fills this schema, and the constructor reads
        /// values by these names. A name read there but not added here throws when looked up, and
        /// the catch leaves that field at its default.
        /// </summary>
        public static void LocationInitTable(ref QUALATRA.Data.dataTable dTable)
        {
            dTable = new QUALATRA.Data.dataTable();
            dTable.Columns.Add("EVVOVO_PACOM_PATH");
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
            dTable.Columns.Add("EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE");
        }

        public UnisonVisitInstance(int facility)
        {
            // Runs before the sys_settings lookup, so the two sync fields load even when the early
            // returns below fire.
            LoadLocationSyncSettings(facility);
            // The section enum's integer is compared as a quoted string, and the facility as a
            // bare number. For facility 7 the clause ends "and type_id=7".
            QUALATRA.Data.dataTable settingTable = new QUALATRA.Data.dataTable(string.Format("select * from {0} where {1}='{2}' and {3}={4}", "sys_settings", "section", (int)FormSettings.CovVisitPro, "type_id", facility));
            // With no settings row, only the values from the locations row are set.
            if (settingTable.Rows.Count == 0)
                return;
            System.Data.DataRow settingRow = settingTable.Rows[0];
            if (settingRow == null)
                return;
            DataSet ds = new DataSet();
            QUALATRA.Data.dataTable dTable = new QUALATRA.Data.dataTable();
            LocationInitTable(ref dTable);
            ds.Tables.Add(dTable);
            MemoryStream dSettingsStream = new MemoryStream();
            BinaryWriter dSettingsWriter = new BinaryWriter(dSettingsStream);
            try
            {
                var settings = settingRow["settings"];
                // If the column isn't a byte array, "as" yields null and Write throws. The outer
                // catch then leaves every XML-derived field at its default.
                dSettingsWriter.Write(settings as byte[]);
                // Rewinds past the bytes just written so that ReadXml starts at the beginning.
                dSettingsStream.Position = 0;
                dTable.ReadXml(dSettingsStream);

                // Only the first row is used; an empty table throws here, and the outer catch
                // swallows it.
                DataRow theRow = dTable.Rows[0];
                try
                {
                    if (theRow["PACOM_QRCODE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        PACOM_QRCODE_ENABLED = true;
                    }
                    else
                    {
                        PACOM_QRCODE_ENABLED = false;
                    }
                }
                catch { PACOM_QRCODE_ENABLED = false; }
                try { EVVOVO_PACOM_PATH = theRow["EVVOVO_PACOM_PATH"].ToString().Trim(); }
                catch { }
                try { EVVOVO_PACOM_CARD_TYPE_NAME = theRow["EVVOVO_PACOM_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { }
                try { PACOM_QRCODE_CARD_TYPE_NAME = theRow["PACOM_QRCODE_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { }
                try { PACOM_DEFAULT_PINCODE = theRow["PACOM_DEFAULT_PINCODE"].ToString().Trim(); }
                catch { }
                try { PACOM_IS_VISITOR_VALUE = theRow["PACOM_IS_VISITOR_VALUE"].ToString().Trim(); }
                catch { }
                try { PACOM_PHOTOSTATION_CARD_TYPE_NAME = theRow["PACOM_PHOTOSTATION_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { }
                try { UNISON_HOST_COLUMN_ID = theRow["UNISON_HOST_COLUMN_ID"].ToString().Trim(); }
                catch { }
                try { UNISON_SYNC_COMPANY = theRow["UNISON_SYNC_COMPANY"].ToString().Trim(); }
                catch { }
                // Parses the company text that was assigned just above, so this line must stay
                // after that one.
                try { UNISON_SYNC_COMPANY_ID = Convert.ToInt32(UNISON_SYNC_COMPANY); }
                catch { UNISON_SYNC_COMPANY_ID = 0; }
                // An empty XML value arrives as DBNull, which Convert.ToInt32 rejects; the catch
                // then stores 0. The same holds for every numeric field below.
                try { EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = Convert.ToInt32(theRow["EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE"]); }
                catch { EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = 0; }
                try { PACOM_IMPORT_KEYS = theRow["PACOM_IMPORT_KEYS"].ToString().Trim(); }
                catch { }
                try { UNISON_COLUMN_MAPPINGS = theRow["UNISON_COLUMN_MAPPINGS"].ToString().Trim(); }
                catch { }
                try { PACOM_PHOTOSTATION_IMPORT_KEYS = theRow["PACOM_PHOTOSTATION_IMPORT_KEYS"].ToString().Trim(); }
                catch { }
                try { EVVOVO_PACOM_EXPIRE_FROM = Convert.ToInt32(theRow["EVVOVO_PACOM_EXPIRE_FROM"]); }
                catch { EVVOVO_PACOM_EXPIRE_FROM = 0; }
                try { EVVOVO_PACOM_EXPIRE_TO = Convert.ToInt32(theRow["EVVOVO_PACOM_EXPIRE_TO"]); }
                catch { EVVOVO_PACOM_EXPIRE_TO = 0; }
                try { PACOM_QRCODE_LENGTH = Convert.ToInt32(theRow["PACOM_QRCODE_LENGTH"]); }
                catch { PACOM_QRCODE_LENGTH = 0; }
                try { PACOM_LOCK_CARD_EMAIL_RECEIVER = theRow["PACOM_LOCK_CARD_EMAIL_RECEIVER"].ToString().Trim(); }
                catch { }
                try { PACOM_EMAIL_ON_LOCK = Convert.ToInt32(theRow["PACOM_EMAIL_ON_LOCK"]); }
                catch { PACOM_EMAIL_ON_LOCK = 0; }
                try { PACOM_LOAN_CARD_MINUTES = Convert.ToInt32(theRow["PACOM_LOAN_CARD_MINUTES"]); }
                catch { PACOM_LOAN_CARD_MINUTES = 0; }
                try { UNISON_LOAN_CARD_COLUMN_ID = theRow["UNISON_LOAN_CARD_COLUMN_ID"].ToString().Trim(); }
                catch { }
                try { UNISON_LOAN_CARD_PREFIX = theRow["UNISON_LOAN_CARD_PREFIX"].ToString().Trim(); }
                catch { }
                try { UNISON_LOAN_CARD_TYPE_NAME = theRow["UNISON_LOAN_CARD_TYPE_NAME"].ToString().Trim(); }
                catch { }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs whether or not parsing failed; the writer wraps this same stream.
                dSettingsStream.Dispose();
                dSettingsStream = null;
            }
        }

        /// <summary>
        /// The host-sync choices the location form keeps on the locations row itself; a missing
        /// row or value keeps the defaults.
        /// </summary>
        private void LoadLocationSyncSettings(int facility)
        {
            // All failures, including connection or query errors, are swallowed, so the caller
            // always continues with the defaults.
            try
            {
                // Runs on the shared connection and transaction from QUALATRA.Data.Database, so
                // the read takes part in any transaction already open there.
                SqlCommand cmd = new SqlCommand("select unison_action_not_in_list, unison_set_web_settings_others from locations where id=@id", QUALATRA.Data.Database.dConnection, QUALATRA.Data.Database.dTransaction);
                cmd.Parameters.Add("id", SqlDbType.Int).Value = facility;
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // No locations row with this id means both fields keep their initializer
                    // values.
                    if (!r.Read())
                        return;
                    // A NULL column fails conversion, and the catch keeps the current value; each
                    // column is guarded on its own.
                    try { SYNC_ACTION_NOT_IN_LIST = Convert.ToInt32(r[0]); } catch { }
                    try { SetWebSettingsOthers = Convert.ToBoolean(r[1]); } catch { }
                }
            }
            catch { }
        }
    }
}

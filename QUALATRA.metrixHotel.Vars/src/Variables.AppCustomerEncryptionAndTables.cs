/*
 * Loads application, customer and encryption settings into static SystemVariables fields, keeps
 * lazily loaded static lookup tables, and reads module switches from the app config. Each
 * LOAD_SETTINGS method first calls its InitTable method to build an empty table whose column names
 * match the stored XML. It then copies the byte array in the row's "settings" column into a memory
 * stream, reads that XML into the table and copies values from the first row one by one. Each
 * property getter in the Tables region fills its backing field on first access and returns the
 * cached table after that.
 */
using System;
using QUALATRA.Core;
using QUALATRA.Utilities;
using QUALATRA.Data;
using System.Data;
using System.Windows.Forms;
using QUALATRA.metrixHotel.Vars.Properties;

namespace QUALATRA.metrixHotel.Vars
{
  public partial class Variables
  {
    #region APPLICATION

    /// <summary>
    /// Assigns a new table through the ref parameter, so the caller's variable points at this table
    /// afterwards. Every column is added by name with no type given. LOAD_SETTINGS_APPLICATION
    /// relies on these names matching the XML element names when it reads the stored settings.
    /// </summary>
    public static void ApplicationInitTable(ref dataTable dTable)
    {
      dTable = new dataTable();
      dTable.Columns.Add("VIRTUAL_KEY_CS");
      dTable.Columns.Add("COLOR_CHECKED_IN");
      dTable.Columns.Add("COLOR_CHECKED_OUT");
      dTable.Columns.Add("COLOR_VISIT_APPLICATION");
      dTable.Columns.Add("COLOR_TEMPORARY_CHECKED_OUT");
      dTable.Columns.Add("COLOR_VISIT_APPLICATION_REJECTED");
      dTable.Columns.Add("PRINT_DOOR");
      dTable.Columns.Add("DOOR_PRINTER");
      dTable.Columns.Add("ROOM_DEBIT_NAME");
      dTable.Columns.Add("ROOM_SECTION_NAME");
      dTable.Columns.Add("ROOM_DEBIT_VAT_CODE");

      dTable.Columns.Add("PROGRAM_MAIN_CURRANTE");
      dTable.Columns.Add("MAIN_COURANTE_ENABLED");

      dTable.Columns.Add("PACOM_QRCODE_LENGTH");

      dTable.Columns.Add("SHOW_DASHBOARD");

      dTable.Columns.Add("EVVOVO_ON_START_OPPEN_DASHBOARD");
      dTable.Columns.Add("EVVOVO_SHOW_CONFIRM_BOX");
      dTable.Columns.Add("EVVOVO_HANDLE_AS_PREBOOK");
      dTable.Columns.Add("EVVOVO_PRINT_VISITOR_CARD");
      dTable.Columns.Add("EVVOVO_PRINT_VISITOR_PARKING_CARD");

      dTable.Columns.Add("EVVOVO_SYSTEM_CHECK_OUT_METHOD");
      dTable.Columns.Add("EVVOVO_SYSTEM_CHECK_OUT_TIME");
      dTable.Columns.Add("EVVOVO_UPDATE_PATH");

      dTable.Columns.Add("EVVOVO_UPDATE_METHOD");

      dTable.Columns.Add("EVVOVO_VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST");

      dTable.Columns.Add("EVVOVO_QR_CODE_FIELD");
      dTable.Columns.Add("QR_CODE_LENGTH");
      dTable.Columns.Add("QR_CODE_TYPE");

      dTable.Columns.Add("DASHBOARD_TO_DO_DAYS");

      dTable.Columns.Add("EVVOVO_VISITOR_SCREEN_HIDE_CAR_PLATE_VS");
      dTable.Columns.Add("EVVOVO_VISITOR_SCREEN_HIDE_MOBILE_NUMBER");
      dTable.Columns.Add("EVVOVO_VISITOR_SCREEN_HIDE_EMAIL");
      dTable.Columns.Add("EVVOVO_VISITOR_SCREEN_HIDE_COMPANY_KIOSK");

      dTable.Columns.Add("EVVOVO_CARDNUMBER_MANDATORY");
      dTable.Columns.Add("EVVOVO_CARDNUMBER_MANDATORY_ONLY_CHECKIN");

      dTable.Columns.Add("VISITORNAME_AUTOCOMPLETE");

      dTable.Columns.Add("AD_ENABLED");
      dTable.Columns.Add("AD_USER_WEB_ENABLED");
      dTable.Columns.Add("AD_DOMAIN");
      dTable.Columns.Add("AD_USERNAME");
      dTable.Columns.Add("AD_PASSWORD");
      dTable.Columns.Add("AD_GROUP");
      dTable.Columns.Add("AD_COMPANY");

      dTable.Columns.Add("CAMPTRAC_ENABLED");

      dTable.Columns.Add("EVVOVO_PACOM_PATH");
      dTable.Columns.Add("UNISON_COLUMN_MAPPINGS");
      dTable.Columns.Add("EVVOVO_PACOM_CARD_TYPE_NAME");
      dTable.Columns.Add("PACOM_DEFAULT_PINCODE");
      dTable.Columns.Add("PACOM_IS_VISITOR_VALUE");
      dTable.Columns.Add("PACOM_IMPORT_KEYS");
      dTable.Columns.Add("PACOM_PHOTOSTATION_IMPORT_KEYS");
      dTable.Columns.Add("PACOM_PHOTOSTATION_CARD_TYPE_NAME");
      dTable.Columns.Add("UNISON_HOST_COLUMN_ID");
      dTable.Columns.Add("UNISON_SYNC_COMPANY");
      dTable.Columns.Add("PACOM_QRCODE_ENABLED");

      dTable.Columns.Add("ERROR_LOGINS");

      dTable.Columns.Add("WEB_ENABLED");
      dTable.Columns.Add("WEB_RESET_PASSWORD_ENABLED");
      dTable.Columns.Add("WEB_MOBILE_MANDATORY");
      dTable.Columns.Add("WEB_EMAIL_MANDATORY");
      dTable.Columns.Add("WEB_EMAIL_OR_MOBILE_MANDATORY");
      dTable.Columns.Add("WEB_SUBJECT_MANDATORY");
      dTable.Columns.Add("WEB_LOCATION_MANDATORY");

      dTable.Columns.Add("WEB_MOBILE_SHOW");
      dTable.Columns.Add("WEB_EMAIL_SHOW");
      dTable.Columns.Add("WEB_LOCATION_SHOW");
      dTable.Columns.Add("WEB_ORGANIZER_SHOW");
      dTable.Columns.Add("WEB_SUBJECT_SHOW");
      dTable.Columns.Add("WEB_TELEPHONE_SHOW");
      dTable.Columns.Add("WEB_INFO_TO_RECEPTION_SHOW");

      dTable.Columns.Add("WEB_SEND_EMAIL_PDF");

      dTable.Columns.Add("WEB_CLOSED_MESSAGE");
      dTable.Columns.Add("WEB_SHOW_DATE_TO_FIELD");
    }

    /// <summary>
    /// Fills SystemVariables.Application from one settings row. It needs a row with a "settings"
    /// column that holds the XML as a byte array.
    /// </summary>
    public static void LOAD_SETTINGS_APPLICATION(DataRow row)
    {
      // A null row returns at once, and every application setting keeps its current value.
      if (row == null) {
        return;
      }

      DataSet dSet = new DataSet();
      dataTable dTable = new dataTable();

      ApplicationInitTable(ref dTable);

      dSet.Tables.Add(dTable);

      System.IO.MemoryStream ms = new System.IO.MemoryStream();
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);

      try {

        // If the column value is not a byte array, the "as" cast gives null and the write throws.
        // The outer catch then returns before any setting is assigned.
        Object o = row["settings"] as object;
        bw.Write(o as Byte[]);

        // The stream must be rewound after writing. Otherwise ReadXml would start at the end of
        // the stream and find nothing.
        ms.Position = 0;

        dTable.ReadXml(ms);

        // Only the first row is read. If the XML produced no rows, this throws and the outer catch
        // returns with nothing assigned.
        DataRow t = dTable.Rows[0];

        #region Function section

        // Each setting has its own try, so a bad value affects only that setting and the remaining
        // ones are still read.
        try {
          SystemVariables.Application.VIRTUAL_KEY_CS = t["VIRTUAL_KEY_CS"].ToString().Trim();
        } catch {
          SystemVariables.Application.VIRTUAL_KEY_CS = "";
        }

        // The colour catches are empty, so an unreadable value keeps the colour already in memory.
        // For example, text "abc" throws a FormatException and the previous colour stays.
        try {
          SystemVariables.Application.COLOR_CHECKED_IN = Convert.ToInt32(t["COLOR_CHECKED_IN"]);
        } catch {
        }

        try {
          SystemVariables.Application.COLOR_CHECKED_OUT = Convert.ToInt32(t["COLOR_CHECKED_OUT"]);
        } catch {
        }

        try {
          SystemVariables.Application.COLOR_VISIT_APPLICATION = Convert.ToInt32(t["COLOR_VISIT_APPLICATION"]);
        } catch {
        }

        try {
          SystemVariables.Application.COLOR_VISIT_APPLICATION_REJECTED = Convert.ToInt32(t["COLOR_VISIT_APPLICATION_REJECTED"]);
        } catch {
        }

        try {
          SystemVariables.Application.COLOR_TEMPORARY_CHECKED_OUT = Convert.ToInt32(t["COLOR_TEMPORARY_CHECKED_OUT"]);
        } catch {
        }

        try {
          // A flag is true only when the trimmed text is exactly "1". Both " 1 " and "1" give
          // true, while "true", "yes" or an empty value give false.
          if (t["WEB_RESET_PASSWORD_ENABLED"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = true;
          } else {
            SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = false;
          }
        } catch {
          SystemVariables.Application.WEB_RESET_PASSWORD_ENABLED = false;
        }

        // Unlike the neighbouring flags, this catch leaves SHOW_DASHBOARD unchanged rather than
        // resetting it to false.
        try {
          if (t["SHOW_DASHBOARD"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.SHOW_DASHBOARD = true;
          } else {
            SystemVariables.Application.SHOW_DASHBOARD = false;
          }
        } catch {
        }

        try {
          if (t["EVVOVO_ON_START_OPPEN_DASHBOARD"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = true;
          } else {
            SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = false;
          }
        } catch {
          SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD = false;
        }

        try {
          // If the element is absent from the XML, the cell holds DBNull. Convert.ToInt32 throws
          // on DBNull, so the catch stores the default 0 instead.
          SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_METHOD = Convert.ToInt32(t["EVVOVO_SYSTEM_CHECK_OUT_METHOD"]);
        } catch {
          SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_METHOD = 0;
        }

        try {
          // A missing element gives DBNull, and its ToString() is an empty string. A string
          // setting therefore becomes "" even without reaching the catch.
          SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_TIME = t["EVVOVO_SYSTEM_CHECK_OUT_TIME"].ToString().Trim();
        } catch {
          SystemVariables.Application.EVVOVO_SYSTEM_CHECK_OUT_TIME = "";
        }

        try {
          // An unreadable value falls back to 1 here and for QR_CODE_LENGTH, not to 0 as the other
          // integer settings do.
          SystemVariables.Application.EVVOVO_QR_CODE_FIELD = Convert.ToInt32(t["EVVOVO_QR_CODE_FIELD"]);
        } catch {          
          SystemVariables.Application.EVVOVO_QR_CODE_FIELD = 1;
        }

        try {
          SystemVariables.Application.QR_CODE_LENGTH = Convert.ToInt32(t["QR_CODE_LENGTH"]);
        } catch {          
          SystemVariables.Application.QR_CODE_LENGTH = 1;  
        }

        try {
          SystemVariables.Application.QR_CODE_TYPE = Convert.ToInt32(t["QR_CODE_TYPE"]);
        } catch {
          SystemVariables.Application.QR_CODE_TYPE = 0;  
        }

        try {
          SystemVariables.Application.DASHBOARD_TO_DO_DAYS = Convert.ToInt32(t["DASHBOARD_TO_DO_DAYS"]);
        } catch {          
          SystemVariables.Application.DASHBOARD_TO_DO_DAYS = 0; 
        }

        #endregion

        #region Inputs section

        try {
          // A missing or non-numeric value stores 0.
          SystemVariables.Application.ERROR_LOGINS = Convert.ToInt32(t["ERROR_LOGINS"]);
        } catch {
          SystemVariables.Application.ERROR_LOGINS = 0;
        }

        #endregion

        #region Web section

        try {
          // Every web flag in this region follows the same rule: only "1" gives true, and any read
          // error sets false.
          if (t["WEB_ENABLED"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_ENABLED = true;
          } else {
            SystemVariables.Application.WEB_ENABLED = false;
          }
        } catch {
          SystemVariables.Application.WEB_ENABLED = false;
        }

        try {
          if (t["WEB_MOBILE_MANDATORY"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_MOBILE_MANDATORY = true;
          } else {
            SystemVariables.Application.WEB_MOBILE_MANDATORY = false;
          }
        } catch {
          SystemVariables.Application.WEB_MOBILE_MANDATORY = false;
        }

        try {
          if (t["WEB_EMAIL_MANDATORY"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_EMAIL_MANDATORY = true;
          } else {
            SystemVariables.Application.WEB_EMAIL_MANDATORY = false;
          }
        } catch {
          SystemVariables.Application.WEB_EMAIL_MANDATORY = false;
        }

        try {
          if (t["WEB_EMAIL_OR_MOBILE_MANDATORY"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = true;
          } else {
            SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = false;
          }
        } catch {
          SystemVariables.Application.WEB_EMAIL_OR_MOBILE_MANDATORY = false;
        }

        try {
          if (t["WEB_SUBJECT_MANDATORY"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_SUBJECT_MANDATORY = true;
          } else {
            SystemVariables.Application.WEB_SUBJECT_MANDATORY = false;
          }
        } catch {
          SystemVariables.Application.WEB_SUBJECT_MANDATORY = false;
        }

        try {
          if (t["WEB_LOCATION_MANDATORY"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_LOCATION_MANDATORY = true;
          } else {
            SystemVariables.Application.WEB_LOCATION_MANDATORY = false;
          }
        } catch {
          SystemVariables.Application.WEB_LOCATION_MANDATORY = false;
        }

        try {
          if (t["WEB_MOBILE_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_MOBILE_SHOW = true;
          } else {
            SystemVariables.Application.WEB_MOBILE_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_MOBILE_SHOW = false;
        }

        try {
          if (t["WEB_EMAIL_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_EMAIL_SHOW = true;
          } else {
            SystemVariables.Application.WEB_EMAIL_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_EMAIL_SHOW = false;
        }

        try {
          if (t["WEB_LOCATION_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_LOCATION_SHOW = true;
          } else {
            SystemVariables.Application.WEB_LOCATION_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_LOCATION_SHOW = false;
        }

        try {
          if (t["WEB_ORGANIZER_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_ORGANIZER_SHOW = true;
          } else {
            SystemVariables.Application.WEB_ORGANIZER_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_ORGANIZER_SHOW = false;
        }

        try {
          if (t["WEB_SUBJECT_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_SUBJECT_SHOW = true;
          } else {
            SystemVariables.Application.WEB_SUBJECT_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_SUBJECT_SHOW = false;
        }

        try {
          if (t["WEB_TELEPHONE_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_TELEPHONE_SHOW = true;
          } else {
            SystemVariables.Application.WEB_TELEPHONE_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_TELEPHONE_SHOW = false;
        }

        try {
          if (t["WEB_INFO_TO_RECEPTION_SHOW"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = true;
          } else {
            SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = false;
          }
        } catch {
          SystemVariables.Application.WEB_INFO_TO_RECEPTION_SHOW = false;
        }

        try {
          if (t["WEB_SHOW_DATE_TO_FIELD"].ToString().Trim().Equals("1")) {
            SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = true;
          } else {
            SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = false;
          }
        } catch {
          SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD = false;
        }

        try {
          // The message is trimmed before it is stored. A missing element gives "".
          SystemVariables.Application.WEB_CLOSED_MESSAGE = t["WEB_CLOSED_MESSAGE"].ToString().Trim();
        } catch {
          SystemVariables.Application.WEB_CLOSED_MESSAGE = "";
        }

        #endregion

      } catch (Exception ex) {
        // An exception here ends loading without any message. Settings assigned before the failure
        // keep their new values, and later ones keep their old values.
        return;
      } finally {
        // Runs on every path, including the early return from the catch, so the stream is always
        // disposed.
        ms.Dispose();
        ms = null;
      }

    }
    #endregion

    #region CUSTOMERS

    /// <summary>
    /// GROUP is the only typed column, created as int, so LOAD_SETTINGS_CUSTOMERS can cast its
    /// value directly. The other three columns are added by name only.
    /// </summary>
    public static void CustomersInitTable(ref dataTable dTable)
    {
      dTable = new dataTable();
      dTable.Columns.Add("TYPE");
      dTable.Columns.Add("SALE_INPUT");
      dTable.Columns.Add("COUNTRY");
      dTable.Columns.Add("GROUP", typeof(int));
    }

    /// <summary>
    /// Uses the same byte-array-to-XML steps as LOAD_SETTINGS_APPLICATION, but fills
    /// SystemVariables.Customers.
    /// </summary>
    public static void LOAD_SETTINGS_CUSTOMERS(DataRow row)
    {
      // A null row leaves every customer setting as it was.
      if (row == null) {
        return;
      }

      DataSet dSet = new DataSet();
      dataTable dTable = new dataTable();

      CustomersInitTable(ref dTable);

      dSet.Tables.Add(dTable);

      System.IO.MemoryStream ms = new System.IO.MemoryStream();
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);

      try {

        Object o = row["settings"] as object;
        bw.Write(o as Byte[]);

        ms.Position = 0;

        dTable.ReadXml(ms);

        DataRow t = dTable.Rows[0];

        #region Function section

        try {
          // A missing or non-numeric TYPE falls back to 0.
          SystemVariables.Customers.TYPE = Convert.ToInt32(t["TYPE"]);
        } catch {
          SystemVariables.Customers.TYPE = 0;
        }

        try {
          SystemVariables.Customers.SALE_INPUT = t["SALE_INPUT"].ToString().Trim();
        } catch {
          SystemVariables.Customers.SALE_INPUT = "";
        }

        try {
          SystemVariables.Customers.COUNTRY = t["COUNTRY"].ToString().Trim();
        } catch {
          SystemVariables.Customers.COUNTRY = "";
        }

        try {
          // The direct cast unboxes the int stored in the typed column. When the cell is DBNull
          // the cast throws, and the catch stores DBNull.Value, so GROUP holds either an int or
          // DBNull.
          SystemVariables.Customers.GROUP = (int)t["GROUP"];
        } catch {
          SystemVariables.Customers.GROUP = DBNull.Value;
        }

        #endregion

      } catch (Exception ex) {
        // Any failure while reading the bytes, the XML or the first row returns quietly, and
        // customer settings keep their earlier values.
        return;
      } finally {
        ms.Dispose();
        ms = null;
      }

    }

    #endregion

    #region ENCRYPETION

    /// <summary>
    /// Builds a one-column schema through ref, which LOAD_SETTINGS_ENCRYPTION fills from the stored
    /// XML.
    /// </summary>
    public static void EncryptionInitTable2(ref dataTable dTable)
    {
      dTable = new dataTable();
      dTable.Columns.Add("USER_PASSWORD_ENCRYPTED");
    }

    /// <summary>
    /// Uses the same byte-array-to-XML steps as the other loaders, but reads only
    /// USER_PASSWORD_ENCRYPTED.
    /// </summary>
    public static void LOAD_SETTINGS_ENCRYPTION(DataRow row)
    {
      if (row == null) {
        return;
      }

      DataSet dSet = new DataSet();
      dataTable dTable = new dataTable();

      EncryptionInitTable2(ref dTable);

      dSet.Tables.Add(dTable);

      System.IO.MemoryStream ms = new System.IO.MemoryStream();
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);

      try {

        Object o = row["settings"] as object;
        bw.Write(o as Byte[]);

        ms.Position = 0;

        dTable.ReadXml(ms);

        DataRow t = dTable.Rows[0];


        #region Function section

        try {
          // The value is trimmed before it is stored. If the element is missing, the DBNull value
          // gives "".
          SystemVariables.PasswordsEncrypted.USER_PASSWORD_ENCRYPTED = t["USER_PASSWORD_ENCRYPTED"].ToString().Trim();
        } catch {
          SystemVariables.PasswordsEncrypted.USER_PASSWORD_ENCRYPTED = "";
        }

        #endregion

      } catch (Exception ex) {
        // Failures are swallowed, and the stored value stays as it was before the call.
        return;
      } finally {
        ms.Dispose();
        ms = null;
      }

    }

    #endregion

    #region Tables

    /// <summary>
    /// Has no try block, so an exception during creation reaches the caller. _Companies then stays
    /// null and the next access tries again.
    /// </summary>
    public static dataTable Companies
    {
      get
      {
        if (_Companies == null)
        {
          // Fetches id, title, full name and subject of every company, sorted by title.
          _Companies = new dataTable("select id,title,fullname,subject  from company " + " order by title ");
        }
        return _Companies;
      }
    }


    /// <summary>
    /// Has a setter: assigning null makes the next get build the table again.
    /// </summary>
    public static dataTable Hosts
    {
      get
      {
        if (_Hosts == null)
        {
          try
          {
            // Builds a display name from the trimmed first name and surname joined by a space. It
            // looks up the company's full name by customer_id and returns only rows with active=1,
            // sorted by that display name.
            _Hosts = new dataTable("select id, rtrim(name) + ' '+rtrim(surname) as 'host', (select fullname from customers c where c.id=customer_id) 'company', department from employees where active=1 order by host");
          }
          catch (Exception ex)
          {
            // On failure the error is shown and _Hosts stays null. This get returns null, and the
            // next get tries again.
            Errors.ShowErrorMessage(ex);
          }
        }
        return _Hosts;
      }
      set
      {
        _Hosts = value;
      }
    }



    public static dataTable Countries
    {
      get
      {
        // The primary key on country_code allows Rows.Find by code. Countries_ReLoad sets it too.
        if (_Countries == null)
          try
          {
            string select;

            select = "select country_code,country_name,ord from countries order by ord,country_name";


            _Countries = new dataTable();
            _Countries.Load(select);
            _Countries.PrimaryKey = new System.Data.DataColumn[]
            {_Countries.Columns["country_code"]};
          }
          catch (Exception ex)
          {
            // After a failure _Countries may be null or only partly set up, and it is returned as
            // it is.
            Errors.ShowErrorMessage(ex);
          }
        return _Countries;
      }
    }
    /// <summary>
    /// Replaces the cached table and sets the country_code primary key again, as the first load does.
    /// </summary>
    public static void Countries_ReLoad()
    {
      try
      {
        string select;

        select = "select country_code,country_name,ord from countries order by ord,country_name";


        _Countries = new dataTable();
        _Countries.Load(select);
        _Countries.PrimaryKey = new System.Data.DataColumn[]
        {_Countries.Columns["country_code"]};
      }
      catch (Exception ex)
      {
        // On failure the error is shown. _Countries may already point at the new table even if the
        // load or the key setup did not complete.
        Errors.ShowErrorMessage(ex);
      }
    }

    /// <summary>
    /// Loads the whole zip_codes table on first access and caches it. A failed load returns null,
    /// and the next access tries again.
    /// </summary>
    public static dataTable ZipCodes
    {
      get
      {
        if (_ZipCodes == null)
          try
          {
            _ZipCodes = new dataTable("select * from zip_codes");
          }
          catch (Exception ex)
          {
            Errors.ShowErrorMessage(ex);
          }
        return _ZipCodes;
      }
    }

    public static dataTable ZipCities
    {
      get
      {
        if (_ZipCities == null)
          try
          {
            // The distinct keyword keeps one row for each zip_code and city pair.
            _ZipCities = new dataTable("select distinct zip_code,city " + " from zip_city");
          }
          catch (Exception ex)
          {
            Errors.ShowErrorMessage(ex);
          }
        return _ZipCities;
      }
    }

    /// <summary>
    /// The setter replaces the cache; setting null makes the next get query customer_groups again.
    /// </summary>
    public static dataTable CustomerGroupTable
    {
      get
      {
        if (_CustomerGroupTable == null)
          try
          {
            string select;
            select = "select * from customer_groups " + "order by code";

            _CustomerGroupTable = new dataTable();
            _CustomerGroupTable.GetMissingSchema = true;
            _CustomerGroupTable.Load(select);
          }
          catch (Exception ex)
          {
            Errors.ShowErrorMessage(ex);
          }
        return _CustomerGroupTable;
      }
      set
      {
        _CustomerGroupTable = value;
      }
    }

    public static dataTable UserGroupPerms
    {
      get
      {
        // The table is cached after the first successful load. Later gets return the rights for
        // the user group current at that first access, even if the current user changes.
        if (_UserGroupPerms == null)
          try
          {
            string select;
            // The user group and company are joined into the SQL text as they are. For example,
            // group 3 and company 1 give "WHERE usergroup=3 AND company=1".
            select = "select * from user_rights " +
                     " WHERE usergroup=" + Users.CurrentUser.UserGroup +
                     " AND company=" + VariablesCore.COMPANY;

            _UserGroupPerms = new dataTable();
            _UserGroupPerms.Load(select);
          }
          catch (Exception ex)
          {
            Errors.ShowErrorMessage(ex);
          }
        return _UserGroupPerms;
      }
    }

    public static dataTable KeyboardKeys
    {
      get
      {
        if (_KeyboardKeys == null)
          try
          {
            string select;
            // Keys are sorted by description.
            select = "select * from keyboard_keys " +
                     "order by description ";

            _KeyboardKeys = new dataTable();
            _KeyboardKeys.Load(select);
          }
          catch (Exception ex)
          {
            Errors.ShowErrorMessage(ex);
          }
        return _KeyboardKeys;
      }
    }

    public static dataTable KeyboardShortcuts
    {
      get
      {
        if (_KeyboardShortcuts == null)
          try
          {
            string select;
            // Loads every row of the keyboard table with no filter and no ordering.
            select = "select * from keyboard " + "";

            _KeyboardShortcuts = new dataTable();
            _KeyboardShortcuts.Load(select);
          }
          catch (Exception ex)
          {
            Errors.ShowErrorMessage(ex);
          }
        return _KeyboardShortcuts;
      }
    }

    #endregion

    #region ControlsTest

    /// <summary>
    /// Passes a fixed form identifier to QUALATRA.Core.Controls.ShowForm.
    /// </summary>
    public static void CT()
    {
      QUALATRA.Core.Controls.ShowForm("evvoVo+ControlsTest");
    }

    #endregion

    #region program language

    /// <summary>
    /// Builds the language list in memory, with no database query, on first access and caches it.
    /// </summary>
    public static DataTable ProgramLanguages
    {
      get
      {
        if (_ProgramLanguages != null) {
          return _ProgramLanguages;
        }

        _ProgramLanguages = new DataTable();

        _ProgramLanguages.Columns.Add("index", typeof(int));
        _ProgramLanguages.Columns.Add("code");
        _ProgramLanguages.Columns.Add("description");
        _ProgramLanguages.Columns.Add("icon", typeof(System.Drawing.Image));

        // Making code the primary key lets callers find a language with Rows.Find("en"). Adding a
        // second row with the same code would throw.
        _ProgramLanguages.PrimaryKey = new DataColumn[] { _ProgramLanguages.Columns["code"] };

        {
          // The index column follows insertion order through i++, so "en" gets 0 and "se" gets 1.
          int i = 0;
          _ProgramLanguages.Rows.Add(new Object[] { i++, "en", "English", Properties.Resources.lang_gb });
          _ProgramLanguages.Rows.Add(new Object[] { i++, "se", "Svenska", Properties.Resources.lang_se });
        }

        return _ProgramLanguages;
      }
    }

    #endregion

    #region Load modules

    /// <summary>
    /// Reads three module switches from the appSettings section of the application configuration
    /// into SystemVariables.ApplicationVariables.
    /// </summary>
    public static void loadCorrectModules()
    {
      try {
        // AppSettings.Get returns null for a key that is not present, so ToString() throws. The
        // catch then stores "", which means a missing key and an empty value end up the same.
        SystemVariables.ApplicationVariables.ADD_MODULE_UNISON = System.Configuration.ConfigurationManager.AppSettings.Get("ADD_MODULE_UNISON").ToString().Trim();
      } catch {
        SystemVariables.ApplicationVariables.ADD_MODULE_UNISON = "";
      }

      try {
        SystemVariables.ApplicationVariables.ADD_MODULE_PHOTOSTATION = System.Configuration.ConfigurationManager.AppSettings.Get("ADD_MODULE_PHOTOSTATION").ToString().Trim();
      } catch {
        SystemVariables.ApplicationVariables.ADD_MODULE_PHOTOSTATION = "";
      }

      try {
        SystemVariables.ApplicationVariables.ADD_MODULE_RCO = System.Configuration.ConfigurationManager.AppSettings.Get("ADD_MODULE_RCO").ToString().Trim();
      } catch {
        SystemVariables.ApplicationVariables.ADD_MODULE_RCO = "";
      }

    }

    #endregion
  }
}

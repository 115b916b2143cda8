/*
 * Keeps the program's shared state in public static fields that every caller reads and writes
 * directly, with no locking. The fields hold text, decimal and integer values grouped by the
 * section comments, fixed-size string, double and object arrays, and two DataTables. LineDataInit
 * and ReservationLineDataInit give LNDATA and RESERVATION_LNDATA their column schemas. LN and
 * RESERVATION_LN turn one column of the row held in LNROW or RESERVATION_LNROW into text,
 * returning an empty string when the read fails. ParastatikoVariablesInit resets the POSO and
 * PARASTATIKO arrays and rebuilds LNDATA, and ParastatikoVariablesInsertDatarow copies a DataRow's
 * values into PARASTATIKO. ShortcutKeys holds fixed DevExpress key combinations.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;

namespace QUALATRA.Core
{
    /// <summary>
    /// Every member is static, so the whole process shares one copy of each value. A value set by
    /// one caller stays visible to every later caller until it is assigned again or an Init method
    /// replaces it.
    /// </summary>
    public class VariablesCore
    {
        /// <summary>
        /// Read once, during static initialization, from the file at the Location of the assembly
        /// that Assembly.GetCallingAssembly() returns at that moment. It is not refreshed
        /// afterwards.
        /// </summary>
        public static FileVersionInfo VersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location);

        /// <summary>
        /// Has 1000 slots that start as null. An index outside 0..999 throws
        /// IndexOutOfRangeException, because nothing here guards access.
        /// </summary>
        public static string[] FORM = new string[1000];

        // Program Sections
        public static Hashtable ProgramSections = new Hashtable();

        //[SqlStation]
        public static string PHOTOSTATION_ID = "";
        /// <summary>
        /// These text fields, like most others in this class, start as an empty string rather than
        /// null. Callers can compare, concatenate or take Length on them before any value has been
        /// loaded.
        /// </summary>
        public static string PHOTOSTATION_NAME = "";
        public static string PHOTOSTATION_SURNAME = "";
        public static string PHOTOSTATION_PERSONNUMBER = "";
        public static string PHOTOSTATION_EMPLOYEENUMBER = "";
        public static string PHOTOSTATION_PINCODE = "";
        public static string PHOTOSTATION_TELEPHONE = "";
        public static string PHOTOSTATION_EMAIL = "";
        public static string PHOTOSTATION_DELIVERY_LOCATION = "";
        public static string PHOTOSTATION_STATUS = "";



        // [Variable]
        public static string EMPLOYEE_ID = "";
        public static string EMPLOYEE_NAME = "";
        public static string EMPLOYEE_SURNAME = "";
        public static string EMPLOYEE_PERSONNUMBER = "";
        public static string EMPLOYEE_PASSPORT = "";
        public static string EMPLOYEE_ADRESS = "";
        public static string EMPLOYEE_POSTCODE = "";
        public static string EMPLOYEE_CITY = "";
        public static string EMPLOYEE_COUNTRY = "";
        public static string EMPLOYEE_PHONE = "";
        public static string EMPLOYEE_MOBILE = "";
        public static string EMPLOYEE_EMAIL = "";
        public static string EMPLOYEE_REG_DATE = "";
        public static string EMPLOYEE_WEB_USERNAME = "";
        public static string EMPLOYEE_WEB_PASSWORD = "";
        public static string EMPLOYEE_CARDNUMBER = "";
        public static string EMPLOYEE_DEPARTMENT = "";
        public static string EMPLOYEE_HOME_LOCATION = "";

        // [Variable]
        public static string QUE_ID = "";
        /// <summary>
        /// The date, date-only and time-only variants are separate fields with no link between
        /// them. Setting one does not update the others, so the caller has to fill each one.
        /// </summary>
        public static string QUE_DATE = "";
        public static string QUE_DATE_ONLY = "";
        public static string QUE_TIME_ONLY = "";
        public static string QUE_FACILITY = "";
        public static string QUE_FACILITY_NAME = "";
        public static string QUE_NUMBER = "";
        public static string QUE_HANDLED = "";
        public static string QUE_HANDLED_SV = "";
        public static string QUE_HANDLED_EN = "";


        // [Variable]
        public static string VISITOR_ID = "";
        public static string VISITOR_QR = "";
        public static string VISITOR_FULLNAME = "";
        public static string VISITOR_COMPANY = "";
        public static string VISITOR_HOST = "";
        public static string VISITOR_HOST_COMPANY = "";
        public static string VISITOR_TELEPHONE = "";
        public static string VISITOR_MOBILE = "";
        public static string VISITOR_EMAIL = "";
        public static string VISITOR_NOTES = "";
        public static string VISITOR_STATUS = "";
        // Visit
        public static string VISITOR_SIGNIN_DATE = DateTime.Now.ToShortDateString();
        public static string VISITOR_SIGNOUT_DATE = "";
        public static string VISITOR_PREBOOK_DATE = "";
        public static string VISITOR_PREBOOK_DATE_ONLY = "";
        public static string VISITOR_PREBOOK_HOUR_ONLY = "";
        public static string VISITOR_CARPLATE = "";
        public static string VISITOR_CARDNUMBER = "";
        public static string VISITOR_GROUPNAME = "";

        // Wifi
        public static string VISITOR_WIFI_USERNAME = "";
        public static string VISITOR_WIFI_PASSWORD = "";
        // Host Info
        public static string VISITOR_HOST_PHONE = "";
        public static string VISITOR_HOST_MOBILE = "";
        public static string VISITOR_HOST_EMAIL = "";
        public static string VISITOR_HOST_PNR = "";
        public static string VISITOR_HOST_ADDRESS = "";
        public static string VISITOR_HOST_POSTCODE = "";
        public static string VISITOR_HOST_CITY = "";
        public static string VISITOR_HOST_COUNTRY = "";
        public static string VISITOR_HOST_CARDNUMBER = "";
        public static string VISITOR_HOST_DEPARTMENT = "";
        public static string VISITOR_HOST_EMPLOYEE_NUMBER = "";
        // Visit
        public static string VISITOR_LOCATION = "";
        public static string VISITOR_PLACE = "";
        public static string VISITOR_SUBJECT = "";
        public static string VISITOR_ORGANIZER = "";
        public static string VISITOR_XFIELD1 = "";
        public static string VISITOR_XFIELD2 = "";
        public static string VISITOR_XFIELD3 = "";
        public static string VISITOR_XFIELD4 = "";
        public static string VISITOR_XFIELD5 = "";
        public static string VISITOR_XFIELD6 = "";
        public static string VISITOR_XFIELD7 = "";
        public static string VISITOR_XFIELD8 = "";
        public static string VISITOR_XFIELD9 = "";
        public static string VISITOR_XFIELD10 = "";
        public static string VISITOR_CFIELD1_SV = "";
        public static string VISITOR_CFIELD2_SV = "";
        public static string VISITOR_CFIELD3_SV = "";
        public static string VISITOR_CFIELD4_SV = "";
        public static string VISITOR_CFIELD5_SV = "";
        public static string VISITOR_CFIELD6_SV = "";
        public static string VISITOR_CFIELD7_SV = "";
        public static string VISITOR_CFIELD8_SV = "";
        public static string VISITOR_CFIELD9_SV = "";
        public static string VISITOR_CFIELD10_SV = "";
        public static string VISITOR_CFIELD11_SV = "";
        public static string VISITOR_CFIELD12_SV = "";
        public static string VISITOR_CFIELD13_SV = "";
        public static string VISITOR_CFIELD14_SV = "";
        public static string VISITOR_CFIELD15_SV = "";
        public static string VISITOR_CFIELD1_EN = "";
        public static string VISITOR_CFIELD2_EN = "";
        public static string VISITOR_CFIELD3_EN = "";
        public static string VISITOR_CFIELD4_EN = "";
        public static string VISITOR_CFIELD5_EN = "";
        public static string VISITOR_CFIELD6_EN = "";
        public static string VISITOR_CFIELD7_EN = "";
        public static string VISITOR_CFIELD8_EN = "";
        public static string VISITOR_CFIELD9_EN = "";
        public static string VISITOR_CFIELD10_EN = "";
        public static string VISITOR_CFIELD11_EN = "";
        public static string VISITOR_CFIELD12_EN = "";
        public static string VISITOR_CFIELD13_EN = "";
        public static string VISITOR_CFIELD14_EN = "";
        public static string VISITOR_CFIELD15_EN = "";
        public static string VISITOR_PINCODE = "";

        // Visit
        public static string VISITOR_DATE_VALID_TO = "";
        public static string VISITOR_DATE_VALID_TO_DATE_ONLY = "";
        public static string VISITOR_DATE_VALID_TO_HOUR_ONLY = "";





        // Print Variables

        // Parastatiko

        public static double[] POSO = new double[100];
        /// <summary>
        /// PARASTATIKO starts with 1000 null slots, and POSO above starts with 100 zeros.
        /// ParastatikoVariablesInit swaps both for fresh arrays of the same sizes. Code holding a
        /// reference to an old array keeps seeing the old contents after the reset.
        /// </summary>
        public static string[] PARASTATIKO = new string[1000];

        // Position
        public static string PR_TYPE = "";
        public static string PR_TRADOR = "";                // Transaction CODE
        public static string PR_TRADOR_NAME = "";           // Transaction CODE NAME
        public static string PR_CODE = "";                  // Code - for offers only
        public static string PR_NAME = "";                  // Name - for offers only
        public static string PR_NR = "";                    // Nr
        public static string PR_SERIES = "";                // Series
        /// <summary>
        /// Set once, from DateTime.Now in the current culture's short date format, when the type
        /// initializes. The value does not advance as the program runs and only changes when
        /// reassigned.
        /// </summary>
        public static string PR_TRANS_DATE = DateTime.Now.ToShortDateString();            // Transaction Date
        /// <summary>
        /// Literals written as 0.00M keep a scale of two decimal places, so these fields print as
        /// 0.00 (with the current culture's separator) until assigned. The PR_VAT fields below
        /// start as 0M and print as 0.
        /// </summary>
        public static decimal PR_VALUE_NET = 0.00M;             // Net Value
        public static decimal PR_PERCENT_VAT = 0.00M;           // VAT Percent
        public static decimal PR_VALUE_VAT = 0.00M;             // VAT Value  
        public static decimal PR_VALUE_TOTAL = 0.00M;           // Total Value
        public static decimal PR_VALUE_DISCOUNT = 0.00M;        // Discount value
        public static decimal PR_PERCENT_DISCOUNT = 0.00M;      // Discount Percent
        public static decimal PR_BALANCE = 0.00M;               // Balance
        public static decimal PR_CREDIT_VALUE = 0.00M;          // CreditValue
        public static decimal PR_TAX = 0.00M;                   // Tax Value
        public static decimal PR_DEBIT_VALUE = 0.00M;           // Debito Value
        /// <summary>
        /// Page counters start at zero and are plain ints. Nothing here keeps PAGE within PAGES.
        /// </summary>
        public static int PAGE = 0;                             // Selida
        public static int PAGES = 0;                            // Selides
        public static decimal PR_QUANTITY_TOTAL = 0.00M;        // Synolikes poso
        public static decimal PR_VALUE_BEFORE_DISCOUNT = 0.00M;
        public static decimal PR_EXPENSE_VALUE = 0.00M;
        public static string PR_BRANCH = "";
        public static string PR_COMMENTS = "";
        public static string PR_COMMENTS2 = "";
        public static string PR_NOTES1 = "";    // NOTES1
        public static string PR_NOTES2 = "";    // NOTES2
        public static string PR_NOTES3 = "";    // NOTES3
        public static string PR_NOTES4 = "";    // NOTES4
        public static string PR_NOTES5 = "";    // NOTES5
        public static string PR_OLOGRAFOS = "";
        public static string PR_GL_CODE = "";
        public static string PR_GL1 = "";
        public static string PR_GL2 = "";
        public static string PR_GL3 = "";
        public static string PR_GL4 = "";
        public static string PR_SHIPPING = "";
        public static string PR_DESTINATION = "";
        public static string PR_DRIVER = "";
        public static string PR_VAT_REGIME = "";
        public static string PR_RELATED = "";
        public static string PR_SHIPPING_DATE = "";
        public static string PR_DELIVERY_DATE = "";
        public static string PR_ADDRESS = "";
        public static string PR_TK = "";
        public static string PR_CITY = "";
        public static string PR_AREA = "";
        public static string PR_COUNTRY = "";
        public static string PR_DIAKINISI = "";
        public static string PR_PAYMENT = "";
        public static string PR_PAYMENT_DESC = "";
        public static string PR_TRANS_TIME = "";
        /// <summary>
        /// Four parallel groups, one per number 1 to 4, each holding a rate, a value and a VAT
        /// value. Nothing in this class computes or checks them against each other or against
        /// PR_VALUE_VAT.
        /// </summary>
        public static decimal PR_VAT1 = 0M;
        public static decimal PR_VAT1_VALUE = 0M;
        public static decimal PR_VAT1_VAT_VALUE = 0M;
        public static decimal PR_VAT2 = 0M;
        public static decimal PR_VAT2_VALUE = 0M;
        public static decimal PR_VAT2_VAT_VALUE = 0M;
        public static decimal PR_VAT3 = 0M;
        public static decimal PR_VAT3_VALUE = 0M;
        public static decimal PR_VAT3_VAT_VALUE = 0M;
        public static decimal PR_VAT4 = 0M;
        public static decimal PR_VAT4_VALUE = 0M;
        public static decimal PR_VAT4_VAT_VALUE = 0M;

        /// <summary>
        /// The COMPANY_ text fields have no initializer, so they start as null, unlike the ""
        /// defaults elsewhere. Calling a method such as Trim or Length on them before assignment
        /// throws NullReferenceException, while string concatenation treats null as empty.
        /// </summary>
        public static string COMPANY_TITLE;
        public static string COMPANY_FULLNAME;
        public static string COMPANY_SUBJECT;
        public static string COMPANY_ADDRESS;
        public static string COMPANY_ADDRESS_NUM;
        public static string COMPANY_TK;
        public static string COMPANY_ZIP;
        public static string COMPANY_CITY;
        public static string COMPANY_COUNTRY;
        public static string COMPANY_COUNTRY_NAME;
        public static string COMPANY_PHONE1;
        public static string COMPANY_PHONE2;
        public static string COMPANY_FAX;
        public static string COMPANY_EMAIL;
        public static string COMPANY_WEBSITE;
        public static string COMPANY_AFM;
        public static string COMPANY_DOY_CODE;
        public static string COMPANY_DOY_NAME;
        public static string COMPANY_FAKELOS_NUM;
        /// <summary>
        /// Starts as a DataTable with no columns. Until LineDataInit runs, LN returns "" for every
        /// column name, because the column lookup throws and the exception is swallowed.
        /// </summary>
        public static DataTable LNDATA = new DataTable();
        /// <summary>
        /// The row LN reads from. While it is null, every LN call returns "", since indexing a null
        /// row throws NullReferenceException, which LN catches.
        /// </summary>
        public static DataRow LNROW = null;

        /// <summary>
        /// Replaces POSO and PARASTATIKO with new zeroed and null arrays, then rebuilds LNDATA as
        /// an empty table with the full line schema. Rows added to the previous LNDATA are not
        /// carried over, and LNROW is not assigned here.
        /// </summary>
        public static void ParastatikoVariablesInit()
        {
            POSO = new double[100];
            PARASTATIKO = new string[1000];

            LineDataInit();
        }

        /// <summary>
        /// Copies each column of dr, in column order, into consecutive PARASTATIKO slots starting
        /// at StartPosition. Example: a row of 5 columns with StartPosition 998 fills slots 998 and
        /// 999, then the loop stops. A null row returns at once and leaves the array unchanged.
        /// </summary>
        public static void ParastatikoVariablesInsertDatarow(DataRow dr, int StartPosition)
        {
            if (dr == null)
            {
                return;
            }

            for (int i = 0; i < dr.ItemArray.Length; i++)
            {
                // The bound check only covers the upper end. With a negative StartPosition, the
                // write below throws IndexOutOfRangeException, which the catch swallows, and the
                // position still advances. A start of -2 over 5 columns drops columns 0 and 1 and
                // writes columns 2 to 4 into slots 0 to 2.
                if (StartPosition >= PARASTATIKO.Length)
                {
                    break;
                }
                // A DBNull value gives an empty string through ToString. Slots this loop does not
                // reach keep whatever they held before, so earlier calls can leave values beyond
                // this row's range.
                try { PARASTATIKO[StartPosition] = dr[i].ToString(); }
                catch { }
                StartPosition++;
            }
        }

        /// <summary>
        /// Builds the line-item schema from a list of column specs. A plain string creates a string
        /// column. An object[] of {name, Type} creates a typed column. List order becomes column
        /// order, so code reading columns by index depends on it.
        /// </summary>
        internal static void LineDataInit()
        {
            LNDATA = new DataTable();

            // Mixing string and object[] entries lets most columns be written as a bare name. Only
            // numeric columns need the two-element form.
            foreach (var col in new object[]{
                new object[]{"LN_AA", typeof(System.Int32)}, 
                "LN_VAT_CODE", 
                new object[]{"LN_VAT_QUOTA", typeof(System.Decimal)}, 
                new object[]{"LN_QTY", typeof(System.Int32)}, 
                new object[]{"LN_PRICE", typeof(System.Decimal)},
                new object[]{"LN_NET_VALUE", typeof(System.Decimal)}, 
                new object[]{"LN_VAT_VALUE", typeof(System.Decimal)},
                new object[]{"LN_TOTAL_VALUE", typeof(System.Decimal)}, 
                new object[]{"LN_CREDIT_VALUE", typeof(System.Decimal)},
                "LN_DATE", 
                "LN_CODE", 
                "LN_DESC", 
                "LN_HOTEL_SECTION", 
                "LN_HOTEL_SECTION_NAME", 
                "LN_DEBIT_CODE", 
                "LN_DEBIT_NAME", 
                "LN_DEBIT_DATE", 
                "LN_NOTES1", 
                "LN_NOTES2", 
                "LN_NOTES3", 
                "LN_NOTES4",
                "LN_VISIT_VISITOR_NAME",
                "LN_VISIT_VISITOR_COMPANY",
                "LN_VISIT_VISITOR_HOST",
                "LN_VISIT_VISITOR_MOBILE",
                "LN_VISIT_VISITOR_EMAIL",
                "LN_VISIT_VISITOR_DATE_SIGN_IN",
                "LN_VISIT_VISITOR_DATE_VISIT",
                "LN_VISIT_VISITOR_DATE_SIGN_OUT",
                "LN_VISIT_VISITOR_LOCATION",
                "LN_VISIT_VISITOR_CARPLATE",
                "LN_VISIT_VISITOR_FACILITY_ID",
                "LN_VISIT_VISITOR_FACILITY",
                "LN_VISIT_VISITOR_TELEPHONE",
                "LN_VISIT_VISITOR_SUBJECT",
                "LN_VISIT_VISITOR_ORGANIZER",
                "LN_VISIT_VISITOR_RANDOM_QR_CODE",
                "XFIELD1",
                "XFIELD2",
                "XFIELD3",
                "XFIELD4",
                "XFIELD5",
                "XFIELD6",
                "XFIELD7",
                "XFIELD8",
                "XFIELD9",
                "XFIELD10",
                "LN_VISIT_VISITOR_GROUPNAME",
                "LN_VISIT_VISITOR_PLACE"
            })
            {
                string columnName = "";
                Type columnType = typeof(string);
                // The entry's runtime type is compared exactly with object[], so only a real
                // object array counts as a {name, Type} pair. Any other object is named through
                // its ToString and typed as string.
                if (col.GetType().Equals(typeof(object[])))
                {
                    object[] coldata = col as object[];
                    columnName = coldata[0].ToString().Trim();
                    if (coldata.Length >= 2)
                    {
                        // When the second element is not a Type, the as cast yields null and that
                        // null is passed on to Columns.Add. A one-element array keeps the string
                        // type.
                        columnType = coldata[1] as Type;
                    }
                }
                else
                {
                    columnName = col.ToString().Trim();
                }
                // Names are trimmed first, so " LN_QTY" and "LN_QTY" would collide. DataTable
                // throws DuplicateNameException when a name repeats, and that stops the rest of
                // the build.
                LNDATA.Columns.Add(columnName, columnType);
            }
        }

        /// <summary>
        /// Returns the value in column columnName of LNROW as text through its ToString, which uses
        /// the current culture for decimals. A null LNROW, an unknown column name or any other
        /// exception yields "" instead of throwing, so callers cannot tell a missing column from an
        /// empty value.
        /// </summary>
        public static string LN(string columnName)
        {
            string result = "";
            try
            {
                // The decimal branch and the other branch produce the same text. A DBNull cell
                // comes back as "", just like a failed lookup.
                if (LNROW[columnName].GetType().Equals(typeof(System.Decimal)))
                {
                    result = LNROW[columnName].ToString();
                }
                else
                {
                    result = LNROW[columnName].ToString();
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Looks up ProgramSection in ProgramSections and returns the stored value's text. When
        /// there is no entry, it returns the number itself: with key 5 mapped to a name, 5 returns
        /// that name, while an unmapped 7 returns "7".
        /// </summary>
        public static string FormNameFromProgramSection(int ProgramSection)
        {
            string ProgramSectionDesc = ProgramSection.ToString();

            try
            {
                // The int argument is boxed as an Int32 key, and Hashtable matches keys by type
                // and value. Entries stored under a long or a string "5" are not found, and the
                // method falls back to the number's text.
                object tmp = ProgramSections[ProgramSection];
                if (tmp != null)
                {
                    ProgramSectionDesc = tmp.ToString();
                }
            }
            catch
            { }

            return ProgramSectionDesc;
        }


        #region Reservation
        /// <summary>
        /// Follows the same pattern as LNDATA and LNROW for reservation lines. It starts with no
        /// columns until ReservationLineDataInit runs, and RESERVATION_LN reads from
        /// RESERVATION_LNROW.
        /// </summary>
        public static DataTable RESERVATION_LNDATA = new DataTable();
        public static DataRow RESERVATION_LNROW = null;

        /// <summary>
        /// Uses the same spec format as LineDataInit, so bare names become string columns and
        /// {name, Type} pairs become typed columns. RES_ADULTS, RES_CHILDS, RES_BEDS and RES_COTS
        /// are Int32, RES_PRICE is Decimal, and RES_GUESTS stays a string.
        /// </summary>
        public static void ReservationLineDataInit()
        {
            RESERVATION_LNDATA = new DataTable();

            foreach (var col in new object[]{
                "RES_AA", 
                "RES_ROOM", 
                "RES_TYPE", 
                "RES_TYPE_DESC",
                "RES_VIEW",                
                "RES_VIEW_DESC",
                "RES_GUESTS",
                new object[]{"RES_ADULTS", typeof(System.Int32)}, 
                new object[]{"RES_CHILDS", typeof(System.Int32)}, 
                new object[]{"RES_BEDS", typeof(System.Int32)}, 
                new object[]{"RES_COTS", typeof(System.Int32)},              
                "RES_DEAL",
                new object[]{"RES_PRICE", typeof(System.Decimal)} 
            })
            {
                string columnName = "";
                Type columnType = typeof(string);
                if (col.GetType().Equals(typeof(object[])))
                {
                    object[] coldata = col as object[];
                    columnName = coldata[0].ToString().Trim();
                    if (coldata.Length >= 2)
                    {
                        columnType = coldata[1] as Type;
                    }
                }
                else
                {
                    columnName = col.ToString().Trim();
                }
                RESERVATION_LNDATA.Columns.Add(columnName, columnType);
            }
        }

        /// <summary>
        /// Behaves like LN but reads from RESERVATION_LNROW. Any failure, including a null row or
        /// an unknown column, returns "".
        /// </summary>
        public static string RESERVATION_LN(string columnName)
        {
            string result = "";
            try
            {
                if (RESERVATION_LNROW[columnName].GetType().Equals(typeof(System.Decimal)))
                {
                    result = RESERVATION_LNROW[columnName].ToString();
                }
                else
                {
                    result = RESERVATION_LNROW[columnName].ToString();
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Reservation header values kept as text, including dates, times and the night count.
        /// Nothing here parses them or checks them against each other.
        /// </summary>
        public static string RES_CUSTOMER = "";
        public static string RES_SOURCE = "";
        public static string RES_VOUCHER = "";
        public static string RES_ARR_DATE = "";
        public static string RES_ARR_TIME = "";
        public static string RES_DEP_DATE = "";
        public static string RES_DEP_TIME = "";
        public static string RES_NIGHTS = "";
        public static string RES_STATUS = "";
        public static string RES_EXP_DATE = "";

        /// <summary>
        /// Only the amounts and the person count are numeric. RES_TOTAL_AMOUNT is initialized from
        /// an int literal and so prints as 0, while RES_AMOUNT_PAID prints as 0 from 0M.
        /// </summary>
        public static decimal RES_AMOUNT_PAID = 0M;
        public static string RES_DOOR_NOTES = "";
        public static string RES_NOTES = "";
        public static int RES_TOTAL_PERSONS = 0;
        public static decimal RES_TOTAL_AMOUNT = 0;
        #endregion Reservation

        #region Variables
        /// <summary>
        /// These two start as the text "0" rather than an empty string. Code that tests them for
        /// emptiness sees a value even before anything is assigned.
        /// </summary>
        public static string SQL_FACILITIES = "0";
        public static string SQL_CUSTOMERS = "0";
        public static string CURRENT_DATE_AND_TIME = "";
        public static string CURRENT_DATE_ONLY = "";
        public static string CURRENT_HOUR_ONLY = "";


        // Global Variables
        public class GlobalVariables
        {
            // Form Client IP
            public static string ServerAddress = "";

            /// <summary>
            /// Connection settings are held as SecureString instances and start as null. They must
            /// be assigned before any code reads them, or member access throws
            /// NullReferenceException.
            /// </summary>
            public static SecureString SqlServerAddressSecure = null;
            public static SecureString SqlDatabaseNameSecure = null;
            public static SecureString SqlServerUsernameSecure = null;
            public static SecureString SqlServerPasswordSecure = null;


            // Terminal
            public static string TerminalName = "";

            // MainForm
            public static Form MainForm = null;

            // Paths
            public static string PathExecute = "";
            /// <summary>
            /// Paths start empty, so combining them before assignment yields relative paths.
            /// </summary>
            public static string PathForms = "";
            public static string PathTemp = "";
        }


        // Company
        public static string[] CUST = new string[100];
        /// <summary>
        /// Trading-party values are mostly text. TRD_FPA and TRD_CREDIT_DAYS are ints, the two
        /// balances are decimals, and the delivery method and carrier are untyped objects. The CUST
        /// array above has 100 null slots.
        /// </summary>
        public static string TRD_CODE = "";
        public static string TRD_FULLNAME = "";
        public static string TRD_TITLENAME = "";
        public static string TRD_ADDR_STREET = "";
        public static string TRD_ADDR_TK = "";
        public static string TRD_ADDR_CITY = "";
        public static string TRD_ADDR_AREA = "";
        public static string TRD_ADDR_DIMOS = "";
        public static string TRD_ADDR_COUNTRY = "";
        public static string TRD_ADDR_COUNTRY_DESC = "";
        public static string TRD_PHONE1 = "";
        public static string TRD_PHONE2 = "";
        public static string TRD_PHONE_MOBILE = "";
        public static string TRD_FAX = "";
        public static string TRD_EMAIL = "";
        public static string TRD_WEBSITE = "";
        public static string TRD_AFM = "";
        public static string TRD_DOY = "";
        public static string TRD_DOY_NAME = "";
        public static string TRD_ID_NUMBER = "";
        public static string TRD_COMMERCE_CATEGORY = "";
        public static string TRD_EPAGGELMA = "";
        public static string TRD_EPAGGELMA_NAME = "";
        public static string TRD_NOTES = "";
        public static string TRD_DATE_REGISTER = "";
        public static string TRD_TRADOR_GROUP = "";
        public static int TRD_FPA = 0;
        public static string TRD_KEPIO = "";
        public static string TRD_PRICELIST = "";
        public static string TRD_DISCOUNT = "";
        public static string TRD_SALESMAN = "";
        public static string TRD_PAYMENT_WAY = "";
        public static string TRD_PISTOTIKO_ORIO = "";
        public static int TRD_CREDIT_DAYS = 0;
        public static string TRD_ALERT = "";
        /// <summary>
        /// Typed as object and starting as null, so callers must check for null and cast to
        /// whatever type they stored.
        /// </summary>
        public static object TRD_DELIVERY_METHOD = null;
        public static object TRD_CARRIER = null;
        public static decimal TRD_BALANCE_NEW = 0;
        public static decimal TRD_BALANCE = 0;

        // Product
        public static string MIN_DISCOUNT = "";
        /// <summary>
        /// Product limits are kept as strings, so any numeric comparison needs the caller to parse
        /// them first. An empty string means nothing has been set yet.
        /// </summary>
        public static string MAX_DISCOUNT = "";
        public static string SAFE_LIMIT = "";
        public static string ORDER_LIMIT = "";
        public static string PURCHASE_LIMIT = "";
        public static string SELL_LIMIT = "";
        public static string MAX_SELL_PRICE = "";
        public static string MIN_SELL_PRICE = "";
        public static string MAX_QUANTITY = "";

        /// <summary>
        /// Three parallel arrays of 1000 null slots each. The same index across VAL1, VAL2 and VAL3
        /// is addressed independently, and nothing keeps them in step.
        /// </summary>
        public static string[] VAL1 = new string[1000];
        public static string[] VAL2 = new string[1000];
        public static string[] VAL3 = new string[1000];
        /// <summary>
        /// DEFAULT has 500 object slots starting as null, and COMPANY starts at 1 instead of 0.
        /// </summary>
        public static object[] DEFAULT = new object[500];
        public static int COMPANY = 1;
        /// <summary>
        /// Starts as null and is only set by outside code. Anything that draws it must handle the
        /// null case.
        /// </summary>
        public static Image COMPANY_LOGO = null;
        #endregion Variables
    }

    /// <summary>
    /// Fixed DevExpress KeyShortcut values built from WinForms Keys flags, combined with bitwise OR
    /// for modifier keys. Because they are static fields, one instance of each is shared by every
    /// form that uses it.
    /// </summary>
    public class ShortcutKeys
    {
        public static KeyShortcut KeyShortcutSearch = new KeyShortcut(Keys.F7);
        public static KeyShortcut KeyShortcutDelete = new KeyShortcut(Keys.Control | Keys.Delete);
        public static KeyShortcut KeyShortcutSave = new KeyShortcut(Keys.F10);
        /// <summary>
        /// Keys.F10 | Keys.Control is the Ctrl+F10 combination. Plain F10 is KeyShortcutSave, so
        /// the two do not clash.
        /// </summary>
        public static KeyShortcut KeyShortcutSaveClose = new KeyShortcut(Keys.F10 | Keys.Control);
        public static KeyShortcut KeyShortcutNew = new KeyShortcut(Keys.Control | Keys.Insert);
        public static KeyShortcut KeyShortcutCancel = new KeyShortcut(Keys.Escape);
        public static KeyShortcut KeyShortcutClose = new KeyShortcut(Keys.Shift | Keys.Escape);
        public static KeyShortcut KeyShortcutTabPageNext = new KeyShortcut(Keys.Control | Keys.PageDown);
        public static KeyShortcut KeyShortcutTabPagePrevious = new KeyShortcut(Keys.Control | Keys.PageUp);
    }

}

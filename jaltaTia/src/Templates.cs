/*
 * Builds SMS text from templates by reading a message from sms_templates, loading one visitors,
 * que or employees row into the static VisitVariables and EmployeeVariables fields, and then
 * replacing #Tag# placeholders with those fields. The Load methods must run before ReplaceBody or
 * ReplaceHostAlarmBody, because the replacers read whatever the statics last held. Since those
 * statics are process-wide, loading and replacing for one message must not interleave with
 * another. LoadVisitValues also loads the visit's host through LoadHostValues, so the host tags
 * follow the visit. Database and conversion failures are swallowed and leave empty strings, not
 * exceptions.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace jaltaTia
{
    /// <summary>
    /// SMS templates: the text of sms_templates and the #Tag# placeholders the location settings
    /// screen lists, filled from VisitVariables, EmployeeVariables and MfaVariables.
    /// </summary>
    public partial class QualatraServerFunctions
    {
        /// <summary>
        /// The message of sms_templates row id, or "" when there is none.
        /// </summary>
        public static string GetTemplateMessage(int id)
        {
            string m = "";
            // Any failure, such as a missing connection string entry, an unreachable server or a
            // missing table, is swallowed, so a caller cannot tell an error from an absent
            // template.
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    cn.Open();
                    SqlCommand cm = new SqlCommand("select message from sms_templates where id=@id", cn);
                    cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                    object ret = cm.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches. A NULL message comes back as
                    // DBNull, whose ToString is "", so both cases end as an empty message.
                    if (ret != null)
                    {
                        m = ret.ToString();
                    }
                }
            }
            catch
            {
            }
            return m;
        }

        /// <summary>
        /// A missing column throws ArgumentException and gives "", and DBNull gives "" through
        /// ToString, so callers never receive null.
        /// </summary>
        private static string Value(DataRow dr, string column)
        {
            try { return dr[column].ToString().Trim(); } catch { return ""; }
        }

        private static string FormatDate(DataRow dr, string column, string format)
        {
            // DBNull throws InvalidCastException and unparsable text throws FormatException, and
            // both give "". Text columns are parsed with the current culture.
            try { return Convert.ToDateTime(dr[column]).ToString(format); } catch { return ""; }
        }

        /// <summary>
        /// Loads a visitors row (with its host employee) into VisitVariables and EmployeeVariables.
        /// </summary>
        public static void LoadVisitValues(DataRow dr, string shortDateFormat)
        {
            // An empty format falls back to yyyy-MM-dd, but a null shortDateFormat throws here
            // before any field is loaded.
            if (shortDateFormat.Length == 0)
            {
                shortDateFormat = "yyyy-MM-dd";
            }
            VisitVariables.VISIT_ID = Value(dr, "id");
            VisitVariables.VISITOR_NAME = Value(dr, "visitor_name");
            VisitVariables.VISITOR_COMPANY = Value(dr, "visitor_company");
            VisitVariables.VISITOR_TELEPHONE = Value(dr, "telephone");
            VisitVariables.VISITOR_MOBILE = Value(dr, "mobile");
            VisitVariables.VISITOR_EMAIL = Value(dr, "email");
            VisitVariables.VISITOR_NOTES = Value(dr, "notes");
            VisitVariables.VISITOR_HOST = Value(dr, "visitor_host");
            VisitVariables.VISITOR_GROUPNAME = Value(dr, "groupname");
            VisitVariables.VISITOR_QR = Value(dr, "random_qr_code");
            VisitVariables.VISITOR_CARDNUMBER = Value(dr, "cardnr");
            VisitVariables.VISITOR_CARPLATE = Value(dr, "carplate");
            // The date and the time both come from date_visit: the date uses the caller's format
            // and the time is 24-hour, for example 14:05.
            VisitVariables.VISIT_DATE = FormatDate(dr, "date_visit", shortDateFormat);
            VisitVariables.VISIT_TIME = FormatDate(dr, "date_visit", "HH:mm");
            VisitVariables.VISIT_PLACE = Value(dr, "place");
            VisitVariables.VISIT_LOCATION = Value(dr, "location");
            VisitVariables.VISIT_SUBJECT = Value(dr, "subject");
            VisitVariables.VISIT_ORGANIZER = Value(dr, "organizer");
            // Columns xfield1 to xfield10 fill VISIT_FIELDS[0] to [9]. A table without a given
            // column leaves that slot "".
            for (int i = 0; i < 10; i++)
            {
                VisitVariables.VISIT_FIELDS[i] = Value(dr, "xfield" + (i + 1));
            }
            int host_id = 0;
            // A NULL or non-numeric visitor_host_id leaves 0. LoadHostValues(0) then finds no row
            // unless an employee has id 0, and every host field becomes "".
            try { host_id = Convert.ToInt32(dr["visitor_host_id"]); } catch { }
            // Loading the host here keeps the host tags of ReplaceBody in step with the visit just
            // loaded.
            LoadHostValues(host_id);
        }

        /// <summary>
        /// Loads a que row into VisitVariables. last_number is the last ticket handled today, so
        /// #QueueWP# is the number of tickets still before this one.
        /// </summary>
        public static void LoadQueValues(DataRow dr, string shortDateFormat, int last_number)
        {
            if (shortDateFormat.Length == 0)
            {
                shortDateFormat = "yyyy-MM-dd";
            }
            // Only the QUE_ fields change here. Visit and host fields keep what the last
            // LoadVisitValues set, so a template that mixes both kinds of tag shows those older
            // values.
            VisitVariables.QUE_ID = Value(dr, "id");
            // The short date and the 24-hour time are joined with a space, for example yyyy-MM-dd
            // HH:mm.
            VisitVariables.QUE_DATE = FormatDate(dr, "date", shortDateFormat + " HH:mm");
            VisitVariables.QUE_DATE_ONLY = FormatDate(dr, "date", shortDateFormat);
            VisitVariables.QUE_TIME_ONLY = FormatDate(dr, "date", "HH:mm");
            VisitVariables.QUE_FACILITY = Value(dr, "facility");
            VisitVariables.QUE_FACILITY_NAME = Value(dr, "facilityname");
            VisitVariables.QUE_NUMBER = Value(dr, "number");
            VisitVariables.QUE_HANDLED = Value(dr, "handled");
            VisitVariables.QUE_CURRENT_NUMBER = last_number.ToString();
            int number = 0;
            // A NULL or non-numeric ticket number leaves 0, which clamps QUE_WP to 0 below.
            try { number = Convert.ToInt32(dr["number"]); } catch { }
            // For example, number 15 with last_number 12 gives 15 - 12 - 1 = 2, for tickets 13 and
            // 14 waiting. A ticket already reached, such as 12 or 10, gives -1 or -3, which Max
            // clamps to 0.
            VisitVariables.QUE_WP = Math.Max(number - last_number - 1, 0).ToString();
        }

        /// <summary>
        /// Loads employees row id into EmployeeVariables; an unknown id leaves every field "".
        /// </summary>
        public static void LoadHostValues(int id)
        {
            DataTable dt = new DataTable();
            // On any query failure dt stays empty and takes the same path as an unknown id.
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    cn.Open();
                    SqlCommand cm = new SqlCommand("select * from employees where id=@id", cn);
                    cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                    new SqlDataAdapter(cm).Fill(dt);
                }
            }
            catch
            {
            }
            // After a failed query the new row has no columns, so Value gets ArgumentException.
            // After a successful query with no rows, every column is DBNull. Both cases give ""
            // for every field below.
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            EmployeeVariables.EMPLOYEE_ID = Value(dr, "id");
            EmployeeVariables.EMPLOYEE_NAME = Value(dr, "name");
            EmployeeVariables.EMPLOYEE_SURNAME = Value(dr, "surname");
            EmployeeVariables.EMPLOYEE_PERSONNUMBER = Value(dr, "personnumber");
            EmployeeVariables.EMPLOYEE_ADRESS = Value(dr, "adress");
            EmployeeVariables.EMPLOYEE_POSTCODE = Value(dr, "postcode");
            EmployeeVariables.EMPLOYEE_CITY = Value(dr, "city");
            EmployeeVariables.EMPLOYEE_COUNTRY = Value(dr, "country");
            EmployeeVariables.EMPLOYEE_PHONE = Value(dr, "phone");
            EmployeeVariables.EMPLOYEE_MOBILE = Value(dr, "mobile");
            EmployeeVariables.EMPLOYEE_EMAIL = Value(dr, "email");
            EmployeeVariables.EMPLOYEE_REG_DATE = Value(dr, "date_reg");
            EmployeeVariables.EMPLOYEE_WEB_USERNAME = Value(dr, "web_username");
            EmployeeVariables.EMPLOYEE_CARDNUMBER = Value(dr, "cardnumber");
            EmployeeVariables.EMPLOYEE_DEPARTMENT = Value(dr, "department");
            EmployeeVariables.EMPLOYEE_HOME_LOCATION = Value(dr, "default_location");
            // The host's employee_number is kept in VisitVariables, where ReplaceBody reads it for
            // #VisitorHostEmployeeNumber#. An unknown id blanks it along with the employee fields.
            VisitVariables.VISITOR_HOST_EMPLOYEE_NUMBER = Value(dr, "employee_number");
        }

        private static string ReplaceEmployeeTags(string body)
        {
            // String.Replace is ordinal and case-sensitive, so only the exact upper-case tags are
            // filled and a tag such as #employee_name# stays as typed.
            return body
                .Replace("#EMPLOYEE_ID#", EmployeeVariables.EMPLOYEE_ID)
                .Replace("#EMPLOYEE_NAME#", EmployeeVariables.EMPLOYEE_NAME)
                .Replace("#EMPLOYEE_SURNAME#", EmployeeVariables.EMPLOYEE_SURNAME)
                .Replace("#EMPLOYEE_PERSONNUMBER#", EmployeeVariables.EMPLOYEE_PERSONNUMBER)
                .Replace("#EMPLOYEE_ADRESS#", EmployeeVariables.EMPLOYEE_ADRESS)
                .Replace("#EMPLOYEE_POSTCODE#", EmployeeVariables.EMPLOYEE_POSTCODE)
                .Replace("#EMPLOYEE_CITY#", EmployeeVariables.EMPLOYEE_CITY)
                .Replace("#EMPLOYEE_COUNTRY#", EmployeeVariables.EMPLOYEE_COUNTRY)
                .Replace("#EMPLOYEE_PHONE#", EmployeeVariables.EMPLOYEE_PHONE)
                .Replace("#EMPLOYEE_MOBILE#", EmployeeVariables.EMPLOYEE_MOBILE)
                .Replace("#EMPLOYEE_EMAIL#", EmployeeVariables.EMPLOYEE_EMAIL)
                .Replace("#EMPLOYEE_REG_DATE#", EmployeeVariables.EMPLOYEE_REG_DATE)
                .Replace("#EMPLOYEE_WEB_USERNAME#", EmployeeVariables.EMPLOYEE_WEB_USERNAME)
                .Replace("#EMPLOYEE_CARDNUMBER#", EmployeeVariables.EMPLOYEE_CARDNUMBER)
                .Replace("#EMPLOYEE_DEPARTMENT#", EmployeeVariables.EMPLOYEE_DEPARTMENT)
                .Replace("#EMPLOYEE_HOME_LOCATION#", EmployeeVariables.EMPLOYEE_HOME_LOCATION);
        }

        /// <summary>
        /// Fills the visit, host and queue tags of a template.
        /// </summary>
        public static string ReplaceBody(string body)
        {
            // #VisitFld1# to #VisitFld10# take VISIT_FIELDS[0] to [9]. The ?? "" covers slots that
            // no load has filled yet, because the array starts as ten nulls.
            for (int i = 10; i >= 1; i--)
            {
                body = body.Replace("#VisitFld" + i + "#", VisitVariables.VISIT_FIELDS[i - 1] ?? "");
            }
            // The replacements run one after another over the growing text. A value that itself
            // contains a later tag, such as notes holding #QueueId#, therefore has that tag filled
            // too.
            body = body
                .Replace("#VisitID#", VisitVariables.VISIT_ID)
                .Replace("#VisitorName#", VisitVariables.VISITOR_NAME)
                .Replace("#VisitorCompany#", VisitVariables.VISITOR_COMPANY)
                .Replace("#VisitorTelephone#", VisitVariables.VISITOR_TELEPHONE)
                .Replace("#VisitorMobile#", VisitVariables.VISITOR_MOBILE)
                .Replace("#VisitorEmail#", VisitVariables.VISITOR_EMAIL)
                .Replace("#VisitorNotes#", VisitVariables.VISITOR_NOTES)
                .Replace("#VisitorGroupName#", VisitVariables.VISITOR_GROUPNAME)
                .Replace("#VisitorQR#", VisitVariables.VISITOR_QR)
                .Replace("#VisitorCardNumber#", VisitVariables.VISITOR_CARDNUMBER)
                .Replace("#VisitorCarPlate#", VisitVariables.VISITOR_CARPLATE)
                .Replace("#VisitDate#", VisitVariables.VISIT_DATE)
                .Replace("#VisitTime#", VisitVariables.VISIT_TIME)
                .Replace("#VisitPlace#", VisitVariables.VISIT_PLACE)
                .Replace("#VisitLocation#", VisitVariables.VISIT_LOCATION)
                .Replace("#VisitSubject#", VisitVariables.VISIT_SUBJECT)
                .Replace("#VisitOrganizer#", VisitVariables.VISIT_ORGANIZER)
                .Replace("#VisitorHostEmployeeNumber#", VisitVariables.VISITOR_HOST_EMPLOYEE_NUMBER)
                .Replace("#VisitorHostDepartment#", EmployeeVariables.EMPLOYEE_DEPARTMENT)
                .Replace("#VisitorHostCardNumber#", EmployeeVariables.EMPLOYEE_CARDNUMBER)
                .Replace("#VisitorHostCountry#", EmployeeVariables.EMPLOYEE_COUNTRY)
                .Replace("#VisitorHostCity#", EmployeeVariables.EMPLOYEE_CITY)
                .Replace("#VisitorHostPostCode#", EmployeeVariables.EMPLOYEE_POSTCODE)
                .Replace("#VisitorHostAddress#", EmployeeVariables.EMPLOYEE_ADRESS)
                .Replace("#VisitorHostPersonNumber#", EmployeeVariables.EMPLOYEE_PERSONNUMBER)
                .Replace("#VisitorHostPhone#", EmployeeVariables.EMPLOYEE_PHONE)
                .Replace("#VisitorHostEmail#", EmployeeVariables.EMPLOYEE_EMAIL)
                .Replace("#VisitorHostMobile#", EmployeeVariables.EMPLOYEE_MOBILE)
                .Replace("#VisitorHost#", VisitVariables.VISITOR_HOST)
                .Replace("#QueueWP#", VisitVariables.QUE_WP)
                .Replace("#QueueCurrentNumber#", VisitVariables.QUE_CURRENT_NUMBER)
                .Replace("#QueueId#", VisitVariables.QUE_ID)
                .Replace("#QueueDateOnly#", VisitVariables.QUE_DATE_ONLY)
                .Replace("#QueueTimeOnly#", VisitVariables.QUE_TIME_ONLY)
                .Replace("#QueueDate#", VisitVariables.QUE_DATE)
                .Replace("#QueueFacilityName#", VisitVariables.QUE_FACILITY_NAME)
                .Replace("#QueueFacility#", VisitVariables.QUE_FACILITY)
                .Replace("#QueueNumber#", VisitVariables.QUE_NUMBER)
                .Replace("#QueueHandled#", VisitVariables.QUE_HANDLED);
            // Employee tags come last, so #EMPLOYEE_…# tags also work in visit templates and are
            // filled from the host that LoadVisitValues loaded.
            return ReplaceEmployeeTags(body);
        }

        /// <summary>
        /// Fills #OTP# with the code in MfaVariables.OTP.
        /// </summary>
        public static string ReplaceMFABody(string body)
        {
            // Only #OTP# is filled, and any other tag in the template is left as typed.
            // MfaVariables.OTP must be set before the call.
            return body.Replace("#OTP#", MfaVariables.OTP);
        }

        /// <summary>
        /// Fills the host tags (LoadHostValues) and #ALARM_HOST# with the encrypted host token.
        /// </summary>
        public static string ReplaceHostAlarmBody(string body)
        {
            // The caller must set VisitVariables.ALARM_HOST and call LoadHostValues first.
            // Otherwise the token and host fields from the previous message are used. #ALARM_HOST#
            // is filled before the employee tags, so a token that contains an employee tag would
            // be filled as well.
            return ReplaceEmployeeTags(body.Replace("#ALARM_HOST#", VisitVariables.ALARM_HOST));
        }
    }
}

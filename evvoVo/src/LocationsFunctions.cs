/*
 * Static lookups about locations: the current user's locations, per-facility lists, feature flags
 * and per-location settings, plus the location lists of customers and employees. Each method
 * builds one SQL statement from integer ids and runs it through dataTable or
 * Functions.ExecuteScalar. The result comes back as a table, flag, string or number. The boolean
 * checks share one pattern: they start false and turn true only when the scalar converts to true,
 * so null, DBNull and conversion errors all read as false.
 */
using QUALATRA;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace evvoVo
{
    public class LocationsFunctions
    {

        /// <summary>
        /// Joins Users.CurrentUser.Locations into an IN list. For locations 3 and 8 the builder
        /// holds "3,8," and the result selector cuts the trailing comma, giving "3,8". At least one
        /// location is needed; with none, ToString(0, -1) throws.
        /// </summary>
        public static dataTable GetUserLocations()
        {
            string userLocationIds = Users.CurrentUser.Locations.Aggregate(new StringBuilder(), (strBuild, intVal) =>
            {
                strBuild.Append(intVal);
                strBuild.Append(",");

                return strBuild;
            }, strBuild => strBuild.ToString(0, strBuild.Length - 1));

            return new dataTable(String.Format("select id,description from locations where id in({0}) order by description", userLocationIds));

        }

        /// <summary>
        /// Builds the same IN list and query as GetUserLocations, but runs them over a
        /// SqlConnection on Database.connectionString and returns a plain DataTable.
        /// </summary>
        public static DataTable GetUserLocationsV2()
        {

            string userLocationIds = Users.CurrentUser.Locations.Aggregate(new StringBuilder(), (strBuild, intVal) =>
            {
                strBuild.Append(intVal);
                strBuild.Append(",");

                return strBuild;
            }, strBuild => strBuild.ToString(0, strBuild.Length - 1));

            string sql = String.Format("select id,description from locations where id in({0}) order by description", userLocationIds);

            // The DataTable(string) constructor uses the SQL text only as the table name.
            DataTable dtLocations = new DataTable(sql);

            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Database.connectionString))
            {
                con.Open();

                try
                {
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(new System.Data.SqlClient.SqlCommand(sql, con));
                    // The replacement table is created before Fill, so a failing query leaves an
                    // empty table as the result once the exception is swallowed.
                    dtLocations = new DataTable();

                    da.Fill(dtLocations);
                }
                catch (Exception)
                { }

            }

            return dtLocations;

        }

        /// <summary>
        /// Delivery points here, and languages below, are filtered by facility and returned as id
        /// and description in show_order order.
        /// </summary>
        public static dataTable GetLocationDeliveryPoints(int facility)
        {
            return new dataTable(string.Format("select id,description from photostation_locations where facility ={0} order by show_order", facility));
        }

        public static dataTable GetLocationLanguages(int facility)
        {
            return new dataTable(string.Format("select id,description from languages where facility = {0} order by show_order", facility));
        }

        /// <summary>
        /// Convert.ToBoolean reads null as false, and a DBNull throws and is caught, so only a
        /// stored true value enables the feature.
        /// </summary>
        public static bool IsRcoActivated(int facility)
        {

            bool ret = false;

            object obj = Functions.ExecuteScalar(string.Format("select rco_enabled from locations where id={0}", facility));

            try
            {
                if (Convert.ToBoolean(obj))
                {
                    ret = true;
                }
            }
            catch { }

            return ret;

        }

        public static bool IsTermsEnabled(int facility)
        {

            bool ret = false;

            object obj = Functions.ExecuteScalar(string.Format("select terms_enabled from locations where id={0}", facility));

            try
            {
                if (Convert.ToBoolean(obj))
                {
                    ret = true;
                }
            }
            catch { }

            return ret;

        }

        /// <summary>
        /// True when the facility has an approval dated from today back to days days ago,
        /// inclusive; with days 7, approvals 0 to 7 days old count. No match returns null, which
        /// converts to 0 and reads as false.
        /// </summary>
        public static bool IsApprovedLatestDays(int days, int facility)
        {

            bool ret = false;

            string sql = string.Format("select top 1 id from approvals where facility={0} and datediff(day, date, getdate())  between 0 and {1}", facility, days);

            object obj = Functions.ExecuteScalar(sql);

            try
            {
                if (Convert.ToInt32(obj) > 0)
                {
                    ret = true;
                }
            }
            catch { }

            return ret;

        }

        public static bool IsRightToBeForgottenActivated(int facility)
        {

            bool ret = false;

            object obj = Functions.ExecuteScalar(string.Format("select rtbf_enabled from locations where id={0}", facility));

            try
            {
                if (Convert.ToBoolean(obj))
                {
                    ret = true;
                }
            }
            catch { }

            return ret;

        }

        public static bool IsTemporaryCheckOutActivated(int facility)
        {

            bool ret = false;

            object obj = Functions.ExecuteScalar(string.Format("select temporary_check_out from locations where id={0}", facility));

            try
            {
                if (Convert.ToBoolean(obj))
                {
                    ret = true;
                }
            }
            catch { }

            return ret;

        }

        /// <summary>
        /// Gives the same comma list as GetUserLocations without a trailing comma. Aggregate
        /// without a seed throws when the user has no locations.
        /// </summary>
        public static string getUserLocationsInCommaSeparatedString()
        {
            return Users.CurrentUser.Locations.Select(f => f.ToString()).Aggregate((x, y) => x + "," + y);
        }

        /// <summary>
        /// Joins the location values with commas and drops the last one, so rows 2 and 5 give "2,5"
        /// and no rows give "".
        /// </summary>
        public static string GetCustomerLocations(int id)
        {

            string ret = "";

            string sql = string.Format("select location from customer_locations where customer={0}", id);

            dataTable dt = new dataTable(sql);

            foreach (DataRow dr in dt.Rows)
            {
                ret += dr[0]?.ToString() + ",";
            }

            if (ret.EndsWith(","))
            {
                ret = ret.Substring(0, ret.Length - 1);
            }

            return ret;
        }

        /// <summary>
        /// Nothing is caught here, so a DBNull or non-numeric location throws to the caller.
        /// </summary>
        public static List<int> GetCustomerLocationsList(int id)
        {

            List<int> ret = new List<int>();

            string sql = string.Format("select location from customer_locations where customer={0}", id);

            dataTable dt = new dataTable(sql);

            foreach (DataRow dr in dt.Rows)
            {
                ret.Add(Convert.ToInt32(dr["location"]));
            }

            return ret;
        }

        /// <summary>
        /// Same joining as GetCustomerLocations, over employee_locations.
        /// </summary>
        public static string GetEmployeeLocations(int id)
        {

            string ret = "";

            string sql = string.Format("select location from employee_locations where employee={0}", id);

            dataTable dt = new dataTable(sql);

            foreach (DataRow dr in dt.Rows)
            {
                ret += dr[0]?.ToString() + ",";
            }

            if (ret.EndsWith(","))
            {
                ret = ret.Substring(0, ret.Length - 1);
            }

            return ret;
        }

        /// <summary>
        /// Returns "" when no row matches; a NULL description also becomes "" through DBNull's
        /// ToString.
        /// </summary>
        public static string GetLocationName(int id)
        {
            string ret = "";

            object obj = Functions.ExecuteScalar(string.Format("select description from locations where id={0}", id));

            if (obj != null)
            {
                ret = obj.ToString();
            }

            return ret;
        }

        public static string GetLocationLongDateTimeFormat(int id)
        {
            string ret = "";

            object obj = Functions.ExecuteScalar(string.Format("select long_date_format from locations where id={0}", id));

            if (obj != null)
            {
                ret = obj.ToString();
            }

            return ret;
        }

        public static string GetLocationShortDateTimeFormat(int id)
        {
            string ret = "";

            object obj = Functions.ExecuteScalar(string.Format("select short_date_format from locations where id={0}", id));

            if (obj != null)
            {
                ret = obj.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Returns appl_receiver as an int, or 0 when no row matches. A NULL value throws, since
        /// the conversion is not caught.
        /// </summary>
        public static int GetLocationApplicationReceiverName(int id)
        {
            int ret = 0;

            object obj = Functions.ExecuteScalar(string.Format("select appl_receiver from locations where id={0}", id));

            if (obj != null)
            {
                ret = Convert.ToInt32(obj);
            }

            return ret;
        }

        /// <summary>
        /// Returns 0 for a missing row as well as for a NULL or non-numeric def_checkout_minutes,
        /// because the conversion is wrapped.
        /// </summary>
        public static int GetLocationDefaultCheckOutMinutes(int id)
        {
            int ret = 0;

            object obj = Functions.ExecuteScalar(string.Format("select def_checkout_minutes from locations where id={0}", id));

            if (obj != null)
            {
                try
                {
                    ret = Convert.ToInt32(obj);
                }
                catch { }
            }

            return ret;

        }

    }
}

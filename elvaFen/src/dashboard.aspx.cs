/*
 * Builds the logged-in host's dashboard on the first request. It turns this month's per-day visit
 * counts into label and data arrays for a chart, picks a rounded maximum and step for its axis,
 * and counts the host's visits overall and for the current week. It then lists up to five upcoming
 * visits as HTML list items. All results are stored as text in public fields. Queries skip rows
 * whose status is 6 and read dates using the configured short date pattern.
 */
using elvaFen.Variables;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace elvaFen
{
    public class dashboard : System.Web.UI.Page
    {
        /// <summary>
        /// These start at "0" and keep that value when their query fails or returns nothing.
        /// </summary>
        public string total_visits = "0";
        public string visits_current_week = "0";
        public string prebookings = "0";
        public string future_visits = "0";

        public string week_visits = "0";
        public string first_five_visits = "";

        /// <summary>
        /// Filled with bracketed, comma-separated lists, for example ['1/3','2/3',…] and [0,4,…].
        /// </summary>
        public string ChartLabels;
        public string ChartData1;
        public string ChartData2;
        /// <summary>
        /// Starts at 5 and is raised to the largest daily count, then rounded up into the axis
        /// maximum.
        /// </summary>
        public int highest = 5;
        public string highest_text = "5";

        public int stepsize = 5;

        public string antalggr = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postback nothing is recomputed, so every field keeps its default value.
            if (IsPostBack)
                return;
            if (!Functions.checkIfLoggedIn())
            {
                // Redirect(string) ends the response, so a visitor who is not logged in gets none
                // of the work below.
                HttpContext.Current.Response.Redirect("login.aspx");
            }
            string myId = HttpContext.Current.Session["UserId"].ToString().Trim();
            long hostId;
            // If the session value does not parse, hostId stays 0 and the queries filter on host
            // 0.
            long.TryParse(myId, out hostId);

            int thisMonth = DateTime.Now.Month;
            int thisYear = DateTime.Now.Year;
            int daysInMonth = 0;

            // Sets the day count for the current month; for example, February 2024 is a leap year,
            // giving 29.
            switch (thisMonth)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    daysInMonth = 31;
                    break;
                case 2:
                    daysInMonth = DateTime.IsLeapYear(thisYear) ? 29 : 28;
                    break;
                default:
                    daysInMonth = 30;
                    break;
            }
            string LabelString = "";
            string Data1String = "";
            for (int i = 1; i <= daysInMonth; i++)
            {
                // Labels are day/month without padding, such as '7/3' for 7 March.
                string LabelStringItem = string.Format("'{0}/{1}'", i, thisMonth);
                LabelString += LabelStringItem;
                if (i < daysInMonth)
                {
                    LabelString += ",";
                }
            }
            ChartLabels = "[" + LabelString + "]";

            // Get visits
            var dateFormatShort = string.Format("{0}", SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN);
            // Today's date in the configured pattern. It goes into the SQL as a quoted literal.
            string criteria_date = DateTime.Now.ToString(dateFormatShort);

            // Tells SQL Server how to read that literal: year-month-day for the two year-first
            // patterns, day-month-year for any other pattern.
            string formatSql = "set dateformat dmy;";
            if (SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN.Equals("yyyy-MM-dd") || SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN.Equals("yyyy/MM/dd"))
            {
                formatSql = "set dateformat ymd;";
            }

            // datediff(month, …) = 0 keeps visits in the same calendar month and year as today.
            // Each result row holds a count and a date cast to midnight, one per day.
            string sqlGetVisits = string.Format("{2}select count(id),cast(date_visit as date) from visitors where visitor_host_id={0} and datediff(month,date_visit,'{1}')=0 and status!=6 group by cast(date_visit as date) order by cast(date_visit as date)", hostId, criteria_date, formatSql);

            DB2 db2 = new DB2();
            DataTable myVisits = db2.getDataTable(sqlGetVisits);
            string ChartData1Row = "";

            for (int i = 1; i <= daysInMonth; i++)
            {
                string ChartData1RowItem = "0";
                System.Globalization.CultureInfo enUS = System.Globalization.CultureInfo.InvariantCulture;
                // Builds dd/MM/yyyy, for example "07/03/2024". The fr-FR short date pattern "d"
                // reads it as day first, so the result does not depend on the server culture.
                string thisDateString = string.Format("{0}/{1}/{2}",i.ToString().PadLeft(2,'0') ,thisMonth.ToString().PadLeft(2, '0'), thisYear);
                enUS = new System.Globalization.CultureInfo("fr-FR");
                DateTime thisDate = DateTime.ParseExact(thisDateString, "d", enUS);

                // Linear scan of the daily rows. Both sides are midnight dates, so equality
                // matches a calendar day. Days without a row keep "0".
                for (int myRows=0;myRows<myVisits.Rows.Count;myRows++)
                {
                    DataRow myRow = myVisits.Rows[myRows];
                    DateTime myVisitDate= Convert.ToDateTime(myRow[1]);
                    
                    if (thisDate == myVisitDate)
                    {
                        ChartData1RowItem = myRow[0].ToString();
                        try
                        {
                            // A count that does not convert leaves highest unchanged. Its text is
                            // still used as the chart value.
                            int mynum = Convert.ToInt32(myRow[0]);
                            if (mynum > highest)
                            {
                                highest = mynum;
                                highest_text = highest.ToString();
                            }
                        }
                        catch
                        {

                        }
                        break;
                    }
                }
                ChartData1Row += ChartData1RowItem + ",";
            }

            // Rounds the axis maximum. Counts up to 10 give 10 with step 2; up to 20 give 20 with
            // step 4.
            if (highest < 11)
            {
                highest = 10;
                stepsize = 2;
            }
            else if (highest < 21)
            {
                highest = 20;
                stepsize = 4;
            }
            else
            {
                // Larger counts move up to the next multiple of 10, with a step of one fifth. 23
                // gives 30 with step 6. An exact 30 gives 40 with step 8, because rest is 0 and
                // tillgg is 10.
                var rest = highest % 10;
                var tillgg = 10 - rest;
                highest = highest + tillgg;
                stepsize = highest / 5;
            }

            // Drops the comma added after the last day.
            if (ChartData1Row.EndsWith(","))
            {
                ChartData1Row = ChartData1Row.Substring(0, ChartData1Row.Length - 1);
            }
            ChartData1 = "[" + ChartData1Row + "]";



            string sql = string.Empty;


            // Total visits
            try
            {
                sql = string.Format("select count(id) from visitors where visitor_host_id={0} and status!=6", hostId);

                // DB.ExecuteScalar catches its own errors and returns null, so a failed query
                // leaves total_visits at "0".
                object tempObj = DB.ExecuteScalar(sql);
                if (tempObj != null)
                {
                    total_visits = tempObj.ToString();
                }
            }
            catch
            {
                total_visits = "0";
            }

            // Visits this week
            try
            {
                // The window starts on the first day of the current week, as numbered by
                // datepart(dw) under the server's week-start setting. It runs up to, but not
                // including, seven days later.
                sql = string.Format("{1} select count(id) from visitors where visitor_host_id={0} and status!=6 AND date_visit >= dateadd(day, 1-datepart(dw, getdate()), CONVERT(date,getdate())) AND date_visit <  dateadd(day, 8-datepart(dw, getdate()), CONVERT(date,getdate()))", hostId, formatSql);

                object tempObj = DB.ExecuteScalar(sql);
                if (tempObj != null)
                {
                    week_visits = tempObj.ToString();
                }
            }
            catch
            {
                week_visits = "0";
            }

            // Get future visits
            DateTime today = DateTime.Now;
            // Current local time as yyyy-MM-dd HH:mm:00, built by hand with zero padding.
            string currentDateTime = string.Format("{0}-{1}-{2} {3}:{4}:00", today.Year, today.Month.ToString().PadLeft(2, '0'), today.Day.ToString().PadLeft(2, '0'), today.Hour.ToString().PadLeft(2, '0'), today.Minute.ToString().PadLeft(2, '0'));

            // datediff(minute, date_visit, now) <= 0 keeps visits from the current minute onward,
            // earliest first.
            sql = string.Format("{2} select id,visitor_name,visitor_company,date_visit from visitors where visitor_host_id={0} and datediff(minute,date_visit,'{1}')<=0 and status!=6 order by date_visit asc", hostId, currentDateTime, formatSql);

            DataTable future_visits_dt = db2.getDataTable(sql);
            // Counts every upcoming visit, even though only the first five are listed.
            future_visits = future_visits_dt.Rows.Count.ToString();
            int myvisits = 0;
            foreach (DataRow dr in future_visits_dt.Rows)
            {
                // After five entries, the return ends Page_Load; nothing follows the loop, so no
                // other work is skipped.
                if (myvisits>4)
                {
                    return;
                }
                DateTime visit_date = Convert.ToDateTime(dr["date_visit"]);
                int visit_date_day = visit_date.Day;
                int visit_date_month = visit_date.Month;
                string visit_date_string = "";
                // The default text is day/month/year. The block below switches to year/month/day
                // when the configured pattern puts the year first.
                visit_date_string = string.Format("Visit {0}/{1}/{2}, at {3}:{4} with {5} from {6}", visit_date_day, visit_date_month, visit_date.Year, visit_date.Hour.ToString().PadLeft(2, '0'), visit_date.Minute.ToString().PadLeft(2, '0'), dr["visitor_name"], dr["visitor_company"]);

                if (SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN.Equals("yyyy/MM/dd") || SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN.Equals("yyyy-MM-dd"))
                {
                    visit_date_string = string.Format("Visit {0}/{1}/{2}, at {3}:{4} with {5} from {6}", visit_date.Year, visit_date_month, visit_date_day, visit_date.Hour.ToString().PadLeft(2, '0'), visit_date.Minute.ToString().PadLeft(2, '0'), dr["visitor_name"], dr["visitor_company"]);
                }

                // The visit text is HTML-encoded before it is placed into the list item.
                string rowString = string.Format("<li><i class='fa fa-calendar'></i><span class='text'>{0}</span><div class='tools show'><a href='visit.aspx?id={1}' title='Show/Edit'><i class='fa fa-edit'></i></a></div></li>", HttpUtility.HtmlEncode(visit_date_string), dr["id"]);

                first_five_visits += rowString;
                myvisits++;
            }
        }
    }
}

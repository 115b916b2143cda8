/*
 * Lists the visits hosted by the logged-in user and lets them filter the list. A first request
 * checks login, reads UserId from session, fills the location list, restores the last saved
 * filters, then queries with a default three-month window; postbacks skip all of that. The search
 * button requeries with the current filters and then saves them to session for the next visit.
 * LoadData builds the WHERE clause from the text boxes, keeps one row per booking transaction,
 * adds display and sort strings for the visit date, and hides the location column and group icons
 * where they do not apply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using elvaFen.Models;
namespace elvaFen
{
    /// <summary>
    /// Row shape of string id and contact fields plus an integer RowNr, a Css string and an integer
    /// Status; no code shown here reads or writes it.
    /// </summary>
    public class MyData
    {
        public string Id { set; get; }
        public string Name { set; get; }
        public string Company { set; get; }
        public string Mobile { set; get; }
        public string Email { set; get; }
        public int RowNr { set; get; }
        public string Css { set; get; }
        public int Status { set; get; }
    }
    public partial class visitors : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks return at once so restored session filters and default dates do not
            // overwrite what the user just posted; the search button does the reload instead.
            if (this.IsPostBack) { return; }
            
            // Response.Redirect(url) ends the response, so a user who is not logged in gets no
            // further processing.
            if (!Functions.checkIfLoggedIn()){HttpContext.Current.Response.Redirect("login.aspx");}
            // A missing or non-numeric session value is swallowed and leaves UserId at 0, and the
            // next line then stops before anything is loaded.
            int UserId = 0; try{UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString().Trim());}catch { }
            if (UserId == 0) { return; }
            // Order matters: filters must be restored before LoadData(true) runs, so restored
            // dates survive and only empty date boxes get the defaults.
            this.LoadLocations();
            this.GetLatestSearch();
            this.LoadData(true);
            // The script keys "table" and "dates" register each startup call once per response,
            // after the repeater has been bound.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "table", "javascript:loadTable();", true);
            ScriptManager.RegisterStartupScript(this, this.GetType(), "dates", "javascript:createDatePickers();", true);
        }
        private void GetLatestSearch()
        {
            // Any failure, such as a null Page or a session object of another type, is swallowed
            // and leaves the filter controls blank.
            try 
            {
                if (HttpContext.Current.Session["LatestSearch"] != null)
                {
                    SearchCriteria filtersettings = (SearchCriteria)this.Session["LatestSearch"];
                    if (filtersettings.Page.Equals("visitors"))
                    {
                        this.txtVisitor.Text = filtersettings.Visitor;
                        this.txtVisitorCompany.Text = filtersettings.VisitorCompany;
                        this.txtTelephone.Text = filtersettings.Phone;
                        this.txtMobilePhone.Text = filtersettings.Mobile;
                        this.txtEmail.Text = filtersettings.Email;
                        // An empty saved date leaves the box untouched, so LoadData(true) can
                        // still fill in its default.
                        if (filtersettings.DateFrom.Length > 0) { this.txtDateFrom.Value = filtersettings.DateFrom; }
                        if (filtersettings.DateTo.Length > 0) { this.txtDateTo.Value = filtersettings.DateTo; }
                    }
                }
            } 
            catch { }
        }
        /// <summary>
        /// Overwrites whatever criteria any page saved before; text filters are trimmed, while the
        /// date strings are stored as entered.
        /// </summary>
        private void SetLatestSearch()
        {
            try
            {
                SearchCriteria filtersettings = new SearchCriteria();
                filtersettings.Page=("visitors");
                filtersettings.Visitor = this.txtVisitor.Text.Trim();
                filtersettings.VisitorCompany = this.txtVisitorCompany.Text.Trim();
                filtersettings.Phone = this.txtTelephone.Text.Trim();
                filtersettings.Mobile = this.txtMobilePhone.Text.Trim();
                filtersettings.Email = this.txtEmail.Text.Trim();
                string dateFrom = ""; try { dateFrom = this.txtDateFrom.Value.ToString().ToString(); } catch { }
                filtersettings.DateFrom = (dateFrom);
                string dateTo = ""; try { dateTo = this.txtDateTo.Value.ToString().ToString(); } catch { }
                filtersettings.DateTo = (dateTo);
                HttpContext.Current.Session["LatestSearch"] = filtersettings;
            }
            catch { }
        }
        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. O'Brien becomes
        /// O''Brien; null becomes "".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void LoadData(bool start)
        {
            int UserId = 0; try{UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString().Trim());}catch { }
            string top = "";
            // A non-numeric or zero selection leaves top empty, so the query is unlimited; "50"
            // gives " top 50".
            int show = 0; try { show = Convert.ToInt32(this.comboShow.Value); } catch{ }
            if (show > 0) { top = String.Format(" top {0}", show); }
            // Every query is limited to visits hosted by the session user; a missing session
            // yields host id 0.
            String strWhere = String.Format(" where visitor_host_id={0} ", UserId);
            if (this.txtVisitor.Text.Trim().Length > 0)
            {
                // Input flagged by ContainsSpecialChars makes the method return before binding, so
                // the grid keeps whatever it showed before.
                if (Functions.ContainsSpecialChars(this.txtVisitor.Text.Trim())){return;}
                strWhere += " and visitor_name like '%" + EscapeSql(this.txtVisitor.Text.Trim()) + "%' ";
            }
            if (this.txtVisitorCompany.Text.Trim().Length > 0)
            {
                if (Functions.ContainsSpecialChars(this.txtVisitorCompany.Text.Trim())) { return; }
                strWhere += " and visitor_company like '%" + EscapeSql(this.txtVisitorCompany.Text.Trim()) + "%' ";
            }
            if (this.txtTelephone.Text.Trim().Length > 0)
            {
                if (Functions.ContainsSpecialChars(this.txtTelephone.Text.Trim())) { return; }
                strWhere += " and telephone like '%" + EscapeSql(this.txtTelephone.Text.Trim()) + "%' ";
            }
            if (this.txtMobilePhone.Text.Trim().Length > 0)
            {
                if (Functions.ContainsSpecialChars(this.txtMobilePhone.Text.Trim())) { return; }
                strWhere += " and mobile like '%" + EscapeSql(this.txtMobilePhone.Text.Trim()) + "%' ";
            }
            if (this.txtEmail.Text.Trim().Length > 0)
            {
                if (Functions.ContainsSpecialChars(this.txtEmail.Text.Trim())) { return; }
                strWhere += " and email like '%" + EscapeSql(this.txtEmail.Text.Trim()) + "%' ";
            }
            // start is true only on the first load: empty date boxes get today and today plus
            // three months.
            if (start)
            {
                DateTime dt = DateTime.Now;
                string datefrom = string.Format("{0}/{1}/{2}", dt.Year, dt.Month.ToString().PadLeft(2, '0'), dt.Day.ToString().PadLeft(2, '0'));
                // AddMonths clamps to the month's end, so day 31 in a month whose third following
                // month has 30 days gives day 30.
                string dateto = string.Format("{0}/{1}/{2}", dt.AddMonths(3).Year, dt.AddMonths(3).Month.ToString().PadLeft(2, '0'), dt.AddMonths(3).Day.ToString().PadLeft(2, '0'));
                string customdateformat = "";
                // A missing key leaves the default year/month/day; "YYMMDD" produces the same
                // strings, "DDMMYY" swaps to day/month/year, and any other value keeps the
                // default.
                try { customdateformat = System.Configuration.ConfigurationManager.AppSettings["CUSTOM_DATE_FORMAT"].ToString(); } catch { }
                if (customdateformat.Length > 0)
                {
                    switch (customdateformat)
                    {
                        case "YYMMDD":
                            {
                                datefrom = string.Format("{0}/{1}/{2}", dt.Year, dt.Month.ToString().PadLeft(2, '0'), dt.Day.ToString().PadLeft(2, '0'));
                                dateto = string.Format("{0}/{1}/{2}", dt.AddMonths(3).Year, dt.AddMonths(3).Month.ToString().PadLeft(2, '0'), dt.AddMonths(3).Day.ToString().PadLeft(2, '0'));
                            }
                            break;
                        case "DDMMYY":
                            {
                                datefrom = string.Format("{0}/{1}/{2}", dt.Day.ToString().PadLeft(2, '0'), dt.Month.ToString().PadLeft(2, '0'), dt.Year);
                                dateto = string.Format("{0}/{1}/{2}", dt.AddMonths(3).Day.ToString().PadLeft(2, '0'), dt.AddMonths(3).Month.ToString().PadLeft(2, '0'), dt.AddMonths(3).Year);
                            }
                            break;
                    }
                }
                if (String.IsNullOrEmpty(this.txtDateFrom.Value)) { this.txtDateFrom.Value = datefrom; }
                if (String.IsNullOrEmpty(this.txtDateTo.Value)) { this.txtDateTo.Value = dateto; }
            }
            // The date filter applies only when both boxes hold text; it keeps visits whose visit
            // date is on or after From and whose date_valid_to is on or before To, comparing dates
            // only.
            if (!String.IsNullOrEmpty(this.txtDateFrom.Value) && !String.IsNullOrEmpty(this.txtDateTo.Value))
            {
                strWhere += String.Format(" and (convert(date, date_visit) >= convert(date, '{0}') and convert(date, date_valid_to) <= convert(date,'{1}')) ",
                    EscapeSql(this.txtDateFrom.Value), EscapeSql(this.txtDateTo.Value));
            }
            // Status 6 is always excluded; isgroup and link stay single spaces, while dataorder
            // and date_visit_str are empty placeholders filled in the loop below.
            string sqlvisits = "select " + top + " id, visitor_name, visitor_company, telephone, mobile, email,place, transactionid,' ' 'isgroup', ' ' as 'link', status, date_visit, '' as 'dataorder', '' as 'date_visit_str', location,  dbo.FindBookingVisitorNames(transactionid) 'names', dbo.GetFacilityName(facility) 'location_name' from visitors " + strWhere + " and status!=6 order by date_visit";
            DB2 db = new DB2();
            DataTable dt1 = db.getDataTable(sqlvisits);
            // where 1=0 returns no rows but the same columns, giving an empty table that the rows
            // kept below can be imported into with a matching schema.
            sqlvisits = "select id, visitor_name, visitor_company, telephone, mobile, email,place, transactionid,' ' 'isgroup', ' ' as 'link', status, date_visit, '' as 'dataorder', '' as 'date_visit_str', location,  dbo.FindBookingVisitorNames(transactionid) 'names', dbo.GetFacilityName(facility) 'location_name' from visitors where 1=0 order by date_visit";
            DataTable dtnew = db.getDataTable(sqlvisits);
            // Keeps the first row, which is the earliest by date_visit, for each non-empty
            // transaction id; rows with an empty id are always kept. Example: T1, T1, "" keeps the
            // first T1 and the "" row.
            List<string> Duplicates = new List<string>();
            foreach (DataRow r in dt1.Rows)
            {
                string transaction = r["transactionid"].ToString();
                if (transaction.Length > 0 && Duplicates.Contains(transaction)) { continue; }
                    Duplicates.Add(transaction);
                    DateTime visitdate = Convert.ToDateTime(r["date_visit"]);
                    // The display string uses the configured short date pattern plus hours and
                    // minutes.
                    string f = string.Format("{0} HH:mm", Variables.SettingsVariables.EVVOVO_DATETIME_FORMAT_SHORT_PATTERN);
                    string datestr = Convert.ToDateTime(r["date_visit"]).ToString(f);
                    r["date_visit_str"] = datestr;
                    // Builds a data-order attribute, year-month-day hour:minute with zero padding,
                    // so the client table sorts chronologically whatever the display format.
                    string dataorder = string.Format("data-order='{0}-{1}-{2} {3}:{4}'", visitdate.Year, visitdate.Month.ToString().PadLeft(2, '0'), visitdate.Day.ToString().PadLeft(2, '0'), visitdate.Hour.ToString().PadLeft(2, '0'), visitdate.Minute.ToString().PadLeft(2, '0'));
                    r["dataorder"] = dataorder;
                    // The columns are filled in before the import, so the copied row carries the
                    // computed strings.
                    dtnew.ImportRow(r);
            }
            this._Visits.DataSource = dtnew;
            this._Visits.DataBind();
            try
            {
                // Fewer than two comma-separated entries in UserLocations hides every location
                // cell plus the header and footer; "5" hides them, "5,7" shows them. A missing
                // session value throws, is caught, and leaves the column visible.
                if (HttpContext.Current.Session["UserLocations"].ToString().Trim().Split(',').Length < 2)
                {
                    foreach (RepeaterItem ri in this._Visits.Items)
                    {
                        if (ri.ItemType == ListItemType.AlternatingItem || ri.ItemType == ListItemType.Item)
                        { ((System.Web.UI.HtmlControls.HtmlTableCell)ri.FindControl("locationTd")).Visible = false; }
                    }
                    this.locationFooter.Visible = false;
                    this.locationHeader.Visible = false;
                }
            }
            catch { }
            try
            {
                // Hides the group icon on rows whose names label is empty; one missing control
                // ends the loop for all remaining rows.
                foreach (RepeaterItem ri in this._Visits.Items)
                {
                    if (ri.ItemType == ListItemType.AlternatingItem || ri.ItemType == ListItemType.Item)
                    {
                        if (((Label)ri.FindControl("lblnames")).Text.ToString().Equals("")) { ((Label)ri.FindControl("lblGroupIcon")).Visible = false; }
                    }
                }
            }
            catch { }
        }
        private void LoadLocations()
        {
            int UserId = 0; try{UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString().Trim());}catch { }
            
            // Lists only the locations linked to the user in employee_locations, shown by
            // description with the id as value; Items is not cleared, so this runs only on the
            // first load.
            string sql = String.Format("select id, description from locations where id in (select location from employee_locations where employee ={0}) order by description", UserId);
            DB2 db = new DB2();
            foreach (DataRow dr in db.getDataTable(sql).Rows)
            {
                System.Web.UI.WebControls.ListItem newItem = new System.Web.UI.WebControls.ListItem(dr["description"].ToString().Trim(), dr["id"].ToString().Trim());
                this.cbLocations.Items.Add(newItem);
            }
            try
            {
                // A missing default location is swallowed and leaves the list's own first
                // selection.
                string defaultlocation = HttpContext.Current.Session["UserDefaultLocation"].ToString().Trim();
                this.cbLocations.Value = defaultlocation;
            } catch { }
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // start is false, so empty date boxes stay empty and the date filter is dropped; the
            // criteria are saved even when LoadData returned early.
            this.LoadData(false);
            this.SetLatestSearch();
            // The postback re-renders the table and date inputs, so the client setup scripts must
            // be registered again.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "table", "javascript:loadTable();", true);
            ScriptManager.RegisterStartupScript(this, this.GetType(), "dates", "javascript:createDatePickers();", true);
        }
    }
}

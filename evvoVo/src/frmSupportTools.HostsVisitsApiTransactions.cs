/*
 * Implements the support-tool searches of this form: hosts by e-mail, visits, API log entries,
 * software versions and user transactions, plus helpers that turn numeric codes into readable
 * text. Each search handler shows the wait dialog, unbinds its grid, builds either an in-memory
 * table or a SQL string from the filter controls, binds the result and adds a footer row count on
 * one column before hiding the dialog. The two log searches share one pattern: lookups left at 0
 * or empty mean "no filter", and two date pickers give an inclusive day range. The matching clear
 * handlers reset those lookups to 0 and the date pickers to the database server's current day, so
 * the next search starts from default filters. Fields such as tblActions and location belong to
 * the form and are shared with its other handlers.
 */
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.IO.Ports;
using QUALATRA.Core;
using System.Data.OleDb;
namespace evvoVo
{
    public partial class frmSupportTools : QUALATRA.Core._PrototypeForm
    {
        /// <summary>
        /// Finds hosts whose main or additional e-mail equals the search text. The input check runs
        /// before the wait dialog opens, so a rejected search leaves the grid as it was.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string filterEmail = txtEmail.Text.Trim();
            if (ContainsSpecialChars(filterEmail))
            {
                MessageBox.Show("Forbitten characters!\n[\\,/,:,;,?,\\,',`,<,>,%,*,(,),+,=]");
                return;
            }
            Wait.ShowWait("Loading data...");
            gridControlHosts.DataSource = null;
            // Columns are untyped (string) and shared by both match paths below, so every result
            // row has the same shape. With an empty search box no rows are added, but the table is
            // still bound so the grid shows its columns and a count of 0.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            dt.Columns.Add("surname");
            dt.Columns.Add("email");
            dt.Columns.Add("department");
            dt.Columns.Add("additional_emails");
            dt.Columns.Add("company_name");
            dt.Columns.Add("notes");
            dt.Columns.Add("cards");
            dt.AcceptChanges();
            if (txtEmail.Text.Trim().Length > 0)
            {
                string email = txtEmail.Text.Trim();
                // Every employee row is loaded, with its company name from a correlated subquery
                // on customers, and the matching is done in memory rather than in SQL.
                dataTable tblHosts = new dataTable("select *,(select fullname from customers c where c.id=customer_id) 'company_name' from employees");
                foreach (DataRow rw in tblHosts.Rows)
                {
                    string hostEmail = rw["email"].ToString().Trim();
                    // The main address is compared exactly after trimming both sides, so it is
                    // case-sensitive, unlike the additional addresses below.
                    if (hostEmail == email)
                    {
                        // The notes column records which field matched; a host whose main and
                        // additional addresses both equal the search text gets two rows, one per
                        // note.
                        DataRow nRow = dt.NewRow();
                        nRow["id"] = rw["id"];
                        nRow["name"] = rw["name"];
                        nRow["surname"] = rw["surname"];
                        nRow["email"] = rw["email"];
                        nRow["department"] = rw["department"];
                        nRow["additional_emails"] = rw["additional_emails"];
                        nRow["company_name"] = rw["company_name"];
                        nRow["notes"] = "Email field";
                        // The card count is fetched per matching row, so a host matched twice is
                        // looked up twice; a count of 0 or less gives the fixed "No active" text.
                        int cardsPerHost = EmployeeFunctions.GetEmployeeActiveCamptracCards(rw["id"].ToString());
                        if (cardsPerHost > 0)
                        {
                            nRow["cards"] = "Active CampTrac cards: " + cardsPerHost.ToString();
                        }
                        else
                        {
                            nRow["cards"] = "No active CampTrac cards";
                        }
                        dt.Rows.Add(nRow);
                    }
                    // Additional e-mails and the search text are both lowercased before the
                    // comparison below, so a search term of any case can match one of them.
                    string hostAdditionalEmails = rw["additional_emails"].ToString().Trim().ToLower();
                    if (hostAdditionalEmails.Length > 0)
                    {
                        string[] arrAdditionalEmails = hostAdditionalEmails.Split(';');
                        foreach (string s in arrAdditionalEmails)
                        {
                            string iEmail = s.ToString().Trim();
                            if (iEmail.Length > 0)
                            {
                                if (email.ToLower() == iEmail)
                                {
                                    DataRow nRow = dt.NewRow();
                                    nRow["id"] = rw["id"];
                                    nRow["name"] = rw["name"];
                                    nRow["surname"] = rw["surname"];
                                    nRow["email"] = rw["email"];
                                    nRow["department"] = rw["department"];
                                    nRow["additional_emails"] = rw["additional_emails"];
                                    nRow["company_name"] = rw["company_name"];
                                    nRow["notes"] = "In additional fields";
                                    int cardsPerHost = EmployeeFunctions.GetEmployeeActiveCamptracCards(rw["id"].ToString());
                                    if (cardsPerHost > 0)
                                    {
                                        nRow["cards"] = "Active CampTrac cards: " + cardsPerHost.ToString();
                                    }
                                    else
                                    {
                                        nRow["cards"] = "No active CampTrac cards";
                                    }
                                    dt.Rows.Add(nRow);
                                }
                            }
                        }
                    }
                }
            }
            gridControlHosts.DataSource = dt;
            gridViewHosts.OptionsView.ShowFooter = true;
            // The footer counts rows in the id column, so a host listed more than once is counted
            // more than once.
            gridViewHosts.Columns["id"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewHosts.Columns["id"].SummaryItem.FieldName = "id";
            gridViewHosts.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Searches the visitors table with optional substring filters from six text boxes and an
        /// optional host lookup.
        /// </summary>
        private void btnSearchVisits_Click(object sender, EventArgs e)
        {
            // If any one of the six boxes fails the character check, nothing is queried and the
            // grid keeps its previous data.
            if (ContainsSpecialChars(txtVisitorName.Text.Trim()) || ContainsSpecialChars(txtVisitorCompany.Text.Trim())
                || ContainsSpecialChars(txtVisitorEmail.Text.Trim()) || ContainsSpecialChars(txtVisitorMobile.Text.Trim())
                || ContainsSpecialChars(txtVisitorGroupName.Text.Trim()) || ContainsSpecialChars(txtVisitorCarPlate.Text.Trim()))
            {
                MessageBox.Show("Forbitten characters!\n[\\,/,:,;,?,\\,',`,<,>,%,*,(,),+,=]");
                return;
            }
            Wait.ShowWait("Loading data...");
            gridControlVisits.DataSource = null;
            // The "where 1=1" base lets each filter below be appended uniformly with " and ..."
            // whether or not an earlier filter was added.
            string SQL = "select id, visitor_name,visitor_company,visitor_host,telephone,mobile,email,status,transactionid,groupname, date_sign_in,date_visit,date_sign_out,date_valid_to,location,carplate,camptrac_id,random_qr_code,facility,appointment_id,date_created,source_type from visitors where 1=1";
            if (txtVisitorName.Text.Trim().Length > 0)
            {
                // Each filter is a LIKE match on any part of the column with single quotes
                // doubled; for example O'Neil becomes '%O''Neil%'. An empty box adds no condition.
                SQL += " and visitor_name like '%" + txtVisitorName.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtVisitorCompany.Text.Trim().Length > 0)
            {
                SQL += " and visitor_company like '%" + txtVisitorCompany.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtVisitorEmail.Text.Trim().Length > 0)
            {
                SQL += " and email like '%" + txtVisitorEmail.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtVisitorMobile.Text.Trim().Length > 0)
            {
                SQL += " and mobile like '%" + txtVisitorMobile.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtVisitorGroupName.Text.Trim().Length > 0)
            {
                SQL += " and groupname like '%" + txtVisitorGroupName.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtVisitorCarPlate.Text.Trim().Length > 0)
            {
                SQL += " and carplate like '%" + txtVisitorCarPlate.Text.Trim().Replace("'", "''") + "%'";
            }
            // A null lookup value makes ToString throw, which is caught and leaves the id empty,
            // so no host condition is added. A set value is appended unquoted, as a numeric id.
            string selectedHostID = "";
            try
            {
                selectedHostID = (lueHosts.EditValue).ToString();
            }
            catch { }
            if (selectedHostID.Length > 0)
            {
                SQL += " and visitor_host_id=" + selectedHostID;
            }
            // The visitor rows are bound as returned; only the id column is needed for the footer
            // count.
            dataTable hosts = new dataTable(SQL);
            gridControlVisits.DataSource = hosts;
            gridViewVisits.OptionsView.ShowFooter = true;
            gridViewVisits.Columns["id"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewVisits.Columns["id"].SummaryItem.FieldName = "id";
            gridViewVisits.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Unlike the visits clear, this also removes the grid's columns as well as unbinding the
        /// data.
        /// </summary>
        private void txtClearHosts_Click(object sender, EventArgs e)
        {
            txtEmail.Text = "";
            gridViewHosts.Columns.Clear();
            gridControlHosts.DataSource = null;
        }

        private void txtClearVisits_Click(object sender, EventArgs e)
        {
            txtVisitorCompany.Text = "";
            txtVisitorEmail.Text = "";
            txtVisitorMobile.Text = "";
            txtVisitorName.Text = "";
            txtVisitorCarPlate.Text = "";
            txtVisitorGroupName.Text = "";
            lueHosts.EditValue = null;
            gridControlVisits.DataSource = null;
        }

        private void lueHosts_Properties_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only an editor button whose Tag is "delete" empties the host lookup; a button with a
        /// null Tag throws on ToString and the catch makes the click do nothing.
        /// </summary>
        private void lueHosts_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if ((e.Button.Tag).ToString().Equals("delete"))
                {
                    lueHosts.EditValue = null;
                }
            }
            catch
            {
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the mouse-up point in the form's location field for use by other handlers of the
        /// form.
        /// </summary>
        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        /// <summary>
        /// Uses the database server's clock when select getdate() returns a value, falling back to
        /// the local clock, then resets the API search filters.
        /// </summary>
        private void btnApiClear_Click(object sender, EventArgs e)
        {
            DateTime nowdate = DateTime.Now;
            object nowDay = Functions.ExecuteScalar("select getdate()");
            if (nowDay != null)
            {
                nowdate = Convert.ToDateTime(nowDay);
            }
            LoadApiDates(nowdate);
            // 0 is the value the search treats as "any action" and "any status".
            lueApiActions.EditValue = 0;
            lueApiStatus.EditValue = 0;
            // The location lookup is reset to the user's home location rather than emptied, so the
            // next search is still filtered by it.
            lueLocation.EditValue = Users.CurrentUser.HomeLocation;
            gridControlApi.DataSource = null;
        }

        /// <summary>
        /// Searches the log table for API calls, filtered by location, status, action and day
        /// range, then fills readable status and action text for each row.
        /// </summary>
        private void btnApiSearch_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlApi.DataSource = null;
            // The two empty string columns exist only so the loop after the query can write text
            // into each row.
            string SQL = "select *, '' as 'status_description','' as 'action_description' from log where 1=1 ";
            string selectedLocation = "";
            try
            {
                selectedLocation = lueLocation.EditValue.ToString();
            }
            catch { }
            // The location must be non-empty and parse to an id above 0; a non-numeric value is
            // caught and leaves 0, which adds no condition. The id is turned into an API id by
            // FacilityFunctions, and that id is matched against the log's userid column.
            if (selectedLocation.Length > 0)
            {
                int selectedLocationID = 0;
                try
                {
                    selectedLocationID = Convert.ToInt32(selectedLocation);
                }
                catch { }
                if (selectedLocationID > 0)
                {
                    int apiID = FacilityFunctions.GetEvvoVoApiId(selectedLocation);
                    SQL += " and userid=" + apiID.ToString();
                }
            }
            string selectedStatus = "";
            try
            {
                selectedStatus = lueApiStatus.EditValue.ToString();
            }
            catch { }
            // An empty value or "0" means any status; otherwise the value is appended unquoted as
            // a number.
            if (selectedStatus.Length > 0 && selectedStatus != "0")
            {
                SQL += " and status=" + selectedStatus;
            }
            string selectedAction = "";
            try
            {
                selectedAction = lueApiActions.EditValue.ToString();
            }
            catch { }
            if (selectedAction.Length > 0 && selectedAction != "0")
            {
                SQL += " and action=" + selectedAction;
            }
            else
            {
                // With no action chosen, the query is restricted to the ids held in the form's
                // tblActions, so log rows with other action codes never appear. Example: ids 100
                // and 101 give " and action in (100,101) ".
                var ids = from r in tblActions.AsEnumerable() select r["id"].ToString();
                string commaActionsIDs = string.Join(",", ids);
                SQL += " and action in (" + commaActionsIDs + ") ";
            }
            // If a date picker is empty or cannot be converted, the catch leaves the default
            // DateTime value in place.
            DateTime selectedDateFrom = new DateTime();
            DateTime selectedDateTo = new DateTime();
            try
            {
                selectedDateFrom = Convert.ToDateTime(dateFrom.EditValue);
            }
            catch
            {
            }
            try
            {
                selectedDateTo = Convert.ToDateTime(dateTo.EditValue);
            }
            catch
            {
            }
            // Builds year-month-day text with month and day padded to two digits, so month 3 and
            // day 5 become "03" and "05"; the year is not padded.
            string SDF = string.Format("{0}-{1}-{2} 13:00", selectedDateFrom.Year, selectedDateFrom.Month.ToString().PadLeft(2, '0'), selectedDateFrom.Day.ToString().PadLeft(2, '0'));
            string SDT = string.Format("{0}-{1}-{2} 13:00", selectedDateTo.Year, selectedDateTo.Month.ToString().PadLeft(2, '0'), selectedDateTo.Day.ToString().PadLeft(2, '0'));
            // datediff(day, ...) counts day boundaries, so the 13:00 time and the time part of
            // each log entry have no effect. "<= 0" keeps entries on or after the from day and ">=
            // 0" keeps those on or before the to day, so both end days are included.
            SQL += " and datediff(day,date,'" + SDF + "')<=0 ";
            SQL += " and datediff(day,date,'" + SDT + "')>=0 ";
            // Highest id first, so the most recent entries lead.
            SQL += " order by id desc";
            DataTable tblLog = Functions.GetDataTableV2(SQL);
            foreach (DataRow rw in tblLog.Rows)
            {
                // A missing or non-numeric status is caught and stays 0, which has no case, so its
                // description stays empty.
                int status = 0;
                try
                {
                    status = Convert.ToInt32(rw["status"]);
                }
                catch { }
                // Codes are HTTP status codes. 202, 203, 402 and 403 have cases that write
                // nothing, so they stay blank, as do codes with no case.
                switch (status)
                {
                    case 200: rw["status_description"] = "Success (200)"; break;
                    case 201: rw["status_description"] = "Created (201)"; break;
                    case 202: break;
                    case 203: break;
                    case 204: rw["status_description"] = "NoContent (204)"; break;
                    case 400: rw["status_description"] = "BadRequest (400)"; break;
                    case 401: rw["status_description"] = "Unauthorized (401)"; break;
                    case 402: break;
                    case 403: break;
                    case 404: rw["status_description"] = "NotFound (404)"; break;
                    case 500: rw["status_description"] = "InternalServerError (500)"; break;
                }
                int action = 0;
                try
                {
                    action = Convert.ToInt32(rw["action"]);
                }
                catch { }
                // Action codes are grouped by hundreds: 1xx check in and out, 2xx companies, 3xx
                // hosts, 4xx visits and group visits, 8xx data lookups, 9xx answers and card
                // checks. Any code without a case keeps an empty description.
                switch (action)
                {
                    case 100: rw["action_description"] = "Check In (100)"; break;
                    case 101: rw["action_description"] = "Check Out (101)"; break;

                    case 110: rw["action_description"] = "Check In Host (110)"; break;
                    case 111: rw["action_description"] = "Check Out Host (111)"; break;

                    case 200: rw["action_description"] = "GetCompanies (200)"; break;
                    case 201: rw["action_description"] = "CreateCompany (201)"; break;
                    case 202: rw["action_description"] = "UpdateCompany (202)"; break;
                    case 203: rw["action_description"] = "DeleteCompany (203)"; break;

                    case 300: rw["action_description"] = "GetHosts (300)"; break;
                    case 301: rw["action_description"] = "CreateHost (301)"; break;
                    case 302: rw["action_description"] = "UpdateHost (302)"; break;
                    case 303: rw["action_description"] = "DeleteHost (303)"; break;
                    case 304: rw["action_description"] = "DeactivateHost (304)"; break;
                    case 305: rw["action_description"] = "ActivateHost (305)"; break;
                    case 306: rw["action_description"] = "GetHost (306)"; break;
                    case 307: rw["action_description"] = "GetHostByGuid (307)"; break;

                    case 400: rw["action_description"] = "GetVisits (400)"; break;
                    case 401: rw["action_description"] = "GetVisitsByHost (401)"; break;
                    case 402: rw["action_description"] = "GetVisitsByDate (402)"; break;
                    case 403: rw["action_description"] = "DeleteVisit (403)"; break;
                    case 404: rw["action_description"] = "CreateVisit (404)"; break;
                    case 405: rw["action_description"] = "UpdateVisit (405)"; break;
                    case 406: rw["action_description"] = "GetVisitById (406)"; break;

                    case 410: rw["action_description"] = "CreateGroupVisit (410)"; break;
                    case 412: rw["action_description"] = "UpdateGroupVisit (412)"; break;
                    case 413: rw["action_description"] = "DeleteVisitFromGroup (413)"; break;
                    case 414: rw["action_description"] = "DeleteVisitFromGroupByCustomField (414)"; break;
                    case 415: rw["action_description"] = "GetVisitsByGroupId (415)"; break;

                    case 421: rw["action_description"] = "AddVisitToGroup (421)"; break;
                    case 422: rw["action_description"] = "UpdateVisitInGroup (422)"; break;
                    case 423: rw["action_description"] = "DeleteGroupVisit (423)"; break;

                    case 850: rw["action_description"] = "GetCVCS (850)"; break;
                    case 851: rw["action_description"] = "GetHostsParams (851)"; break;
                    case 860: rw["action_description"] = "GetFacilityData (860)"; break;

                    case 900: rw["action_description"] = "AddClearPassAnswer (900)"; break;
                    case 901: rw["action_description"] = "AddCiscoAnswer (901)"; break;

                    case 950: rw["action_description"] = "CheckIfCardExists (950)"; break;
                }
            }
            gridControlApi.DataSource = tblLog;
            gridViewApi.OptionsView.ShowFooter = true;
            gridViewApi.Columns["id"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewApi.Columns["id"].SummaryItem.FieldName = "id";
            gridViewApi.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Reads the versions table ordered by project and copies each row into a new table with
        /// capitalised headers, turning the numeric type into text.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlVersions.DataSource = null;
            dataTable tblVersions = new dataTable("select name,type,version from versions order by project");
            dataTable tblNewVersions = new dataTable();
            tblNewVersions.Columns.Add("Name");
            tblNewVersions.Columns.Add("Type");
            tblNewVersions.Columns.Add("Version");
            tblNewVersions.AcceptChanges();
            foreach (DataRow rw in tblVersions.Rows)
            {
                DataRow nRow = tblNewVersions.NewRow();
                nRow["Name"] = rw["name"];
                int iType = Convert.ToInt32(rw["type"]);
                string sType = "";
                // Only types 1 to 4 have names; any other value gives an empty Type cell.
                switch (iType)
                {
                    case 1: sType = "Software Application"; break;
                    case 2: sType = "Windows Service"; break;
                    case 3: sType = "Web Portal"; break;
                    case 4: sType = "RESTFUL API"; break;
                }
                nRow["Type"] = sType;
                nRow["Version"] = rw["version"];
                tblNewVersions.Rows.Add(nRow);
            }
            gridControlVersions.DataSource = tblNewVersions;
            // The footer row count is placed under the Name column.
            gridViewVersions.OptionsView.ShowFooter = true;
            gridViewVersions.Columns["Name"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewVersions.Columns["Name"].SummaryItem.FieldName = "id";
            gridViewVersions.Columns["Name"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Searches the log table for users' create, update and delete actions, limited to the
        /// users the current user may see, with section, action and day-range filters.
        /// </summary>
        private void btnUserTransactionsSearch_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlUT.DataSource = null;
            // The userinfo column combines the user's name fields from users, for example username
            // "jdoe" and fullname "John Doe" give "jdoe (John Doe)".
            string SQL = "select *,'' as 'action_description', '' as 'section_description', (select username+' ('+fullname+')' from users u where u.id=userid) 'userinfo' from log where 1=1 ";
            int selectedUserID = 0;
            try
            {
                selectedUserID = Convert.ToInt32(lueUsers.EditValue);
            }
            catch { }
            // A chosen user id above 0 filters directly; a null or non-numeric lookup value is
            // caught and stays 0, which falls through to the allowed-user list.
            if (selectedUserID > 0)
            {
                SQL += " and userid=" + selectedUserID + " ";
            }
            else
            {
                string getAllowedUsers = "";
                // Users of type 100 see entries from all users; other users see only users whose
                // default location is among their own locations and who are not type 100.
                if (Users.CurrentUser.UserType == 100)
                {
                    getAllowedUsers = "select id from users";
                }
                else
                {
                    getAllowedUsers = "select id from users where default_location in (" + LocationsFunctions.getUserLocationsInCommaSeparatedString() + ") and user_type!=100 ";
                }
                dataTable tblAllowedUsers = new dataTable(getAllowedUsers);
                // The list starts with "0" so the IN clause is never empty; allowed ids 5 and 9
                // give "0,5,9".
                string finalAllowedUsersIDs = "0";
                foreach (DataRow rw in tblAllowedUsers.Rows)
                {
                    finalAllowedUsersIDs += "," + rw["id"];
                }
                SQL += " and userid in (" + finalAllowedUsersIDs + ") ";
            }
            string selectedAction = "";
            try
            {
                selectedAction = lueActionsUT.EditValue.ToString();
            }
            catch { }
            // An empty value or "0" means any action, which falls back to the three action codes
            // that the switch below names.
            if (selectedAction.Length > 0 && selectedAction != "0")
            {
                SQL += " and action=" + selectedAction;
            }
            else
            {
                SQL += " and action in (1000,2000,3000)"; // Show Create, Update, Delete.               
            }
            string selectedSection = "";
            try
            {
                selectedSection = lueSectionsUT.EditValue.ToString();
            }
            catch { }
            if (selectedSection.Length > 0 && selectedSection != "0")
            {
                SQL += " and section=" + selectedSection;
            }
            else
            {
                // Sections 50 to 73 and 75 are listed; 74 is absent both here and from the switch
                // below.
                SQL += " and section in (50,51,52,53,54,55,56,57,58,59,60,61,62,63,64,65,66,67,68,69,70,71,72,73,75)";
            }

            DateTime selectedDateFrom = new DateTime();
            DateTime selectedDateTo = new DateTime();
            try
            {
                selectedDateFrom = Convert.ToDateTime(dateFromUT.EditValue);
            }
            catch
            {
            }
            try
            {
                selectedDateTo = Convert.ToDateTime(dateToUT.EditValue);
            }
            catch
            {
            }
            // Same inclusive day window as the API search: the from and to days are both kept,
            // whatever the time of each entry.
            string SDF = string.Format("{0}-{1}-{2} 13:00", selectedDateFrom.Year, selectedDateFrom.Month.ToString().PadLeft(2, '0'), selectedDateFrom.Day.ToString().PadLeft(2, '0'));
            string SDT = string.Format("{0}-{1}-{2} 13:00", selectedDateTo.Year, selectedDateTo.Month.ToString().PadLeft(2, '0'), selectedDateTo.Day.ToString().PadLeft(2, '0'));
            SQL += " and datediff(day,date,'" + SDF + "')<=0 ";
            SQL += " and datediff(day,date,'" + SDT + "')>=0 ";
            SQL += " order by id desc";
            dataTable tblUserTransactions = new dataTable(SQL);
            foreach (DataRow rw in tblUserTransactions.Rows)
            {
                // A missing or non-numeric section or action stays 0 and gets no description.
                int iSection = 0;
                try
                {
                    iSection = Convert.ToInt32(rw["section"]);
                }
                catch { }
                switch (iSection)
                {
                    case 50: rw["section_description"] = "SMS templates (50)"; break;
                    case 51: rw["section_description"] = "Email templates (51)"; break;
                    case 52: rw["section_description"] = "NDA & GDPR (52)"; break;
                    case 53: rw["section_description"] = "Access rights (53)"; break;
                    case 54: rw["section_description"] = "Users (54)"; break;
                    case 55: rw["section_description"] = "Usergroups (55)"; break;
                    case 56: rw["section_description"] = "Userrights (56)"; break;
                    case 57: rw["section_description"] = "Host companies (57)"; break;
                    case 58: rw["section_description"] = "Hosts (58)"; break;
                    case 59: rw["section_description"] = "Import hosts - Excel (59)"; break;
                    case 60: rw["section_description"] = "Languages (60)"; break;
                    case 61: rw["section_description"] = "Week schedules (61)"; break;
                    case 62: rw["section_description"] = "Clients (62)"; break;
                    case 63: rw["section_description"] = "Photostations (63)"; break;
                    case 64: rw["section_description"] = "Photostation delivery points (64)"; break;
                    case 65: rw["section_description"] = "Self registration kiosks (65)"; break;
                    case 66: rw["section_description"] = "Check in kiosks (66)"; break;
                    case 67: rw["section_description"] = "SOC terminals (67)"; break;
                    case 68: rw["section_description"] = "Enterprise kiosks (68)"; break;
                    case 69: rw["section_description"] = "Loan card terminals (69)"; break;
                    case 70: rw["section_description"] = "Queue terminals (70)"; break;
                    case 71: rw["section_description"] = "Facilities (71)"; break;
                    case 72: rw["section_description"] = "Visits (72)"; break;
                    case 73: rw["section_description"] = "Group visits (73)"; break;
                    case 75: rw["section_description"] = "Evacuation Fired (75)"; break;
                }
                int iAction = 0;
                try
                {
                    iAction = Convert.ToInt32(rw["action"]);
                }
                catch { }
                switch (iAction)
                {
                    case 1000: rw["action_description"] = "Create (1000)"; break;
                    case 2000: rw["action_description"] = "Update (2000)"; break;
                    case 3000: rw["action_description"] = "Delete (3000)"; break;
                }
            }
            gridControlUT.DataSource = tblUserTransactions;
            gridViewUT.OptionsView.ShowFooter = true;
            gridViewUT.Columns["id"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewUT.Columns["id"].SummaryItem.FieldName = "id";
            gridViewUT.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Mirrors the API clear: server time when available, then every lookup back to 0, so the
        /// next search uses the allowed-user list and the default actions and sections.
        /// </summary>
        private void btnUserTransactionsClear_Click(object sender, EventArgs e)
        {
            DateTime nowdate = DateTime.Now;
            object nowDay = Functions.ExecuteScalar("select getdate()");
            if (nowDay != null)
            {
                nowdate = Convert.ToDateTime(nowDay);
            }
            LoadUserTransactionDates(nowdate);
            lueActionsUT.EditValue = 0;
            lueSectionsUT.EditValue = 0;
            lueUsers.EditValue = 0;
            gridControlUT.DataSource = null;
        }

        /// <summary>
        /// Maps an outbox action code to a label and always appends the code; for example "10"
        /// gives "SMS (10)" and "2" gives "UNDEFINED (2)". Matching is on the exact string, so
        /// "010" or " 10" is not recognised.
        /// </summary>
        private string GetOutboxAction(string action)
        {
            string result = "UNDEFINED";
            switch (action)
            {
                case "1": result = "EMAIL"; break;
                case "10": result = "SMS"; break;
                case "30": result = "EMAIL TO NEW EMPLOYEE"; break;
                case "31": result = "EMAIL TO NEW EMPLOYEES"; break;
                case "6": result = "EMAIL RESET PASSWORD WEB"; break;
                case "120": result = "PHOTOSTATION APPLY MAIL"; break;
                case "4": result = "EMAIL TO VISITORS"; break;
                case "150": result = "ALARM SMS TO VISITORS"; break;
                case "151": result = "ALARM SMS TO HOSTS"; break;
                case "152": result = "ALARM EMAIL TO ADMIN"; break;
            }
            return result + " (" + action + ")";
        }

        /// <summary>
        /// Maps an account action code "1" to "7" to a label in the same way, for example "4" gives
        /// "CREATE GROUP ACCOUNTS (4)"; any other value gives "UNDEFINED" with the code appended.
        /// </summary>
        private string GetCampTracAction(string action)
        {
            string result = "UNDEFINED";
            switch (action)
            {
                case "1": result = "CREATE ACCOUNT"; break;
                case "2": result = "REMOVE ACCOUNT"; break;
                case "3": result = "UPDATE ACCOUNT"; break;
                case "4": result = "CREATE GROUP ACCOUNTS"; break;
                case "5": result = "REMOVE GROUP ACCOUNTS"; break;
                case "6": result = "UPDATE GROUP ACCOUNTS"; break;
                case "7": result = "ADD-UPDATE-REMOVE ACCOUNTS"; break;
            }
            return result + " (" + action + ")";
        }

        /// <summary>
        /// Maps a visit status code to its name without appending the code; "3" has no case, so it
        /// and any unlisted value return just "UNDEFINED".
        /// </summary>
        private string GetVisitStatus(string status)
        {
            string result = "UNDEFINED";
            switch (status)
            {
                case "0": result = "PREBOOKED"; break;
                case "1": result = "CHECKED_IN"; break;
                case "2": result = "CHECKED_OUT"; break;
                case "4": result = "AWAITING_APPROVAL"; break;
                case "5": result = "DENIED_APPROVAL"; break;
                case "6": result = "DELETED"; break;
                case "7": result = "TEMPORARY_CHECKED_OUT"; break;
            }
            return result;
        }
    }
}

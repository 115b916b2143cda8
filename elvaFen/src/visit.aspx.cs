/*
 * Lets a logged-in host create, edit, copy or delete a visit for one visitor or for a group of
 * visitors who share a transactionid. On the first request, Page_Load applies the field settings,
 * fills the location list and calls LoadVisit. LoadVisit fills the form and the _Accounts repeater
 * from the visitors table, or sets new-visit defaults. Later postbacks add or remove visitor rows
 * by rebuilding the repeater's data list from the posted text boxes. btnSubmit_Click runs
 * AllowSave and AllowSaveGroup, then lets Save write all rows in one transaction and sort the
 * visitor ids into kept, added and removed lists; it then sends SMS and email notices, reminders
 * and camptrac records from those lists before deleting the removed rows. btnDelete_Click sets
 * status 6 on the visit or the whole group and writes command, log and camptrac rows in one
 * transaction, using the shared DB connection under a lock as Save does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using elvaFen.Models;

namespace elvaFen
{
    public partial class visit : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the rows LoadVisit reads for the opened visit; LoadVisit replaces the table each
        /// time it runs, and the other methods use their own local tables.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Starts as "New visit". LoadVisit replaces it with the visitor, company and visit time
        /// when an existing visit is opened without copying. The non-numeric-id path in Page_Load
        /// sets it back to "New visit".
        /// </summary>
        public string pageTitle = "New visit";
        /// <summary>
        /// Visit id used by several steps. Page_Load sets it from the id query value, and LoadVisit
        /// sets it again when the row is found. On submit, Save overwrites it from the hidden vid
        /// field, and btnSubmit_Click then uses it to address host notices for an edited visit.
        /// </summary>
        public int visitid;

        public string ServerValueEmail = string.Empty;

        public string EmailDisabled = string.Empty;

        /// <summary>
        /// Locks the form once a visit's status is not 0. The date, time and notes inputs are
        /// disabled and both the submit and delete buttons are turned off, so the stored visit can
        /// be viewed but not saved again or deleted from this page. The hidden hemail field also
        /// gets the marker "disable".
        /// </summary>
        private void SetReadMode()
        {
            datepicker.Disabled = true;
            pretimepicker.Disabled = true;
            
            vnotes.Disabled = true;

            btnSubmit.Enabled = false;
            btnDelete.Enabled = false;
            hemail.Value = "disable";
        }

        /// <summary>
        /// Applies the global web settings to the form: each optional field is hidden, shown, or
        /// shown with a mandatory marker. When email-or-mobile is mandatory, both markers are shown
        /// with the text-info class, because either field satisfies the rule. AllowSaveGroup reads
        /// the mobile and email flags again to decide what each visitor row must contain.
        /// </summary>
        private void SetFieldsOptions()
        {

            //SHOW FIELDS
            if (Variables.SettingsVariables.WEB_MOBILE_SHOW)
            {
                if (Variables.SettingsVariables.WEB_EMAIL_OR_MOBILE_MANDATORY)
                {
                    mobile_mandatory.Visible = true;
                    mobile_mandatory.Attributes.Add("class", "text-info");
                }
                else
                {
                    // mandatoryInfo is hidden only in this branch, where mobile is shown and the
                    // either-or rule is off; in every other case it keeps the visibility set in
                    // the markup.
                    mandatoryInfo.Visible = false;
                    if (Variables.SettingsVariables.WEB_MOBILE_MANDATORY)
                    {
                        mobile_mandatory.Visible = true;
                    }
                    else
                    {
                        mobile_mandatory.Visible = false;
                    }
                }
            }
            // Email follows the same pattern as mobile above, except that mandatoryInfo is not
            // touched here.
            if (Variables.SettingsVariables.WEB_EMAIL_SHOW)
            {
                if (Variables.SettingsVariables.WEB_EMAIL_OR_MOBILE_MANDATORY)
                {
                    email_mandatory.Visible = true;
                    email_mandatory.Attributes.Add("class", "text-info");
                }
                else if (Variables.SettingsVariables.WEB_EMAIL_MANDATORY)
                {
                    email_mandatory.Visible = true;
                }
                else
                {
                    email_mandatory.Visible = false;
                }
            }
            
            if (Variables.SettingsVariables.WEB_LOCATION_SHOW)
            {
                if (Variables.SettingsVariables.WEB_LOCATION_MANDATORY)
                {
                    mandatoryLocation.Visible = true;
                    // The class attribute is set to "form-control e1", so the place box carries
                    // the extra e1 class only when place is mandatory; the subject box below is
                    // marked the same way.
                    txtPlace.Attributes.Add("class", "form-control e1");
                }
                else
                {
                    mandatoryLocation.Visible = false;
                }
            }
            else
            {
                divPlace.Visible = false;
            }

            if (Variables.SettingsVariables.WEB_SUBJECT_SHOW)
            {
                if (Variables.SettingsVariables.WEB_SUBJECT_MANDATORY)
                {
                    mandatorySubject.Visible = true;
                    txtSubject.Attributes.Add("class", "form-control e1");
                }
                else
                {
                    mandatorySubject.Visible = false;
                }
            }
            else
            {
                divSubject.Visible = false;
            }

            // The organizer and reception-info wrappers are only hidden or left as they are;
            // neither gets a mandatory marker.
            if (!Variables.SettingsVariables.WEB_ORGANIZER_SHOW)
            {
                divOrganizer.Visible = false;
            }
            
            if (!Variables.SettingsVariables.WEB_INFO_TO_RECEPTION_SHOW)
            {
                divInformation.Visible = false;
            }

            // AllowSave and Save read the end pickers only when this same flag is on. With it off,
            // Save stores the current time as date_valid_to for every row.
            if(Variables.SettingsVariables.WEB_SHOW_DATE_TO_FIELD)
            {
                ToDateDate.Visible = true;
                ToDateTime.Visible = true;
            }
            else
            {
                ToDateDate.Visible = false;
                ToDateTime.Visible = false;
            }

        }

        /// <summary>
        /// Fills cbLocations with the locations linked to the logged-in employee through
        /// employee_locations, sorted by description. It then selects the session's default
        /// location if one is stored. A missing or non-numeric UserId leaves the id at 0, so the
        /// query runs for employee 0.
        /// </summary>
        private void LoadLocations()
        {
            string userID = "0";
            try
            {
                // A missing session entry makes ToString throw; the empty catch keeps the default
                // "0".
                userID = HttpContext.Current.Session["UserId"].ToString().Trim();
            }
            catch
            {

            }

            int userIdValue = 0;
            // TryParse leaves userIdValue at 0 on failure, so only an int is formatted into the
            // SQL text.
            int.TryParse(userID, out userIdValue);

            //LOAD LOCATIONS
            string sql = string.Format("select id, description from locations where id in (select location from employee_locations where employee ={0}) order by description", userIdValue);
            DB2 dbHelper = new DB2();
            foreach(DataRow dr in dbHelper.getDataTable(sql).Rows)
            {
                // The item text is the trimmed description and the value is the trimmed id. Save
                // stores that value as facility, and btnSubmit_Click converts it to LocationID.
                ListItem loc = new ListItem(dr["description"].ToString().Trim(), dr["id"].ToString().Trim());
                cbLocations.Items.Add(loc);
            }

            //SET DEFAULT LOCATION
            try
            {
                // Runs after the items are added, so the stored default can match one of them; a
                // missing session entry throws and is ignored.
                string defaultLoc = HttpContext.Current.Session["UserDefaultLocation"].ToString().Trim();
                cbLocations.Value = defaultLoc;
            }
            catch
            {
                   
            }

        }
        /// <summary>
        /// Builds the form only on the first request. Postbacks return at once, because control
        /// values and repeater rows come back from view state and the button handlers work on them.
        /// Field options and locations are set before LoadVisit, so the facility stored with the
        /// visit can select an item in cbLocations.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                return;
            }

            if (!Functions.checkIfLoggedIn())
            {
                // Response.Redirect with only a URL ends the response, so nothing below runs for a
                // user who is not logged in.
                HttpContext.Current.Response.Redirect("login.aspx");
            }

            //LOAD DEFAULTS
            Functions.defaults_Load();

            //LOAD FIELDS OPTIONS
            SetFieldsOptions();

            //LOAD LOCATIONS
            LoadLocations();

            //PROTECT DIV FACILITY
            try
            {
                // Hides the facility picker when the session lists fewer than two locations.
                // Example: "5" splits into one entry and hides it; "5,7" gives two and leaves it
                // visible. An empty string also splits into one entry, while a missing session
                // value throws and leaves the picker visible.
                string[] l = HttpContext.Current.Session["UserLocations"].ToString().Trim().Split(',');
                if(l.Length < 2)
                {
                    divFacility.Visible = false;
                }
            }
            catch
            {

            }

            try
            {

                bool isCopy = false;
                int iscv = 0;
                try
                {
                    // cv=1 opens an existing visit as a copy. LoadVisit fills the form but leaves
                    // out the row ids and the hidden vid, so submitting inserts new rows. A
                    // missing cv converts to 0, and a non-numeric one throws and stays 0.
                    iscv = Convert.ToInt32(HttpContext.Current.Request["cv"]);
                }
                catch
                {

                }

                if(iscv == 1)
                {
                    isCopy = true;
                }

                // Convert.ToInt32 returns 0 for a missing id, which LoadVisit treats as a new
                // visit. A non-numeric id throws and drops into the outer catch. That catch sets
                // up a new visit without calling LoadVisit, so the date pickers get no defaults in
                // that case.
                visitid = Convert.ToInt32(HttpContext.Current.Request["id"]);
                LoadVisit(visitid, isCopy);

                // Only an id below 1 seeds the repeater with one blank visitor row. A found visit
                // has already bound its stored rows, and a positive id with no matching row leaves
                // the repeater unbound.
                if (visitid < 1)
                {
                    MyData aaRow = new MyData();
                    aaRow.Name = "";
                    aaRow.Company = "";
                    aaRow.Email = "";
                    aaRow.Mobile = "";
                    aaRow.RowNr = _Accounts.Items.Count + 1;

                    List<MyData> myList = new List<MyData>();
                    myList.Add(aaRow);
                    _Accounts.DataSource = myList;
                    _Accounts.DataBind();
                }
            }
            catch
            {
                pageTitle = "New visit";
                btnDelete.Visible = false;

                try
                {
                    // The organizer defaults to the logged-in user's full name, as LoadVisit does
                    // for a new visit.
                    txtOrganizer.Text = HttpContext.Current.Session["UserFullname"].ToString().Trim();
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Maps a status string to an inline style for a visitor row. Empty, non-numeric or 0 give
        /// no style, 1 and 2 each give a background colour, and any other number gives none.
        /// Example: "2" parses to 2 and returns the second background; "x" fails to parse, stays 0
        /// and returns "".
        /// </summary>
        private string GetCss(string id)
        {
            if (id == "")
            {
                return "";
            }

            int status = 0;

            try
            {
                status = Convert.ToInt32(id);
            }
            catch
            {

            }
            if (status == 0)
            {
                return "";
            }

            if (status == 1)
            {
                return "background:#99cc99";
            }
            
            if (status == 2)
            {
                return "background:#ff9999";
            }

            return "";
        }

        /// <summary>
        /// Reads the visit by id, limited to rows whose visitor_host_id is the session user, so
        /// another host's visit is handled like a missing one and gets new-visit defaults. For a
        /// found visit it fills the shared fields from that row. It then binds either that single
        /// row or every row sharing its transactionid to _Accounts. For a copy it leaves out the
        /// ids and the hidden vid, so Save inserts instead of updating.
        /// </summary>
        private void LoadVisit(int id, bool isCopy)
        {
            int userID = 0;
            try
            {
                // A missing or non-numeric session UserId leaves 0, and the host filter then uses
                // 0.
                userID = Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString().Trim());
            }
            catch
            {

            }

            string sql = string.Format("select * from visitors where id={0} and visitor_host_id={1}", id, userID);
            DB2 dbHelper = new DB2();
            dt = dbHelper.getDataTable(sql);
            List<MyData> myList = new List<MyData>();
            if (dt.Rows.Count > 0)
            {

                DataRow dr = dt.Rows[0];

                visitid = id;

                if(isCopy)
                {
                    btnDelete.Visible = false;
                }
                else
                {
                    string visitor = dr["visitor_name"].ToString().Trim();
                    string visitorCompany = dr["visitor_company"].ToString().Trim();

                    if (visitorCompany.Length > 0)
                    {
                        // The company appears as "from <company>" only when it is present. The
                        // title reads "Visit > Name from Firm, dd/MM/yyyy HH:mm", or "Visit > Name
                        // , dd/MM/yyyy HH:mm" without a company.
                        visitorCompany = string.Format("from {0}", dr["visitor_company"].ToString().Trim());
                    }
                    DateTime dateVisit = Convert.ToDateTime(dr["date_visit"]);
                    // The title uses day/month/year with zero padding (day 7 and hour 9 become
                    // "07" and "09"), while the date picker below is filled year/month/day.
                    string visitDate = string.Format("{0}/{1}/{2} {3}:{4}", dateVisit.Day.ToString().PadLeft(2, '0'), dateVisit.Month.ToString().PadLeft(2, '0'), dateVisit.Year, dateVisit.Hour.ToString().PadLeft(2, '0'), dateVisit.Minute.ToString().PadLeft(2, '0'));

                    pageTitle = string.Format("Visit > {0} {1}, {2}", visitor, visitorCompany, visitDate);
                }


                txtPlace.Text = dr["place"].ToString().Trim();
                txtSubject.Text = dr["subject"].ToString().Trim();
                txtOrganizer.Text = dr["organizer"].ToString().Trim();

                vnotes.Value = dr["notes"].ToString().Trim();
                DateTime dateV = Convert.ToDateTime(dr["date_visit"]);

                // The arguments are day, month, year, but the format places them as {2}/{1}/{0},
                // so the picker receives year/month/day such as yyyy/03/07. AllowSave and Save
                // later parse this text back with DateTime.Parse.
                datepicker.Value = string.Format("{2}/{1}/{0}", dateV.Day.ToString().PadLeft(2, '0'), dateV.Month.ToString().PadLeft(2, '0'), dateV.Year);
                pretimepicker.Value = string.Format("{0}:{1}", dateV.Hour.ToString().PadLeft(2, '0'), dateV.Minute.ToString().PadLeft(2, '0'));

                if (Variables.SettingsVariables.WEB_SHOW_DATE_TO_FIELD)
                {
                    try
                    {
                        // date_valid_to may be null or invalid; Convert.ToDateTime then throws,
                        // and the end pickers stay empty instead of failing the load.
                        DateTime dateVTo = Convert.ToDateTime(dr["date_valid_to"]);

                        datepickerTo.Value = string.Format("{2}/{1}/{0}", dateVTo.Day.ToString().PadLeft(2, '0'), dateVTo.Month.ToString().PadLeft(2, '0'), dateVTo.Year);
                        pretimepickerTo.Value = string.Format("{0}:{1}", dateVTo.Hour.ToString().PadLeft(2, '0'), dateVTo.Minute.ToString().PadLeft(2, '0'));
                    }
                    catch
                    {
                        
                    }
                }

                // Selects the stored facility in the location list, which depends on LoadLocations
                // having run first in Page_Load.
                cbLocations.Value = dr["facility"].ToString();


                string tid = "";
                try
                {
                    // Reading transactionid is guarded: a null value or a missing column leaves
                    // tid empty, and the visit is treated as a single visitor.
                    tid = dr["transactionid"].ToString().Trim();
                }
                catch
                {

                }

                if (tid.Equals(""))
                {
                    MyData aaRow = new MyData();
                    // The id is kept only when not copying. Save inserts rows whose hidden id is
                    // empty or 0 and updates the others, so an empty id turns the copied row into
                    // a new visit.
                    if (!isCopy)
                    {
                        aaRow.Id = dr["id"].ToString();
                    }

                    aaRow.Name = dr["visitor_name"].ToString().Trim();
                    aaRow.Company = dr["visitor_company"].ToString().Trim();
                    aaRow.Email = dr["email"].ToString().Trim();
                    aaRow.Mobile = dr["mobile"].ToString().Trim();
                    aaRow.RowNr = _Accounts.Items.Count + 1;
                    aaRow.Css = GetCss(dr["status"].ToString());
                    aaRow.Status = Convert.ToInt32(dr["status"]);

                    myList.Add(aaRow);
                }
                else
                {
                    // Group visit: every row with the same transactionid and host is loaded, with
                    // single quotes doubled inside the literal, so editing one member opens the
                    // whole group.
                    sql = string.Format("select * from visitors where transactionid='{0}' and visitor_host_id={1}", tid.Replace("'", "''"), userID);
                    DataTable dt2 = dbHelper.getDataTable(sql);

                    int rowCount = 1;
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        MyData aaRow = new MyData();
                        if (!isCopy)
                        {
                            aaRow.Id = dr2["id"].ToString();
                        }
                        

                        aaRow.Name = dr2["visitor_name"].ToString().Trim();
                        aaRow.Company = dr2["visitor_company"].ToString().Trim();
                        aaRow.Email = dr2["email"].ToString().Trim();
                        aaRow.Mobile = dr2["mobile"].ToString().Trim();
                        aaRow.RowNr = _Accounts.Items.Count + 1;
                        aaRow.Css = GetCss(dr2["status"].ToString());
                        aaRow.Status = Convert.ToInt32(dr2["status"]);


                        // RowNr is overwritten with a running 1-based counter. btnDeleteRow_Click
                        // matches rows by this number, so each row needs a distinct value.
                        aaRow.RowNr = rowCount;

                        myList.Add(aaRow);
                        rowCount++;
                    }
                }

            

                _Accounts.DataSource = myList;
                _Accounts.DataBind();

                if (!isCopy)
                {
                    // The hidden vid carries the visit id across postbacks. btnSubmit_Click treats
                    // a non-empty vid as an edit, and Save and btnDelete_Click read the id from
                    // it.
                    vid.Value = id.ToString();
                    int status = 0;
                    try
                    {
                        status = Convert.ToInt32(dr["status"]);
                    }
                    catch
                    {

                    }
                    // Status is read from the opened row only, and any non-zero value switches the
                    // page to read mode. A copy never enters read mode, so a visit with a non-zero
                    // status can still be copied into a new, editable booking.
                    if (status != 0)
                    {
                        SetReadMode();
                    }
                }

            }
            else
            {
                // No matching visit: delete is hidden and the form gets new-visit defaults, with
                // the start set to the time returned by DB.GetCurrentDate.
                btnDelete.Visible = false;

                DateTime date_from = DB.GetCurrentDate();

                // The end time defaults to one hour after the start. A positive
                // DEFAULT_CHECKOUT_MINUTES replaces it, and a positive company value replaces that
                // when the per-company option is on. Example: a start of 14:00 gives 15:00; with
                // 30 default minutes it gives 14:30; with company minutes of 90 as well, it gives
                // 15:30.
                DateTime date_to = date_from.AddHours(1);
                if (Variables.SettingsVariables.DEFAULT_CHECKOUT_MINUTES > 0)
                {
                    date_to = date_from.AddMinutes(Variables.SettingsVariables.DEFAULT_CHECKOUT_MINUTES);
                }

                if (Variables.SettingsVariables.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY)
                {
                    try
                    {
                        // A missing or non-numeric CompanyLogoutMinutes throws and keeps the
                        // earlier end time.
                        int cmins = Convert.ToInt32(HttpContext.Current.Session["CompanyLogoutMinutes"].ToString());
                        if (cmins > 0)
                        {
                            date_to = date_from.AddMinutes(cmins);
                        }
                    }
                    catch
                    {

                    }
                }

                try
                {
                    datepicker.Value = string.Format("{2}/{1}/{0}", date_from.Day.ToString().PadLeft(2, '0'), date_from.Month.ToString().PadLeft(2, '0'), date_from.Year);
                    pretimepicker.Value = string.Format("{0}:{1}", date_from.Hour.ToString().PadLeft(2, '0'), date_from.Minute.ToString().PadLeft(2, '0'));
                }
                catch
                {

                }

                try
                {
                    datepickerTo.Value = string.Format("{2}/{1}/{0}", date_to.Day.ToString().PadLeft(2, '0'), date_to.Month.ToString().PadLeft(2, '0'), date_to.Year);
                    pretimepickerTo.Value = string.Format("{0}:{1}", date_to.Hour.ToString().PadLeft(2, '0'), date_to.Minute.ToString().PadLeft(2, '0'));
                }
                catch
                {

                }

                try
                {
                    txtOrganizer.Text = HttpContext.Current.Session["UserFullname"].ToString().Trim();
                }
                catch
                {

                }

            }

        }



        /// <summary>
        /// First validation step of a submit. The start date must convert with Convert.ToDateTime,
        /// and when the end field is shown, both start and end date-plus-time must parse and the
        /// start must be strictly earlier. On failure it writes a warning into pageMessage and
        /// removes the display setting from its inline style.
        /// </summary>
        private bool AllowSave()
        {
            bool allowSave = true;
            string validationMsg = "";

            try
            {
                // Only the date text is checked here; the time text is checked in the end-date
                // block below or by Save's own parsing.
                DateTime dateV = Convert.ToDateTime(datepicker.Value.ToString());
                
            }
            catch
            {
                validationMsg = "Please fill in the dates correctly";
            }

            if (validationMsg.Trim().Length > 0)
            {
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>" + validationMsg + "</p></div>";
                pageMessage.Style.Remove("display");
                allowSave = false;
                return allowSave;
            }

            bool check1 = true;

            if (Variables.SettingsVariables.WEB_SHOW_DATE_TO_FIELD)
            {
                //CHECK IF VALID DATE
                DateTime date1 = DateTime.Now;
                DateTime date2 = DateTime.Now;

                string date1val = "";
                try
                {
                    date1val = datepicker.Value.ToString().ToString();
                }
                catch
                {
                    check1 = false;
                }

                string time1val = "";
                try
                {
                    time1val = pretimepicker.Value.ToString().ToString();
                }
                catch
                {
                    check1 = false;
                }

                string date2val = "";
                try
                {
                    date2val = datepickerTo.Value.ToString().ToString();
                }
                catch
                {
                    check1 = false;
                }

                string time2val = "";
                try
                {
                    time2val = pretimepickerTo.Value.ToString().ToString();
                }
                catch
                {
                    check1 = false;
                }

                try
                {
                    // Date and time text are joined with a space, e.g. "yyyy/03/07" and "09:30",
                    // and parsed with the server's culture; any read or parse failure clears
                    // check1.
                    date1 = DateTime.Parse(date1val + " " + time1val);
                }
                catch (Exception)
                {
                    check1 = false;
                }
    
                try
                {
                    date2 = DateTime.Parse(date2val + " " + time2val);
                }
                catch (Exception)
                {
                    check1 = false;
                }

                // Compare >= 0 also rejects equal times: 10:00 to 10:00 fails, while 10:00 to
                // 10:05 passes. If a parse failed, its DateTime.Now default is compared, but
                // check1 is already false by then.
                if (DateTime.Compare(date1, date2) >= 0)
                {
                    check1 = false;
                }

            }

            if (!check1)
            {
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>Please fill in the dates correctly</p></div>";
                pageMessage.Style.Remove("display");
                allowSave = false;
                return allowSave;
            }
            
            

            return allowSave;
        }

        /// <summary>
        /// Second validation step, over the visitor rows in _Accounts, in this order: at least one
        /// row, a name in every row, the mandatory email/mobile rule, then email format. It stops
        /// at the first failing check and shows only that check's message, so a row with a missing
        /// name and a bad email reports just the name.
        /// </summary>
        private bool AllowSaveGroup()
        {
            bool allowSave = true;
            string validationMsg = "";

            if (_Accounts.Items.Count == 0)
            {
                validationMsg = "Fill in at least one visitor!";
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>" + validationMsg + "</p></div>";
                pageMessage.Style.Remove("display");
                return false;
            }

            foreach (RepeaterItem item in _Accounts.Items)
            {
                // The result of FindControl is used directly, so every repeater row must contain a
                // txtDescription text box.
                TextBox txtDescription = item.FindControl("txtDescription") as TextBox;
                if (txtDescription.Text.Trim().Equals(""))
                {
                    allowSave = false;
                    break;
                }
            }

            validationMsg = "Please fill in name for all visitors";
            if (!allowSave)
            {
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>" + validationMsg + "</p></div>";
                pageMessage.Style.Remove("display");
                return false;
            }


            bool wsemail_mandatory = false;
            bool wsmobile_mandatory = false;
            bool wsemailormobile_mandatory = false;
            // Mobile and email are required only when their field is also shown, but the either-or
            // rule is read regardless of the show flags.
            if (Variables.SettingsVariables.WEB_MOBILE_SHOW)
            {
                wsmobile_mandatory = Variables.SettingsVariables.WEB_MOBILE_MANDATORY;
            }
            if (Variables.SettingsVariables.WEB_EMAIL_SHOW)
            {
                wsemail_mandatory = Variables.SettingsVariables.WEB_EMAIL_MANDATORY;
            }
            wsemailormobile_mandatory = Variables.SettingsVariables.WEB_EMAIL_OR_MOBILE_MANDATORY;

            foreach (RepeaterItem item in _Accounts.Items)
            {
                TextBox txtEmail = item.FindControl("txtEmail") as TextBox;
                TextBox txtMobile = item.FindControl("txtMobile") as TextBox;
                string emailValue = txtEmail.Text;
                string mobileValue = txtMobile.Text;

                if (wsemailormobile_mandatory)
                {
                    // Either-or rule: a row passes when at least one of email and mobile is
                    // non-blank. Example: email "" with mobile "123" passes; both blank fails.
                    if (!(emailValue.Trim().Equals("") && mobileValue.Trim().Equals("")))
                    {
                        //all ok continue
                    }
                    else
                    {
                        allowSave = false;
                        break;
                    }
                }
                else
                {
                    // Without the either-or rule, email and mobile are checked separately, so a
                    // row needs both when both are mandatory.
                    if (wsemail_mandatory)
                    {
                        if (emailValue.Trim().Equals(""))
                        {
                            allowSave = false;
                            break;
                        }
                    }

                    if (wsmobile_mandatory)
                    {
                        if (mobileValue.Trim().Equals(""))
                        {
                            allowSave = false;
                            break;
                        }
                    }
                }
            }

            validationMsg = "Please fill in mandatory fields";
            if (!allowSave)
            {
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>" + validationMsg + "</p></div>";
                pageMessage.Style.Remove("display");
                return false;
            }


            //VALIDATE EMAIL
            foreach (RepeaterItem item in _Accounts.Items)
            {
                TextBox txtEmail = item.FindControl("txtEmail") as TextBox;
                string emailValue = txtEmail.Text;
                if (emailValue.Trim().Length > 0)
                {
                    // Only non-blank emails are validated, after trimming, so an empty email never
                    // fails here; the mandatory check above covers required emails.
                    if (!Functions.Validators.IsValidEmail2(emailValue.Trim()))
                    {
                        allowSave = false;
                        break;
                    }
                }
            }

            validationMsg = "Email adress is not valid";
            if (!allowSave)
            {
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>" + validationMsg + "</p></div>";
                pageMessage.Style.Remove("display");
                return false;
            }

            return allowSave;
        }
              
        /// <summary>
        /// Handles the submit. It validates the form, saves through Save, and then sends notices
        /// from the id lists Save returns. It also updates camptrac when enabled, deletes visitor
        /// rows the user removed from the group, and redirects to visitors.aspx. When Save fails,
        /// the user stays on the page and sees Save's error text.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {

            if (!AllowSave())
            {
                return;
            }

            bool isNew = true;
            // A non-empty hidden vid means the page was opened on an existing visit rather than a
            // copy, so host notices use the rebooking settings instead of the prebooking ones.
            if(vid.Value.Trim().Length > 0)
            {
                isNew = false;
            }
            int vID = 0;

            // Group validation runs before any database access, so a form that fails it changes
            // nothing.
            if (!AllowSaveGroup())
            {
                return;
            }

            string transactionID = "";


            List<int> oldids = new List<int>();
            List<int> newids = new List<int>();
            List<int> deleteIds = new List<int>();

            int LocationID = 0;
            try
            {
                // A missing or non-numeric selection leaves LocationID at 0, which is still passed
                // to the location loading and to the notices.
                LocationID = Convert.ToInt32(cbLocations.Value);
            }
            catch
            {

            }

            //LOAD SETTINGS PER FACILITY
            Functions.LoadLocationSettings(LocationID);

            // LoadLocation supplies the two flags Save uses to decide whether to look up the
            // customer's QR group. The LoadLocationSettings call just above comes before any
            // Variables.LocationVariables value is read in this handler.
            LocationInstance loc = Functions.LocationsFunctions.LoadLocation(LocationID);

            string errorMsg = "";
            // Save fills vID, transactionID and three id lists: oldids holds existing rows kept on
            // the form, newids holds rows inserted now, and deleteIds holds existing rows no
            // longer on the form. Example: a group of rows 10 and 11, where 11 is removed and a
            // visitor is added as 12, gives oldids [10], newids [12] and deleteIds [11].
            if (Save(ref vID, ref transactionID, ref oldids, ref newids, ref deleteIds, ref errorMsg, loc.PACOM_ENABLED, loc.PACOM_QRCODE_ENABLED))
            {
                //DO SMS and EMAIL STUFF
                List<int> visitOldIDs = oldids;
                List<int> visitNewIDs = newids;
                List<int> visitDeleteIDs = deleteIds;

                // All SMS notices depend on SMS_PROVIDER. Host SMS pass 0 and visitor SMS pass 1
                // as the second argument, and the setting value itself is passed as the third.
                if (Variables.LocationVariables.SMS_PROVIDER > 0)
                {
                    if (isNew)
                    {
                        if (Variables.LocationVariables.SMS_TO_HOST_ON_PREBOOKING > 0)
                        {
                            // For a new booking vID is the last identity Save inserted, so a new
                            // group gets one host notice, keyed on that visitor row.
                            Functions.SmsMethods.sendSMS(vID, 0, Variables.LocationVariables.SMS_TO_HOST_ON_PREBOOKING, LocationID);
                        }
                    }
                    else
                    {
                        if (Variables.LocationVariables.SMS_TO_HOST_ON_REBOOKING > 0)
                        {
                            // For an edit the host notice uses visitid, which Save set from the
                            // hidden vid: the visit the page was opened on.
                            Functions.SmsMethods.sendSMS(visitid, 0, Variables.LocationVariables.SMS_TO_HOST_ON_REBOOKING, LocationID);
                        }
                    }

                    foreach (int i in visitOldIDs)
                    {
                        if (Variables.LocationVariables.SMS_TO_VISITOR_ON_REBOOKING > 0)
                        {
                            Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REBOOKING, LocationID);
                        }
                    }

                    foreach (int i in visitNewIDs)
                    {
                        if (Variables.LocationVariables.SMS_TO_VISITOR_ON_PREBOOKING > 0)
                        {
                            Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_PREBOOKING, LocationID);
                        }

                    }

                    // Removed visitors are notified here, before their rows are deleted at the end
                    // of this handler.
                    foreach (int i in visitDeleteIDs)
                    {
                        if (Variables.LocationVariables.SMS_TO_VISITOR_ON_DELETE_BOOKING > 0)
                        {
                            Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_DELETE_BOOKING, LocationID);
                        }
                    }
                }

                //EMAIL TO HOST
                if (isNew)
                {
                    // Emails are not gated by a provider setting; each notice is sent only when
                    // its setting is positive. Host emails pass 0 and visitor emails pass 1 as the
                    // third argument.
                    if (Variables.LocationVariables.EMAIL_TO_HOST_ON_PREBOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(vID, Variables.LocationVariables.EMAIL_TO_HOST_ON_PREBOOKING, 0, LocationID);
                    }
                    
                }
                else
                {
                    if (Variables.LocationVariables.EMAIL_TO_HOST_ON_REBOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(visitid, Variables.LocationVariables.EMAIL_TO_HOST_ON_REBOOKING, 0, LocationID);
                    }
                }

                foreach (int i in visitOldIDs) //OLD
                {
                    if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REBOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REBOOKING, 1, LocationID);
                    }

                }

                foreach (int i in visitNewIDs)
                {
                    if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_PREBOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_PREBOOKING, 1, LocationID);
                    }                    
                }

                foreach (int i in visitDeleteIDs)
                {
                    if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_DELETE_BOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_DELETE_BOOKING, 1, LocationID);
                    }
                }


                // The start date and time are read again from the form for the reminder checks.
                // They passed AllowSave, and any parse failure below only skips that reminder.
                string sdate1val = "";
                try
                {
                    sdate1val = datepicker.Value.ToString().ToString();
                }
                catch
                {

                }

                string stime1val = "";
                try
                {
                    stime1val = pretimepicker.Value.ToString().ToString();
                }
                catch
                {

                }

                //SEND REMINDERS WHEN THE VISIT IS WITHIN THE CONFIGURED MINUTES
                if (Variables.LocationVariables.REMINDER_ENABLED)
                {

                    // Immediate reminder for kept and new visitors when the visit starts within
                    // REMINDER_MINUTES_BEFORE of now. The visit time is parsed without seconds, so
                    // the current seconds are added before comparing. Example: at 10:00:40 with 60
                    // minutes the limit is 11:00:40; a visit at 11:00 becomes 11:00:40, compares
                    // equal and gets the reminder, while one at 11:01 does not.
                    if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0 && Variables.LocationVariables.REMINDER_MINUTES_BEFORE > 0)
                    {
                        bool sendReminder = false;

                        try
                        {
                            DateTime timeCheck = DateTime.Now.AddMinutes(Variables.LocationVariables.REMINDER_MINUTES_BEFORE);
                            int compare2 = DateTime.Compare(DateTime.Parse(sdate1val + " " + stime1val).AddSeconds(timeCheck.Second), timeCheck);
                            if (compare2 < 0 || compare2 == 0) //VISIT DATETIME IS NOT LATER THAN THE REMINDER TIME
                            {
                                sendReminder = true;
                            }
                        }
                        catch
                        {

                        }
                        if (sendReminder)
                        {
                            foreach (int i in visitOldIDs) //OLD
                            {
                                Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, 1, LocationID);
                            }

                            foreach (int i in visitNewIDs)
                            {
                                Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, 1, LocationID);
                            }
                        }
                    }




                    // Same window test as the email reminder, repeated for SMS, so both can be
                    // sent for one save.
                    if (Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER > 0 && Variables.LocationVariables.REMINDER_MINUTES_BEFORE > 0)
                    {
                        bool sendReminder = false;

                        try
                        {
                            DateTime timeCheck = DateTime.Now.AddMinutes(Variables.LocationVariables.REMINDER_MINUTES_BEFORE);
                            int compare2 = DateTime.Compare(DateTime.Parse(sdate1val + " " + stime1val).AddSeconds(timeCheck.Second), timeCheck);
                            if (compare2 < 0 || compare2 == 0) //VISIT DATETIME IS NOT LATER THAN THE REMINDER TIME
                            {
                                sendReminder = true;
                            }
                        }
                        catch
                        {

                        }
                        if (sendReminder)
                        {
                            foreach (int i in visitOldIDs) //OLD
                            {
                                Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER, LocationID);
                            }

                            foreach (int i in visitNewIDs)
                            {
                                Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER, LocationID);
                            }
                        }
                    }


                    //SEND REMINDERS X DAYS BEFORE VISIT TIME
                    if (Variables.LocationVariables.REMINDER_DAYS_BEFORE > 0 && Variables.LocationVariables.REMINDER_TIME.Length > 0)
                    {


                        //SEND EMAIL (FOR SMS SEE NEXT SECTION)
                        if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0)
                        {
                            // Day-based reminder. timeCheck is today at REMINDER_TIME followed by
                            // ":00", so a value of "8" gives 08:00 today. Only visits dated today
                            // or tomorrow are handled here, however large REMINDER_DAYS_BEFORE is.
                            bool sendReminder = false;
                            bool sendReminderOnCurrentDate = false;
                            bool isDateCurrentDate = false;

                            try
                            {
                                DateTime dateCheck = DateTime.Now;
                                DateTime timeCheck = DateTime.Parse(string.Format("{0}-{1}-{2} {3}:{4}", dateCheck.Year, dateCheck.Month.ToString().PadLeft(2, '0'), dateCheck.Day.ToString().PadLeft(2, '0'), Variables.LocationVariables.REMINDER_TIME, "00"));
                                DateTime dateVisit = DateTime.Parse(sdate1val + " " + stime1val);

                                // A visit dated today gets the reminder at once, for kept and new
                                // visitors alike.
                                if (dateVisit.Date == dateCheck.Date)
                                {
                                    isDateCurrentDate = true;
                                }

                                // A visit dated tomorrow gets the reminder now only if today's
                                // reminder time has already passed. Example: at 09:30 with a
                                // reminder time of 08:00, compare3 is positive, sendReminder stays
                                // false and the notice goes out; at 07:00 sendReminder is true and
                                // nothing is sent here.
                                if (dateVisit.Date == dateCheck.Date.AddDays(1))
                                {
                                    sendReminderOnCurrentDate = true;
                                    int compare3 = DateTime.Compare(dateCheck, timeCheck);
                                    if (compare3 < 0)
                                    {
                                        sendReminder = true;
                                    }
                                    else if (compare3 == 0)
                                    {
                                        sendReminder = true;
                                    }
                                    else
                                    {
                                        sendReminder = false;
                                    }
                                }
                            }
                            catch
                            {

                            }



                            if (isDateCurrentDate)
                            {
                                foreach (int i in visitOldIDs) //OLD
                                {
                                    Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, 1, LocationID);
                                }

                                foreach (int i in visitNewIDs)
                                {
                                    Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, 1, LocationID);

                                }
                            }
                            if (sendReminderOnCurrentDate && sendReminder == false)
                            {
                                foreach (int i in visitOldIDs) //OLD
                                {
                                    Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, 1, LocationID);
                                }

                                foreach (int i in visitNewIDs)
                                {
                                    Functions.EmailMethods.sendEmail(i, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, 1, LocationID);

                                }
                            }
                        }




                        //SEND SMS
                        if (Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER > 0)
                        {
                            // The SMS branch repeats the same today/tomorrow rules with
                            // SMS_TO_VISITOR_ON_REMINDER, independently of the email branch above.
                            bool sendReminder = false;
                            bool sendReminderOnCurrentDate = false;
                            bool isDateCurrentDate = false;

                            try
                            {
                                DateTime dateCheck = DateTime.Now;
                                DateTime timeCheck = DateTime.Parse(string.Format("{0}-{1}-{2} {3}:{4}", dateCheck.Year, dateCheck.Month.ToString().PadLeft(2, '0'), dateCheck.Day.ToString().PadLeft(2, '0'), Variables.LocationVariables.REMINDER_TIME, "00"));
                                DateTime dateVisit = DateTime.Parse(sdate1val + " " + stime1val);
                                if (dateVisit.Date == dateCheck.Date)
                                {
                                    isDateCurrentDate = true;
                                }
                                if (dateVisit.Date == dateCheck.Date.AddDays(1))
                                {
                                    sendReminderOnCurrentDate = true;
                                    int compare3 = DateTime.Compare(dateCheck, timeCheck);
                                    if (compare3 < 0)
                                    {
                                        sendReminder = true;
                                    }
                                    else if (compare3 == 0)
                                    {
                                        sendReminder = true;
                                    }
                                    else
                                    {
                                        sendReminder = false;
                                    }
                                }
                            }
                            catch
                            {

                            }

                            if (isDateCurrentDate)
                            {
                                foreach (int i in visitOldIDs) //OLD
                                {
                                    Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER, LocationID);
                                }

                                foreach (int i in visitNewIDs)
                                {
                                    Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER, LocationID);
                                }
                            }

                            if (sendReminderOnCurrentDate && sendReminder == false)
                            {
                                foreach (int i in visitOldIDs) //OLD
                                {
                                    Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER, LocationID);
                                }

                                foreach (int i in visitNewIDs)
                                {
                                    Functions.SmsMethods.sendSMS(i, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_REMINDER, LocationID);
                                }
                            }
                        }

                    }
                    
                }




                if (Variables.LocationVariables.CAMPTRAC_ENABLED)
                {
                    // The lists are joined as comma-separated visitor ids: [12, 13] gives "12,13"
                    // and an empty list gives "".
                    string newIDs = string.Join(",", visitNewIDs);
                    string oldIDs = string.Join(",", visitOldIDs);
                    // deleteIDs collects the camptrac_id values of removed rows, while deleteids
                    // below holds their visitor ids; only deleteIDs is passed on.
                    string deleteIDs = "";

                    string deleteids = string.Join(",", visitDeleteIDs);

                    //GET CAMPTRAC IDS
                    if (deleteids.Length > 0)
                    {
                        // This lookup reads the removed rows, so it must run before they are
                        // deleted below. Blank camptrac ids are skipped: ids "12", "" and "15"
                        // give "12,15,", and the trailing comma is then trimmed to "12,15".
                        string sql = "select camptrac_id from visitors where id in(" + deleteids + ")";
                        DB2 dbHelper2 = new DB2();
                        foreach (DataRow dr in dbHelper2.getDataTable(sql).Rows)
                        {
                            string id = dr["camptrac_id"].ToString().Trim();
                            if (id.Length > 0)
                            {
                                deleteIDs = deleteIDs + id + ",";
                            }
                        }

                    }

                    if (deleteIDs.EndsWith(","))
                    {
                        deleteIDs = deleteIDs.Substring(0, deleteIDs.Length - 1);
                    }

                    // Receives the transactionid (empty for a single visitor), the location and
                    // the three lists; for a single new visit, newIDs holds the id Save added.
                    Functions.CampTracFunctions.addUpdateDeleteGroupAccounts(transactionID, LocationID, newIDs, oldIDs, deleteIDs);
                }


                // Rows removed from the group are deleted outright only after the notices and the
                // camptrac step, because both work from these ids; Save itself leaves the rows in
                // place.
                if (visitDeleteIDs.Count > 0)
                {
                    string deleteids = string.Join(",", visitDeleteIDs);
                    string deletesql = string.Format("delete from visitors where id in ({0})", deleteids);
                    DB.ExecuteScalar(deletesql);
                }
               
                
                

                // Redirect ends the request here; the else branch keeps the user on the form with
                // the error text Save collected.
                HttpContext.Current.Response.Redirect("visitors.aspx");
            }
            else
            {
                // errorMsg carries Save's checkpoint markers and any exception message, so the
                // warning shows how far the save got.
                pageMessage.InnerHtml = "<div class='callout callout-warning' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; Warning</h4><p>COULD NOT SAVE: " + errorMsg + "</p></div>";
                pageMessage.Style.Remove("display");
            }

        }

        /// <summary>
        /// Deletes the opened visit, or its whole group when it has a transactionid, by setting
        /// status to 6 instead of removing rows. It needs a numeric hidden vid, a session user, and
        /// a visit that belongs to that host; otherwise it returns silently. Notices go out before
        /// the status update, and the update, a commands row, a log row and any camptrac row are
        /// written in one transaction before the redirect.
        /// </summary>
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            int vID = 0;
            try
            {
                vID = Convert.ToInt32(vid.Value.ToString());
            }
            catch
            {
                vID = 0;
            }

            if (vID == 0)
            {
                return;
            }

            int userID = 0;
            try
            {
                userID = Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString().Trim());
            }
            catch
            {

            }

            if (userID == 0)
            {
                return;
            }

            // The location id is looked up from the visit id, and its settings are loaded before
            // any location variable is read below.
            int locID = Functions.LocationsFunctions.GetVisitfacility(vID);
            Functions.LoadLocationSettings(locID);

            // The host filter means an id from another host finds no row, and the handler returns
            // without redirecting.
            string sql = string.Format("select * from visitors where id={0} and visitor_host_id={1}", vID, userID);
            DB2 dbHelper = new DB2();
            DataTable dt = dbHelper.getDataTable(sql);
            string tid = "";

            if (dt.Rows.Count == 0)
            {
                return;
            }

            if (dt.Rows.Count > 0)
            {
                try
                {
                    // Quotes are doubled once here, so tid is already escaped for every SQL
                    // literal below and is not escaped again.
                    tid = dt.Rows[0]["transactionid"].ToString().Trim().Replace("'", "''");
                }
                catch
                {

                }
            }

            string camptrac_ids = "";
            string insertString = "";

            if (Variables.LocationVariables.CAMPTRAC_ENABLED)
            {
                // Group: every non-blank camptrac_id in the group is listed in the deleteids
                // column of one camptrac row with action 7; when none is found, no camptrac row is
                // written.
                if (tid.Length > 0)
                {
                    string sql3 = "select camptrac_id from visitors where transactionid='" + tid + "' and visitor_host_id=" + userID;
                    foreach (DataRow dr in dbHelper.getDataTable(sql3).Rows)
                    {
                        string id = dr["camptrac_id"].ToString().Trim();
                        if(id.Length > 0)
                        {
                            camptrac_ids = camptrac_ids + id + ",";
                        }

                    }

                    if (camptrac_ids.EndsWith(","))
                    {
                        camptrac_ids = camptrac_ids.Substring(0, camptrac_ids.Length-1);
                    }

                
                    if (camptrac_ids.Length > 0)
                    {
                        insertString = string.Format("insert into camptrac (action, transactionid, date_created, handled, status, facility, ids, deleteids, updateids) values ({0}, newid(), getdate(), 0, 0, {1}, '{2}','{3}','{4}')", 7, locID, "", camptrac_ids.Replace("'", "''"), "");
                    }
                }
                else
                {
                    // Single visit: a camptrac row with action 2 references the visit's
                    // camptrac_id. It is built only when that id is all digits, since the id goes
                    // into the SQL unquoted.
                    try
                    {
                        string id = dt.Rows[0]["camptrac_id"].ToString().Trim();
                        if (id.Length > 0 && id.All(char.IsDigit))
                        {
                            camptrac_ids = id;
                            insertString = string.Format("insert into camptrac (action, transactionid, date_created, handled, status, facility, visit) values ({0}, newid(), getdate(), 0, 0, {1}, {2})", 2, locID, camptrac_ids);
                        }
                    }
                    catch
                    {

                    }
                }
            }

            // Group notices are sent per member row, to host and visitor according to the delete
            // settings, so a group of three gives up to three host emails.
            if (tid.Length > 0)
            {
                //SEND EMAIL AND SMS, IF GROUP - FIRST SELECT IDS
                sql = "select id from visitors where transactionid='" + tid + "' and visitor_host_id=" + userID;
                    foreach (DataRow dr in dbHelper.getDataTable(sql).Rows)
                    {
                    int id = 0;
                    try
                    {
                        id = Convert.ToInt32(dr["id"]);
                    }
                    catch
                    {

                    }


                    if (Variables.LocationVariables.EMAIL_TO_HOST_ON_DELETE_BOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(id, Variables.LocationVariables.EMAIL_TO_HOST_ON_DELETE_BOOKING, 0, locID);
                    }

                    
                    //SEND CONFIRM DELETE EMAIL
                    if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_DELETE_BOOKING > 0)
                    {
                        Functions.EmailMethods.sendEmail(id, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_DELETE_BOOKING, 1, locID);
                    }

                    //SEND CONFIRM DELETE SMS
                    if (Variables.LocationVariables.SMS_PROVIDER > 0)
                    {
                        if (Variables.LocationVariables.SMS_TO_HOST_ON_DELETE_BOOKING > 0)
                        {
                            Functions.SmsMethods.sendSMS(id, 0, Variables.LocationVariables.SMS_TO_HOST_ON_DELETE_BOOKING, locID);
                        }

                        if (Variables.LocationVariables.SMS_TO_VISITOR_ON_DELETE_BOOKING > 0)
                        {
                            Functions.SmsMethods.sendSMS(id, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_DELETE_BOOKING, locID);
                        }
                    }




                }
            }
            else
            {
                //SEND CONFIRM DELETE EMAIL
                if (Variables.LocationVariables.EMAIL_TO_HOST_ON_DELETE_BOOKING > 0)
                {
                    Functions.EmailMethods.sendEmail(vID, Variables.LocationVariables.EMAIL_TO_HOST_ON_DELETE_BOOKING, 0, locID);
                }

                if (Variables.LocationVariables.EMAIL_TO_VISITOR_ON_DELETE_BOOKING > 0)
                {
                    Functions.EmailMethods.sendEmail(vID, Variables.LocationVariables.EMAIL_TO_VISITOR_ON_DELETE_BOOKING, 1, locID);
                }

                //SEND CONFIRM DELETE SMS
                if (Variables.LocationVariables.SMS_PROVIDER > 0)
                {
                    if (Variables.LocationVariables.SMS_TO_HOST_ON_DELETE_BOOKING > 0)
                    {
                        Functions.SmsMethods.sendSMS(vID, 0, Variables.LocationVariables.SMS_TO_HOST_ON_DELETE_BOOKING, locID);
                    }

                    if (Variables.LocationVariables.SMS_TO_VISITOR_ON_DELETE_BOOKING > 0)
                    {                        
                        Functions.SmsMethods.sendSMS(vID, 1, Variables.LocationVariables.SMS_TO_VISITOR_ON_DELETE_BOOKING, locID);
                    }
                }
            }

            

            // The single-visit update is limited to this host. The group version replaces it and
            // skips rows already at status 6, so repeating a delete leaves their date_edited
            // unchanged.
            sql = string.Format("update visitors set status=6, date_edited=getdate() where id={0} and visitor_host_id={1}", vID, userID);

            if (tid.Length > 0)
            {
                sql = string.Format("update visitors set status=6, date_edited=getdate() where transactionid='{0}' and visitor_host_id={1} and status!=6", tid, userID);
            }

            string logdescr = string.Format("Deleted Visit: {0}", vID);

            if (tid.Length > 0)
            {
                logdescr = "Deleted Group: " + tid;
            }

            // The log row stores the opened visit id as ref_id and a description naming the visit
            // or the group's transactionid, with userid -1 and fixed action and section numbers.
            string loginsql = "insert into log (userid,action,date,description,ref_id,section)" +
                              string.Format("values (-1,{0},getdate(),'{1}',{2},{3})", 3000, logdescr, vID, 72);




            
            // The commands row uses the opened visit id, even for a group.
            string campSql = string.Format("INSERT INTO commands (visit_id,command,date,user_id,source) VALUES ({0},{1},GETDATE(),{2},1)", vID, 5, userID);
            // DB.myConn, DB.transaction and DB.myCommand are shared members reached through the DB
            // type, so the lock keeps other requests from using them while this transaction runs.
            lock (DB.myConn)
            try
            {
                DB.myConn.Open();
                DB.transaction = DB.myConn.BeginTransaction();
                DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                DB.myCommand.ExecuteNonQuery();

                //INSERT DELETE COMMAND!
                DB.myCommand = new SqlCommand(campSql, DB.myConn, DB.transaction);
                DB.myCommand.ExecuteNonQuery();

                //INSERT WIN AUDIT LOG
                DB.myCommand = new SqlCommand(loginsql, DB.myConn, DB.transaction);
                DB.myCommand.ExecuteNonQuery();

                // The camptrac insert is written only when one of the branches above built it.
                if (insertString.Length > 0)
                {
                    DB.myCommand = new SqlCommand(insertString, DB.myConn, DB.transaction);
                    DB.myCommand.ExecuteNonQuery();
                }
                
                // All statements commit together. On an error a rollback is attempted, the
                // exception is not shown, and the page still redirects.
                DB.transaction.Commit();

            }
            catch (Exception ex)
            {
                try
                {
                    DB.transaction.Rollback();
                }
                catch
                {

                }
                
            }
            finally
            {
                // Clearing the shared transaction and command and closing the connection leave DB
                // ready for the next caller.
                DB.transaction = null;
                DB.myCommand.Dispose();
                DB.myCommand = null;
                try
                {
                    DB.myConn.Close();
                }
                catch
                {

                }
                
            }

            HttpContext.Current.Response.Redirect("visitors.aspx");




        }



        /// <summary>
        /// Writes every visitor row on the form for one booking inside a single transaction on the
        /// shared DB connection. It loads the existing rows (one visit or its whole transaction
        /// group), updates those still on the form and inserts new ones through a SqlDataAdapter
        /// with a SqlCommandBuilder. It then records a commands row. It returns false with errorMsg
        /// set on failure; on success the ref lists tell the caller which visitors were kept, added
        /// or removed.
        /// </summary>
        private bool Save(ref int vID, ref string transactionID, ref List<int> oldids, ref List<int> newids, ref List<int> deleteIds, ref string errorMsg, bool PACOM_ENABLED, bool PACOM_QRCODE_ENABLED)
        {
            bool returnValue = true;

            errorMsg = "";
            int userid = 0;

            try
            {
                // Without a session user id the save stops with " NO HOST " before the connection
                // is opened.
                userid = Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString().Trim());
            }
            catch
            { }

            if (userid == 0)
            {
                errorMsg = " NO HOST ";
                return false;
            }

            string hostName = "";

            try
            {
                hostName = HttpContext.Current.Session["UserFullname"].ToString().Trim();
            }
            catch
            {

            }

            int cusID = 0;

            try
            {
                // A missing or non-numeric UserCID leaves cusID at 0, and it is then looked up
                // from employees inside the transaction.
                cusID = Convert.ToInt32(HttpContext.Current.Session["UserCID"].ToString().Trim());
            }
            catch
            {

            }





            transactionID = "";

            string locId = "0";
            try
            {
                locId = cbLocations.Value;
            }
            catch
            {

            }

            // The shared fields are read once and written identically to every visitor row of the
            // booking.
            string place = txtPlace.Text.Trim();
            string subject = txtSubject.Text.Trim();
            string organizer = txtOrganizer.Text.Trim();
            string notes = vnotes.Value.Trim();

            string pDate = "";
            try
            {
                pDate = datepicker.Value.ToString().ToString();
            }
            catch
            {

            }

            string pPreTime = "";
            try
            {
                pPreTime = pretimepicker.Value.ToString().ToString();
            }
            catch
            {
                //ok
            }

            string pDateTo = "";
            string pPreTimeTo = "";

            if (Variables.SettingsVariables.WEB_SHOW_DATE_TO_FIELD)
            {
                try
                {
                    pDateTo = datepickerTo.Value.ToString().ToString();
                }
                catch
                {
                    //ok
                }
                try
                {
                    pPreTimeTo = pretimepickerTo.Value.ToString().ToString();
                }
                catch
                {
                    //ok
                }
            }






            // pDateValue is not reassigned below, so date_sign_in, date_created and date_edited
            // get the time Save started. pDateValueTo stays at that time when the end field is
            // hidden.
            DateTime pDateValue = DateTime.Now;
            DateTime pPreTimeValue = DateTime.Now;
            DateTime pDateValueTo = DateTime.Now;

            bool success1 = true;
            bool success2 = true;

            string error11 = "";

            try
            {
                // The start date and time are joined as in AllowSave. A failure is noted in
                // error11, which is appended to the notes of every saved row.
                pPreTimeValue = DateTime.Parse(pDate + " " + pPreTime);
            }
            catch (Exception ex)
            {
                success1 = false;
                error11 = error11 + string.Format("1: Predate: {0}  - Pretime: {1}", pDate, pPreTime);
            }


            if (Variables.SettingsVariables.WEB_SHOW_DATE_TO_FIELD)
            {
                try
                {
                    pDateValueTo = DateTime.Parse(pDateTo + " " + pPreTimeTo);
                }
                catch (Exception ex)
                {
                    success2 = false;
                    error11 = error11 + string.Format("2: Predate To: {0}  - Pretime To: {1}", pDateTo, pPreTimeTo);
                }
            }




            string error = "";

            // Fallback for a start value that DateTime.Parse rejected: Convert.ToDateTime reads
            // the date alone, which is rebuilt as year-month-day before the time is added. If that
            // also fails, the save is refused with the "Fel 2" message.
            if (!success1)
            {
                string parseDateError = ""; 

                     try
                     {
                         DateTime dt = Convert.ToDateTime(pDate);
                         parseDateError = dt.Year.ToString() + "-" + dt.Month.ToString() + "-" + dt.Day.ToString() + " " + pPreTime;

                         pPreTimeValue = DateTime.Parse(dt.Year + "-" + dt.Month + "-" + dt.Day + " " + pPreTime);
                    }
                     catch
                     {
                         error11 = error11 + "3: Error 2: " + parseDateError;
                         error = "Fel 2: " + parseDateError;
                     }
                
            }

            if (error.Length > 0)
            {
                errorMsg = error;
                return false;
            }

            if (!success2)
            {
                string parseDateError = "";

                try
                {
                    DateTime dt = Convert.ToDateTime(pDateTo);
                    parseDateError = dt.Year.ToString() + "-" + dt.Month.ToString() + "-" + dt.Day.ToString() + " " + pPreTime;

                    pDateValueTo = DateTime.Parse((dt.Year + 45 + dt.Month + 45 + dt.Day + 32).ToString() + pPreTimeTo);
                }
                catch
                {
                    error11 = "4: - Error 6: " + parseDateError + error;
                }

            }




            // The caller's lists are replaced with new ones, so anything passed in is discarded.
            oldids = new List<int>();
            newids = new List<int>();
            deleteIds = new List<int>();

            List<int> newCellIds = new List<int>();

            // errorMsg doubles as a progress trail: each checkpoint appends a marker and the catch
            // appends the exception text, so a failure message shows the last step reached.
            errorMsg = " SP1 ";
            // Same shared-connection lock as in btnDelete_Click; everything up to the commit runs
            // while it is held.
            lock (DB.myConn)
            try
            {
                    DataSet ds = new DataSet();
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    SqlCommandBuilder cb = new SqlCommandBuilder();

                    try
                    {
                       
                        DB.myConn.Open();
                        DB.transaction = DB.myConn.BeginTransaction();

                        try
                        {
                            // visitid is reloaded from the hidden vid so the page field matches
                            // the visit being saved; an empty or non-numeric value means a new
                            // visit.
                            visitid = Convert.ToInt32(vid.Value.ToString());
                        }
                        catch
                        {
                            visitid = 0;
                        }

                        if (visitid > 0)
                        {
                            //GET TRANSACTIONID
                            DB.myCommand = new SqlCommand(string.Format("select transactionid from visitors where id={0} and visitor_host_id={1}", visitid, userid), DB.myConn, DB.transaction);
                            Object result = DB.myCommand.ExecuteScalar();
                            // A null transactionid comes back as DBNull and becomes "". If the id
                            // does not belong to this host, ExecuteScalar returns null and
                            // ToString throws, which the catch turns into a failed save.
                            transactionID = result.ToString();
                        }



                        // "where 1=0" returns no rows but does return the table schema, which the
                        // adapter and command builder need to insert the rows of a new visit.
                        string sql = "select * from visitors where 1=0";

                        if (visitid > 0)
                        {
                            sql = string.Format("select * from visitors where id={0} and visitor_host_id={1}", visitid, userid);
                        }

                        // A group replaces the single-row query, so all members are loaded and can
                        // be updated or detected as removed.
                        if (transactionID.Length > 0)
                        {
                            sql = string.Format("select * from visitors where transactionid='{0}' and visitor_host_id={1}", transactionID.Replace("'", "''"), userid);
                        }

                        DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                        adapter = new SqlDataAdapter(DB.myCommand);
                        cb = new SqlCommandBuilder(adapter);
                        adapter.Fill(ds, "visitors");


                        string currentTransactionID = "";
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            try
                            {
                                currentTransactionID = ds.Tables[0].Rows[0]["transactionid"].ToString().Trim();
                            }
                            catch
                            {

                            }
                            
                            // Every loaded id starts in all three lists: newCellIds remembers what
                            // existed before the save, and oldids and deleteIds are trimmed
                            // further down.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                newCellIds.Add(Convert.ToInt32(dr["id"]));
                                oldids.Add(Convert.ToInt32(dr["id"]));
                                deleteIds.Add(Convert.ToInt32(dr["id"]));
                            }

                            

                        }

                        string newTransactionID = "";
                        errorMsg = errorMsg + " SP2 ";
                        // A new transactionid is created only when there is none and the form has
                        // more than one visitor, so a single visitor stays without one. When a
                        // single visit becomes a group, the existing row gets the new id as well.
                        if (currentTransactionID.Equals(""))
                        {
                            if (_Accounts.Items.Count > 1)
                            {
                                DB.myCommand = new SqlCommand("select newid()", DB.myConn, DB.transaction);
                                Object result = DB.myCommand.ExecuteScalar();
                                newTransactionID = result.ToString();
                            }
                            currentTransactionID = newTransactionID;

                        }

                        transactionID = currentTransactionID;

                        //LOADING CUSTOMER ID ADDED 28.9.2020
                        if (cusID == 0)
                        {
                            try
                            {

                                // Reached only when the session had no customer id. A null result
                                // converts to 0 and a failure leaves 0; either way the group
                                // lookups below are skipped.
                                DB.myCommand = new SqlCommand(string.Format("select customer_id from employees where id={0}", userid), DB.myConn, DB.transaction);
                                cusID = Convert.ToInt32(DB.myCommand.ExecuteScalar());


                            }
                            catch
                            {

                            }
                        }



                        //LOADING GROUPS ADDED 28.9.2020
                        int dgroup_id = 0;
                        int dqrgroup_id = 0;

                        try
                        {
                            // The default access group is customers.card_group_id; when that is 0
                            // or null, it is the first enabled visitor group assigned to the
                            // customer. A QR group is read only when both location flags are on.
                            // Failed lookups leave the ids at 0, and rows are then saved without
                            // them.
                            if (userid > 0 && cusID > 0)
                            {

                                //LOAD DEFAULT ACCESS GROUP
                                try
                                {
                                    sql = string.Format("select card_group_id from customers where id={0}", cusID);
                                    DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                                    dgroup_id = Convert.ToInt32(DB.myCommand.ExecuteScalar());
                                }
                                catch
                                {

                                }

                                if (dgroup_id == 0) //NOW GET GROUP FROM OTHER PLACE WHERE CUSTOMER
                                {

                                    try
                                    {
                                        sql = string.Format("select top 1 id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0}) and enabled=1", cusID);
                                        DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                                        Object result = DB.myCommand.ExecuteScalar();
                                        if (result != null)
                                        {
                                            dgroup_id = Convert.ToInt32(result);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                }

                                if(PACOM_ENABLED && PACOM_QRCODE_ENABLED)
                                {
                                    try
                                    {
                                        sql = string.Format("select qr_code_group_id from customers where id={0}", cusID);
                                        DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                                        Object result = DB.myCommand.ExecuteScalar();
                                        if (result != null)
                                        {
                                            dqrgroup_id = Convert.ToInt32(result);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        catch
                        {

                        }

                        // Any row whose id is still on the form is removed from deleteIds, which
                        // leaves the existing rows the user dropped with btnDeleteRow_Click.
                        foreach (RepeaterItem item in _Accounts.Items)
                        {
                            
                            int iID = 0;
                            try
                            {
                                Label txtId = item.FindControl("txtId") as Label;
                                iID = Convert.ToInt32(txtId.Text);
                            }
                            catch
                            {

                            }
                            if (iID != 0)
                            {
                                deleteIds.Remove(iID);
                            }
                        }



                        errorMsg = errorMsg + " SP3 ";

                        foreach (RepeaterItem item in _Accounts.Items)
                        {
                            int vid2 = 0;
                            try
                            {
                                Label txtId = item.FindControl("txtId") as Label;
                                // An empty or non-numeric hidden id gives 0, which means insert;
                                // any other value updates the loaded row with that id.
                                vid2 = Convert.ToInt32(txtId.Text);
                            }
                            catch
                            {

                            }

                            string Description = "";
                            string Email = "";
                            string Mobile = "";
                            string Company = "";

                            try
                            {
                                TextBox txtDescription = item.FindControl("txtDescription") as TextBox;
                                Description = txtDescription.Text;
                            }
                            catch
                            {

                            }
                            try
                            {
                                TextBox txtEmail = item.FindControl("txtEmail") as TextBox;
                                Email = txtEmail.Text;
                            }
                            catch
                            {

                            }
                            try
                            {
                                TextBox txtMobile = item.FindControl("txtMobile") as TextBox;
                                Mobile = txtMobile.Text;
                            }
                            catch
                            {

                            }
                            try
                            {
                                TextBox txtCompany = item.FindControl("txtCompany") as TextBox;
                                Company = txtCompany.Text;
                            }
                            catch
                            {

                            }

                            // New row: it gets the group's transactionid, status 0 and prebook 1,
                            // plus the QR code and group fields, which existing rows never receive
                            // here.
                            if (vid2 == 0)
                            {
                                DataRow drow = ds.Tables[0].NewRow();
                                ds.Tables[0].Rows.Add(drow);

                                if (currentTransactionID.Length > 0)
                                {
                                    drow["transactionid"] = currentTransactionID;
                                }

                                drow["place"] = place;
                                drow["subject"] = subject;
                                drow["organizer"] = organizer;
                                drow["facility"] = locId;

                                drow["prebook"] = 1;
                                drow["status"] = 0;

                                drow["date_sign_in"] = pDateValue;

                            drow["visitor_host"] = hostName;
                            drow["visitor_host_id"] = userid;

                            if (Variables.SettingsVariables.EVVOVO_QR_CODE_FIELD == 2)
                            {
                                if (Variables.SettingsVariables.GET_VK_FROM_API)
                                {
                                    // When the QR code field setting is 2, a code comes from
                                    // GetVirtualKey or GetRandomQRCodeCrypto depending on
                                    // GET_VK_FROM_API; .Result waits for the task synchronously.
                                    drow["random_qr_code"] = Functions.GetVirtualKey().Result.ToString();
                                }
                                else
                                {
                                    drow["random_qr_code"] = Functions.GetRandomQRCodeCrypto();
                                }
                            }
                            drow["date_visit"] = pPreTimeValue;
                            drow["date_valid_to"] = pDateValueTo;
                                drow["notes"] = notes + error11;

                            drow["source_type"] = 3;
                                drow["userid"] = -1;

                                drow["visitor_name"] = Description;
                                drow["visitor_company"] = Company;
                                drow["mobile"] = Mobile;
                                drow["email"] = Email;


                            //GFX 57 ADDED DATE CREATED TIME, IF ERROR DISREGARD.
                            try
                            {
                                DateTime dateCreatedDT = pDateValue;
                                drow["date_created"] = dateCreatedDT;
                                drow["date_edited"] = dateCreatedDT;
                            }
                            catch
                            {

                            }

                            if (dgroup_id > 0)
                            {
                                drow["visitor_group_id"] = dgroup_id;

                            }

                            if (dqrgroup_id > 0)
                            {
                                drow["visitor_group_qr_id"] = dqrgroup_id;
                            }
                        }
                            else
                            {
                                // DataTable.Select searches only the loaded rows, so an id not
                                // loaded for this host is skipped without error. Status is not
                                // touched, so an edited row keeps its stored status.
                                DataRow[] row = ds.Tables[0].Select("id=" + vid2.ToString());
                                if (row.Length > 0)
                                {
                                    DataRow drow = row[0];

                                    if (currentTransactionID.Length > 0)
                                    {
                                        drow["transactionid"] = currentTransactionID;
                                    }

                                    drow["place"] = place;
                                    drow["subject"] = subject;
                                    drow["organizer"] = organizer;
                                    drow["facility"] = locId;

                                    drow["prebook"] = 1;

                                    drow["date_sign_in"] = pDateValue;

                                drow["visitor_host"] = hostName;
                                    drow["visitor_host_id"] = userid;

                                    drow["date_visit"] = pPreTimeValue;
                                    drow["date_valid_to"] = pDateValueTo;
                                    drow["notes"] = notes + error11;

                                    drow["source_type"] = 3;
                                    drow["userid"] = -1;

                                    drow["visitor_name"] = Description;
                                    drow["visitor_company"] = Company;
                                    drow["mobile"] = Mobile;
                                    drow["email"] = Email;

                                    try
                                    {
                                        DateTime dateCreatedDT = pDateValue;
                                        drow["date_edited"] = dateCreatedDT;
                                    }
                                    catch
                                    {

                                    }
                                }

                            }


                        }

                        errorMsg = errorMsg + " SP4 ";

                        // Update sends inserts for added rows and updates for modified ones
                        // through the command builder. No row is marked deleted, so removed
                        // visitors stay in the table until btnSubmit_Click deletes them.
                        adapter.Update(ds.Tables[0]);
                        errorMsg = errorMsg + " SP5 ";
                        adapter = new SqlDataAdapter();



                        //WE HAVE TO SELECT CHANGES AFTER SAVE, IF NEW ROWS WE GET HIGHER ID's RETURNED
                        if (currentTransactionID.Length > 0)
                        {
                            DB.myCommand = new SqlCommand("select * from visitors where transactionid='" + currentTransactionID.Replace("'", "''") + "' and visitor_host_id=" + userid, DB.myConn, DB.transaction);
                            adapter = new SqlDataAdapter(DB.myCommand);
                            cb = new SqlCommandBuilder(adapter);
                            // Filled as a second table, ds.Tables[1]. Any id not in newCellIds was
                            // inserted by this save and goes into newids.
                            adapter.Fill(ds, "visitors2");

                            //ADD ALL ROWS SINCE newCellIds ARE ALREADY SAVED
                            foreach (DataRow dr in ds.Tables[1].Rows)
                            {
                                int id = Convert.ToInt32(dr["id"]);
                                if (!newCellIds.Contains(id))
                                {
                                    newids.Add(id);
                                }
                            }
                        }

                        // oldids loses the dropped rows, leaving only the existing rows still on
                        // the form.
                        foreach (int newid1 in deleteIds)
                        {
                            oldids.Remove(newid1);
                        }



                        errorMsg = errorMsg + " SP6 ";
                        if (visitid == 0)
                        {

                            // ExecuteScalar returns the first row, and @@IDENTITY is the last
                            // identity value generated on this connection, so after several
                            // inserts vID is the last new row.
                            DB.myCommand = new SqlCommand("select @@IDENTITY from visitors", DB.myConn, DB.transaction);
                            Object result = DB.myCommand.ExecuteScalar();
                            if (result != null)
                            {
                                vID = Convert.ToInt32(result);
                            }

                            //IF SINGLE VISIT
                            if (_Accounts.Items.Count == 1 && !newids.Contains(vID))
                            {
                                // A single new visit has no transactionid, so the reselect above
                                // never ran, and its id is added to newids here.
                                newids.Add(vID);
                            }

                            errorMsg = errorMsg + " SP6a ";
                            // A new visit logs command 3 keyed on vID; an edit logs command 4
                            // keyed on visitid.
                            DB.myCommand = new SqlCommand(
                                   string.Format("INSERT INTO commands (visit_id,command,date,user_id,source) VALUES ({0},{1},GETDATE(),{2},1)", vID, 3, userid), DB.myConn, DB.transaction);
                            DB.myCommand.ExecuteNonQuery();
                            errorMsg = errorMsg + " SP6a2 ";


                        }
                        else
                        {
                            errorMsg = errorMsg + " SP6b ";
                            DB.myCommand = new SqlCommand(
                                   string.Format("INSERT INTO commands (visit_id,command,date,user_id,source) VALUES ({0},{1},GETDATE(),{2},1)", visitid, 4, userid), DB.myConn, DB.transaction);
                            DB.myCommand.ExecuteNonQuery();
                            errorMsg = errorMsg + " SP6b2 ";
                        }


                        DB.transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            DB.transaction.Rollback();
                        }
                        catch
                        {

                        }
                        // The exception text is appended to the checkpoint trail so the caller can
                        // show it.
                        errorMsg = errorMsg + ex.Message;
                        returnValue = false;
                    }
                    finally
                    {
                        DB.transaction = null;
                        adapter.Dispose();
                        DB.myCommand.Dispose();
                        cb.Dispose();
                        adapter = null;
                        DB.myCommand = null;
                        cb = null;
                    }



            }
            catch (Exception ex)
            {
                // An exception outside the inner try only marks the save as failed; errorMsg keeps
                // its last checkpoint.
                returnValue = false;
            }
            finally
            {
                try
                {
                    // A failure while closing the shared connection also marks the save as failed,
                    // even after a commit.
                    DB.myConn.Close();
                }
                catch (Exception ex)
                {
                    string exMessage = ex.Message.ToString();
                    returnValue = false;
                    errorMsg = errorMsg + " EX: " + exMessage;
                }
            }
            
            return returnValue;

        }

        /// <summary>
        /// Rebuilds the repeater from the text the user has typed, because binding replaces the
        /// current items, and then appends one blank row. Ids are carried over, so Save still
        /// updates those rows, but Css and Status are not, so row colours are dropped. Example:
        /// three rows become rows 1 to 3 plus a new row 4.
        /// </summary>
        protected void btnAddVisitor_Click(object sender, EventArgs e)
        {
            List<MyData> myList = new List<MyData>();

            int rowCount = 1;
            foreach (RepeaterItem item in _Accounts.Items)
            {
                TextBox txtEmail = item.FindControl("txtEmail") as TextBox;
                TextBox txtDescription = item.FindControl("txtDescription") as TextBox;
                TextBox txtMobile = item.FindControl("txtMobile") as TextBox;
                TextBox txtCompany = item.FindControl("txtCompany") as TextBox;

                Label txtId = item.FindControl("txtId") as Label;

                var aaRow = new MyData()
                {
                    Id = txtId.Text,
                    Name = txtDescription.Text,
                    Company = txtCompany.Text,
                    Mobile = txtMobile.Text,
                    Email = txtEmail.Text,
                    RowNr = rowCount
                };

                myList.Add(aaRow);
                rowCount++;
            }





            MyData aaRow2 = new MyData();
            aaRow2.Name = "";
            aaRow2.Company = "";
            aaRow2.Email = "";
            aaRow2.Mobile = "";
            // The new row's number is the old item count plus one, continuing the running numbers
            // given above.
            aaRow2.RowNr = _Accounts.Items.Count + 1;

            myList.Add(aaRow2);


            _Accounts.DataSource = myList;
            _Accounts.DataBind();
        }

        protected void Repeater1_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            TextBox txtPrice = (TextBox)e.Item.FindControl("txtPrice");
        }

        /// <summary>
        /// Removes the row whose RowNr matches the clicked button and renumbers the rest. Example:
        /// deleting "2" from rows 1, 2 and 3 leaves two rows numbered 1 and 2. A removed row that
        /// has an id is no longer on the form, so Save puts it into deleteIds and btnSubmit_Click
        /// deletes it after notifying the visitor.
        /// </summary>
        protected void btnDeleteRow_Click(object sender, EventArgs e)
        {
            List<MyData> myList = new List<MyData>();
            // CommandName carries the row number as text, which is compared with each row's
            // txtRowNr label.
            string rowNr = (sender as Button).CommandName.ToString();

            int rowCount = 1;
            foreach (RepeaterItem item in _Accounts.Items)
            {
                TextBox txtEmail = item.FindControl("txtEmail") as TextBox;
                TextBox txtDescription = item.FindControl("txtDescription") as TextBox;
                TextBox txtMobile = item.FindControl("txtMobile") as TextBox;
                TextBox txtCompany = item.FindControl("txtCompany") as TextBox;
                Label txtRowNr = item.FindControl("txtRowNr") as Label;
                Label lblCss = item.FindControl("lblCss") as Label;
                Label txtId = item.FindControl("txtId") as Label;

                if (!txtRowNr.Text.Equals(rowNr))
                {
                    var aaRow = new MyData()
                    {
                        Id = txtId.Text,
                        Name = txtDescription.Text,
                        Company = txtCompany.Text,
                        Mobile = txtMobile.Text,
                        Email = txtEmail.Text,
                        Css = lblCss.Text,
                        RowNr = rowCount
                    };

                    myList.Add(aaRow);
                    rowCount++;
                }

            }


            _Accounts.DataSource = myList;
            _Accounts.DataBind();
        }

        /// <summary>
        /// Before rendering, disables each row's btnId when its status label reads "1" or "2", the
        /// same statuses GetCss gives a colour; header and footer items are skipped.
        /// </summary>
        protected void Account_OnPreRender(object sender, EventArgs e)
        {
            // Iterate over the Repeater Control
            foreach (RepeaterItem aboutItem in _Accounts.Items)
            {
                if (aboutItem.ItemType == ListItemType.Item || aboutItem.ItemType == ListItemType.AlternatingItem)
                {
                    // Get the status from the hidden field
                    string aboutHidden_status =
                        (aboutItem.FindControl("lblStatus") as Label).Text;

                    Button editButton = (Button)aboutItem.FindControl("btnId");

                    if((aboutHidden_status.Equals("1")))
                    {
                        editButton.Enabled = false;
                    }
                    else if ((aboutHidden_status.Equals("2")))
                    {
                        editButton.Enabled = false;
                    }
                }
            }
        }
    }
}

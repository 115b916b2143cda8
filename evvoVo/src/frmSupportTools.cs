/*
 * Sets up a support form whose tabs hold search filters over hosts, visits, API calls, user
 * transactions and other logs. The constructor creates the controls and then runs Init once, which
 * fills every filter's lookup or combo and sets its defaults. Host names come from active
 * employees and user choices from the users table. Action, status and section lists are built in
 * memory with id 0 meaning "All". Date filters on each tab default to the five days up to the
 * database server's current time, read once and shared by all tabs. A helper also tests a string
 * for any of a fixed set of punctuation characters.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmSupportTools : _PrototypeForm
    {
        #region members
        /// <summary>
        /// Built by LoadApiActions and kept on the form, unlike the status, section and user-action
        /// tables, which live only in local variables.
        /// </summary>
        DataTable tblActions;
        Point location;
        /// <summary>
        /// Starts as an empty table so the field is never null, then Init replaces it with the
        /// active-employee query result.
        /// </summary>
        private dataTable hostsDt = new dataTable();
        #endregion

        #region controls
        private ButtonEdit txtEmail;
        private LabelControl lblEmail;
        private SimpleButton btnSearch;
        private GridControl gridControlHosts;
        private GridView gridViewHosts;
        private XtraTabControl xtraTabControl5;
        private XtraTabPage tabPageHosts;
        private XtraTabPage tabPageVisits;
        private LabelControl lblCompany;
        private ButtonEdit txtVisitorCompany;
        private LabelControl lblName;
        private ButtonEdit txtVisitorName;
        private LabelControl labelControl2;
        private ButtonEdit txtVisitorEmail;
        private SimpleButton btnSearchVisits;
        private LabelControl lblMobile;
        private ButtonEdit txtVisitorMobile;
        private LookUpEdit lueHosts;
        private LabelControl lblVisitorHost;
        private SimpleButton txtClearHosts;
        private SimpleButton txtClearVisits;
        private XtraTabPage xtraTabPage1;
        private LookUpEdit lueApiStatus;
        private LookUpEdit lueApiActions;
        private LabelControl labelControl1;
        private LabelControl lblApiSection;
        private LookUpEdit lueLocation;
        private LabelControl lblFacility;
        private LabelControl lblTo;
        private DateEdit dateTo;
        private LabelControl lblDates;
        private DateEdit dateFrom;
        private SimpleButton btnApiClear;
        private SimpleButton btnApiSearch;
        private XtraTabPage tabVersions;
        private SimpleButton btnShow;
        private XtraTabPage tabPageUserActions;
        private SimpleButton btnUserTransactionsClear;
        private SimpleButton btnUserTransactionsSearch;
        private LookUpEdit lueSectionsUT;
        private LookUpEdit lueActionsUT;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LookUpEdit lueLocationUT;
        private LabelControl labelControl5;
        private LabelControl lblDateTo6;
        private DateEdit dateToUT;
        private LabelControl lblDateFrom6;
        private DateEdit dateFromUT;
        private LabelControl lblUser;
        private LookUpEdit lueUsers;
        private GridControl gridControlApi;
        private GridView gridViewApi;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumnDate;
        private GridColumn gridColumnNotes;
        private GridColumn gridColumnReferenceId;
        private GridColumn gridColumnSectionAPI;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnStatusDesc;
        private GridControl gridControlVisits;
        private GridView gridViewVisits;
        private GridControl gridControlVersions;
        private GridView gridViewVersions;
        private GridControl gridControlUT;
        private GridView gridViewUT;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumnNotesUT;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumnUser;
        private LabelControl lblCarPlate;
        private ButtonEdit txtVisitorCarPlate;
        private LabelControl lblGroupName;
        private ButtonEdit txtVisitorGroupName;
        private LabelControl lblSource;
        private GridColumn gridColumn13;
        private GridColumn gridColumnName;
        private GridColumn gridColumnSurname;
        private GridColumn gridColumnEmail;
        private GridColumn gridColumnDepartment;
        private GridColumn gridColumnAdditionalEmails;
        private GridColumn gridColumnCompany;
        private GridColumn gridColumnCampTracCards;
        private GridColumn gridColumnHostNotes;
        private XtraTabPage tabKone;
        private GridControl gridControlKone;
        private GridView gridViewKone;
        private GridColumn gridColumn14;
        private GridColumn gridColumnDateCTC;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumnNotesCTC;
        private GridColumn gridColumn22;
        private SimpleButton btnClearKone;
        private SimpleButton btnSearchKone;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LookUpEdit lueKoneFacilities;
        private LabelControl lblFacility2;
        private LabelControl lblTo5;
        private DateEdit dateToKone;
        private LabelControl lblDateFrom5;
        private DateEdit dateFromKone;
        private LabelControl lblSourceKone;
        private GridColumn gridColumnSource;
        private ComboBoxEdit comboSourceKone;
        private ComboBoxEdit comboStatusKone;
        private ComboBoxEdit comboActionKone;
        private XtraTabPage tabRco2Kone;
        private GridControl gridControlRcoKone;
        private GridView gridViewRcoKone;
        private GridColumn gridColumn15;
        private GridColumn gridColumn19;
        private GridColumn gridColumnDateKone;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumnNotesKone;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private SimpleButton btnClearRcoKone;
        private SimpleButton btnSearchRcoKone;
        private LookUpEdit lueRcoKoneFacilities;
        private LabelControl lblFacility3;
        private LabelControl lblTo6;
        private DateEdit dateToRcoKone;
        private LabelControl lblDateFronRcoKone;
        private DateEdit dateFromRcoKone;
        private TimeEdit txtTimeTo;
        private TimeEdit txtTimeFrom;
        private XtraTabPage tabEvvoVoToCampTracLog;
        private ComboBoxEdit comboActionEvvovoCamptracLog;
        private LabelControl lblActionEvvovoCamptracLog;
        private TimeEdit timeToCCL;
        private TimeEdit timeFromCCL;
        private SimpleButton btnClearEvvovoCamptracLog;
        private SimpleButton btnSearchEvvovoCamptracLog;
        private LookUpEdit lueFacilityEvvovoCamptracLog;
        private LabelControl lblFacility4;
        private LabelControl lblTo7;
        private DateEdit dateToCCL;
        private LabelControl lblDateFromEvvovoCamptracLog;
        private DateEdit dateFromCCL;
        private GridControl gridControlEvvovoCamptrac;
        private GridView gridViewEvvovoCamptrac;
        private GridColumn gridColumn29;
        private GridColumn gridColumnDateCCL;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumnNotesCCL;
        private GridColumn gridColumnReferenceIdCCL;
        #endregion

        public frmSupportTools()
        {
            // Must come before Init, because Init sets data sources and values on controls that
            // InitializeComponent creates.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Fills the action combo of the log tab by position: each item's index is its insertion
        /// order, which the trailing numbers record. Inserting or reordering a line changes the
        /// index of every later item, so those numbers must move with it.
        /// </summary>
        private void LoadEvvoVoToCampTracLogActions()
        {
            // Index 0 is the catch-all entry, matching the id-0 "All" rows of the lookup tables
            // built below.
            comboActionEvvovoCamptracLog.Properties.Items.Add("All");  // 0
            comboActionEvvovoCamptracLog.Properties.Items.Add("Create account successfully");  // 1
            comboActionEvvovoCamptracLog.Properties.Items.Add("Create account failed");   // 2
            comboActionEvvovoCamptracLog.Properties.Items.Add("Create account crash");   // 3
            comboActionEvvovoCamptracLog.Properties.Items.Add("Update account successfully");   // 4
            comboActionEvvovoCamptracLog.Properties.Items.Add("Update account failed");   // 5
            comboActionEvvovoCamptracLog.Properties.Items.Add("Update account crash");   // 6
            comboActionEvvovoCamptracLog.Properties.Items.Add("Delete account successfully");   // 7
            comboActionEvvovoCamptracLog.Properties.Items.Add("Delete account failed");   // 8
            comboActionEvvovoCamptracLog.Properties.Items.Add("Delete account crash");   // 9
            comboActionEvvovoCamptracLog.Properties.Items.Add("Create group successfully");   // 10
            comboActionEvvovoCamptracLog.Properties.Items.Add("Create group failed");   // 11
            comboActionEvvovoCamptracLog.Properties.Items.Add("Create group crash");   // 12
            comboActionEvvovoCamptracLog.Properties.Items.Add("Update group successfully");   // 13
            comboActionEvvovoCamptracLog.Properties.Items.Add("Update group failed");   // 14
            comboActionEvvovoCamptracLog.Properties.Items.Add("Update group crash");   // 15
            comboActionEvvovoCamptracLog.Properties.Items.Add("Delete group successfully");   // 16
            comboActionEvvovoCamptracLog.Properties.Items.Add("Delete group failed");   // 17
            comboActionEvvovoCamptracLog.Properties.Items.Add("Delete accgroupount crash");   // 18
        }
        private void Init()
        {
            // Items.Add appends, so this runs only once per form; a second call would list every
            // action twice.
            LoadEvvoVoToCampTracLogActions();
            // Builds one display name per active employee from trimmed name and surname, with
            // isnull turning a missing part into an empty string. For example, name 'A' with a
            // null surname gives 'A ' (note the trailing space). The company name comes from a
            // correlated subquery on customers, and rows are ordered by the host alias.
            string cmd = @"select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id' ,
                        (select fullname from customers c where c.id=customer_id) 'company'
                        from employees
                        where active=1
                        order by host";
            hostsDt = new dataTable(cmd);
            lueHosts.Properties.DataSource = hostsDt;

            // The local clock is used only if the server query below returns null.
            DateTime curDate = DateTime.Now;
            // Prefers the database server's time so default date ranges match the clock that
            // stamped the logged rows, not the workstation's clock.
            object curDateObj = Functions.ExecuteScalar("select getdate()");
            if (curDateObj != null)
            {
                curDate = Convert.ToDateTime(curDateObj);
            }

            // Location lookups are filled before the date and list loaders, which all share the
            // single curDate computed above.
            LoadLocations();

            LoadApiActions();
            LoadApiStatuses();
            LoadApiDates(curDate);
            LoadKoneDates(curDate);
            LoadRcoKoneDates(curDate);
            LoadCCLDates(curDate);
            LoadUsers();
            LoadUserTransactionDates(curDate);
            LoadUserTransactionsActions();
            LoadUserTransactionsSections();
        }

        /// <summary>
        /// Fills the user filter of the user-transactions tab. The query depends on the current
        /// user's type, and an "All users" row is added on top in both cases.
        /// </summary>
        private void LoadUsers()
        {
            string cmd = "";
            // A user of type 100 sees every user. Anyone else sees only users whose
            // default_location is among their own locations and whose type is not 100.
            if (Users.CurrentUser.UserType == 100)
            {
                cmd = "select id, (fullname + ' ['+username+']') as 'description' from users order by username";
            }
            else
            {
                // The location list is spliced into the SQL text as the comma-separated string the
                // helper returns, so it must be a valid IN list.
                cmd = "select id, (fullname + ' ['+username+']') as 'description' from users where default_location in (" + LocationsFunctions.getUserLocationsInCommaSeparatedString() + ") and user_type!=100 order by username";
            }
            dataTable tbl = new dataTable(cmd);
            // Column 0 is the id and column 1 the description, matching the select order above, so
            // the row ends up as id 0, "All users".
            DataRow newRow = tbl.NewRow();
            newRow[0] = 0;
            newRow[1] = "All users";
            // InsertAt 0 puts the catch-all first, whatever order the query returned.
            tbl.Rows.InsertAt(newRow, 0);
            lueUsers.Properties.DataSource = tbl;
        }
        /// <summary>
        /// Each date loader sets a five-day window ending at curDate. AddDays keeps the time of
        /// day, so with curDate at day 10, 14:30, the start becomes day 5, 14:30.
        /// </summary>
        private void LoadUserTransactionDates(DateTime curDate)
        {
            dateFromUT.EditValue = curDate.AddDays(-5);
            dateToUT.EditValue = curDate;
        }
        private void LoadApiDates(DateTime curDate)
        {
            dateFrom.EditValue = curDate.AddDays(-5);
            dateTo.EditValue = curDate;
        }
        private void LoadKoneDates(DateTime curDate)
        {
            dateFromKone.EditValue = curDate.AddDays(-5);
            dateToKone.EditValue = curDate;
        }
        /// <summary>
        /// Unlike the API, user-transaction and Kone loaders, this tab also has separate time
        /// edits, set here to cover whole days.
        /// </summary>
        private void LoadRcoKoneDates(DateTime curDate)
        {
            dateFromRcoKone.EditValue = curDate.AddDays(-5);
            dateToRcoKone.EditValue = curDate;
            // Times are assigned as "HH:mm" strings; 00:00 to 23:59 spans the full day of each end
            // date.
            txtTimeFrom.EditValue = "00:00";
            txtTimeTo.EditValue = "23:59";
        }
        /// <summary>
        /// Same defaults as LoadRcoKoneDates, applied to the log tab's date and time edits.
        /// </summary>
        private void LoadCCLDates(DateTime curDate)
        {
            dateFromCCL.EditValue = curDate.AddDays(-5);
            dateToCCL.EditValue = curDate;
            timeFromCCL.EditValue = "00:00";
            timeToCCL.EditValue = "23:59";
        }

        /// <summary>
        /// Each lookup gets its own GetUserLocations result rather than one shared table. Each one
        /// preselects the current user's home location.
        /// </summary>
        private void LoadLocations()
        {
            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueLocation.EditValue = Users.CurrentUser.HomeLocation;

            lueLocationUT.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueLocationUT.EditValue = Users.CurrentUser.HomeLocation;

            lueKoneFacilities.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueKoneFacilities.EditValue = Users.CurrentUser.HomeLocation;

            lueRcoKoneFacilities.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueRcoKoneFacilities.EditValue = Users.CurrentUser.HomeLocation;
        }
        /// <summary>
        /// Builds the API action filter list in memory. Each id is the numeric action code repeated
        /// in parentheses in its description, and 0 stands for no filter.
        /// </summary>
        private void LoadApiActions()
        {
            // A plain DataTable with an int id column and a string description column; the lookup
            // relies on this id/description shape.
            tblActions = new DataTable();
            tblActions.Columns.Add("id", typeof(int));
            tblActions.Columns.Add("description");
            // Called while the table has only columns, so it commits no rows; the rows added
            // afterwards stay in the Added state.
            tblActions.AcceptChanges();

            tblActions.Rows.Add(0, "All");
            tblActions.Rows.Add(100, "Check In (100)");
            tblActions.Rows.Add(101, "Check Out (101)");
            tblActions.Rows.Add(110, "Check In Host (110)");
            tblActions.Rows.Add(111, "Check Out Host (111)");

            // customers
            tblActions.Rows.Add(200, "GetCompanies (200)");
            tblActions.Rows.Add(201, "CreateCompany (201)");
            tblActions.Rows.Add(202, "UpdateCompany (202)");
            tblActions.Rows.Add(203, "DeleteCompany (203)");

            // host
            tblActions.Rows.Add(300, "GetHosts (300)");
            // Rows are stored in insertion order, not numeric order, so 306 and 307 sit between
            // 300 and 301 in the table.
            tblActions.Rows.Add(306, "GetHost (306)");
            tblActions.Rows.Add(307, "GetHostByGuid (307)");
            tblActions.Rows.Add(301, "CreateHost (301)");
            tblActions.Rows.Add(302, "UpdateHost (302)");
            tblActions.Rows.Add(303, "DeleteHost (303)");
            tblActions.Rows.Add(304, "DeactivateHost (304)");
            tblActions.Rows.Add(305, "ActivateHost (305)");

            // visits
            tblActions.Rows.Add(400, "GetVisits (400)");
            tblActions.Rows.Add(401, "GetVisitsByHost (401)");
            tblActions.Rows.Add(402, "GetVisitsByDate (402)");
            tblActions.Rows.Add(406, "GetVisitById (406)");
            tblActions.Rows.Add(403, "DeleteVisit (403)");
            tblActions.Rows.Add(404, "CreateVisit (404)");
            tblActions.Rows.Add(405, "UpdateVisit (405)");

            // visits group
            tblActions.Rows.Add(410, "CreateGroupVisit (410)");
            tblActions.Rows.Add(412, "UpdateGroupVisit (412)");
            tblActions.Rows.Add(413, "DeleteVisitFromGroup (413)");
            tblActions.Rows.Add(414, "DeleteVisitFromGroupByCustomField (414)");
            tblActions.Rows.Add(415, "GetVisitsByGroupId (415)");

            // Ids 421 to 423 follow 415 with no 416 to 420 in between; only codes listed here can
            // be chosen.
            tblActions.Rows.Add(421, "AddVisitToGroup (421)");
            tblActions.Rows.Add(422, "UpdateVisitInGroup (422)");
            tblActions.Rows.Add(423, "DeleteGroupVisit (423)");

            tblActions.Rows.Add(850, "GetCVCS (850)");
            tblActions.Rows.Add(851, "GetHostsParams (851)");
            tblActions.Rows.Add(860, "GetFacilityData (860)");

            tblActions.Rows.Add(900, "AddClearPassAnswer (900)");
            tblActions.Rows.Add(901, "AddCiscoAnswer (901)");

            tblActions.Rows.Add(950, "CheckIfCardExists (950)");

            lueApiActions.Properties.DataSource = tblActions;
            // Preselects the "All" row by its id 0.
            lueApiActions.EditValue = 0;
        }
        /// <summary>
        /// Same id/description layout as the action list; the ids are HTTP status codes and 0 means
        /// any status.
        /// </summary>
        private void LoadApiStatuses()
        {
            dataTable tbl = new dataTable();
            tbl.Columns.Add("id", typeof(int));
            tbl.Columns.Add("description");
            tbl.AcceptChanges();

            tbl.Rows.Add(0, "All");
            tbl.Rows.Add(200, "Success (200)");
            tbl.Rows.Add(201, "Created (201)");
            tbl.Rows.Add(204, "NoContent (204)");
            tbl.Rows.Add(400, "BadRequest (400)");
            tbl.Rows.Add(401, "Unauthorized (401)");
            tbl.Rows.Add(404, "NotFound (404)");
            tbl.Rows.Add(500, "InternalServerError (500)");

            lueApiStatus.Properties.DataSource = tbl;
            lueApiStatus.EditValue = 0;
        }
        /// <summary>
        /// Action filter for the user-transactions tab. The ids step by 1000 and 0 again means
        /// every action.
        /// </summary>
        private void LoadUserTransactionsActions()
        {
            dataTable tbl = new dataTable();
            tbl.Columns.Add("id", typeof(int));
            tbl.Columns.Add("description");
            tbl.AcceptChanges();

            tbl.Rows.Add(0, "All");
            tbl.Rows.Add(1000, "Create");
            tbl.Rows.Add(2000, "Update");
            tbl.Rows.Add(3000, "Delete");

            lueActionsUT.Properties.DataSource = tbl;
            lueActionsUT.EditValue = 0;
        }
        /// <summary>
        /// Section filter for the user-transactions tab. Ids run from 50 to 73 with no 74, then 75.
        /// </summary>
        private void LoadUserTransactionsSections()
        {
            dataTable tbl = new dataTable();
            tbl.Columns.Add("id", typeof(int));
            tbl.Columns.Add("description");
            tbl.AcceptChanges();

            tbl.Rows.Add(0, "All");
            tbl.Rows.Add(50, "SMS templates");
            tbl.Rows.Add(51, "Email templates");
            tbl.Rows.Add(52, "NDA & GDPR");
            tbl.Rows.Add(53, "Access rights");
            tbl.Rows.Add(54, "Users");
            tbl.Rows.Add(55, "Usergroups");
            tbl.Rows.Add(56, "Userrights");
            tbl.Rows.Add(57, "Host companies");
            tbl.Rows.Add(58, "Hosts");
            tbl.Rows.Add(59, "Import hosts - Excel");
            tbl.Rows.Add(60, "Languages");
            tbl.Rows.Add(61, "Week schedules");
            tbl.Rows.Add(62, "Clients");
            tbl.Rows.Add(63, "Photostations");
            tbl.Rows.Add(64, "Photostation delivery points");
            tbl.Rows.Add(65, "Self registration kiosks");
            tbl.Rows.Add(66, "Check in kiosks");
            tbl.Rows.Add(67, "SOC terminals");
            tbl.Rows.Add(68, "Enterprise kiosks");
            tbl.Rows.Add(69, "Loan card terminals");
            tbl.Rows.Add(70, "Queue terminals");
            tbl.Rows.Add(71, "Facilities");
            tbl.Rows.Add(72, "Visits");
            tbl.Rows.Add(73, "Group visits");
            tbl.Rows.Add(75, "Evacuation Fired");

            lueSectionsUT.Properties.DataSource = tbl;
            lueSectionsUT.EditValue = 0;
        }
        /// <summary>
        /// Returns true as soon as any of the 16 listed strings occurs in value; an empty string
        /// gives false. For example, "a'b" contains "'" and yields true, while "a-b" yields false.
        /// A null value throws before any check, since value.Contains is bound to it.
        /// </summary>
        public bool ContainsSpecialChars(string value)
        {
            // Each entry is a single character; the verbatim @"\" is one backslash and "\"" is one
            // double quote.
            string[] specialChars = new string[] { @"\", @"/", @":", ";", "?", "\"", "'", "`", "<", ">", "%", "*", "(", ")", "+", "=" };

            return specialChars.Any(value.Contains);
        }
    }
}

/*
 * Fills six counter labels on the dashboard with counts from the database, shows today's visitors
 * and the current user's open tasks in two grids, and draws a bar chart of daily visit counts for
 * the current week. Most date-based methods first ask the database for its clock with "select
 * getdate()" and fall back to the local clock only when that returns null. They format the date
 * day-first and prefix "set dateformat dmy" so the server reads it the same way. The constructor
 * runs Init once under a wait message, and later handlers re-run parts of it. The visitor grid's
 * right-click menu and double-click act on whichever row is focused, so the handlers that set
 * focus must run before those actions.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

namespace evvoVo
{
    /// <summary>
    /// Form instance frmDashboard.
    /// </summary>
    public partial class frmDashboard : _PrototypeForm
    {
        #region members
        /// <summary>
        /// Last mouse-up point inside the visitors grid view, in its client coordinates.
        /// gridViewVisitors_DoubleClick hit-tests this point instead of the current cursor
        /// position, and resets it to (0,0) after opening a visit.
        /// </summary>
        private System.Drawing.Point location;
        /// <summary>
        /// Data source of the visitors grid. loadGridVisitors replaces it with a new table on each
        /// call, and timer1_Tick reloads whichever table is bound at that moment.
        /// </summary>
        dataTable dtVisitors = new dataTable();
        /// <summary>
        /// Data source of the task grid, replaced by each call to loadTodo.
        /// </summary>
        dataTable dtTodo = new dataTable();
        #endregion

        #region constructor, load procedures

        /// <summary>
        /// Constructor frmDashboard.
        /// </summary>
        public frmDashboard()
        {
            // Must run before Init, because Init writes to the labels, grid columns and chart that
            // this call creates.
            InitializeComponent();
            Wait.ShowWait(Resources.GetString("msgLoadingData").ToString());

            Init();

            Wait.HideWait();
        }

        /// <summary>
        /// Counts visitors whose status is 1, the value that CustomDrawCell colours as checked in
        /// and that the popup menu needs before it enables check-out.
        /// </summary>
        private void setVisitorsCheckedIn()
        {
            int visitors = 0;
            // A failing query or an unconvertible result is swallowed, so the label shows 0 rather
            // than an error.
            try { visitors = Convert.ToInt32(Functions.ExecuteScalar("select count(id) from visitors where status=1")); }
            catch { }

            lblVisitorsCheckedIn.Text = visitors.ToString();
        }

        /// <summary>
        /// Counts visitors whose date_sign_in is on the same calendar day as the database server's
        /// current date.
        /// </summary>
        private void setVisitorsToday()
        {
            DateTime currentDate = DateTime.Now;
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
                currentDate = Convert.ToDateTime(o);

            int visitors = 0;
            try
            {
                // With dateformat dmy, SQL Server reads the quoted date literal as day-month-year,
                // so the date string is written in that order. DATEDIFF(DAY, ...) = 0 means
                // the same calendar day, whatever the time.
                visitors = Convert.ToInt32(Functions.ExecuteScalar(string.Format(
                    "set dateformat dmy; select count(id) from visitors where DATEDIFF(DAY,date_sign_in,'{0}')=0", currentDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))));
            }
            catch { }

            lblVisitorsToday.Text = visitors.ToString();
        }

        /// <summary>
        /// Counts visitors signed in today that also have prebook=1, so the result can never exceed
        /// the count from setVisitorsToday. It goes into the label under the "Förbokningar idag"
        /// caption.
        /// </summary>
        private void setRoomsBookedToday()
        {
            DateTime currentDate = DateTime.Now;
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
                currentDate = Convert.ToDateTime(o);

            int counter = 0;
            try
            {
                counter = Convert.ToInt32(Functions.ExecuteScalar(string.Format(
                    "set dateformat dmy;select count(id) from visitors where DATEDIFF(DAY,date_sign_in,'{0}')=0 and prebook=1", currentDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))));
            }
            catch { }

            lblRoomsBookingsToday.Text = counter.ToString();
        }

        /// <summary>
        /// Counts visitors signed in during the server's current calendar month.
        /// </summary>
        private void setRoomsBookedMonth()
        {
            DateTime currentDate = DateTime.Now;
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
                currentDate = Convert.ToDateTime(o);

            int counter = 0;
            try
            {
                // DATEDIFF(MONTH, ...) counts month boundaries crossed, not elapsed days. A
                // sign-in on the last day of the previous month, checked on the first day of this
                // month, gives 1 and is left out of the count.
                counter = Convert.ToInt32(Functions.ExecuteScalar(string.Format(
                    "set dateformat dmy;select count(id) from visitors where DATEDIFF(MONTH,date_sign_in,'{0}')=0", currentDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))));
            }
            catch { }

            lblRoomsBookingsThisMonth.Text = counter.ToString();
        }

        /// <summary>
        /// Total rows in employees; 0 if the query fails.
        /// </summary>
        private void setEmployees()
        {
            int employees = 0;
            try { employees = Convert.ToInt32(Functions.ExecuteScalar("select count(id) from employees")); }
            catch { }

            lblEmployeesCounter.Text = employees.ToString();
        }

        /// <summary>
        /// Total rows in customers; 0 if the query fails.
        /// </summary>
        private void setCustomers()
        {
            int customers = 0;
            try { customers = Convert.ToInt32(Functions.ExecuteScalar("select count(id) from customers")); }
            catch { }

            lblCompanyCounter.Text = customers.ToString();
        }

        private void LoadRights()
        {
            // The new-company button stays visible only when the user's SHOW_COMPANY permission
            // reads as true.
            btnNewCustomer.Visible = UserUtils.Permissions.Get_AsBoolean("SHOW_COMPANY");
        }

        /// <summary>
        /// Init form contents.
        /// </summary>
        private void Init()
        {
            // Rights and counters come first, then the grids, then the chart. createChart(true)
            // must run once before any createChart(false), because only the true branch adds the
            // series that the false branch reaches through Series[0].
            LoadRights();
            setVisitorsCheckedIn();
            setVisitorsToday();
            setRoomsBookedToday();
            setRoomsBookedMonth();
            setEmployees();
            setCustomers();
            // The group-name column is shown only when the location setting enables group names.
            gridColGroupName.Visible = SystemVariables.Location.GROUPNAME_ENABLED;

            DateTime currentDate = DateTime.Now;
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
                currentDate = Convert.ToDateTime(o);

            loadGridVisitors();
            loadTodo();

            System.Globalization.DateTimeFormatInfo formatInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            int wk = formatInfo.Calendar.GetWeekOfYear(currentDate, formatInfo.CalendarWeekRule, formatInfo.FirstDayOfWeek);
            createChart(true);
        }
        #endregion


        #region SpecificChartData

        /// <summary>
        /// Builds a two-column table with one row per day, starting on Monday of the current week.
        /// It holds the number of trn_halls rows whose date_from falls on each day. Days with no
        /// rows keep 0.
        /// </summary>
        private System.Data.DataTable CreateChartData(int rowCount)
        {
            DateTime currentDate = DateTime.Now;
            object o1 = Functions.ExecuteScalar("select getdate()");
            if (o1 != null)
                currentDate = Convert.ToDateTime(o1);

            // Column names must match ArgumentDataMember and ValueDataMembers set in createChart.
            System.Data.DataTable dt = new System.Data.DataTable("Table1");
            dt.Columns.Add("Argument", typeof(string));
            dt.Columns.Add("Value", typeof(int));

            //Start the week on Monday.
            DayOfWeek weekday = DateTime.Now.DayOfWeek;
            int adder = 0;
            // Maps the local weekday to the number of days back to Monday. On a Thursday, adder is
            // -3, so startDate is three days before currentDate. With rowCount 7, the rows then
            // run Monday through Sunday.
            switch (weekday.ToString().ToUpper())
            {
                case "MONDAY": adder = 0; break;
                case "TUESDAY": adder = -1; break;
                case "WEDNESDAY": adder = -2; break;
                case "THURSDAY": adder = -3; break;
                case "FRIDAY": adder = -4; break;
                case "SATURDAY": adder = -5; break;
                case "SUNDAY": adder = -6; break;
                default: break;
            }
            
            DateTime startDate = currentDate.AddDays(adder);
            System.Data.DataRow dr = null;
            // Every day gets a row with Value 0 up front, so days without data still show as zero
            // bars.
            for (int i = 0; i < rowCount; i++)
            {
                dr = dt.NewRow();
                dr["Argument"] = (startDate.AddDays(i)).ToShortDateString();
                dr["Value"] = 0;
                dt.Rows.Add(dr);
            }

            //Count bookings within seven days of today and fill in the matching rows above.
            dataTable dtData = new dataTable("set dateformat dmy; select count(id) 'count',convert(DATE,date_from) from trn_halls where DATEDIFF(day,date_from,GETDATE())<=7 AND DATEDIFF(day,date_from,GETDATE())>=-7 group by convert(DATE,date_from)");
            // Rows are matched by ToShortDateString on both sides under the same current culture,
            // so equal strings mean the same calendar day. The query covers server today ±7 days;
            // any grouped day outside the seven prepared rows finds no match and is dropped.
            foreach (System.Data.DataRow drData in dtData.Rows)
            {
                DateTime dt1 = Convert.ToDateTime(drData[1]);
                string m1 = dt1.ToShortDateString();
                foreach (System.Data.DataRow drGrf in dt.Rows)
                {
                    string m2 = drGrf[0].ToString();
                    if (m1 == m2)
                        drGrf[1] = Convert.ToInt32(drData[0]);
                }
            }

            return dt;
        }

        /// <summary>
        /// Same week layout as CreateChartData, but it counts visitors per date_sign_in day. This
        /// is the table the chart actually binds to.
        /// </summary>
        private System.Data.DataTable CreateChartData2(int rowCount)
        {
            DateTime currentDate = DateTime.Now;
            object o1 = Functions.ExecuteScalar("select getdate()");
            if (o1 != null)
                currentDate = Convert.ToDateTime(o1);

            System.Data.DataTable dt = new System.Data.DataTable("Table1");
            dt.Columns.Add("Argument", typeof(string));
            dt.Columns.Add("Value", typeof(int));

            //Start the week on Monday.
            DayOfWeek weekday = DateTime.Now.DayOfWeek;
            int adder = 0;
            switch (weekday.ToString().ToUpper())
            {
                case "MONDAY": adder = 0; break;
                case "TUESDAY": adder = -1; break;
                case "WEDNESDAY": adder = -2; break;
                case "THURSDAY": adder = -3; break;
                case "FRIDAY": adder = -4; break;
                case "SATURDAY": adder = -5; break;
                case "SUNDAY": adder = -6; break;
                default: break;
            }

            DateTime startDate = currentDate.AddDays(adder);
            System.Data.DataRow dr = null;
            for (int i = 0; i < rowCount; i++)                         //Blank rows, one per day, starting on Monday.
            {
                dr = dt.NewRow();
                dr["Argument"] = (startDate.AddDays(i)).ToShortDateString();
                dr["Value"] = 0;
                dt.Rows.Add(dr);
            }

            //Count visits within seven days of today and fill in the matching rows above.
            dataTable dtData = new dataTable("set dateformat dmy; select count(id) 'count',convert(DATE,date_sign_in) from visitors where DATEDIFF(day,date_sign_in,GETDATE())<=7 AND DATEDIFF(day,date_sign_in,GETDATE())>=-7 group by convert(DATE,date_sign_in)");
            // For example, if the query returns a count of 4 for Wednesday, the row whose Argument
            // is that Wednesday's short date (startDate plus 2 days) gets Value 4.
            foreach (System.Data.DataRow drData in dtData.Rows)
            {
                DateTime dt1 = Convert.ToDateTime(drData[1]);
                string m1 = dt1.ToShortDateString();
                foreach (System.Data.DataRow drGrf in dt.Rows)
                {
                    string m2 = drGrf[0].ToString();
                    if (m1 == m2)
                        drGrf[1] = Convert.ToInt32(drData[0]);
                }
            }

            return dt;
        }
        #endregion


        #region chartControl

        /// <summary>
        /// With firstTime true, builds and adds the bar series named "Visits" and binds it to
        /// CreateChartData2(7). With false, it only rebinds the first series to a fresh seven-day
        /// table.
        /// </summary>
        private void createChart(bool firstTime)
        {
            if (firstTime)
            {
                DevExpress.XtraCharts.Series Serie1 = new DevExpress.XtraCharts.Series("Ordrar", DevExpress.XtraCharts.ViewType.Bar);
                Serie1.LegendText = "Bokningar";
                Serie1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                Serie1.ArgumentDataMember = "Argument";
                Serie1.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                Serie1.ValueDataMembers.AddRange(new string[] { "Value" });
                Serie1.Label.MaxWidth = 10;

                DevExpress.XtraCharts.Series Serie2 = new DevExpress.XtraCharts.Series("Visits", DevExpress.XtraCharts.ViewType.Bar);
                Serie2.LegendText = Resources.GetString("legendVisitors").ToString();

                // The designer leaves chartControl2 with an empty series array, so this series
                // becomes Series[0], which the next line and the else branch address.
                this.chartControl2.Series.Add(Serie2);
                // Turns value labels off for this series. The template setting on the next line
                // only affects series generated from the template.
                chartControl2.Series[0].LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                chartControl2.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                Serie2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                Serie2.ArgumentDataMember = "Argument";
                Serie2.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                Serie2.ValueDataMembers.AddRange(new string[] { "Value" });
                Serie2.Label.MaxWidth = 10;

                // Binding members are set before DataSource, so the chart reads Argument as the
                // day and Value as the bar height.
                Serie2.DataSource = CreateChartData2(7);
            }
            else
            {
                // Throws if the chart has no series yet, which is why Init calls the true branch
                // first.
                this.chartControl2.Series[0].DataSource = CreateChartData2(7);
            }
        }

        private void chartControl2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region gridControlVisitors

        /// <summary>
        /// Loads the visitors whose date_visit is the server's current day, keyed by id, into a new
        /// table and binds it to the grid.
        /// </summary>
        private void loadGridVisitors()
        {
            DateTime currentDate = DateTime.Now;
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
                currentDate = Convert.ToDateTime(o);

            // BeginUpdate/EndUpdate keep the grid from repainting while the data source is
            // swapped.
            gridControlVisitors.BeginUpdate();

            string sql = string.Format("set dateformat dmy; select * from visitors where 1=1 and datediff(day,date_visit,'{0}')=0 ", currentDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));

            dtVisitors = new dataTable(sql);
            dtVisitors.PrimaryKey = new[] { dtVisitors.Columns["id"] };
            // The old table is dropped. Later reads of dtVisitors, by the timer and by
            // double-click, see the new one.
            gridControlVisitors.DataSource = dtVisitors;

            gridControlVisitors.EndUpdate();
        }
        #endregion

        #region gridControlTodo

        /// <summary>
        /// Loads the current user's tasks whose status is not 1, with a null status counted as 0.
        /// </summary>
        private void loadTodo()
        {
            gridControlTodo.BeginUpdate();

            string sqlDateRange = "";
            if (SystemVariables.Application.DASHBOARD_TO_DO_DAYS > 0)
            {
                // Keeps overdue tasks, plus tasks due fewer than DASHBOARD_TO_DO_DAYS days ahead.
                // A null due date counts as today, giving a difference of 0, so it is kept. With 7
                // days, a task due in 6 days gives -6 > -7 and is kept; a task due in 7 days gives
                // -7 and is dropped.
                sqlDateRange = string.Format("userid={1} and isnull(status,0)<>1 AND datediff(day,isnull(date_due,getdate()),getdate())>-{0}", SystemVariables.Application.DASHBOARD_TO_DO_DAYS, Users.CurrentUser.UserId);
            }
            else
            {
                // With a zero or negative setting, there is no date limit; only the user and
                // status filters apply.
                sqlDateRange = string.Format("userid={1} and isnull(status,0)<>1 ", 7, Users.CurrentUser.UserId);
            }

            string sql = string.Format("select * from tasks where {0}", sqlDateRange);

            dtTodo = new dataTable(sql);
            gridControlTodo.DataSource = dtTodo;

            gridControlTodo.EndUpdate();
        }
        #endregion

        #region ButtonFunctions
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            // Opens the company form as a non-modal MDI child of the application's parent form, so
            // the dashboard counters are not refreshed when it closes.
            var customer = new frmCustomers() { MdiParent = QUALATRA.Core.Controls.ParentMdiForm };
            customer.Show();
        }

        private void btnNewVisitor_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchMedlem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the checked-in, today and company counters, both grids and the chart. The
        /// prebooking, monthly and host counters keep the values set by Init.
        /// </summary>
        private void RefreshAll()
        {
            setVisitorsCheckedIn();
            setVisitorsToday();
            setCustomers();
            loadGridVisitors();
            loadTodo();
            createChart(false);
        }

        private void btnVisitorsSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try { gridControlVisitors.RefreshDataSource(); }
            catch { }

            // Reloads the grid and the two visitor counters.
            loadGridVisitors();
            setVisitorsCheckedIn();
            setVisitorsToday();
        }

        private void btnVisitorsPrebook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loadGridVisitors();
            setVisitorsCheckedIn();
            setVisitorsToday();
        }

        private void btnVisitorsUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loadGridVisitors();
        }

        private void btnTodoNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The task form is modal; the list is reloaded after it closes, whatever the dialog
            // result.
            using (frmTask frm = new frmTask())
            {
                frm.ShowDialog();
            }

            loadTodo();
        }
        private void btnTodoRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stays -1 when no row is focused or the id can't be converted, and then nothing is
            // deleted.
            int id = -1;
            try { id = Convert.ToInt32(gridTodo.GetFocusedRowCellValue("id")); }
            catch { }

            if (id > 0)
            {
                string question = Resources.GetString("msgProceedDeleteTask").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), question) == DialogResult.Yes)
                {
                    // Deletes the task by id, then reloads the list so the removed row disappears.
                    Functions.ExecuteNonQuery(string.Format("delete from tasks where id={0}", id));
                    loadTodo();
                }
            }
        }
        private void btnTodoRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loadTodo();
        }
        #endregion


        #region gridEvents

        /// <summary>
        /// On double click action.
        /// Opens the focused task in the edit form and reloads the task list afterwards.
        /// </summary>
        void gridTodo_DoubleClick(object sender, EventArgs e)
        {
            int id = -1;
            try { id = Convert.ToInt32(gridTodo.GetFocusedRowCellValue("id")); }
            catch { }

            if (id > 0)
            {
                // Runs only for a focused task with a positive id. That task is opened in the edit
                // form, and the list is reloaded after the form closes.
                try { gridControlTodo.RefreshDataSource(); }
                catch { }

                using (frmTask frm = new frmTask(id))
                {
                    frm.ShowDialog();
                }

                loadTodo();
            }
        }

        void gridViewVisitors_DoubleClick(object sender, EventArgs e)
        {
            // Uses the point saved by MouseUp, because the DoubleClick event carries no
            // coordinates.
            GridHitInfo info = ((GridView)sender).CalcHitInfo(location);
            if (info.InRow)
            {
                string id = "";
                // The row handle is used as an index into dtVisitors.Rows only to check for a
                // non-empty id. openVisit then reads the id again from the focused row.
                try { id = dtVisitors.Rows[info.RowHandle]["id"].ToString().Trim(); }
                catch { }

                if (id != "")
                {
                    openVisit();
                    // Clears the saved point so a later double-click outside a row doesn't reuse
                    // it.
                    location = new System.Drawing.Point();
                    loadGridVisitors();
                }
            }
        }

        /// <summary>
        /// Opens the focused visitor in frmSignIn modally, passing the id and true, and reloads the
        /// grid only when the dialog ends with OK. It returns quietly when no row or id is focused.
        /// </summary>
        private void openVisit()
        {
            object o = null;
            try { o = gridViewVisitors.GetFocusedRowCellValue("id"); }
            catch { }

            if (o == null || o.ToString() == "")
                return;


            using (frmSignIn frm = new frmSignIn(o.ToString(), true))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    loadGridVisitors();
            }
        }

        /// <summary>
        /// Track mouse-up event. Used in case of double clicks. 
        /// </summary>
        void gridViewVisitors_MouseUp(object sender, MouseEventArgs e)
        {
            // CalcHitInfo expects view client coordinates, which is what e.Location gives.
            location = e.Location;
        }
        /// <summary>
        /// Colours each cell by its row's status, matching the image combo items set up in the
        /// designer (0 prebooked, 1 signed in, 2 signed out).
        /// </summary>
        void gridViewVisitors_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            System.Data.DataRow workRow = gridViewVisitors.GetDataRow(e.RowHandle);
            // GetDataRow returns null for handles without a data row, such as the auto-filter row;
            // those cells are left as drawn.
            if (workRow == null)
                return;

            string status = workRow["status"].ToString();

            if (status == "1")
            {
                // COLOR_CHECKED_IN is read as an ARGB integer. Honeydew is used if reading or
                // converting it throws; the same pattern uses Linen for checked-out rows below.
                try { e.Appearance.BackColor = System.Drawing.Color.FromArgb(SystemVariables.Application.COLOR_CHECKED_IN); }
                catch { e.Appearance.BackColor = System.Drawing.Color.Honeydew; }
            }
            else if (status == "2")
            {
                try { e.Appearance.BackColor = System.Drawing.Color.FromArgb(SystemVariables.Application.COLOR_CHECKED_OUT); }
                catch { e.Appearance.BackColor = System.Drawing.Color.Linen; }
            }
            else if (status == "0" && e.Column.FieldName.Equals("date_sign_in"))
            {
                // Prebooked visitors have not signed in, so their sign-in cell is shown blank.
                e.DisplayText = "";
            }
        }

        void gridViewVisitors_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo(e.Point);

            if (info.InRow)
            {
                // Focusing the right-clicked row first makes the menu actions (SignIn, SignOut,
                // openVisit, RightToBeForgotten) act on that row, since they all read the focused
                // row.
                view.FocusedRowHandle = info.RowHandle;

                string id = string.Empty;
                try { id = gridViewVisitors.GetFocusedRowCellValue("id").ToString(); }
                catch { }

                if (id == "")
                    return;

                popupLogIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                popupLogout.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                int status = -1;
                try { status = Convert.ToInt32(gridViewVisitors.GetFocusedRowCellValue("status").ToString()); }
                catch { }

                // Check-in is enabled only for status 0 and check-out only for status 1. Status 2,
                // or -1 when the value can't be read, disables both.
                popupLogIn.Enabled = status == 0;
                popupLogout.Enabled = status == 1;

                // MousePosition is in screen coordinates, which ShowPopup takes.
                popupMenu1.ShowPopup(MousePosition);
            }
        }

        private void popupLogIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid is reloaded only when SignIn returns true.
            if (SignIn())
                loadGridVisitors();
        }

        private void popupLogout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SignOut())
                loadGridVisitors();
        }

        private void popupVisitInformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openVisit();
        }

        private void setPopupControlState(DevExpress.XtraBars.BarButtonItem item, bool enabled)
        {
            // Shorthand overload that always makes the item visible.
            setPopupControlState(item, DevExpress.XtraBars.BarItemVisibility.Always, enabled);
        }
        private void setPopupControlState(DevExpress.XtraBars.BarButtonItem item, DevExpress.XtraBars.BarItemVisibility visibility, bool enabled)
        {
            item.Visibility = visibility;
            item.Enabled = enabled;
        }

        /// <summary>
        /// Asks for confirmation and returns false if it is declined. A positive focused id is
        /// passed to SignInNew on a frmSignIn instance that is never shown, and its result is
        /// returned. Without a usable id, it returns true.
        /// </summary>
        private bool SignIn()
        {
            var valid = true;

            string question = Resources.GetString("msgCheckInQuestion").ToString();
            if (Errors.ShowQuestionMessage(Resources.GetString("msgCheckInTitle").ToString(), question) != DialogResult.Yes)
                return false;

            int current = -1;
            try { current = Convert.ToInt32(gridViewVisitors.GetFocusedRowCellValue("id").ToString()); }
            catch { }
            if (current > 0)
            {
                using (frmSignIn frm = new frmSignIn())
                {
                    valid = frm.SignInNew(current);
                }

            }

            return valid;

        }
        /// <summary>
        /// Unlike SignIn, this asks no question. It calls the static SignOut for a positive focused
        /// id, and returns true when there is none.
        /// </summary>
        private bool SignOut()
        {
            var valid = true;

            int current = -1;
            try { current = Convert.ToInt32(gridViewVisitors.GetFocusedRowCellValue("id").ToString()); }
            catch { }
            if (current > 0)
            {
                valid = frmSignIn.SignOut(current);
            }

            return valid;
        }

        private void btnRefreshAll_Click(object sender, EventArgs e)
        {
            RefreshAll();
        }
        #endregion

        #region for changing cells in tabelled data
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping the timer keeps ticks from piling up while a reload runs. The finally
                // block restarts it even when the reload throws.
                this.timer1.Stop();
                // The focused row handle is saved and set back afterwards, so the selection stays
                // in the same position after the reload.
                int rowNumber = 0;
                try { rowNumber = gridViewVisitors.FocusedRowHandle; }
                catch { }

                this.gridControlVisitors.BeginUpdate();

                // Reloads the currently bound table and has the view re-read it, without swapping
                // the data source the way loadGridVisitors does.
                dtVisitors.ReLoad();
                gridViewVisitors.RefreshData();

                this.gridControlVisitors.EndUpdate();

                try { gridViewVisitors.FocusedRowHandle = rowNumber; }
                catch { }
            }
            finally
            {
                this.timer1.Start();
            }
        }
        #endregion

        private void btnCheckInGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // false here and true in btnPreBookGroup_ItemClick are the only differences between
            // group check-in and group prebooking. After the modal form closes, the grid and
            // visitor counters are reloaded.
            using (frmMultipleSignIn frm = new frmMultipleSignIn(false, 0))
            {
                frm.ShowDialog();
            }

            loadGridVisitors();
            setVisitorsCheckedIn();
            setVisitorsToday();
        }

        private void btnPreBookGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmMultipleSignIn frm = new frmMultipleSignIn(true, 0))
            {
                frm.ShowDialog();
            }

            loadGridVisitors();
            setVisitorsCheckedIn();
            setVisitorsToday();
        }

        /// <summary>
        /// Same flow as SignIn: it asks for confirmation, then runs RightToBeForgotten for a
        /// positive focused id. It returns false only when the question is declined or that call
        /// fails.
        /// </summary>
        private bool RightToBeForgotten()
        {
            var valid = true;

            string question = Resources.GetString("msgRTBFDescription").ToString();
            if (Errors.ShowQuestionMessage(Resources.GetString("msgRTBFTitle").ToString(), question) != DialogResult.Yes)
                return false;

            int current = -1;
            try { current = Convert.ToInt32(gridViewVisitors.GetFocusedRowCellValue("id").ToString()); }
            catch { }
            if (current > 0)
            {
                using (frmSignIn frm = new frmSignIn())
                {
                    valid = frm.RightToBeForgotten(current);
                }

            }

            return valid;

        }

        private void popupRTBF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (RightToBeForgotten())
            {
                // Reloads either when rows are selected and multiselect is not disabled, or
                // otherwise when a positive focused id exists. Both branches end in the same
                // reload.
                if (this.gridViewVisitors.SelectedRowsCount > 0 
                    && !SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
                {
                    loadGridVisitors();
                }
                else
                {
                    int current = -1;
                    try { current = Convert.ToInt32(gridViewVisitors.GetFocusedRowCellValue("id").ToString()); }
                    catch { }
                    if (current > 0)
                    {
                        loadGridVisitors();
                    }
                }
            }
        }
    }
}

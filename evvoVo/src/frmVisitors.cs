/*
 * Drives the visitor list screen: a date navigator, a status radio group and a location lookup
 * together build a SQL filter over the visitors table, and the result fills the shared sourceTbl
 * that is bound to gridControl1. LoadStatus counts today's prebooked, checked-in and checked-out
 * visits for the side panel. Init must run after InitializeComponent; it raises the IS_LOADING
 * guard so the filter controls can be primed without each one triggering a query, then loads once
 * and starts the refresh timer. The grid's context menu decides, per row and per checkbox
 * selection, which actions are enabled; each action hands off to frmSignIn, frmMultipleSignIn or
 * helper functions and then reloads either the whole grid or just the affected row. Every LoadGrid
 * call ends in LoadStatus, so the counters follow the grid.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SystemVariables = QUALATRA.Core.SystemVariables;

namespace evvoVo
{
    public partial class frmVisitors : _PrototypeForm
    {
        // Variabels...
        DataTable sourceTbl = new DataTable();

        public frmVisitors()
        {
            // InitializeComponent must come first, because Init reads and sets the
            // designer-created controls, and the date columns reformatted below only exist
            // afterwards.
            InitializeComponent();
            // Adds a repository item named ImageComboBoxEdit to the grid's repository collection,
            // alongside the designer-created ones.
            gridControl1.RepositoryItems.Add("ImageComboBoxEdit");
            Init();
            // The three date columns are reformatted only when the user has a short date format
            // configured; otherwise they keep the designer's "g" general date/time format.
            if (Users.CurrentUser.UserDefaultLocationDateTimeShortFormat.Length > 0)
            {
                try
                {
                    // Appends hours and minutes to the user's date pattern, so "yyyy-MM-dd"
                    // becomes "yyyy-MM-dd HH:mm". The same string is applied to the check-in,
                    // check-out and prebook columns, and any exception leaves the designer formats
                    // in place.
                    string format = string.Format("{0} HH:mm", Users.CurrentUser.UserDefaultLocationDateTimeShortFormat);
                    this.gridColumnDateCheckIn.DisplayFormat.FormatString = format;
                    this.gridColumnDateCheckOut.DisplayFormat.FormatString = format;
                    this.gridColumnDatePreBook.DisplayFormat.FormatString = format;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// While true, both LoadGrid overloads return at once. Init raises it so that setting the
        /// radio group, date and location values does not run a query for each change.
        /// </summary>
        private bool IS_LOADING = false;
        /// <summary>
        /// Position of the last mouse-up inside the grid view, kept because DoubleClick's EventArgs
        /// carry no coordinates; gridView1_DoubleClick hit-tests against it.
        /// </summary>
        private Point location;

        /// <summary>
        /// Sets the initial filter state and data: the navigator date from the database server's
        /// clock, the location list with an optional all-locations row, then one grid and status
        /// load, and finally the auto-refresh timer.
        /// </summary>
        private void Init()
        {
            IS_LOADING = true;
            DateTime dt = DateTime.Now;

            // Takes the date from the database server's getdate() so the default day matches the
            // server-side dates used in the queries. If the scalar comes back null, the local
            // DateTime.Now is kept.
            object value = Functions.ExecuteScalar("select getdate()");
            if (value != null)
            {
                dt = Convert.ToDateTime(value);
            }

            gridView1.OptionsFind.AlwaysVisible = true;

            // Hidden by default; lueLocation_EditValueChanged shows it again if the all-locations
            // entry is selected further down.
            gridColFacilityName.Visible = false;

            rgReservationType.SelectedIndex = 0;
            // Fill locations
            dateNavigator1.DateTime = dt;

            // When multiselect is disabled in the application settings, the checkbox row selector
            // is switched off and actions fall back to the focused row.
            if (SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
            {
                gridView1.OptionsSelection.MultiSelect = false;
            }

            // A synthetic row with id 10000 and the localized "all" caption is inserted at the top
            // only when the user has more than one location. Every facility check in this form
            // treats 10000 as all of the user's locations.
            DataTable dtLocations = LocationsFunctions.GetUserLocationsV2();
            if (dtLocations.Rows.Count > 1)
            {
                DataRow drAll = dtLocations.NewRow();
                drAll["id"] = 10000;
                drAll["description"] = Resources.GetString("comboValueAll").ToString();
                dtLocations.Rows.InsertAt(drAll, 0);
                // AcceptChanges marks the inserted row as unchanged, so the table carries no
                // pending additions when it is bound to the lookup.
                dtLocations.AcceptChanges();
            }
            else
            {
                // With zero or one location there is nothing to choose, so the lookup is disabled.
                lueLocation.Enabled = false;
            }

            lueLocation.Properties.DataSource = dtLocations;
            // Picks the starting location. With several locations this is the all entry if the
            // user prefers to see every location, otherwise the home location; with a single
            // location the home location is set.
            if (dtLocations.Rows.Count > 1)
            {
                if (Users.CurrentUser.SelectAllInVisitList)
                {
                    lueLocation.EditValue = 10000;
                }
                else
                {
                    lueLocation.EditValue = Users.CurrentUser.HomeLocation;
                }
            }
            else
            {
                lueLocation.EditValue = Users.CurrentUser.HomeLocation;
            }
            // The guard is cleared only after every filter control holds its final value, so the
            // following LoadGrid runs one query with the complete filter.
            IS_LOADING = false;
            LoadGrid();
            LoadStatus();
            // A zero or negative setting leaves the timer off. Otherwise seconds are converted to
            // the millisecond Interval, e.g. 30 seconds gives 30000.
            if (SystemVariables.Location.VIEW_UPDATE_SECONDS > 0)
            {
                timer1.Interval = SystemVariables.Location.VIEW_UPDATE_SECONDS * 1000;
                timer1.Enabled = true;
                timer1.Start();
            }
            // The group name column is shown only when the location setting enables group names.
            gridColGroupName.Visible = SystemVariables.Location.GROUPNAME_ENABLED;
        }

        /// <summary>
        /// Counts today's visits by status for the side-panel labels. The counts are scoped to the
        /// selected location or to all of the user's locations, and the three scalar queries share
        /// one connection.
        /// </summary>
        private void LoadStatus()
        {
            // Labels are reset to 0 and the counters start at 0, so a failed query shows 0 rather
            // than a stale value.
            lblCurrentPreBooked.Text = "0";
            lblCurrentLoggedIn.Text = "0";
            lblCurrentLoggedOut.Text = "0";
            string where_facility = string.Empty;
            int effective_facility_id = 10000;
            try
            {
                // A value that cannot be converted leaves 10000 and so takes the all-locations
                // branch. A null EditValue converts to 0 and produces facility=0.
                effective_facility_id = Convert.ToInt32(lueLocation.EditValue);
            }
            catch
            {
            }
            if (effective_facility_id != 10000)
            {
                where_facility = string.Format(" and facility={0} ", effective_facility_id);
            }
            else
            {
                string liststr;
                try
                {
                    // Joins the user's location ids with commas, so locations 3, 5 and 8 give "
                    // and facility in (3,5,8) ". With no locations, Aggregate throws on the empty
                    // sequence, the catch swallows it, and the counts run with no facility
                    // restriction.
                    liststr = Users.CurrentUser.Locations.Select(f => f.ToString()).Aggregate((x, y) => x + "," + y);
                    where_facility = string.Format(" and facility in ({0}) ", liststr);
                }
                catch
                {
                }
            }
            int currentLoggedIn = 0;
            int currentToday = 0;
            int currentPreBook = 0;
            
            try
            {
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {
                    conn.Open();
                    // Each count uses datediff(day, …, getdate())=0, meaning the same calendar day
                    // as the server's today, whatever date the navigator shows. The checked-in
                    // count is status 1 rows by sign-in date. Each conversion is guarded on its
                    // own, so one bad result does not zero the others.
                    try
                    {
                        // Current Logged In
                        object result = new SqlCommand("set dateformat dmy; select count(id) from visitors where 1=1 and datediff(day,date_sign_in,getdate())=0 and status=1 " + where_facility, conn).ExecuteScalar();
                        try
                        {
                            currentLoggedIn = Convert.ToInt32(result);
                        }
                        catch
                        {
                        }
                        // Checked-out count: status 2 rows whose sign-out falls on the server's
                        // current day.
                        result = new SqlCommand("set dateformat dmy; select count(id) from visitors where 1=1 and datediff(day,date_sign_out,getdate())=0 and status=2 " + where_facility, conn).ExecuteScalar();
                        try
                        {
                            currentToday = Convert.ToInt32(result);
                        }
                        catch
                        {
                        }
                        // Prebook count: status 0 rows whose planned visit date is the server's
                        // current day.
                        result = new SqlCommand("set dateformat dmy; select count(id) from visitors where 1=1 and datediff(day,date_visit,getdate())=0 and status=0 " + where_facility, conn).ExecuteScalar();
                        try
                        {
                            currentPreBook = Convert.ToInt32(result);
                        }
                        catch
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {
            }
            // Labels are written outside the try blocks, so they always show the latest counters,
            // with 0 where a step failed.
            lblCurrentLoggedIn.Text = currentLoggedIn.ToString();
            lblCurrentLoggedOut.Text = currentToday.ToString();
            lblCurrentPreBooked.Text = currentPreBook.ToString();
        }
        /// <summary>
        /// Full reload entry point. It wraps LoadGrid(null) in BeginUpdate/EndUpdate so the grid
        /// does not repaint mid-load; the inner overload nests its own pair inside this one.
        /// </summary>
        private void LoadGrid()
        {
            // Returns before BeginUpdate, so no update lock is taken while Init holds the guard.
            if (IS_LOADING)
            {
                return;
            }
            gridControl1.BeginUpdate();
            LoadGrid(null);

            gridControl1.EndUpdate();
       }

        /// <summary>
        /// Builds the visitors query from the current filter controls. With visit_id null it
        /// replaces sourceTbl and rebinds the grid. With an id it refetches that one visit and
        /// copies its values into the matching row already in sourceTbl, without rebinding.
        /// </summary>
        private void LoadGrid(object visit_id)
        {
            if (IS_LOADING)
            {
                return;
            }


            // if visit_id is null the whole grid is loaded else just one row 
            int reservation_type = (int)rgReservationType.Properties.Items[rgReservationType.SelectedIndex].Value;
            string date_value = string.Format("{0}", dateNavigator1.DateTime.ToShortDateString());
            // Builds the date as zero-padded year-month-day, e.g. 20 May 2015 gives "2015-05-20",
            // and this string is placed in the date filter below.
            date_value = dateNavigator1.DateTime.Year.ToString() + "-" + dateNavigator1.DateTime.Month.ToString().PadLeft(2, '0') + "-" + dateNavigator1.DateTime.Day.ToString().PadLeft(2, '0');

            DateTime dt = DateTime.Now;

            object value = Functions.ExecuteScalar("select getdate()");
            if (value != null)
            {
                dt = Convert.ToDateTime(value);
            }

            int daysdiff = (dt.Date - dateNavigator1.DateTime.Date).Days;
            string subselect = "";

            // Each row gets facility_name from locations, visitor_host_company from the customer
            // of the host employee, and a constant '0' info column. The info column's image combo
            // maps that '0' to its single info image.
            subselect = "select *,(select description from locations l where l.id=facility) 'facility_name', (select fullname from customers c where c.id=(select customer_id from employees e where e.id=v.visitor_host_id)) as 'visitor_host_company', '0' as 'info' from visitors v ";

            // Keeps visits whose span covers the navigator date: date_visit on or before it and
            // date_valid_to on or after it. For the 20th, a visit from the 18th valid to the 22nd
            // gives datediff 2 (>=0) and -2 (<=0), so it is listed. A visit starting on the 21st
            // gives -1 and is left out.
            string where = string.Format(" where 1=1 and (datediff(day,date_visit,'{0}')>=0 and datediff(day,date_valid_to,'{0}')<=0 )", date_value);
            // The radio item values, not their positions, choose the status filter. Value 0 shows
            // every status except Inactive, and a value outside the listed cases adds no status
            // filter.
            switch (reservation_type)
            {
                case 0:     // Alla
                    where += string.Format(" and status!={0}", (int)VisitorsStatus.Inactive);
                    break;
                case 1:     // Förbokad
                    where += string.Format(" and status={0}", (int)VisitorsStatus.PreBook);
                    break;
                case 2:     // Incheckad
                    where += string.Format(" and status={0}", (int)VisitorsStatus.Checked_In);
                    break;
                case 3:     // Utcheckad
                    where += string.Format(" and status={0}", (int)VisitorsStatus.Checked_Out);
                    break;
                case 7:     // Temporära utcheckade
                    where += string.Format(" and status={0}", (int)VisitorsStatus.TemporaryChecked_Out);
                    break;
                case 4:     // Ansökande
                    where += string.Format(" and status={0}", (int)VisitorsStatus.VisitApplication);
                    break;
                case 5:     // Avslag
                    where += string.Format(" and status={0}", (int)VisitorsStatus.VisitApplicationRejected);
                    break;
                default:
                    break;
            }

            // Same location scoping as LoadStatus: a specific id restricts to that facility, and
            // the all entry (10000) restricts to the user's location list. An empty list leaves no
            // facility restriction.
            int effective_facility_id = 10000;
            try
            {
                effective_facility_id = Convert.ToInt32(lueLocation.EditValue);
            }
            catch
            {
            }
            if (effective_facility_id != 10000)
            {
                where += string.Format(" and facility={0} ", effective_facility_id);
            }
            else
            {
                string liststr;
                try
                {
                    liststr = Users.CurrentUser.Locations.Select(f => f.ToString()).Aggregate((x, y) => x + "," + y);
                    where += string.Format(" and facility in ({0}) ", liststr);
                }
                catch
                {
                }
            }

            string sql = string.Empty;
            // For a single-row refresh, the whole filter built above is replaced by an id match.
            // The row is therefore fetched even if it no longer fits the current date, status or
            // location filter. Quotes are doubled before the id goes into the literal.
            if (visit_id != null)
            {
                where = string.Format(" where id='{0}' ", visit_id.ToString().Replace("'", "''"));
                sql = subselect + where;
                DataTable upd = Functions.GetDataTableV2(sql);
                foreach (DataRow row in upd.Rows)
                {
                    try
                    {
                        // Rows.Find needs sourceTbl to have a primary key. If there is none, or a
                        // column is missing from the result, the exception skips that row; a row
                        // not found is skipped too. Existing rows are only updated, never added or
                        // removed, and read-only columns are left untouched.
                        DataRow tblrow = sourceTbl.Rows.Find(row["id"]);
                        if (tblrow != null)
                        {
                            foreach (DataColumn col in sourceTbl.Columns)
                            {
                                if (!col.ReadOnly)
                                {
                                    tblrow[col] = row[col.ColumnName];
                                }
                            }
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
            else
            {
                sql = subselect + where;
                // sourceTbl is replaced, not merged, so later single-row refreshes search this new
                // table.
                sourceTbl = Functions.GetDataTableV2(sql);

                gridControl1.BeginUpdate();
                try
                {
                    // Clearing DataSource detaches the old table before the new one is bound. The
                    // finally block ends the update lock and clears the checkbox selection even if
                    // binding throws, so actions never pick up selections from the previous data.
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = sourceTbl;
                }
                finally
                {
                    gridControl1.EndUpdate();
                    gridView1.ClearSelection();
                }

            }

            // Counters are refreshed after every load, including single-row refreshes.
            LoadStatus();
        }
        private void dateNavigator1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the tab caption and icon to match the chosen filter, then reloads. The switch
        /// works on the item value, while the caption comes from the item position. For example,
        /// value 7 is the fifth item (index 4), and values 4 and 5 sit at indexes 5 and 6, matching
        /// the designer's item order.
        /// </summary>
        private void rgReservationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A failed lookup leaves 0, which gives the all-visitors caption and icon.
            int reservation_type = 0;
            try
            {
                reservation_type = (int)rgReservationType.Properties.Items[rgReservationType.SelectedIndex].Value;
            }
            catch
            {
            }
            switch (reservation_type)
            {
                case 0:     // Alla
                    tabPageAll.Image = global::evvoVo.Properties.Resources.visitors16;
                    tabPageAll.Text = rgReservationType.Properties.Items[0].Description;
                    break;
                case 1:     // Förbokad
                    tabPageAll.Image = global::evvoVo.Properties.Resources.prebook16;
                    tabPageAll.Text = rgReservationType.Properties.Items[1].Description;
                    break;
                case 2:     // Incheckad
                    tabPageAll.Image = global::evvoVo.Properties.Resources.sign_in16;
                    tabPageAll.Text = rgReservationType.Properties.Items[2].Description;
                    break;
                case 3:     // Utcheckad
                    tabPageAll.Image = global::evvoVo.Properties.Resources.sign_out16;
                    tabPageAll.Text = rgReservationType.Properties.Items[3].Description;
                    break;
                case 7:     // Temporär utcheckad
                    tabPageAll.Image = global::evvoVo.Properties.Resources.visitors16;
                    tabPageAll.Text = rgReservationType.Properties.Items[4].Description;
                    break;
                case 4:     // Ansökande
                    tabPageAll.Image = global::evvoVo.Properties.Resources.visitors16;
                    tabPageAll.Text = rgReservationType.Properties.Items[5].Description;
                    break;
                case 5:     // Avslag
                    tabPageAll.Image = global::evvoVo.Properties.Resources.visitors16;
                    tabPageAll.Text = rgReservationType.Properties.Items[6].Description;
                    break;
                default:
                    break;
            }
            LoadGrid();
        }

        /// <summary>
        /// Double-clicking the host cell opens host details for the row's visitor_host_id;
        /// double-clicking anywhere else in a row opens the visit dialog. The hit test uses the
        /// position saved by gridView1_MouseUp.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo(location);
            try
            {
                // When the hit is in a row but not on a cell, info.Column can be null. The
                // resulting exception is caught, and control falls through to the visit dialog.
                if (info.InRow || info.InRowCell)
                {
                    if (info.Column.FieldName == "visitor_host")
                    {
                        int host_id = 0;
                        try
                        {
                            host_id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("visitor_host_id"));
                        }
                        catch
                        {
                        }
                        // Returning here keeps the visit dialog from also opening after the host
                        // dialog closes.
                        if (host_id > 0)
                        {
                            frmHostInfo fhi = new frmHostInfo(host_id);
                            fhi.ShowDialog();
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
            if (info.InRow)
            {
                int visit_id = 0;
                try
                {
                    visit_id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id"));
                }
                catch
                {
                }
                if (visit_id > 0)
                {
                    this.OpenVisit();
                    // The stored point is reset, so a later double-click without a new mouse-up
                    // hit-tests (0,0) rather than this row's position.
                    location = new Point();
                }
            }
        }

        /// <summary>
        /// Records every mouse-up, so when DoubleClick fires, location holds the preceding
        /// mouse-up. For an ordinary double-click that is the same spot.
        /// </summary>
        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        // colors
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Colors cells by the row's visit status. Each configured color is an ARGB int turned
            // into a Color, and the named fallback color is used if reading or converting that
            // setting throws.
            DataRow row = gridView1.GetDataRow(e.RowHandle);
            // Rows without a DataRow, such as the auto-filter row, keep the default drawing.
            if (row == null)
            {
                return;
            }
            // A missing or non-numeric status stays 0 and is handled like a prebooked row.
            int status = 0;
            try
            {
                status = Convert.ToInt32(row["status"]);
            }
            catch { }
            if (status == 1)           // in house
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(SystemVariables.Application.COLOR_CHECKED_IN);
                }
                catch
                {
                    e.Appearance.BackColor = Color.Honeydew;
                }
            }
            else if (status == 2)      // checked out
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(SystemVariables.Application.COLOR_CHECKED_OUT);
                }
                catch
                {
                    e.Appearance.BackColor = Color.Linen;
                }
            }
            else if (status == 4)      // Ansökan
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(SystemVariables.Application.COLOR_VISIT_APPLICATION);
                }
                catch
                {
                    e.Appearance.BackColor = Color.Pink;
                }
            }
            else if (status == 5)      // Ansökan avslag
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(SystemVariables.Application.COLOR_VISIT_APPLICATION_REJECTED);
                }
                catch
                {
                    e.Appearance.BackColor = Color.LightCyan;
                }
            }
            else if (status == 7)      // temporary check out
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(SystemVariables.Application.COLOR_TEMPORARY_CHECKED_OUT);
                }
                catch
                {
                    e.Appearance.BackColor = Color.LightSalmon;
                }
            }
            else
            {
                // Statuses without a color keep the default look. For status 0 the sign-in time
                // cell is blanked, so a prebooked visit shows no check-in time.
                if (status == 0 && e.Column.FieldName.Equals("date_sign_in"))
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Builds the context menu for the row under the pointer. It focuses that row and reads the
        /// facility flags for right-to-be-forgotten and temporary check-out. It then sets menu
        /// items from the checkbox selection, the row's group (transactionid) and its status, in
        /// that order, because later steps overwrite earlier ones.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo pp = view.CalcHitInfo(e.Point);
            if (pp.InRow)
            {
                // Focusing the clicked row first makes every GetFocusedRowCellValue below, and in
                // the menu actions, refer to that row.
                view.FocusedRowHandle = pp.RowHandle;
                string id = string.Empty;
                try
                {
                    id = gridView1.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }

                // A row with no id shows no menu.
                if (id == "")
                {
                    return;
                }
                // If the facility cannot be read, -1 matches no location, and both flags stay
                // false.
                int facility_id = -1;
                try
                {
                    facility_id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("facility"));
                }
                catch
                {
                }
                // hämtar rtbf_enabled för matchande lokal
                bool rtbf_enabled = false;
                bool temporary_check_out = false;
                DataTable dt = Functions.GetDataTableV2(string.Format("select rtbf_enabled,temporary_check_out from locations where id={0}", facility_id));
                if (dt != null && dt.Rows.Count > 0)
                {
                    try
                    {
                        rtbf_enabled = Convert.ToBoolean(dt.Rows[0]["rtbf_enabled"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        temporary_check_out = Convert.ToBoolean(dt.Rows[0]["temporary_check_out"]);
                    }
                    catch
                    {
                    }


                }
                string transactionid = "";
                try
                {
                    transactionid = gridView1.GetFocusedRowCellValue("transactionid").ToString();
                }
                catch
                {
                }
                int status_id = -1;
                try
                {
                    status_id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("status"));
                }
                catch
                {
                }

                // Collects the id and status of every checked row. Group rows have negative
                // handles and are skipped, and a row without a DataRow aborts without showing the
                // menu.
                ArrayList ids = new ArrayList();
                ArrayList statuses = new ArrayList();
                if (!SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
                {
                    for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                    {
                        if (gridView1.GetSelectedRows()[i] >= 0)
                        {
                            DataRow r = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                            if (r == null)
                            {
                                return;
                            }
                            string a_id = r["id"].ToString();
                            ids.Add(a_id);
                            string status = r["status"].ToString();
                            statuses.Add(status);
                        }
                    }
                }
                // Starts from enabled single-visit items, which the blocks below narrow down.
                popupLogout.Enabled = true;
                popupLogIn.Enabled = true;
                popupVisitInformation.Enabled = true;
                popupPrintLabel.Enabled = true;
                bool visits_flags_set = false;
                // With a checkbox selection, login is offered only when every checked row is
                // status 0, and logout only when every row is status 1. A mix disables both, as do
                // all-status-2 rows; statuses 0,0,1 give counts 2,1,0, none equal to 3, so both
                // are off. Any status 2 row also disables label printing, and
                // right-to-be-forgotten is off.
                if (ids.Count > 0)
                {
                    popupPrintLabelGroup.Enabled = false;
                    popupLogInGroup.Enabled = false;
                    popupLogInGroupNoPrint.Enabled = false;
                    popupLogoutGroup.Enabled = false;

                    popupVisitInformation.Enabled = false;
                    popupVisitInformation.Enabled = false;

                    int state_0_count = 0;
                    int state_1_count = 0;
                    int state_2_count = 0;
                    foreach (string statetst in statuses)
                    {
                        switch (statetst)
                        {
                            case "0": state_0_count++; break;
                            case "1": state_1_count++; break;
                            case "2": state_2_count++; break;
                        }
                    }

                    bool allstatesfound = false;
                    if (state_0_count == ids.Count)
                    {
                        popupLogIn.Enabled = true;
                        popupLogout.Enabled = false;
                        allstatesfound = true;
                    }
                    if (state_1_count == ids.Count)
                    {
                        popupLogIn.Enabled = false;
                        popupLogout.Enabled = true;
                        allstatesfound = true;
                    }
                    if (state_2_count == ids.Count)
                    {
                        popupLogIn.Enabled = false;
                        popupLogout.Enabled = false;
                    }

                    if (!allstatesfound)
                    {
                        popupLogIn.Enabled = false;
                        popupLogout.Enabled = false;
                    }

                    if (state_2_count > 0)
                    {
                        popupPrintLabel.Enabled = false;
                    }

                    visits_flags_set = true;
                    popupRTBF.Enabled = false;
                } // end if (ids.Count > 0)
                // A non-empty transactionid marks a group visit. This block runs after the
                // selection block and overrides its group items: group login (with or without
                // print) is offered when the focused row is status 0, and group logout when it is
                // status 1.
                if (transactionid.Length > 0)
                {
                    popupPrintLabelGroup.Enabled = true;
                    popupGroupInformation.Enabled = true;

                    if (status_id == 0)
                    {
                        popupLogInGroup.Enabled = true;
                        popupLogInGroupNoPrint.Enabled = true;
                        popupLogoutGroup.Enabled = false;
                    }
                    else if (status_id == 1)
                    {
                        popupLogInGroup.Enabled = false;
                        popupLogInGroupNoPrint.Enabled = false;
                        popupLogoutGroup.Enabled = true;
                    }
                    else
                    {
                        popupLogInGroup.Enabled = false;
                        popupLogInGroupNoPrint.Enabled = false;
                        popupLogoutGroup.Enabled = false;
                    }
                }
                else
                {
                    // Single visits get no group actions.
                    popupPrintLabelGroup.Enabled = false;
                    popupLogInGroup.Enabled = false;
                    popupLogInGroupNoPrint.Enabled = false;
                    popupLogoutGroup.Enabled = false;
                    popupGroupInformation.Enabled = false;
                }



                // Login and logout are always visible; only their Enabled state varies.
                popupLogIn.Visibility = BarItemVisibility.Always;
                popupLogout.Visibility = BarItemVisibility.Always;
                // Without a checkbox selection, login and logout follow the focused row's status.
                // RTBF and temporary check-out are shown only if the row's facility enables them.
                // RTBF is usable only for a checked-out visit, and temporary check-out only for a
                // checked-in one; their Visibility is set only in this branch.
                if (!visits_flags_set)
                {
                    popupLogIn.Enabled = (status_id == (int)VisitorsStatus.PreBook);
                    popupLogout.Enabled = (status_id == (int)VisitorsStatus.Checked_In);
                    popupRTBF.Visibility = BarItemVisibility.Always;
                    popupTemporaryCheckOut.Visibility = BarItemVisibility.Always;
                    if (rtbf_enabled)
                    {
                        if (status_id == (int)VisitorsStatus.Checked_Out)
                        {
                            popupRTBF.Enabled = true;
                        }
                        else
                        {
                            popupRTBF.Enabled = false;
                        }
                    }
                    else
                    {
                        popupRTBF.Visibility = BarItemVisibility.Never;
                    }
                    if (temporary_check_out)
                    {
                        if (status_id == (int)VisitorsStatus.Checked_In)
                        {
                            popupTemporaryCheckOut.Enabled = true;
                        }
                        else
                        {
                            popupTemporaryCheckOut.Enabled = false;
                            // A temporarily checked-out visit can be checked in again, so login is
                            // re-enabled for it.
                            if (status_id == (int)VisitorsStatus.TemporaryChecked_Out)
                            {
                                popupLogIn.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        popupTemporaryCheckOut.Visibility = BarItemVisibility.Never;
                    }
                }
                // An Applied visit allows only viewing its information. Every other action is
                // disabled, overriding everything set above.
                if (status_id == (int)VisitorsStatus.Applied)
                {
                    popupLogIn.Enabled = false;
                    popupLogout.Enabled = false;
                    popupLogInGroup.Enabled = false;
                    popupLogInGroupNoPrint.Enabled = false;
                    popupLogoutGroup.Enabled = false;
                    popupVisitInformation.Enabled = true;
                    popupGroupInformation.Enabled = false;
                    popupPrintLabel.Enabled = false;
                    popupPrintLabelGroup.Enabled = false;
                    popupRTBF.Enabled = false;
                    popupTemporaryCheckOut.Enabled = false;
                }

                // Shows the menu at the screen cursor position rather than at e.Point, which is
                // relative to the grid.
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Shorthand that makes an item visible and sets its enabled state in one call.
        /// </summary>
        private void setPopupControlState(BarButtonItem item, bool enabled)
        {
            SetPopupControlState(item, BarItemVisibility.Always, enabled);
        }

        /// <summary>
        /// Sets a popup item's visibility and enabled state together.
        /// </summary>
        private void SetPopupControlState(BarButtonItem item, BarItemVisibility visibility, bool enabled)
        {
            item.Visibility = visibility;
            item.Enabled = enabled;
        }

        /// <summary>
        /// Checks in every checked row at once through frmSignIn.SignInMultiple. Without a checkbox
        /// selection, or when multiselect is disabled, it checks in the focused visit through
        /// SignInNew instead. Returns false only if a checked row has no DataRow or SignInNew
        /// reports failure; the multiple path returns true.
        /// </summary>
        private bool SignIn()
        {
            bool return_value = true;
            bool multiselect = false;
            ArrayList ids = new ArrayList();        // De valda id från visits
            List<int> group_ids = new List<int>();  // Gruppbesök id?
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    DataRow r = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                    if (r == null)
                    {
                        return false;
                    }
                    string a_id = r["id"].ToString();
                    ids.Add(a_id);
                    group_ids.Add(Convert.ToInt32(a_id));
                }
            }
            // ids and group_ids are filled together, so both checks give the same answer.
            if (ids.Count > 0)     // Om det fans något i sel i grid så är det en Multiselect
            {
                multiselect = true;
            }
            if (group_ids.Count > 0)
            {
                multiselect = true;
            }
            // The application setting overrides any selection and forces the single-visit path.
            if (SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
            {
                multiselect = false;
            }
            if (multiselect)
            {
                frmSignIn.SignInMultiple(group_ids, true);
            }
            else
            {
                int id = -1;
                try
                {
                    id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                }
                catch
                {
                }
                if (id > 0)
                {
                    // The form is created only to call SignInNew and is disposed right after.
                    using (frmSignIn frm = new frmSignIn())
                    {
                        return_value = frm.SignInNew(id);
                    }
                }
            }

            return return_value;
        }

        /// <summary>
        /// Opens the focused visit in frmSignIn with the second argument true. Only if the dialog
        /// returns OK is that single row refreshed.
        /// </summary>
        private void OpenVisit()
        {
            string visit_id = null;
            try
            {
                visit_id = gridView1.GetFocusedRowCellValue("id").ToString();
            }
            catch
            {
            }
            // Nothing happens when the focused row yields no id, e.g. when no row is focused.
            if (visit_id == null || visit_id == "")
            {
                return;
            }
            using (frmSignIn frm = new frmSignIn(visit_id, true))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    LoadGrid(visit_id);
                }
            }
        }

        /// <summary>
        /// Checks out the checked rows through frmSignIn.SignOutMultiple, or the focused row
        /// through frmSignIn.SignOut, and returns their result. Ids that cannot be read or are not
        /// positive are left out of the list.
        /// </summary>
        private bool SignOut()
        {
            bool return_value = true;
            bool multiselect = false;
            List<int> group_ids = new List<int>();  // Gruppbesök id?
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    DataRow r = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                    if (r == null)
                    {
                        return false;
                    }
                    int a_id = 0;
                    try
                    {
                        a_id = Convert.ToInt32(r["id"]);
                    }
                    catch
                    {
                    }

                    if (a_id > 0)
                    {
                        group_ids.Add(a_id);
                    }
                }
            }
            if (group_ids.Count > 0)
            {
                multiselect = true;
            }
            if (SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
            {
                multiselect = false;
            }
            if (multiselect)
            {
                // After a successful multiple check-out, each visit's facility is looked up, and
                // RemovePacomValues is called for the visit where IsUnisonEnabled reports true for
                // that facility. For ids 12 and 15 this means two facility lookups and up to two
                // calls.
                return_value = frmSignIn.SignOutMultiple(group_ids);
                if (return_value)
                {
                    foreach (int id in group_ids)
                    {
                        if (id > 0)
                        {
                            int visit_facility_id = -1;
                            try
                            {
                                visit_facility_id = id;
                            }
                            catch
                            {
                            }
                            int unison_facility_id = VisitorFunctions.GetVisitFacility(visit_facility_id);
                            if (FacilityFunctions.IsUnisonEnabled(unison_facility_id))
                            {
                                UnisonVisitFunctions.RemovePacomValues(id, unison_facility_id);
                            }

                        }

                    }
                }
            }
            else
            {
                int id = -1;
                try
                {
                    id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                }
                catch
                {
                }
                if (id > 0)
                {
                    return_value = frmSignIn.SignOut(id);
                }
            }

            return return_value;
        }

        /// <summary>
        /// Temporarily checks out one visit, the focused one, through frmSignIn.TemporarySignOut
        /// and returns its result. It returns true when no valid id is focused, and false if a
        /// checked row has no DataRow.
        /// </summary>
        private bool TemporarySignOut()
        {
            bool return_value = true;
            List<int> vistor_ids = new List<int>();  // Gruppbesök id?
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    DataRow r = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                    if (r == null)
                    {
                        return false;
                    }
                    int a_id = 0;
                    try
                    {
                        a_id = Convert.ToInt32(r["id"]);
                    }
                    catch
                    {
                    }
                    if (a_id > 0)
                    {
                        vistor_ids.Add(a_id);
                    }
                }
            }
            // bara en post kan temporärt checkas ur i taget
            int visit_id = -1;
            try
            {
                visit_id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
            }
            catch
            {
            }
            if (visit_id > 0)
            {
                return_value = frmSignIn.TemporarySignOut(visit_id);
            }

            return return_value;
        }

        /// <summary>
        /// Asks for confirmation with a localized title and text; any answer but Yes returns false,
        /// so the caller skips its reload. After Yes it calls VisitorFunctions.RightToBeForgotten
        /// for the focused visit and returns true, even when no valid id was focused.
        /// </summary>
        private bool RightToBeForgotten()
        {
            bool return_value = true;
            string right_to_b_forgotten_description = Resources.GetString("msgRTBFDescription").ToString();

            if (Errors.ShowQuestionMessage(Resources.GetString("msgRTBFTitle").ToString(), right_to_b_forgotten_description) != DialogResult.Yes)
            {
                return false;
            }
            int visit_id = -1;
            try
            {
                visit_id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
            }
            catch
            {
            }
            if (visit_id > 0)
            {
                VisitorFunctions.RightToBeForgotten(visit_id);
            }

            return return_value;
        }

        /// <summary>
        /// After a successful check-in, a checkbox selection with multiselect allowed reloads the
        /// whole grid, since many rows may have changed. Otherwise only the focused row is
        /// refetched.
        /// </summary>
        private void popupLogIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SignIn())
            {
                if (gridView1.SelectedRowsCount > 0 && !SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
                {
                    LoadGrid();
                }
                else
                {
                    int id = -1;
                    try
                    {
                        id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                    }
                    catch
                    {
                    }
                    if (id > 0)
                    {
                        LoadGrid(id);
                    }

                }
            }
        }

        private void popupLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SignOut())
            {
                // Any checked row triggers a full reload; the multiselect setting is not consulted
                // here.
                if (gridView1.SelectedRowsCount > 0)
                {
                    LoadGrid();
                }
                else
                {
                    int id = -1;
                    try
                    {
                        id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                    }
                    catch
                    {
                    }
                    if (id > 0)
                    {
                        LoadGrid(id);
                    }
                }
            }
        }

        private void popupVisit_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenVisit();
        }
        /// <summary>
        /// Checks in, with the print flag true, every status 0 visit that shares the focused row's
        /// transactionid and is planned for the server's current day. The grid reloads whatever
        /// happened.
        /// </summary>
        private void popupLogInGroup_ItemClick(object sender, ItemClickEventArgs e)
        {

            string transactionid = "";
            try
            {
                transactionid = gridView1.GetFocusedRowCellValue("transactionid").ToString().Trim();
            }
            catch
            {
            }

            if (transactionid.Length > 0)
            {
                // Quotes in transactionid are doubled before it goes into the literal. (int)row[0]
                // needs the id to come back as int; a cast failure is caught before SignInMultiple
                // runs, so no one is checked in.
                DataTable dt = Functions.GetDataTableV2("select id from visitors where status=0 and transactionid='" + transactionid.Replace("'", "''") + "' and datediff(day,date_visit,getdate())=0");
                try
                {
                    List<int> ids = new List<int>();
                    foreach (DataRow row in dt.Rows)
                    {
                        ids.Add((int)row[0]);
                    }
                    if (ids.Count > 0)
                    {
                        frmSignIn.SignInMultiple(ids, true);
                    }
                }
                catch
                {
                }
            }

            LoadGrid();
        }

        /// <summary>
        /// Selects the same visits as popupLogInGroup_ItemClick (status 0, same transactionid,
        /// planned for the server's today), passing transactionid as a SQL parameter. The ids go to
        /// frmSignIn.SignInMultiple with true.
        /// </summary>
        private void popupLogInGroupNoPrint_ItemClick(object sender, ItemClickEventArgs e)
        {

            string transactionid = "";
            try
            {
                transactionid = gridView1.GetFocusedRowCellValue("transactionid").ToString().Trim();
            }
            catch
            {
            }

            if (transactionid.Length > 0)
            {
                string sql = "select id from visitors where status=0 and transactionid=@transactionid and datediff(day,date_visit,getdate())=0";

                DataTable dt = new DataTable();
                using (SqlConnection conn = new SqlConnection(Database.connectionString))
                {
                    conn.Open();
                    // A failing query is swallowed and leaves the empty table, so no one is
                    // checked in, but the grid still reloads.
                    try
                    {
                        SqlCommand cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@transactionid", transactionid);
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        sda.Fill(dt);
                    }
                    catch (Exception) { }
                }

                try
                {
                    List<int> ids = new List<int>();
                    foreach (DataRow row in dt.Rows)
                    {
                        ids.Add((int)row[0]);
                    }
                    if (ids.Count > 0)
                    {
                        frmSignIn.SignInMultiple(ids, true);
                    }
                }
                catch
                {
                }
            }

            LoadGrid();
        }
        /// <summary>
        /// Checks out every status 1 visit in the focused row's group that signed in on the
        /// server's current day, then reloads.
        /// </summary>
        private void popupLogoutGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            string transactionid = "";
            try
            {
                transactionid = gridView1.GetFocusedRowCellValue("transactionid").ToString().Trim();
            }
            catch
            {
            }
            if (transactionid.Length > 0)
            {
                string sql = string.Format("set dateformat dmy; select id from visitors where status=1 and transactionid='{0}' and datediff(day,date_sign_in,getdate())=0", transactionid.Replace("'", "''"));
                DataTable dt = Functions.GetDataTableV2(sql);

                // Field<int> reads each id; an empty result gives an empty list and no sign-out
                // call.
                List<int> ids = dt.AsEnumerable().Select(r => r.Field<int>("id")).ToList();
                if (ids.Count > 0)
                {
                    frmSignIn.SignOutMultiple(ids);
                }
            }
            LoadGrid();
        }

        /// <summary>
        /// Prints a badge for every checked row when multiselect is allowed, otherwise for the
        /// focused visit. Ids that fail conversion or are not positive are skipped.
        /// </summary>
        private void popupPrintLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // printed by id
            bool multiselect = false;
            ArrayList ids = new ArrayList();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    DataRow r = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                    if (r == null)
                    {
                        return;
                    }
                    string a_id = r["id"].ToString();
                    ids.Add(a_id);
                }
            }
            if (ids.Count > 0)
            {
                multiselect = true;
            }
            if (SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
            {
                multiselect = false;
            }
            if (multiselect)
            {
                foreach (string id in ids)
                {
                    int seg_id = -1;
                    try
                    {
                        seg_id = Convert.ToInt32(id);
                    }
                    catch
                    {
                    }
                    if (seg_id > 0)
                    {
                        EvvoVoFunctions.PrintBadge(seg_id);
                    }
                }
            }
            else
            {
                int id = -1;
                try
                {
                    id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                }
                catch
                {
                }
                if (id > 0)
                {
                    EvvoVoFunctions.PrintBadge(id);
                }
            }
        }

        /// <summary>
        /// Prints badges for every prebooked or checked-in visit (status 0 or 1) in the focused
        /// row's group, one PrintBadge call per visit. They are printed in visitor-name order under
        /// the case-insensitive Finnish_Swedish collation.
        /// </summary>
        private void popupPrintLabelGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            string transactionid = "";
            try
            {
                transactionid = gridView1.GetFocusedRowCellValue("transactionid").ToString().Trim();
            }
            catch
            {
            }
            if (transactionid.Length > 0)
            {
                string sql = "select id from visitors where (status=0 or status=1) and transactionid='" + transactionid.Replace("'", "''") + "' order by visitor_name COLLATE Finnish_Swedish_CI_AS";
                DataTable all_visits = Functions.GetDataTableV2(sql);
                for (int i = 0; i < all_visits.Rows.Count; i++)
                {
                    EvvoVoFunctions.PrintBadge(Convert.ToInt32(all_visits.Rows[i]["id"]));
                }
            }
        }

        /// <summary>
        /// Opens the group dialog for the focused row's transactionid and reloads only when it
        /// closes with OK.
        /// </summary>
        private void popupGroupInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            string multivisitor_id = "";
            try
            {
                multivisitor_id = gridView1.GetFocusedRowCellValue("transactionid").ToString().Trim();
            }
            catch
            {
            }
            if (multivisitor_id.Length > 0)
            {
                using (frmMultipleSignIn frm = new frmMultipleSignIn(multivisitor_id))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        LoadGrid();
                    }
                }
            }

        }

        /// <summary>
        /// Uses the same reload choice as the login handler, but only after the user confirmed and
        /// RightToBeForgotten returned true.
        /// </summary>
        private void popupRTBF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RightToBeForgotten())
            {
                if (gridView1.SelectedRowsCount > 0 && !SystemVariables.ApplicationVariables.DISABLE_MULTISELECT)
                {
                    LoadGrid();
                }
                else
                {
                    int id = -1;
                    try
                    {
                        id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                    }
                    catch
                    {
                    }
                    if (id > 0)
                    {
                        LoadGrid(id);
                    }

                }
            }
        }

        /// <summary>
        /// After a temporary check-out, any checked row triggers a full reload; otherwise only the
        /// focused visit is refetched.
        /// </summary>
        private void popupTemporaryCheckOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TemporarySignOut())
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    LoadGrid();
                }
                else
                {
                    int id = -1;
                    try
                    {
                        id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id").ToString());
                    }
                    catch
                    {
                    }
                    if (id > 0)
                    {
                        LoadGrid(id);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a blank check-in form for the selected location, or for the user's home location
        /// when all locations are selected. The grid reloads afterwards whatever the dialog result.
        /// </summary>
        private void btnNewSignIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the grid's data display before the dialog opens; failures are ignored.
                gridControl1.RefreshDataSource();
            }
            catch
            {
            }

            int effective_facility_id = 10000;
            try
            {
                effective_facility_id = Convert.ToInt32(lueLocation.EditValue);
            }
            catch
            {
            }
            if (effective_facility_id == 10000)
            {
                effective_facility_id = Users.CurrentUser.HomeLocation;
            }
            using (frmSignIn frm = new frmSignIn(effective_facility_id))
            {
                frm.ShowDialog();
            }
            LoadGrid();
        }



        /// <summary>
        /// Same location choice as btnNewSignIn_Click, but the form opens in prebook mode through
        /// the leading true.
        /// </summary>
        private void btnNewPreBook_Click(object sender, EventArgs e)
        {
            int effective_facility_id = 10000;
            try {
                effective_facility_id = Convert.ToInt32(lueLocation.EditValue);
            } catch {
            }
            if (effective_facility_id == 10000)
            {
                effective_facility_id = Users.CurrentUser.HomeLocation;
            }
            
            using (frmSignIn frm = new frmSignIn(true,effective_facility_id))
            {
                frm.ShowDialog();
            }
            LoadGrid();
        }

        /// <summary>
        /// Resolves the location for new visits: the selected id, or HomeLocation when the all
        /// entry (10000) is selected or the value cannot be converted. A null EditValue converts to
        /// 0, which is returned as is. With all selected and home 3 the result is 3; with location
        /// 5 selected it is 5.
        /// </summary>
        private int GetCurrentFacility()
        {
            int effective_facility_id = 10000;
            try
            {
                effective_facility_id = Convert.ToInt32(lueLocation.EditValue);
            }
            catch
            {
            }
            if (effective_facility_id == 10000)
            {
                effective_facility_id = Users.CurrentUser.HomeLocation;
            }
            return effective_facility_id;
        }
        /// <summary>
        /// Opens the group form in prebook mode (true) for the resolved location, and reloads after
        /// the dialog whatever its result.
        /// </summary>
        private void btnNewPreBookGroup_Click(object sender, EventArgs e)
        {
            int effective_facility_id = this.GetCurrentFacility();
            using (frmMultipleSignIn frm = new frmMultipleSignIn(true, effective_facility_id))
            {
                frm.ShowDialog();
            }
            LoadGrid();
        }

        /// <summary>
        /// Same as the group prebook button but with false, the check-in mode.
        /// </summary>
        private void btnNewSignInGroup_Click(object sender, EventArgs e)
        {
            int effective_facility_id = this.GetCurrentFacility();
            using (frmMultipleSignIn frm = new frmMultipleSignIn(false, effective_facility_id))
            {
                frm.ShowDialog();
            }
            LoadGrid();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            Control c = e.SelectedControl;
        }

        /// <summary>
        /// Reloads for the newly chosen date; LoadGrid reads the navigator itself.
        /// </summary>
        private void dateNavigator1_EditDateModified(object sender, EventArgs e)
        {
            DateTime dt = dateNavigator1.DateTime;
            LoadGrid();
        }

        /// <summary>
        /// gridcontrol timer reload
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps ticks from piling up while a slow reload runs. The finally
            // block restarts the timer even if the reload throws, so refreshing continues.
            try
            {
                timer1.Stop();
                int crh = 0;
                try
                {
                    // The focused row is restored by handle, meaning by position in the reloaded
                    // view. If rows are added or removed, focus can land on a different visit.
                    crh = gridView1.FocusedRowHandle;
                }
                catch
                {
                }
                gridControl1.BeginUpdate();
                LoadGrid();
                gridView1.RefreshData();
                gridControl1.EndUpdate();
                try
                {
                    gridView1.FocusedRowHandle = crh;
                }
                catch { }
            }
            finally
            {
                timer1.Start();
            }
        }

        /// <summary>
        /// Clears any selection made while the grid first loads, so no row starts checked.
        /// </summary>
        private void gridControl1_Load(object sender, EventArgs e)
        {
            gridView1.ClearSelection();
        }

        /// <summary>
        /// Sets the tab caption from the radio group's current entry, using the item value as the
        /// item index. After Init that entry is the first item; any failure leaves the designer
        /// caption.
        /// </summary>
        private void frmVisitors_Load(object sender, EventArgs e)
        {
            try
            {
                int reservation_type = 0;
                try
                {
                    reservation_type = (int)rgReservationType.Properties.Items[rgReservationType.SelectedIndex].Value;
                }
                catch
                {
                }
                tabPageAll.Text = rgReservationType.Properties.Items[reservation_type].Description;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the facility name column at visible index 1 only for the all entry, because a
        /// single-location list shares one facility. A null EditValue throws, which hides the
        /// column. It then reloads, which is skipped while Init holds IS_LOADING.
        /// </summary>
        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lueLocation.EditValue.ToString().Equals("10000"))
                {
                    this.gridColFacilityName.Visible = true;
                    gridColFacilityName.VisibleIndex = 1;
                }
                else
                {
                    gridColFacilityName.Visible = false;
                }
            }
            catch
            {
                gridColFacilityName.Visible = false;
            }
            LoadGrid();
        }

        /// <summary>
        /// Lets the user pick a host in frmFindHost, then opens a prebook form for the current
        /// location with that host preset, and reloads. If the user cancels or the host id is 0 or
        /// less, nothing more happens.
        /// </summary>
        private void btnFindHost_Click(object sender, EventArgs e)
        {
            int effective_facility_id = this.GetCurrentFacility();
            int host_id = 0;
            using (frmFindHost frm = new frmFindHost())
            {
                frm.ShowDialog();
                host_id = frm.SelectedEmployee;
            }
            if (host_id > 0)
            {
                EmployeeFunctions.GetHostDefaultLocation(host_id, true);
                using (frmSignIn frm = new frmSignIn(true, effective_facility_id, host_id))
                {
                    frm.ShowDialog();
                }
                LoadGrid();
            }
        }
    }
}

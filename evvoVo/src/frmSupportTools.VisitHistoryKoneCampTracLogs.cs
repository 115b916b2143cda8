/*
 * Backs the support-tool grids for visits, Kone commands, Rco-Kone log entries and EvvovoCamptrac
 * log entries. The search handlers each build one SQL string from the filter controls, load it
 * into a dataTable, fill in readable text columns in memory, and bind the table to a grid with a
 * count footer. The clear handlers reset the filters, preferring the database server's clock for
 * the default dates. Each MouseUp handler stores the click point in the shared location field. The
 * matching DoubleClick handler hit-tests that point and opens a plain-text detail report through
 * frmNotes.ShowNotes, so a MouseUp must come before the DoubleClick it serves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace evvoVo
{
    public partial class frmSupportTools : _PrototypeForm
    {
        /// <summary>
        /// Builds a text report for the double-clicked visit from up to four tables: visitor info,
        /// outbox messages, CampTrac rows and Kone commands. Each section is added only when its
        /// query returns rows.
        /// </summary>
        private void gridViewVisits_DoubleClick(object sender, EventArgs e)
        {
            // The hit test uses the point saved by the last MouseUp, not the current cursor
            // position. A double-click on a header, footer or empty area is not InRow and does
            // nothing.
            GridHitInfo gridHitInfo = ((GridView)sender).CalcHitInfo(location);
            bool inRow = gridHitInfo.InRow;
            if (inRow)
            {
                string visitId = "";
                try
                {
                    // Any failure reading the id, such as no focused row or a null cell, leaves
                    // visitId empty and nothing is shown.
                    visitId = gridViewVisits.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }
                // A line of 200 dashes that frames each section of the report.
                string separator = "".PadRight(200, '-');
                bool hasVisitId = visitId != "";
                if (hasVisitId)
                {
                    string history = "";
                    // Correlated subqueries add the host's name and surname (via visitor_host_id)
                    // and the facility's description as the hostname and facilityname columns. The
                    // id read from the grid is appended as an unquoted numeric literal.
                    string commandText = "select *,(select name+' '+surname from employees e where e.id=visitor_host_id) 'hostname',(select description from locations l where l.id=facility) 'facilityname' from visitors where id=" + visitId;
                    dataTable visitTable = new dataTable(commandText);
                    string transactionId = "";
                    // When no visitor row exists, transactionId stays empty and the visitor
                    // section is skipped. The outbox, CampTrac and Kone queries below still run on
                    // the visit id alone.
                    bool visitFound = visitTable.Rows.Count > 0;
                    if (visitFound)
                    {
                        DataRow visitRow = visitTable.Rows[0];
                        // Trimmed so that a value made only of spaces counts as no transaction id
                        // in the length check below.
                        transactionId = visitRow["transactionid"].ToString().Trim();
                        history = history + Environment.NewLine + Environment.NewLine + "VISITOR INFO" + Environment.NewLine;
                        history = history + separator + Environment.NewLine;
                        // A database null comes back as DBNull, not null, so the ?. does not apply
                        // and DBNull.ToString() prints an empty value after the label.
                        history = history + "Visitor: " + (visitRow["visitor_name"]?.ToString()) + Environment.NewLine;
                        history = history + "Visitor email: " + (visitRow["email"]?.ToString()) + Environment.NewLine;
                        history = history + "Visitor mobile: " + (visitRow["mobile"]?.ToString()) + Environment.NewLine;
                        history = history + "Host: " + (visitRow["hostname"]?.ToString()) + Environment.NewLine;
                        history = history + "Status: " + GetVisitStatus(visitRow["status"].ToString()) + Environment.NewLine;
                        history = history + "Created: " + (visitRow["date_created"]?.ToString()) + Environment.NewLine;
                        history = history + "Date visit: " + (visitRow["date_visit"]?.ToString()) + Environment.NewLine;
                        history = history + "Date valid to: " + (visitRow["date_valid_to"]?.ToString()) + Environment.NewLine;
                        history = history + "Date sign in: " + (visitRow["date_sign_in"]?.ToString()) + Environment.NewLine;
                        history = history + "Date sign out: " + (visitRow["date_sign_out"]?.ToString()) + Environment.NewLine;
                        history = history + "QR code: " + (visitRow["random_qr_code"]?.ToString()) + Environment.NewLine;
                        history = history + "CampTrac ID: " + (visitRow["camptrac_id"]?.ToString()) + Environment.NewLine;
                        history = history + "Facility: " + (visitRow["facilityname"]?.ToString()) + Environment.NewLine;
                        history = history + separator + Environment.NewLine;
                    }
                    // Outbox rows are found by visit id. When the visit has a transaction id, rows
                    // carrying that id are also found, even if their visit_id differs.
                    commandText = "select * from outbox where visit_id=" + visitId;
                    bool hasTransactionId = transactionId.Length > 0;
                    if (hasTransactionId)
                    {
                        // Doubling single quotes keeps a quote inside the transaction id from
                        // ending the SQL string literal early.
                        commandText = commandText + " or transaction_id='" + transactionId.Replace("'", "''") + "'";
                    }
                    dataTable outboxTable = new dataTable(commandText);
                    bool hasOutbox = outboxTable.Rows.Count > 0;
                    if (hasOutbox)
                    {
                        history = history + Environment.NewLine + Environment.NewLine + "OUTBOX" + Environment.NewLine;
                        history = history + separator + Environment.NewLine;
                        // Each outbox row becomes one long line, with fields separated by two
                        // spaces, a pipe and two spaces. The action code goes through
                        // GetOutboxAction.
                        foreach (object obj in outboxTable.Rows)
                        {
                            DataRow outboxRow = (DataRow)obj;
                            history += string.Format("Id: {0}  |  Action: {1}  |  Date Created: {2}  |  ", outboxRow["id"], GetOutboxAction(outboxRow["action"].ToString()), outboxRow["date_created"]) + string.Format("Date Handled: {0}  |  Handled: {1}  |  Status: {2}  |  ", outboxRow["date_handled"], outboxRow["handled"], outboxRow["status"]) + string.Format("Template:{0}  |  Recipient: {1}  |  Notes: {2}", outboxRow["template"], outboxRow["recipient"], outboxRow["notes"]);
                            history += Environment.NewLine;
                        }
                        history = history + separator + Environment.NewLine;
                    }
                    // CampTrac rows are matched on their visit column only; the transaction id
                    // plays no part here.
                    commandText = "select * from camptrac where visit=" + visitId;
                    dataTable campTracTable = new dataTable(commandText);
                    bool hasCampTrac = campTracTable.Rows.Count > 0;
                    if (hasCampTrac)
                    {
                        history = history + Environment.NewLine + Environment.NewLine + "CAMPTRAC" + Environment.NewLine + Environment.NewLine;
                        history = history + separator + Environment.NewLine;
                        foreach (object obj2 in campTracTable.Rows)
                        {
                            DataRow campTracRow = (DataRow)obj2;
                            history += string.Format("Id: {0}  |  Action: {1}  |  Date Created: {2}  |  Date Handled: {3}  |  Handled: {4}  |  Status: {5}", campTracRow["id"], GetCampTracAction(campTracRow["action"].ToString()), campTracRow["date_created"], campTracRow["date_handled"], campTracRow["handled"], campTracRow["status"]);
                            history += Environment.NewLine;
                        }
                        history = history + separator + Environment.NewLine;
                    }
                    // Kone commands are matched on visit_id only.
                    commandText = string.Format("select * from k_commands where visit_id={0}", visitId);
                    dataTable koneTable = new dataTable(commandText);
                    bool hasKoneCommands = koneTable.Rows.Count > 0;
                    if (hasKoneCommands)
                    {
                        history = history + Environment.NewLine + Environment.NewLine + "KONE INTEGRATION" + Environment.NewLine + Environment.NewLine;
                        history = history + separator + Environment.NewLine;
                        foreach (object obj3 in koneTable.Rows)
                        {
                            DataRow koneRow = (DataRow)obj3;
                            // A null or non-numeric action stays 0, which GetKoneAction turns into
                            // an empty string instead of throwing.
                            int actionCode = 0;
                            try
                            {
                                actionCode = Convert.ToInt32(koneRow["action"]);
                            }
                            catch
                            {
                            }
                            string koneAction = GetKoneAction(actionCode);
                            // The status fields share one line and Notes goes on its own line
                            // below them, so each command takes two lines.
                            history = history + string.Format("Id: {0}  |  Action: {1}  |  Date Created: {2}  |  ", koneRow["id"], koneAction, koneRow["date_created"]) + string.Format("Date Handled: {0}  |  Handled: {1}  |  Status: {2} ", koneRow["date_handled"], koneRow["handled"], koneRow["status"]) + Environment.NewLine + string.Format("Notes: {0}", koneRow["notes"]);
                            history += Environment.NewLine;
                        }
                        history = history + separator + Environment.NewLine;
                    }
                    // This is called even when every section was empty, which shows an empty
                    // report.
                    frmNotes.ShowNotes(history);
                    // The stored point is cleared only on this path. A row double-click whose id
                    // could not be read leaves location as it was.
                    location = default(Point);
                }
            }
        }

        /// <summary>
        /// Maps a Kone command action code to its upper-case label, 1 through 6 in order: create,
        /// update and delete person, then create, update and delete group. Any other code,
        /// including the 0 that callers use after a failed conversion, returns an empty string. The
        /// search grid uses its own labels in btnSearchKone_Click instead.
        /// </summary>
        private string GetKoneAction(int action)
        {
            string result = "";
            switch (action)
            {
                case 1:
                    result = "CREATE_PERSON";
                    break;
                case 2:
                    result = "UPDATE_PERSON";
                    break;
                case 3:
                    result = "DELETE_PERSON";
                    break;
                case 4:
                    result = "CREATE_GROUP";
                    break;
                case 5:
                    result = "UPDATE_GROUP";
                    break;
                case 6:
                    result = "DELETE_GROUP";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Saves the mouse-up point for gridViewVisits_DoubleClick's hit test.
        /// </summary>
        private void gridViewVisits_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        /// <summary>
        /// Searches k_commands by facility, action, status, source and creation-day range, newest
        /// first. It fills the three description columns in memory before binding the rows to
        /// gridControlKone.
        /// </summary>
        private void btnSearchKone_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            // Unbinding first keeps the old results from showing while the new query runs.
            gridControlKone.DataSource = null;
            // The three empty literal columns give the rows writable description fields to fill
            // below. The "1=1" lets every filter be appended as " and ...".
            string commandText = "select *, '' as 'status_description','' as 'action_description','' as 'source_description' from k_commands where 1=1 ";
            // If the lookup has no value or a non-numeric one, facility stays 0 and no facility
            // filter is added.
            int facility = 0;
            try
            {
                facility = Convert.ToInt32(lueKoneFacilities.EditValue.ToString());
            }
            catch
            {
            }
            bool hasFacility = facility > 0;
            if (hasFacility)
            {
                commandText += string.Format(" and facility={0} ", facility);
            }
            // Index 0 adds no action filter, and each index from 1 to 6 filters on the same action
            // number. For example, index 4 adds " and action=4 ".
            int comboIndex = comboActionKone.SelectedIndex;
            switch (comboIndex)
            {
                case 1:
                    commandText += string.Format(" and action={0} ", 1);
                    break;
                case 2:
                    commandText += string.Format(" and action={0} ", 2);
                    break;
                case 3:
                    commandText += string.Format(" and action={0} ", 3);
                    break;
                case 4:
                    commandText += string.Format(" and action={0} ", 4);
                    break;
                case 5:
                    commandText += string.Format(" and action={0} ", 5);
                    break;
                case 6:
                    commandText += string.Format(" and action={0} ", 6);
                    break;
            }
            // Status codes are one below the combo index: index 1 gives status 0, index 2 gives 1
            // and index 3 gives 2. Index 0 adds no filter.
            comboIndex = comboStatusKone.SelectedIndex;
            switch (comboIndex)
            {
                case 1:
                    commandText += " and status=0 ";
                    break;
                case 2:
                    commandText += " and status=1 ";
                    break;
                case 3:
                    commandText += " and status=2 ";
                    break;
            }
            // Index 0 adds no source filter; index 1 or 2 filters on that source number.
            comboIndex = comboSourceKone.SelectedIndex;
            switch (comboIndex)
            {
                case 1:
                    commandText += string.Format(" and source={0} ", 1);
                    break;
                case 2:
                    commandText += string.Format(" and source={0} ", 2);
                    break;
            }
            // A date editor that is empty or can't be converted leaves DateTime.MinValue, and that
            // value still goes into the range filter below.
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();
            try
            {
                fromDate = Convert.ToDateTime(dateFromKone.EditValue);
            }
            catch
            {
            }
            try
            {
                toDate = Convert.ToDateTime(dateToKone.EditValue);
            }
            catch
            {
            }
            // Only the year, month and day matter here. datediff(day, ...) counts day boundaries
            // crossed, so the fixed 13:00 time has no effect on the result.
            string fromText = string.Format("{0}-{1}-{2} 13:00", fromDate.Year, fromDate.Month.ToString().PadLeft(2, '0'), fromDate.Day.ToString().PadLeft(2, '0'));
            string toText = string.Format("{0}-{1}-{2} 13:00", toDate.Year, toDate.Month.ToString().PadLeft(2, '0'), toDate.Day.ToString().PadLeft(2, '0'));
            // datediff(day, date_created, from) <= 0 keeps rows created on or after the from day.
            // The next line keeps rows created on or before the to day. Both ends are inclusive: a
            // row created at 23:59 on the to day gives a datediff of 0 and is kept.
            commandText = commandText + " and datediff(day,date_created,'" + fromText + "')<=0 ";
            commandText = commandText + " and datediff(day,date_created,'" + toText + "')>=0 ";
            // Newest commands come first, assuming ids grow with insertion.
            commandText += " order by id desc";
            dataTable commandTable = new dataTable(commandText);
            // Turns the codes into readable text in each loaded row before binding, so the grid
            // can show the description columns.
            foreach (object obj in commandTable.Rows)
            {
                DataRow dataRow = (DataRow)obj;
                // A null or non-numeric status falls back to 0 and shows as "Not handled". A
                // status outside 0 to 2 keeps the empty description.
                int status = 0;
                try
                {
                    status = Convert.ToInt32(dataRow["status"]);
                }
                catch
                {
                }
                switch (status)
                {
                    case 0:
                        dataRow["status_description"] = "Not handled";
                        break;
                    case 1:
                        dataRow["status_description"] = "Success";
                        break;
                    case 2:
                        dataRow["status_description"] = "Failed";
                        break;
                }
                // The labels here are worded differently from GetKoneAction's. Codes outside 1 to
                // 6, or values that can't be converted, leave action_description empty.
                int action = 0;
                try
                {
                    action = Convert.ToInt32(dataRow["action"]);
                }
                catch
                {
                }
                switch (action)
                {
                    case 1:
                        dataRow["action_description"] = "Create person";
                        break;
                    case 2:
                        dataRow["action_description"] = "Update person";
                        break;
                    case 3:
                        dataRow["action_description"] = "Delete person";
                        break;
                    case 4:
                        dataRow["action_description"] = "Create group";
                        break;
                    case 5:
                        dataRow["action_description"] = "Update group";
                        break;
                    case 6:
                        dataRow["action_description"] = "Delete group";
                        break;
                }
                // Only sources 1 and 2 get a description; anything else stays empty.
                int source = 0;
                try
                {
                    source = Convert.ToInt32(dataRow["source"]);
                }
                catch
                {
                }
                switch (source)
                {
                    case 1:
                        dataRow["source_description"] = "EvvoVo";
                        break;
                    case 2:
                        dataRow["source_description"] = "Rco2Kone windows service";
                        break;
                }
            }
            // Binding happens after the loop, so the grid gets rows that already have their
            // descriptions.
            gridControlKone.DataSource = commandTable;
            gridViewKone.OptionsView.ShowFooter = true;
            // Adds a footer count of rows in the id column. The Columns["id"] lookup needs the
            // bound table to have an id column.
            gridViewKone.Columns["id"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewKone.Columns["id"].SummaryItem.FieldName = "id";
            gridViewKone.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            // Wait.ShowWait at the top is paired with this call on the normal path.
            Wait.HideWait();
        }

        /// <summary>
        /// Restores the Kone filters to their defaults and clears the Kone results grid.
        /// </summary>
        private void btnClearKone_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // The database server's current time is used when the scalar query returns a value;
            // otherwise the local clock from the line above stays.
            object serverNow = Functions.ExecuteScalar("select getdate()");
            bool gotServerTime = serverNow != null;
            if (gotServerTime)
            {
                now = Convert.ToDateTime(serverNow);
            }
            lueKoneFacilities.EditValue = null;
            // The facility lookup is set to null first and then to the current user's home
            // location.
            lueKoneFacilities.EditValue = Users.CurrentUser.HomeLocation;
            // Passes the chosen current time to LoadKoneDates to set the default date range.
            LoadKoneDates(now);
            // Index 0 of each combo is the one that adds no filter in btnSearchKone_Click.
            comboActionKone.SelectedIndex = 0;
            comboStatusKone.SelectedIndex = 0;
            comboSourceKone.SelectedIndex = 0;
            gridControlKone.DataSource = null;
        }

        /// <summary>
        /// Opens a vertical detail report for the double-clicked Kone command. The report is shown
        /// only when the id can be read and the command row is found.
        /// </summary>
        private void gridViewKone_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gridHitInfo = ((GridView)sender).CalcHitInfo(location);
            bool inRow = gridHitInfo.InRow;
            if (inRow)
            {
                string commandId = "";
                try
                {
                    // A missing focused row or a null id cell throws here; the catch leaves
                    // commandId empty and no report is built.
                    commandId = gridViewKone.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }
                string separator = "".PadRight(200, '-');
                bool hasCommandId = commandId != "";
                if (hasCommandId)
                {
                    string details = "";
                    // The facility description is joined in as facilityname through a correlated
                    // subquery on the locations table.
                    dataTable commandTable = new dataTable("select * ,(select description from locations l where l.id=facility) 'facilityname' from k_commands where id=" + commandId);
                    bool commandFound = commandTable.Rows.Count > 0;
                    if (commandFound)
                    {
                        DataRow commandRow = commandTable.Rows[0];
                        details = details + Environment.NewLine + Environment.NewLine + "KONE INTEGRATION" + Environment.NewLine + Environment.NewLine;
                        details = details + separator + Environment.NewLine;
                        int actionCode = 0;
                        try
                        {
                            // A failed conversion leaves 0, which GetKoneAction returns as an
                            // empty string.
                            actionCode = Convert.ToInt32(commandRow["action"]);
                        }
                        catch
                        {
                        }
                        string koneAction = GetKoneAction(actionCode);
                        // Each field goes on its own line and notes follow their label on a
                        // separate line. Status is printed as the raw stored value, not as the
                        // text used in the search grid.
                        details = details + string.Format("Id: {0} ", commandRow["id"]) + Environment.NewLine + "Action: " + koneAction + " " + Environment.NewLine + string.Format("Date Created: {0} ", commandRow["date_created"]) + Environment.NewLine + string.Format("Date Handled: {0} ", commandRow["date_handled"]) + Environment.NewLine + string.Format("Handled: {0} ", commandRow["handled"]) + Environment.NewLine + string.Format("Status: {0} ", commandRow["status"]) + Environment.NewLine + "Notes: " + Environment.NewLine + string.Format("{0}", commandRow["notes"]);
                        details += Environment.NewLine;
                        frmNotes.ShowNotes(details);
                    }
                }
                // The stored point is cleared after any double-click inside a row, whether or not
                // a report was shown.
                location = default(Point);
            }
        }

        /// <summary>
        /// Saves the mouse-up point for gridViewKone_DoubleClick's hit test.
        /// </summary>
        private void gridViewKone_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        /// <summary>
        /// Restores the Rco-Kone facility and date filters, preferring server time as
        /// btnClearKone_Click does, and clears the grid.
        /// </summary>
        private void btnClearRcoKone_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            object serverNow = Functions.ExecuteScalar("select getdate()");
            bool gotServerTime = serverNow != null;
            if (gotServerTime)
            {
                now = Convert.ToDateTime(serverNow);
            }
            lueRcoKoneFacilities.EditValue = null;
            lueRcoKoneFacilities.EditValue = Users.CurrentUser.HomeLocation;
            LoadRcoKoneDates(now);
            gridControlRcoKone.DataSource = null;
        }

        /// <summary>
        /// Lists log rows in section 3000 whose date falls within a from and to range, to the
        /// minute, newest first, bound as loaded without a description pass.
        /// </summary>
        private void btnSearchRcoKone_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlRcoKone.DataSource = null;
            string commandText = "select *, '' as 'status_description','' as 'action_description' from log where 1=1 ";
            try
            {
                lueLocation.EditValue.ToString();
            }
            catch
            {
            }
            // Section 3000 is the only category filter this search applies.
            commandText += " and section=3000 ";
            DateTime fromDate = default(DateTime);
            DateTime toDate = default(DateTime);
            // The dates are tried in two rounds. First come the editor values, with the from time
            // added to the from date and the to date kept at midnight. Then come the editor text
            // and time boxes, which replace each value when parsing succeeds. If the to time box
            // does not parse, for example, the range ends at 00:00 of the to date.
            try
            {
                fromDate = Convert.ToDateTime(dateFromRcoKone.EditValue?.ToString() + " " + txtTimeFrom.Text);
            }
            catch
            {
            }
            try
            {
                toDate = Convert.ToDateTime(dateToRcoKone.EditValue);
            }
            catch
            {
            }
            try
            {
                fromDate = DateTime.Parse(dateFromRcoKone.Text + " " + txtTimeFrom.Text);
            }
            catch
            {
            }
            try
            {
                toDate = DateTime.Parse(dateToRcoKone.Text + " " + txtTimeTo.Text);
            }
            catch
            {
            }
            // Builds "year-MM-dd HH:mm" with zero-padded month, day, hour and minute; seconds are
            // dropped.
            string fromText = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                fromDate.Year,
                fromDate.Month.ToString().PadLeft(2, '0'),
                fromDate.Day.ToString().PadLeft(2, '0'),
                fromDate.Hour.ToString().PadLeft(2, '0'),
                fromDate.Minute.ToString().PadLeft(2, '0')
            });
            string toText = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                toDate.Year,
                toDate.Month.ToString().PadLeft(2, '0'),
                toDate.Day.ToString().PadLeft(2, '0'),
                toDate.Hour.ToString().PadLeft(2, '0'),
                toDate.Minute.ToString().PadLeft(2, '0')
            });
            // datediff(minute, date, from) <= 0 keeps rows at or after the from minute, and the
            // next line keeps rows at or before the to minute. With a to time of 17:00, a row at
            // 17:00:59 still counts, because datediff counts only minute boundaries.
            commandText = commandText + " and datediff(minute,date,'" + fromText + "')<=0 ";
            commandText = commandText + " and datediff(minute,date,'" + toText + "')>=0 ";
            commandText += " order by id desc";
            // Unlike the Kone search, the rows are bound as loaded, with no description filling.
            dataTable logTable = new dataTable(commandText);
            gridControlRcoKone.DataSource = logTable;
            gridViewRcoKone.OptionsView.ShowFooter = true;
            gridViewRcoKone.Columns["id"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewRcoKone.Columns["id"].SummaryItem.FieldName = "id";
            gridViewRcoKone.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Saves the mouse-up point for gridViewRcoKone_DoubleClick's hit test.
        /// </summary>
        private void gridViewRcoKone_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        /// <summary>
        /// Shows the full description text of the double-clicked Rco-Kone log row, when its id can
        /// be read and the row exists.
        /// </summary>
        private void gridViewRcoKone_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gridHitInfo = ((GridView)sender).CalcHitInfo(location);
            bool inRow = gridHitInfo.InRow;
            if (inRow)
            {
                string logId = "";
                try
                {
                    logId = gridViewRcoKone.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }
                string separator = "".PadRight(200, '-');
                bool hasLogId = logId != "";
                if (hasLogId)
                {
                    string details = "";
                    // Only the description column is fetched, because it is the only field the
                    // report shows.
                    dataTable logTable = new dataTable("select description from log where id=" + logId);
                    bool logFound = logTable.Rows.Count > 0;
                    if (logFound)
                    {
                        DataRow logRow = logTable.Rows[0];
                        details = details + Environment.NewLine + Environment.NewLine + "RCO 2 KONE DESCRIPTION" + Environment.NewLine + Environment.NewLine;
                        details = details + separator + Environment.NewLine;
                        // The description is trimmed of leading and trailing whitespace before it
                        // goes under the heading.
                        details += logRow["description"].ToString().Trim();
                        details += Environment.NewLine;
                        frmNotes.ShowNotes(details);
                    }
                }
                // The stored point is cleared after any double-click inside a row, whether or not
                // text was shown.
                location = default(Point);
            }
        }

        /// <summary>
        /// Lists log rows in section 1015 within a minute-level date range and an optional action
        /// filter, then labels each action code before binding to gridControlEvvovoCamptrac.
        /// </summary>
        private void btnSearchEvvovoCamptracLog_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlEvvovoCamptrac.DataSource = null;
            string commandText = "select *, '' as 'action_description' from log where 1=1 and section=1015 ";
            DateTime fromDate = default(DateTime);
            DateTime toDate = default(DateTime);
            // Dates come only from the editor text plus the time box text. When parsing fails,
            // DateTime.MinValue stays and still goes into the range filter.
            try
            {
                fromDate = DateTime.Parse(dateFromCCL.Text + " " + timeFromCCL.Text);
            }
            catch
            {
            }
            try
            {
                toDate = DateTime.Parse(dateToCCL.Text + " " + timeToCCL.Text);
            }
            catch
            {
            }
            // Combo indexes do not map to codes in order; they follow account then group, each as
            // create, update and delete, with success, failed and crash in turn. Index 1 to 3
            // gives codes 19 to 21, 4 to 6 gives 28 to 30, 7 to 9 gives 22 to 24, 10 to 12 gives
            // 34 to 36, 13 to 15 gives 31 to 33 and 16 to 18 gives 25 to 27. Index 0 adds no
            // filter.
            int actionIndex = comboActionEvvovoCamptracLog.SelectedIndex;
            switch (actionIndex)
            {
                case 1:
                    commandText += string.Format(" and action={0} ", 19);
                    break;
                case 2:
                    commandText += string.Format(" and action={0} ", 20);
                    break;
                case 3:
                    commandText += string.Format(" and action={0} ", 21);
                    break;
                case 4:
                    commandText += string.Format(" and action={0} ", 28);
                    break;
                case 5:
                    commandText += string.Format(" and action={0} ", 29);
                    break;
                case 6:
                    commandText += string.Format(" and action={0} ", 30);
                    break;
                case 7:
                    commandText += string.Format(" and action={0} ", 22);
                    break;
                case 8:
                    commandText += string.Format(" and action={0} ", 23);
                    break;
                case 9:
                    commandText += string.Format(" and action={0} ", 24);
                    break;
                case 10:
                    commandText += string.Format(" and action={0} ", 34);
                    break;
                case 11:
                    commandText += string.Format(" and action={0} ", 35);
                    break;
                case 12:
                    commandText += string.Format(" and action={0} ", 36);
                    break;
                case 13:
                    commandText += string.Format(" and action={0} ", 31);
                    break;
                case 14:
                    commandText += string.Format(" and action={0} ", 32);
                    break;
                case 15:
                    commandText += string.Format(" and action={0} ", 33);
                    break;
                case 16:
                    commandText += string.Format(" and action={0} ", 25);
                    break;
                case 17:
                    commandText += string.Format(" and action={0} ", 26);
                    break;
                case 18:
                    commandText += string.Format(" and action={0} ", 27);
                    break;
            }
            // Same padded "year-MM-dd HH:mm" format as the Rco-Kone search, so both ends are
            // inclusive to the minute.
            string fromText = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                fromDate.Year,
                fromDate.Month.ToString().PadLeft(2, '0'),
                fromDate.Day.ToString().PadLeft(2, '0'),
                fromDate.Hour.ToString().PadLeft(2, '0'),
                fromDate.Minute.ToString().PadLeft(2, '0')
            });
            string toText = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                toDate.Year,
                toDate.Month.ToString().PadLeft(2, '0'),
                toDate.Day.ToString().PadLeft(2, '0'),
                toDate.Hour.ToString().PadLeft(2, '0'),
                toDate.Minute.ToString().PadLeft(2, '0')
            });
            commandText = commandText + " and datediff(minute,date,'" + fromText + "')<=0 ";
            commandText = commandText + " and datediff(minute,date,'" + toText + "')>=0 ";
            commandText += " order by id desc";
            dataTable logTable = new dataTable(commandText);
            // Codes 19 to 36 get a label, matching the mapping used for the combo filter. Any
            // other code, or one that can't be converted (it becomes 0), leaves action_description
            // empty.
            foreach (object obj in logTable.Rows)
            {
                DataRow dataRow = (DataRow)obj;
                int action = 0;
                try
                {
                    action = Convert.ToInt32(dataRow["action"]);
                }
                catch
                {
                }
                switch (action)
                {
                    case 19:
                        dataRow["action_description"] = "Create account successfully";
                        break;
                    case 20:
                        dataRow["action_description"] = "Create account failed";
                        break;
                    case 21:
                        dataRow["action_description"] = "Create account crash";
                        break;
                    case 22:
                        dataRow["action_description"] = "Delete account successfully";
                        break;
                    case 23:
                        dataRow["action_description"] = "Delete account failed";
                        break;
                    case 24:
                        dataRow["action_description"] = "Delete account crash";
                        break;
                    case 25:
                        dataRow["action_description"] = "Delete group successfully";
                        break;
                    case 26:
                        dataRow["action_description"] = "Delete group failed";
                        break;
                    case 27:
                        dataRow["action_description"] = "Delete group crash";
                        break;
                    case 28:
                        dataRow["action_description"] = "Update account successfully";
                        break;
                    case 29:
                        dataRow["action_description"] = "Update account failed";
                        break;
                    case 30:
                        dataRow["action_description"] = "Update account crash";
                        break;
                    case 31:
                        dataRow["action_description"] = "Update group successfully";
                        break;
                    case 32:
                        dataRow["action_description"] = "Update group failed";
                        break;
                    case 33:
                        dataRow["action_description"] = "Update group crash";
                        break;
                    case 34:
                        dataRow["action_description"] = "Create group successfully";
                        break;
                    case 35:
                        dataRow["action_description"] = "Create group failed";
                        break;
                    case 36:
                        dataRow["action_description"] = "Create group crash";
                        break;
                }
            }
            // Binding happens after the labels are filled, so the grid shows them together with a
            // footer row count.
            gridControlEvvovoCamptrac.DataSource = logTable;
            gridViewEvvovoCamptrac.OptionsView.ShowFooter = true;
            gridViewEvvovoCamptrac.Columns["id"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewEvvovoCamptrac.Columns["id"].SummaryItem.FieldName = "id";
            gridViewEvvovoCamptrac.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        /// <summary>
        /// Resets only the EvvovoCamptrac date range and clears its grid. The action combo keeps
        /// its current selection.
        /// </summary>
        private void btnClearEvvovoCamptracLog_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            object serverNow = Functions.ExecuteScalar("select getdate()");
            bool gotServerTime = serverNow != null;
            if (gotServerTime)
            {
                now = Convert.ToDateTime(serverNow);
            }
            // Passes server time when available, otherwise local time, to LoadCCLDates for the
            // default range.
            LoadCCLDates(now);
            gridControlEvvovoCamptrac.DataSource = null;
        }
    }
}

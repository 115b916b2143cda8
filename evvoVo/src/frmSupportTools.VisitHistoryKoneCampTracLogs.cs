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
        /// DoubleClick carries no coordinates, so the hit test uses the point stored by the last
        /// MouseUp. Only a double-click on a data row opens the history; headers and empty space
        /// are ignored.
        /// </summary>
        private void gridViewVisits_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gridHitInfo = ((GridView)sender).CalcHitInfo(location);
            bool flag = gridHitInfo.InRow;
            if (flag)
            {
                string text = "";
                try
                {
                    // Any failure reading the id, such as no focused row or a null cell, leaves
                    // text empty and nothing is shown.
                    text = gridViewVisits.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }
                string text2 = "".PadRight(200, '-');
                bool flag2 = text != "";
                if (flag2)
                {
                    string text3 = "";
                    string commandText = "select *,(select name+' '+surname from employees e where e.id=visitor_host_id) 'hostname',(select description from locations l where l.id=facility) 'facilityname' from visitors where id=" + text;
                    dataTable dataTable = new dataTable(commandText);
                    string text4 = "";
                    bool flag3 = dataTable.Rows.Count > 0;
                    if (flag3)
                    {
                        DataRow dataRow = dataTable.Rows[0];
                        // The transaction id widens the outbox search below. It stays empty when
                        // the visit row is not found, and then only visit_id is matched.
                        text4 = dataRow["transactionid"].ToString().Trim();
                        text3 = text3 + Environment.NewLine + Environment.NewLine + "VISITOR INFO" + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                        // Database NULLs arrive as DBNull.Value, whose ToString is an empty
                        // string, so missing fields print blank.
                        text3 = text3 + "Visitor: " + (dataRow["visitor_name"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Visitor email: " + (dataRow["email"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Visitor mobile: " + (dataRow["mobile"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Host: " + (dataRow["hostname"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Status: " + GetVisitStatus(dataRow["status"].ToString()) + Environment.NewLine;
                        text3 = text3 + "Created: " + (dataRow["date_created"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Date visit: " + (dataRow["date_visit"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Date valid to: " + (dataRow["date_valid_to"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Date sign in: " + (dataRow["date_sign_in"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Date sign out: " + (dataRow["date_sign_out"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "QR code: " + (dataRow["random_qr_code"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "CampTrac ID: " + (dataRow["camptrac_id"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + "Facility: " + (dataRow["facilityname"]?.ToString()) + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                    }
                    commandText = "select * from outbox where visit_id=" + text;
                    bool flag4 = text4.Length > 0;
                    if (flag4)
                    {
                        // Single quotes are doubled so the transaction id stays one SQL string
                        // literal.
                        commandText = commandText + " or transaction_id='" + text4.Replace("'", "''") + "'";
                    }
                    dataTable dataTable2 = new dataTable(commandText);
                    bool flag5 = dataTable2.Rows.Count > 0;
                    if (flag5)
                    {
                        text3 = text3 + Environment.NewLine + Environment.NewLine + "OUTBOX" + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                        foreach (object obj in dataTable2.Rows)
                        {
                            DataRow dataRow2 = (DataRow)obj;
                            // One line per outbox row; the three Format results are joined with no
                            // line break between them.
                            text3 += string.Format("Id: {0}  |  Action: {1}  |  Date Created: {2}  |  ", dataRow2["id"], GetOutboxAction(dataRow2["action"].ToString()), dataRow2["date_created"]) + string.Format("Date Handled: {0}  |  Handled: {1}  |  Status: {2}  |  ", dataRow2["date_handled"], dataRow2["handled"], dataRow2["status"]) + string.Format("Template:{0}  |  Recipient: {1}  |  Notes: {2}", dataRow2["template"], dataRow2["recipient"], dataRow2["notes"]);
                            text3 += Environment.NewLine;
                        }
                        text3 = text3 + text2 + Environment.NewLine;
                    }
                    commandText = "select * from camptrac where visit=" + text;
                    dataTable dataTable3 = new dataTable(commandText);
                    bool flag6 = dataTable3.Rows.Count > 0;
                    if (flag6)
                    {
                        text3 = text3 + Environment.NewLine + Environment.NewLine + "CAMPTRAC" + Environment.NewLine + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                        foreach (object obj2 in dataTable3.Rows)
                        {
                            DataRow dataRow3 = (DataRow)obj2;
                            text3 += string.Format("Id: {0}  |  Action: {1}  |  Date Created: {2}  |  Date Handled: {3}  |  Handled: {4}  |  Status: {5}", dataRow3["id"], GetCampTracAction(dataRow3["action"].ToString()), dataRow3["date_created"], dataRow3["date_handled"], dataRow3["handled"], dataRow3["status"]);
                            text3 += Environment.NewLine;
                        }
                        text3 = text3 + text2 + Environment.NewLine;
                    }
                    commandText = string.Format("select * from k_commands where visit_id={0}", text);
                    dataTable dataTable4 = new dataTable(commandText);
                    bool flag7 = dataTable4.Rows.Count > 0;
                    if (flag7)
                    {
                        text3 = text3 + Environment.NewLine + Environment.NewLine + "KONE INTEGRATION" + Environment.NewLine + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                        foreach (object obj3 in dataTable4.Rows)
                        {
                            DataRow dataRow4 = (DataRow)obj3;
                            // A NULL or non-numeric action falls back to 0, which GetKoneAction
                            // renders as an empty string.
                            int num = 0;
                            try
                            {
                                num = Convert.ToInt32(dataRow4["action"]);
                            }
                            catch
                            {
                            }
                            string koneAction = GetKoneAction(num);
                            // Notes go on their own line below each command row.
                            text3 = text3 + string.Format("Id: {0}  |  Action: {1}  |  Date Created: {2}  |  ", dataRow4["id"], koneAction, dataRow4["date_created"]) + string.Format("Date Handled: {0}  |  Handled: {1}  |  Status: {2} ", dataRow4["date_handled"], dataRow4["handled"], dataRow4["status"]) + Environment.NewLine + string.Format("Notes: {0}", dataRow4["notes"]);
                            text3 += Environment.NewLine;
                        }
                        text3 = text3 + text2 + Environment.NewLine;
                    }
                    // Each section is added only when its query returned rows. The notes window
                    // opens even when all of them came back empty.
                    frmNotes.ShowNotes(text3);
                    // Reached only when an id was read. The next hit test relies on a new MouseUp
                    // to set the point.
                    location = default(Point);
                }
            }
        }

        /// <summary>
        /// Maps k_commands action codes 1-6 to labels. Any other value, including the 0 fallback,
        /// gives an empty string. The grid search labels the same codes separately in mixed case,
        /// so both lists must change together.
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
        /// Stores the release point for the DoubleClick handler, which has no coordinates of its
        /// own.
        /// </summary>
        private void gridViewVisits_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        private void btnSearchKone_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlKone.DataSource = null;
            // "where 1=1" lets every filter below be appended as " and ..." whichever ones are
            // set. The three empty columns are placeholders, filled per row after the query so the
            // grid can show text for the numeric codes.
            string text = "select *, '' as 'status_description','' as 'action_description','' as 'source_description' from k_commands where 1=1 ";
            int facility = 0;
            try
            {
                // A null or non-numeric facility leaves 0, which means no facility filter.
                facility = Convert.ToInt32(lueKoneFacilities.EditValue.ToString());
            }
            catch
            {
            }
            bool flag = facility > 0;
            if (flag)
            {
                text += string.Format(" and facility={0} ", facility);
            }
            // Index 0 means all actions; indexes 1-6 map straight to action codes 1-6.
            int num = comboActionKone.SelectedIndex;
            switch (num)
            {
                case 1:
                    text += string.Format(" and action={0} ", 1);
                    break;
                case 2:
                    text += string.Format(" and action={0} ", 2);
                    break;
                case 3:
                    text += string.Format(" and action={0} ", 3);
                    break;
                case 4:
                    text += string.Format(" and action={0} ", 4);
                    break;
                case 5:
                    text += string.Format(" and action={0} ", 5);
                    break;
                case 6:
                    text += string.Format(" and action={0} ", 6);
                    break;
            }
            // Status codes sit one below the combo index: 1 gives 0, 2 gives 1, 3 gives 2. These
            // match the "Not handled", "Success" and "Failed" labels in the row loop.
            num = comboStatusKone.SelectedIndex;
            switch (num)
            {
                case 1:
                    text += " and status=0 ";
                    break;
                case 2:
                    text += " and status=1 ";
                    break;
                case 3:
                    text += " and status=2 ";
                    break;
            }
            // Source codes 1 and 2 match the labels set in the row loop below.
            num = comboSourceKone.SelectedIndex;
            switch (num)
            {
                case 1:
                    text += string.Format(" and source={0} ", 1);
                    break;
                case 2:
                    text += string.Format(" and source={0} ", 2);
                    break;
            }
            // If an editor holds no usable date, its bound stays at DateTime's default value, year
            // 1.
            DateTime dateTime = new DateTime();
            DateTime dateTime2 = new DateTime();
            try
            {
                dateTime = Convert.ToDateTime(dateFromKone.EditValue);
            }
            catch
            {
            }
            try
            {
                dateTime2 = Convert.ToDateTime(dateToKone.EditValue);
            }
            catch
            {
            }
            // Month and day are zero-padded, so month 3 and day 5 become "-03-05 13:00". The year
            // is written unpadded.
            string text2 = string.Format("{0}-{1}-{2} 13:00", dateTime.Year, dateTime.Month.ToString().PadLeft(2, '0'), dateTime.Day.ToString().PadLeft(2, '0'));
            string text3 = string.Format("{0}-{1}-{2} 13:00", dateTime2.Year, dateTime2.Month.ToString().PadLeft(2, '0'), dateTime2.Day.ToString().PadLeft(2, '0'));
            // datediff(day) counts only day boundaries, so the 13:00 time part has no effect and
            // both ends are whole days, inclusive. A row created at 08:00 on the from day gives 0
            // and passes. One created on the day before gives 1 and is dropped.
            text = text + " and datediff(day,date_created,'" + text2 + "')<=0 ";
            text = text + " and datediff(day,date_created,'" + text3 + "')>=0 ";
            text += " order by id desc";
            dataTable dataTable = new dataTable(text);
            foreach (object obj in dataTable.Rows)
            {
                DataRow dataRow = (DataRow)obj;
                int num2 = 0;
                try
                {
                    // A NULL or non-numeric code falls back to 0. Status 0 then reads "Not
                    // handled", while action or source 0 leaves its description empty.
                    num2 = Convert.ToInt32(dataRow["status"]);
                }
                catch
                {
                }
                switch (num2)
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
                int num3 = 0;
                try
                {
                    num3 = Convert.ToInt32(dataRow["action"]);
                }
                catch
                {
                }
                switch (num3)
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
                int num4 = 0;
                try
                {
                    num4 = Convert.ToInt32(dataRow["source"]);
                }
                catch
                {
                }
                switch (num4)
                {
                    case 1:
                        dataRow["source_description"] = "EvvoVo";
                        break;
                    case 2:
                        dataRow["source_description"] = "Rco2Kone windows service";
                        break;
                }
            }
            gridControlKone.DataSource = dataTable;
            gridViewKone.OptionsView.ShowFooter = true;
            // Count footer on the id column. The result must include an id column for this lookup.
            gridViewKone.Columns["id"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewKone.Columns["id"].SummaryItem.FieldName = "id";
            gridViewKone.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        private void btnClearKone_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // The database server's clock is preferred for the default dates. The local clock is
            // used only when the query returns null.
            object obj = Functions.ExecuteScalar("select getdate()");
            bool flag = obj != null;
            if (flag)
            {
                now = Convert.ToDateTime(obj);
            }
            lueKoneFacilities.EditValue = null;
            // The filter resets to the signed-in user's home location, not to all facilities.
            lueKoneFacilities.EditValue = Users.CurrentUser.HomeLocation;
            LoadKoneDates(now);
            comboActionKone.SelectedIndex = 0;
            comboStatusKone.SelectedIndex = 0;
            comboSourceKone.SelectedIndex = 0;
            gridControlKone.DataSource = null;
        }

        private void gridViewKone_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same MouseUp-stored point as the visits grid. Here the point is reset
            // whether or not a row was found.
            GridHitInfo gridHitInfo = ((GridView)sender).CalcHitInfo(location);
            bool flag = gridHitInfo.InRow;
            if (flag)
            {
                string text = "";
                try
                {
                    text = gridViewKone.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }
                string text2 = "".PadRight(200, '-');
                bool flag2 = text != "";
                if (flag2)
                {
                    string text3 = "";
                    dataTable dataTable = new dataTable("select * ,(select description from locations l where l.id=facility) 'facilityname' from k_commands where id=" + text);
                    bool flag3 = dataTable.Rows.Count > 0;
                    if (flag3)
                    {
                        DataRow dataRow = dataTable.Rows[0];
                        text3 = text3 + Environment.NewLine + Environment.NewLine + "KONE INTEGRATION" + Environment.NewLine + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                        int num = 0;
                        try
                        {
                            num = Convert.ToInt32(dataRow["action"]);
                        }
                        catch
                        {
                        }
                        string koneAction = GetKoneAction(num);
                        // One field per line. Status shows the raw stored number, unlike the grid,
                        // which shows a description.
                        text3 = text3 + string.Format("Id: {0} ", dataRow["id"]) + Environment.NewLine + "Action: " + koneAction + " " + Environment.NewLine + string.Format("Date Created: {0} ", dataRow["date_created"]) + Environment.NewLine + string.Format("Date Handled: {0} ", dataRow["date_handled"]) + Environment.NewLine + string.Format("Handled: {0} ", dataRow["handled"]) + Environment.NewLine + string.Format("Status: {0} ", dataRow["status"]) + Environment.NewLine + "Notes: " + Environment.NewLine + string.Format("{0}", dataRow["notes"]);
                        text3 += Environment.NewLine;
                        frmNotes.ShowNotes(text3);
                    }
                }
                location = default(Point);
            }
        }

        private void gridViewKone_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        private void btnClearRcoKone_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            object obj = Functions.ExecuteScalar("select getdate()");
            bool flag = obj != null;
            if (flag)
            {
                now = Convert.ToDateTime(obj);
            }
            lueRcoKoneFacilities.EditValue = null;
            lueRcoKoneFacilities.EditValue = Users.CurrentUser.HomeLocation;
            LoadRcoKoneDates(now);
            gridControlRcoKone.DataSource = null;
        }

        private void btnSearchRcoKone_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlRcoKone.DataSource = null;
            string text = "select *, '' as 'status_description','' as 'action_description' from log where 1=1 ";
            try
            {
                lueLocation.EditValue.ToString();
            }
            catch
            {
            }
            // Fixed filter: only log rows with section 3000 are searched.
            text += " and section=3000 ";
            DateTime dateTime = default(DateTime);
            DateTime dateTime2 = default(DateTime);
            try
            {
                // First attempt is the editor value plus the typed time. If it fails, the bound
                // keeps DateTime's default value.
                dateTime = Convert.ToDateTime(dateFromRcoKone.EditValue?.ToString() + " " + txtTimeFrom.Text);
            }
            catch
            {
            }
            try
            {
                dateTime2 = Convert.ToDateTime(dateToRcoKone.EditValue);
            }
            catch
            {
            }
            // The Text-based parses run last, so when they succeed they override the earlier
            // attempts. When one throws, the value from the earlier attempt is kept. In that case
            // the to date comes from the editor value alone, without txtTimeTo.
            try
            {
                dateTime = DateTime.Parse(dateFromRcoKone.Text + " " + txtTimeFrom.Text);
            }
            catch
            {
            }
            try
            {
                dateTime2 = DateTime.Parse(dateToRcoKone.Text + " " + txtTimeTo.Text);
            }
            catch
            {
            }
            // Hours come from DateTime.Hour, so bounds are written in 24-hour form. For example,
            // 9:05 becomes "09:05".
            string text2 = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                dateTime.Year,
                dateTime.Month.ToString().PadLeft(2, '0'),
                dateTime.Day.ToString().PadLeft(2, '0'),
                dateTime.Hour.ToString().PadLeft(2, '0'),
                dateTime.Minute.ToString().PadLeft(2, '0')
            });
            string text3 = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                dateTime2.Year,
                dateTime2.Month.ToString().PadLeft(2, '0'),
                dateTime2.Day.ToString().PadLeft(2, '0'),
                dateTime2.Hour.ToString().PadLeft(2, '0'),
                dateTime2.Minute.ToString().PadLeft(2, '0')
            });
            // Same minute-level inclusive bounds as the camp log search. A row at 08:29:59 against
            // a from bound of 08:30 gives 1 and is dropped.
            text = text + " and datediff(minute,date,'" + text2 + "')<=0 ";
            text = text + " and datediff(minute,date,'" + text3 + "')>=0 ";
            text += " order by id desc";
            dataTable dataTable = new dataTable(text);
            gridControlRcoKone.DataSource = dataTable;
            gridViewRcoKone.OptionsView.ShowFooter = true;
            gridViewRcoKone.Columns["id"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewRcoKone.Columns["id"].SummaryItem.FieldName = "id";
            gridViewRcoKone.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        private void gridViewRcoKone_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        private void gridViewRcoKone_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gridHitInfo = ((GridView)sender).CalcHitInfo(location);
            bool flag = gridHitInfo.InRow;
            if (flag)
            {
                string text = "";
                try
                {
                    text = gridViewRcoKone.GetFocusedRowCellValue("id").ToString();
                }
                catch
                {
                }
                string text2 = "".PadRight(200, '-');
                bool flag2 = text != "";
                if (flag2)
                {
                    string text3 = "";
                    // Only the description is loaded; it is trimmed before display.
                    dataTable dataTable = new dataTable("select description from log where id=" + text);
                    bool flag3 = dataTable.Rows.Count > 0;
                    if (flag3)
                    {
                        DataRow dataRow = dataTable.Rows[0];
                        text3 = text3 + Environment.NewLine + Environment.NewLine + "RCO 2 KONE DESCRIPTION" + Environment.NewLine + Environment.NewLine;
                        text3 = text3 + text2 + Environment.NewLine;
                        text3 += dataRow["description"].ToString().Trim();
                        text3 += Environment.NewLine;
                        frmNotes.ShowNotes(text3);
                    }
                }
                location = default(Point);
            }
        }

        private void btnSearchEvvovoCamptracLog_Click(object sender, EventArgs e)
        {
            Wait.ShowWait("Loading data...");
            gridControlEvvovoCamptrac.DataSource = null;
            // Fixed filter: only log rows with section 1015 are searched.
            string text = "select *, '' as 'action_description' from log where 1=1 and section=1015 ";
            DateTime dateTime = default(DateTime);
            DateTime dateTime2 = default(DateTime);
            try
            {
                // If a date or time box cannot be parsed, that bound stays at DateTime's default
                // value.
                dateTime = DateTime.Parse(dateFromCCL.Text + " " + timeFromCCL.Text);
            }
            catch
            {
            }
            try
            {
                dateTime2 = DateTime.Parse(dateToCCL.Text + " " + timeToCCL.Text);
            }
            catch
            {
            }
            // Index 0 means no action filter. The other items are grouped by operation, each as
            // success, failed, crash, so codes do not follow index order. 1-3 give 19-21 (create
            // account), 4-6 give 28-30 (update account), 7-9 give 22-24 (delete account), 10-12
            // give 34-36 (create group), 13-15 give 31-33 (update group) and 16-18 give 25-27
            // (delete group). The combo items must stay in this order.
            int num = comboActionEvvovoCamptracLog.SelectedIndex;
            switch (num)
            {
                case 1:
                    text += string.Format(" and action={0} ", 19);
                    break;
                case 2:
                    text += string.Format(" and action={0} ", 20);
                    break;
                case 3:
                    text += string.Format(" and action={0} ", 21);
                    break;
                case 4:
                    text += string.Format(" and action={0} ", 28);
                    break;
                case 5:
                    text += string.Format(" and action={0} ", 29);
                    break;
                case 6:
                    text += string.Format(" and action={0} ", 30);
                    break;
                case 7:
                    text += string.Format(" and action={0} ", 22);
                    break;
                case 8:
                    text += string.Format(" and action={0} ", 23);
                    break;
                case 9:
                    text += string.Format(" and action={0} ", 24);
                    break;
                case 10:
                    text += string.Format(" and action={0} ", 34);
                    break;
                case 11:
                    text += string.Format(" and action={0} ", 35);
                    break;
                case 12:
                    text += string.Format(" and action={0} ", 36);
                    break;
                case 13:
                    text += string.Format(" and action={0} ", 31);
                    break;
                case 14:
                    text += string.Format(" and action={0} ", 32);
                    break;
                case 15:
                    text += string.Format(" and action={0} ", 33);
                    break;
                case 16:
                    text += string.Format(" and action={0} ", 25);
                    break;
                case 17:
                    text += string.Format(" and action={0} ", 26);
                    break;
                case 18:
                    text += string.Format(" and action={0} ", 27);
                    break;
            }
            string text2 = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                dateTime.Year,
                dateTime.Month.ToString().PadLeft(2, '0'),
                dateTime.Day.ToString().PadLeft(2, '0'),
                dateTime.Hour.ToString().PadLeft(2, '0'),
                dateTime.Minute.ToString().PadLeft(2, '0')
            });
            string text3 = string.Format("{0}-{1}-{2} {3}:{4}", new object[]
            {
                dateTime2.Year,
                dateTime2.Month.ToString().PadLeft(2, '0'),
                dateTime2.Day.ToString().PadLeft(2, '0'),
                dateTime2.Hour.ToString().PadLeft(2, '0'),
                dateTime2.Minute.ToString().PadLeft(2, '0')
            });
            // Minute-level bounds, both inclusive. datediff(minute, date, from) <= 0 keeps rows at
            // or after the from minute. The to minute keeps all of its seconds: with a to bound of
            // 17:00, a row at 17:00:30 gives 0 and is kept, and one at 17:01:00 gives -1 and is
            // dropped.
            text = text + " and datediff(minute,date,'" + text2 + "')<=0 ";
            text = text + " and datediff(minute,date,'" + text3 + "')>=0 ";
            text += " order by id desc";
            dataTable dataTable = new dataTable(text);
            foreach (object obj in dataTable.Rows)
            {
                DataRow dataRow = (DataRow)obj;
                int num2 = 0;
                try
                {
                    num2 = Convert.ToInt32(dataRow["action"]);
                }
                catch
                {
                }
                // Uses the same codes as the action filter above. A code outside 19-36, or an
                // action that cannot be converted (0), leaves the description empty.
                switch (num2)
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
            gridControlEvvovoCamptrac.DataSource = dataTable;
            gridViewEvvovoCamptrac.OptionsView.ShowFooter = true;
            gridViewEvvovoCamptrac.Columns["id"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewEvvovoCamptrac.Columns["id"].SummaryItem.FieldName = "id";
            gridViewEvvovoCamptrac.Columns["id"].SummaryItem.DisplayFormat = "Count: {0:n0}";
            Wait.HideWait();
        }

        private void btnClearEvvovoCamptracLog_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            object obj = Functions.ExecuteScalar("select getdate()");
            bool flag = obj != null;
            if (flag)
            {
                now = Convert.ToDateTime(obj);
            }
            // Only the dates are reset here; the action combo keeps its selection.
            LoadCCLDates(now);
            gridControlEvvovoCamptrac.DataSource = null;
        }
    }
}

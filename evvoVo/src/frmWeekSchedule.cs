/*
 * Edits one row of week_schedules: a facility, a name, and for each of seven days a closed flag
 * plus from and to times. The usual entry is EditWeekSchedule, which sets the record id, loads
 * that row into dTable and the editors, then shows the form modally and disposes it afterwards.
 * Save validates the facility and name, copies the editors back into the row, and writes both the
 * row and a log entry inside one database transaction. Delete removes the row by id and logs it in
 * its own transaction. The state shared between these steps is CURRENT_ID and dTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;

namespace evvoVo
{
    public partial class frmWeekSchedule : _PrototypeForm
    {
        /// <summary>
        /// Id of the schedule being edited. EditWeekSchedule sets it before loading. Save uses it
        /// as the log ref_id on update, and Delete uses it as the key of the row to remove. It
        /// stays 0 for a schedule created on this form, because Save does not write the new id back
        /// here.
        /// </summary>
        private int CURRENT_ID;
        /// <summary>
        /// Holds the loaded schedule row, or no rows for a new schedule. Save checks whether it has
        /// zero rows to choose between insert and update, so it must be filled by LoadSchedule
        /// before Save runs.
        /// </summary>
        private dataTable dTable = new dataTable();

        public frmWeekSchedule()
        {
            this.InitializeComponent();
            // The facility list is limited to the current user's locations. The editor shows their
            // description column and stores their id column, as set up in the designer.
            this.lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            // Defaults the facility for a new schedule. For an existing row, LoadSchedule later
            // replaces this with the stored facility.
            this.lueLocation.EditValue = Users.CurrentUser.HomeLocation;
        }

        private void ClearData()
        {
            this.CURRENT_ID = 0;
            this.dTable.Rows.Clear();
            this.dTable = new dataTable("select * from week_schedules where 1=0");
        }

        /// <summary>
        /// Closes only when Save returns true. After a validation message or a database error the
        /// form stays open, and the user's edits are still in the editors.
        /// </summary>
        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Save())
            {
                base.Close();
            }
        }

        /// <summary>
        /// Opens the form modally for schedule wsid. A value of 0 or below loads no row, so the
        /// form acts as a create form and Delete is disabled. Any exception from loading or from
        /// the dialog is shown with its full ToString text. The form is disposed in every case.
        /// </summary>
        public static void EditWeekSchedule(int wsid)
        {
            frmWeekSchedule schedule = new frmWeekSchedule();
            // Set before LoadSchedule and ShowDialog, because Save and Delete read CURRENT_ID
            // while the dialog is open.
            schedule.CURRENT_ID = wsid;
            try
            {
                schedule.LoadSchedule(wsid);
                schedule.ShowDialog();
            }
            catch (Exception exception)
            {
                Errors.ShowErrorMessage(exception.ToString());
            }
            finally
            {
                schedule.Dispose();
                schedule = null;
            }
        }

        /// <summary>
        /// Replaces dTable with a fresh table, so rows from any earlier load are dropped before
        /// this query runs.
        /// </summary>
        private void LoadSchedule(int id)
        {
            this.dTable = new dataTable();
            // The always-false filter returns the table's columns with no rows. This is the shape
            // used for a new schedule. Save later adds a row to it and inserts that row.
            string cmdText = "select * from week_schedules where 1=0";
            if (id > 0)
            {
                // Example: id 12 gives "select * from week_schedules where id=12". Only the first
                // returned row is shown in the editors.
                cmdText = string.Format("select * from week_schedules where id={0}", id);
            }
            this.dTable.Load(cmdText);
            if (this.dTable.Rows.Count > 0)
            {
                DataRow row = this.dTable.Rows[0];
                this.txtDescription.Text = row["description"].ToString().Trim();
                // Overrides the user's home location chosen in the constructor with the facility
                // stored on the record.
                this.lueLocation.EditValue = row["facility"];
                int day1Closed = 0;
                // Only a stored value of exactly 1 checks the box. Null or a value that cannot
                // convert counts as open, because the exception is swallowed and day1Closed stays 0.
                try
                {
                    day1Closed = Convert.ToInt32(row["day_1_closed"]);
                }
                catch
                {
                }
                if (day1Closed == 1)
                {
                    this.checkDay1.Checked = true;
                }
                else
                {
                    this.checkDay1.Checked = false;
                }
                int day2Closed = 0;
                try
                {
                    day2Closed = Convert.ToInt32(row["day_2_closed"]);
                }
                catch
                {
                }
                if (day2Closed == 1)
                {
                    this.checkDay2.Checked = true;
                }
                else
                {
                    this.checkDay2.Checked = false;
                }
                int day3Closed = 0;
                try
                {
                    day3Closed = Convert.ToInt32(row["day_3_closed"]);
                }
                catch
                {
                }
                if (day3Closed == 1)
                {
                    this.checkDay3.Checked = true;
                }
                else
                {
                    this.checkDay3.Checked = false;
                }
                int day4Closed = 0;
                try
                {
                    day4Closed = Convert.ToInt32(row["day_4_closed"]);
                }
                catch
                {
                }
                if (day4Closed == 1)
                {
                    this.checkDay4.Checked = true;
                }
                else
                {
                    this.checkDay4.Checked = false;
                }
                int day5Closed = 0;
                try
                {
                    day5Closed = Convert.ToInt32(row["day_5_closed"]);
                }
                catch
                {
                }
                if (day5Closed == 1)
                {
                    this.checkDay5.Checked = true;
                }
                else
                {
                    this.checkDay5.Checked = false;
                }
                int day6Closed = 0;
                try
                {
                    day6Closed = Convert.ToInt32(row["day_6_closed"]);
                }
                catch
                {
                }
                if (day6Closed == 1)
                {
                    this.checkDay6.Checked = true;
                }
                else
                {
                    this.checkDay6.Checked = false;
                }
                int day7Closed = 0;
                try
                {
                    day7Closed = Convert.ToInt32(row["day_7_closed"]);
                }
                catch
                {
                }
                if (day7Closed == 1)
                {
                    this.checkDay7.Checked = true;
                }
                else
                {
                    this.checkDay7.Checked = false;
                }
                // Times are loaded as the raw column values, but Save writes them back as the
                // editors' displayed text. With the designer's HH:mm format, a loaded 08:30 value
                // is saved as the string "08:30".
                this.txtTimeFrom1.EditValue = row["day_1_time_from"];
                this.txtTimeFrom2.EditValue = row["day_2_time_from"];
                this.txtTimeFrom3.EditValue = row["day_3_time_from"];
                this.txtTimeFrom4.EditValue = row["day_4_time_from"];
                this.txtTimeFrom5.EditValue = row["day_5_time_from"];
                this.txtTimeFrom6.EditValue = row["day_6_time_from"];
                this.txtTimeFrom7.EditValue = row["day_7_time_from"];
                this.txtTimeTo1.EditValue = row["day_1_time_to"];
                this.txtTimeTo2.EditValue = row["day_2_time_to"];
                this.txtTimeTo3.EditValue = row["day_3_time_to"];
                this.txtTimeTo4.EditValue = row["day_4_time_to"];
                this.txtTimeTo5.EditValue = row["day_5_time_to"];
                this.txtTimeTo6.EditValue = row["day_6_time_to"];
                this.txtTimeTo7.EditValue = row["day_7_time_to"];
            }
            else
            {
                // No row was found, either because this is a new schedule or because the id does
                // not exist. Delete is disabled since there is nothing stored to remove.
                this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the two fields marked with a red asterisk in the designer, in this order:
        /// facility first, then name. Only the first failing field is reported. Each check shows
        /// its own message and returns false at once.
        /// </summary>
        private bool AllowSave()
        {
            bool allowed = true;
            // Rejects a null facility and also a value whose text is empty. The editor's NullText
            // is "", so an empty box can produce either case.
            if (this.lueLocation.EditValue == null || string.IsNullOrEmpty(this.lueLocation.EditValue.ToString()))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgFacility"), Resources.GetString("msgIsMandatory")));
                return false;
            }
            // The name is trimmed before the check, so a name made only of spaces counts as empty.
            // The same trimmed text is what Save stores.
            if (this.txtDescription.Text.Trim().Equals(""))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
                return false;
            }
            return allowed;
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The result is ignored and the form stays open either way. Any error message has
            // already been shown inside Save.
            this.Save();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The user is asked to confirm first. Only a Yes answer reaches Delete, and the form
            // closes only if Delete returns true.
            string msg = Resources.GetString("msgProceedDeleteWeekSchedule").ToString();
            if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msg) == DialogResult.Yes)
            {
                if (this.Delete())
                {
                    base.Close();
                }
            }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Close();
        }

        private bool SaveOLD()
        {
            bool saved = true;
            if (!this.AllowSave())
            {
                return false;
            }
            if (this.dTable.Rows.Count == 0)
            {
                this.dTable.Rows.Add(this.dTable.NewRow());
            }
            DataRow row = this.dTable.Rows[0];
            row["description"] = this.txtDescription.Text.Trim();
            row["facility"] = this.lueLocation.EditValue;
            if (this.checkDay1.Checked)
            {
                row["day_1_closed"] = 1;
            }
            else
            {
                row["day_1_closed"] = 0;
            }
            if (this.checkDay2.Checked)
            {
                row["day_2_closed"] = 1;
            }
            else
            {
                row["day_2_closed"] = 0;
            }
            if (this.checkDay3.Checked)
            {
                row["day_3_closed"] = 1;
            }
            else
            {
                row["day_3_closed"] = 0;
            }
            if (this.checkDay4.Checked)
            {
                row["day_4_closed"] = 1;
            }
            else
            {
                row["day_4_closed"] = 0;
            }
            if (this.checkDay5.Checked)
            {
                row["day_5_closed"] = 1;
            }
            else
            {
                row["day_5_closed"] = 0;
            }
            if (this.checkDay6.Checked)
            {
                row["day_6_closed"] = 1;
            }
            else
            {
                row["day_6_closed"] = 0;
            }
            if (this.checkDay7.Checked)
            {
                row["day_7_closed"] = 1;
            }
            else
            {
                row["day_7_closed"] = 0;
            }
            row["day_1_time_from"] = this.txtTimeFrom1.Text;
            row["day_2_time_from"] = this.txtTimeFrom2.Text;
            row["day_3_time_from"] = this.txtTimeFrom3.Text;
            row["day_4_time_from"] = this.txtTimeFrom4.Text;
            row["day_5_time_from"] = this.txtTimeFrom5.Text;
            row["day_6_time_from"] = this.txtTimeFrom6.Text;
            row["day_7_time_from"] = this.txtTimeFrom7.Text;
            row["day_1_time_to"] = this.txtTimeTo1.Text;
            row["day_2_time_to"] = this.txtTimeTo2.Text;
            row["day_3_time_to"] = this.txtTimeTo3.Text;
            row["day_4_time_to"] = this.txtTimeTo4.Text;
            row["day_5_time_to"] = this.txtTimeTo5.Text;
            row["day_6_time_to"] = this.txtTimeTo6.Text;
            row["day_7_time_to"] = this.txtTimeTo7.Text;
            try
            {
                this.dTable.Save();
            }
            catch (Exception exception)
            {
                saved = false;
                Errors.ShowErrorMessage(exception);
            }
            return saved;
        }

        /// <summary>
        /// Validates the input, then opens a transaction on the shared Database connection. The
        /// transaction is stored in the static Database.dTransaction for the duration of the call
        /// and is always reset to null in the finally block. A log row is built, the schedule row
        /// is created or updated, both tables are saved, and the transaction is committed. Any
        /// exception rolls the transaction back, shows the error and returns false.
        /// </summary>
        private bool Save()
        {
            bool saved = true;
            if (!this.AllowSave())
            {
                return false;
            }
            try
            {
                Database.dTransaction = Database.dConnection.BeginTransaction();
                DateTime now = DateTime.Now;
                // The log date uses the database server's clock. It falls back to the local clock
                // only when the scalar query returns null.
                object serverNow = Functions.ExecuteScalar("select getdate()");
                if (serverNow != null)
                {
                    now = Convert.ToDateTime(serverNow);
                }
                // The always-false filter gives an empty table with the log columns. The single
                // log row added to it is inserted by table.Save after the schedule itself has been
                // saved.
                dataTable table = new dataTable("select * from log where 1=0");
                DataRow logRow = table.NewRow();
                table.Rows.Add(logRow);
                logRow["section"] = Logs.LogSections.Week_Schedules;
                logRow["userid"] = Users.CurrentUser.UserId;
                logRow["date"] = now;
                string changes = "";
                bool isNew = false;
                // An empty dTable means a new schedule. A blank row is added and the action is
                // logged as Create. No before-and-after text is built in this case, because there
                // are no old values to compare.
                if (this.dTable.Rows.Count == 0)
                {
                    this.dTable.Rows.Add(this.dTable.NewRow());
                    logRow["action"] = Logs.LogActions.Create;
                    isNew = true;
                }
                else
                {
                    logRow["action"] = Logs.LogActions.Update;
                    // The old closed flags default to 0 and keep that value when the stored column
                    // is null or cannot be converted. This is the same rule LoadSchedule uses to
                    // set the check boxes.
                    int oldDay1Closed = 0;
                    int oldDay2Closed = 0;
                    int oldDay3Closed = 0;
                    int oldDay4Closed = 0;
                    int oldDay5Closed = 0;
                    int oldDay6Closed = 0;
                    int oldDay7Closed = 0;
                    try
                    {
                        oldDay1Closed = Convert.ToInt32(this.dTable.Rows[0]["day_1_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        oldDay2Closed = Convert.ToInt32(this.dTable.Rows[0]["day_2_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        oldDay3Closed = Convert.ToInt32(this.dTable.Rows[0]["day_3_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        oldDay4Closed = Convert.ToInt32(this.dTable.Rows[0]["day_4_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        oldDay5Closed = Convert.ToInt32(this.dTable.Rows[0]["day_5_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        oldDay6Closed = Convert.ToInt32(this.dTable.Rows[0]["day_6_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        oldDay7Closed = Convert.ToInt32(this.dTable.Rows[0]["day_7_closed"]);
                    }
                    catch
                    {
                    }
                    int newDay1Closed = 0;
                    if (this.checkDay1.Checked)
                    {
                        newDay1Closed = 1;
                    }
                    int newDay2Closed = 0;
                    if (this.checkDay2.Checked)
                    {
                        newDay2Closed = 1;
                    }
                    int newDay3Closed = 0;
                    if (this.checkDay3.Checked)
                    {
                        newDay3Closed = 1;
                    }
                    int newDay4Closed = 0;
                    if (this.checkDay4.Checked)
                    {
                        newDay4Closed = 1;
                    }
                    int newDay5Closed = 0;
                    if (this.checkDay5.Checked)
                    {
                        newDay5Closed = 1;
                    }
                    int newDay6Closed = 0;
                    if (this.checkDay6.Checked)
                    {
                        newDay6Closed = 1;
                    }
                    int newDay7Closed = 0;
                    if (this.checkDay7.Checked)
                    {
                        newDay7Closed = 1;
                    }
                    // Old values must be read here, before scheduleRow below overwrites the same row;
                    // otherwise the log would show the new values twice. Example start: "Old
                    // values: Description: Main, Facility: 3, Day1: 0,Day2: 1,...". HF holds the
                    // day's time_from column and HT its time_to column.
                    changes = string.Format("Old values: Description: {0}, Facility: {1}, ", this.dTable.Rows[0]["description"], this.dTable.Rows[0]["facility"]) + string.Format("Day1: {0},Day2: {1},Day3: {2},Day4: {3},Day5: {4},Day6: {5},Day7: {6}, ", new object[] { oldDay1Closed, oldDay2Closed, oldDay3Closed, oldDay4Closed, oldDay5Closed, oldDay6Closed, oldDay7Closed }) + string.Format("D1HF: {0}, D2HF: {1}, D3HF: {2}, ", this.dTable.Rows[0]["day_1_time_from"], this.dTable.Rows[0]["day_2_time_from"], this.dTable.Rows[0]["day_3_time_from"]) + string.Format("D4HF: {0}, D5HF: {1}, D6HF: {2}, D7HF: {3}, ", new object[] { this.dTable.Rows[0]["day_4_time_from"], this.dTable.Rows[0]["day_5_time_from"], this.dTable.Rows[0]["day_6_time_from"], this.dTable.Rows[0]["day_7_time_from"] }) + string.Format("D1HT: {0}, D2HT: {1}, D3HT: {2}, ", this.dTable.Rows[0]["day_1_time_to"], this.dTable.Rows[0]["day_2_time_to"], this.dTable.Rows[0]["day_3_time_to"]) + string.Format("D4HT: {0}, D5HT: {1}, D6HT: {2}, D7HT: {3}, ", new object[] { this.dTable.Rows[0]["day_4_time_to"], this.dTable.Rows[0]["day_5_time_to"], this.dTable.Rows[0]["day_6_time_to"], this.dTable.Rows[0]["day_7_time_to"] });
                    // The new values are taken from the editors rather than from the row, because
                    // the row has not been written yet. Times use the displayed text, for example
                    // "D1HF: 08:00".
                    changes = changes + string.Format("New values: Description: {0}, Facility: {1}, ", this.txtDescription.Text.Trim(), this.lueLocation.EditValue) + string.Format("Day1: {0},Day2: {1},Day3: {2},Day4: {3},Day5: {4},Day6: {5},Day7: {6}, ", new object[] { newDay1Closed, newDay2Closed, newDay3Closed, newDay4Closed, newDay5Closed, newDay6Closed, newDay7Closed }) + "D1HF: " + this.txtTimeFrom1.Text + ", D2HF: " + this.txtTimeFrom2.Text + ", D3HF: " + this.txtTimeFrom3.Text + ", D4HF: " + this.txtTimeFrom4.Text + ", D5HF: " + this.txtTimeFrom5.Text + ", D6HF: " + this.txtTimeFrom6.Text + ", D7HF: " + this.txtTimeFrom7.Text + ", D1HT: " + this.txtTimeTo1.Text + ", D2HT: " + this.txtTimeTo2.Text + ", D3HT: " + this.txtTimeTo3.Text + ", D4HT: " + this.txtTimeTo4.Text + ", D5HT: " + this.txtTimeTo5.Text + ", D6HT: " + this.txtTimeTo6.Text + ", D7HT: " + this.txtTimeTo7.Text + ", ";
                }
                // Row 0 is either the row just added for a new schedule or the loaded row. For an
                // update, its old values have already been captured in changes above.
                DataRow scheduleRow = this.dTable.Rows[0];
                scheduleRow["description"] = this.txtDescription.Text.Trim();
                scheduleRow["facility"] = this.lueLocation.EditValue;
                // Each checked box is stored as 1 and each cleared box as 0. LoadSchedule reads
                // these back and only a value of exactly 1 checks a box again.
                if (this.checkDay1.Checked)
                {
                    scheduleRow["day_1_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_1_closed"] = 0;
                }
                if (this.checkDay2.Checked)
                {
                    scheduleRow["day_2_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_2_closed"] = 0;
                }
                if (this.checkDay3.Checked)
                {
                    scheduleRow["day_3_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_3_closed"] = 0;
                }
                if (this.checkDay4.Checked)
                {
                    scheduleRow["day_4_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_4_closed"] = 0;
                }
                if (this.checkDay5.Checked)
                {
                    scheduleRow["day_5_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_5_closed"] = 0;
                }
                if (this.checkDay6.Checked)
                {
                    scheduleRow["day_6_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_6_closed"] = 0;
                }
                if (this.checkDay7.Checked)
                {
                    scheduleRow["day_7_closed"] = 1;
                }
                else
                {
                    scheduleRow["day_7_closed"] = 0;
                }
                scheduleRow["day_1_time_from"] = this.txtTimeFrom1.Text;
                scheduleRow["day_2_time_from"] = this.txtTimeFrom2.Text;
                scheduleRow["day_3_time_from"] = this.txtTimeFrom3.Text;
                scheduleRow["day_4_time_from"] = this.txtTimeFrom4.Text;
                scheduleRow["day_5_time_from"] = this.txtTimeFrom5.Text;
                scheduleRow["day_6_time_from"] = this.txtTimeFrom6.Text;
                scheduleRow["day_7_time_from"] = this.txtTimeFrom7.Text;
                scheduleRow["day_1_time_to"] = this.txtTimeTo1.Text;
                scheduleRow["day_2_time_to"] = this.txtTimeTo2.Text;
                scheduleRow["day_3_time_to"] = this.txtTimeTo3.Text;
                scheduleRow["day_4_time_to"] = this.txtTimeTo4.Text;
                scheduleRow["day_5_time_to"] = this.txtTimeTo5.Text;
                scheduleRow["day_6_time_to"] = this.txtTimeTo6.Text;
                scheduleRow["day_7_time_to"] = this.txtTimeTo7.Text;
                // Writes the schedule first. For a new row, the id read just below only exists
                // after this insert.
                this.dTable.Save();
                int scheduleId = this.CURRENT_ID;
                if (isNew)
                {
                    // The new record's id is taken as the largest id in week_schedules, read
                    // inside the same transaction. CURRENT_ID is not updated with it.
                    scheduleId = Convert.ToInt32(Functions.ExecuteScalar("select max(id) from week_schedules"));
                    logRow["description"] = "Created Week Schedule: " + scheduleId.ToString();
                }
                else
                {
                    logRow["description"] = "Updated Week Schedule: " + scheduleId.ToString() + ". Changes: " + changes;
                }
                // For an update, ref_id is CURRENT_ID. For a create, it is the id read after the
                // insert.
                logRow["ref_id"] = scheduleId;
                table.Save();
                // The commit is reached only if both the schedule save and the log save succeed.
                // If either fails, control goes to the catch block and nothing is committed.
                Database.dTransaction.Commit();
            }
            catch (Exception exception)
            {
                // The rollback has its own empty catch, so if the rollback also fails, the
                // original exception is still the one shown to the user.
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {
                }
                saved = false;
                Errors.ShowErrorMessage(exception);
            }
            finally
            {
                // Cleared on success and on failure alike, so the shared connection is never left
                // holding this transaction.
                Database.dTransaction = null;
            }
            return saved;
        }

        private bool AllowDelete()
        {
            bool allowed = true;
            return allowed;
        }

        private bool Delete()
        {
            bool deleted = true;
            if (!this.AllowDelete())
            {
                Errors.ShowInfoMessage(Resources.GetString("nowtAllowedDeleteWeekSchedule").ToString());
                return false;
            }
            try
            {
                // The delete and its log insert run in one transaction, so either both are applied
                // or neither is.
                Database.dTransaction = Database.dConnection.BeginTransaction();
                // The row is removed by CURRENT_ID. For a schedule created in this session,
                // CURRENT_ID is still 0 here.
                Functions.ExecuteNonQuery(string.Format("delete from week_schedules where id={0}", this.CURRENT_ID));
                string logDescription = string.Format("Deleted Week Schedule: {0}", this.CURRENT_ID);
                // Uses a raw insert instead of a log dataTable. The date comes from the server's
                // getdate(). The two literal numbers fill the action and section columns,
                // according to the column list. The description is placed inside quotes, for
                // example 'Deleted Week Schedule: 12'.
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " + string.Format("values ({0},{1},getdate(),'{2}',{3},{4})", new object[] { Users.CurrentUser.UserId, 0xbb8, logDescription, this.CURRENT_ID, 0x3d }));
                Database.dTransaction.Commit();
            }
            catch (Exception exception)
            {
                // If the rollback fails, that failure is swallowed, so the user sees the error
                // from the delete or the insert instead.
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {
                }
                deleted = false;
                Errors.ShowErrorMessage(exception);
            }
            finally
            {
                Database.dTransaction = null;
            }
            return deleted;
        }
    }
}

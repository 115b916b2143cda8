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
        /// Id of the schedule being edited; 0 means a new one. Delete and the update log entry both
        /// use it, so EditWeekSchedule sets it before the form is shown.
        /// </summary>
        private int CURRENT_ID;
        private dataTable dTable = new dataTable();

        public frmWeekSchedule()
        {
            this.InitializeComponent();
            // Only the current user's locations can be chosen, and the home location is
            // preselected.
            this.lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            this.lueLocation.EditValue = Users.CurrentUser.HomeLocation;
        }

        private void ClearData()
        {
            this.CURRENT_ID = 0;
            this.dTable.Rows.Clear();
            // The table is replaced with an empty one that keeps the week_schedules schema, so the
            // next save inserts a new row.
            this.dTable = new dataTable("select * from week_schedules where 1=0");
        }

        /// <summary>
        /// The form closes only if the save succeeded, so validation or database errors leave the
        /// user's input on screen.
        /// </summary>
        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Save())
            {
                base.Close();
            }
        }

        /// <summary>
        /// Opens the editor as a modal dialog for schedule wsid; an id of 0 or less opens an empty
        /// form for a new schedule. A load failure is shown as an error message, and the form is
        /// disposed in every case.
        /// </summary>
        public static void EditWeekSchedule(int wsid)
        {
            frmWeekSchedule schedule = new frmWeekSchedule();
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

        private void LoadSchedule(int id)
        {
            // A "where 1=0" query returns no rows but still gives the table's columns. Save can
            // then add a new row with the right schema.
            this.dTable = new dataTable();
            string cmdText = "select * from week_schedules where 1=0";
            if (id > 0)
            {
                cmdText = string.Format("select * from week_schedules where id={0}", id);
            }
            this.dTable.Load(cmdText);
            // If no row came back, as for a new schedule or an unknown id, the fields keep their
            // defaults.
            if (this.dTable.Rows.Count > 0)
            {
                DataRow row = this.dTable.Rows[0];
                this.txtDescription.Text = row["description"].ToString().Trim();
                // The stored facility replaces the user's home location set in the constructor.
                this.lueLocation.EditValue = row["facility"];
                int num = 0;
                // Only a stored value of exactly 1 checks the box. Null or a value that cannot
                // convert counts as open, because the exception is swallowed and num stays 0.
                try
                {
                    num = Convert.ToInt32(row["day_1_closed"]);
                }
                catch
                {
                }
                if (num == 1)
                {
                    this.checkDay1.Checked = true;
                }
                else
                {
                    this.checkDay1.Checked = false;
                }
                int num2 = 0;
                try
                {
                    num2 = Convert.ToInt32(row["day_2_closed"]);
                }
                catch
                {
                }
                if (num2 == 1)
                {
                    this.checkDay2.Checked = true;
                }
                else
                {
                    this.checkDay2.Checked = false;
                }
                int num3 = 0;
                try
                {
                    num3 = Convert.ToInt32(row["day_3_closed"]);
                }
                catch
                {
                }
                if (num3 == 1)
                {
                    this.checkDay3.Checked = true;
                }
                else
                {
                    this.checkDay3.Checked = false;
                }
                int num4 = 0;
                try
                {
                    num4 = Convert.ToInt32(row["day_4_closed"]);
                }
                catch
                {
                }
                if (num4 == 1)
                {
                    this.checkDay4.Checked = true;
                }
                else
                {
                    this.checkDay4.Checked = false;
                }
                int num5 = 0;
                try
                {
                    num5 = Convert.ToInt32(row["day_5_closed"]);
                }
                catch
                {
                }
                if (num5 == 1)
                {
                    this.checkDay5.Checked = true;
                }
                else
                {
                    this.checkDay5.Checked = false;
                }
                int num6 = 0;
                try
                {
                    num6 = Convert.ToInt32(row["day_6_closed"]);
                }
                catch
                {
                }
                if (num6 == 1)
                {
                    this.checkDay6.Checked = true;
                }
                else
                {
                    this.checkDay6.Checked = false;
                }
                int num7 = 0;
                try
                {
                    num7 = Convert.ToInt32(row["day_7_closed"]);
                }
                catch
                {
                }
                if (num7 == 1)
                {
                    this.checkDay7.Checked = true;
                }
                else
                {
                    this.checkDay7.Checked = false;
                }
                // Stored times go straight into the editors' EditValue, replacing the designer
                // defaults.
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
                // Delete is disabled when there is no stored row to remove.
                this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// A facility must be chosen and the name must not be blank after trimming. Only the first
        /// failing rule is reported.
        /// </summary>
        private bool AllowSave()
        {
            bool flag = true;
            if (this.lueLocation.EditValue == null || string.IsNullOrEmpty(this.lueLocation.EditValue.ToString()))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgFacility"), Resources.GetString("msgIsMandatory")));
                return false;
            }
            if (this.txtDescription.Text.Trim().Equals(""))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
                return false;
            }
            return flag;
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Save();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string msg = Resources.GetString("msgProceedDeleteWeekSchedule").ToString();
            // The user must confirm before deleting, and the form closes only if the delete
            // succeeded.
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
            bool flag = true;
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
                flag = false;
                Errors.ShowErrorMessage(exception);
            }
            return flag;
        }

        /// <summary>
        /// Validates the fields, then creates or updates the schedule row and writes one log entry.
        /// Returns false, after showing a message, on validation or database failure.
        /// </summary>
        private bool Save()
        {
            bool flag = true;
            if (!this.AllowSave())
            {
                return false;
            }
            try
            {
                // The schedule row and its log row are saved in one transaction on the shared
                // Database.dTransaction. Either both are committed or the rollback below discards
                // both.
                Database.dTransaction = Database.dConnection.BeginTransaction();
                // The log timestamp comes from the database clock. The local clock is used only if
                // the query returns null.
                DateTime now = DateTime.Now;
                object obj2 = Functions.ExecuteScalar("select getdate()");
                if (obj2 != null)
                {
                    now = Convert.ToDateTime(obj2);
                }
                // An empty query on log provides the schema for the single audit row built below.
                dataTable table = new dataTable("select * from log where 1=0");
                DataRow row = table.NewRow();
                table.Rows.Add(row);
                row["section"] = Logs.LogSections.Week_Schedules;
                row["userid"] = Users.CurrentUser.UserId;
                row["date"] = now;
                string str = "";
                bool flag2 = false;
                // No loaded row means a new schedule, so the action is Create. An existing row
                // means Update, and only then are the old values captured for the log.
                if (this.dTable.Rows.Count == 0)
                {
                    this.dTable.Rows.Add(this.dTable.NewRow());
                    row["action"] = Logs.LogActions.Create;
                    flag2 = true;
                }
                else
                {
                    row["action"] = Logs.LogActions.Update;
                    int num = 0;
                    int num2 = 0;
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    int num6 = 0;
                    int num7 = 0;
                    // Unreadable closed flags, such as null, are logged as 0, the same rule
                    // LoadSchedule uses.
                    try
                    {
                        num = Convert.ToInt32(this.dTable.Rows[0]["day_1_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num2 = Convert.ToInt32(this.dTable.Rows[0]["day_2_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num3 = Convert.ToInt32(this.dTable.Rows[0]["day_3_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num4 = Convert.ToInt32(this.dTable.Rows[0]["day_4_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num5 = Convert.ToInt32(this.dTable.Rows[0]["day_5_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num6 = Convert.ToInt32(this.dTable.Rows[0]["day_6_closed"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num7 = Convert.ToInt32(this.dTable.Rows[0]["day_7_closed"]);
                    }
                    catch
                    {
                    }
                    int num8 = 0;
                    if (this.checkDay1.Checked)
                    {
                        num8 = 1;
                    }
                    int num9 = 0;
                    if (this.checkDay2.Checked)
                    {
                        num9 = 1;
                    }
                    int num10 = 0;
                    if (this.checkDay3.Checked)
                    {
                        num10 = 1;
                    }
                    int num11 = 0;
                    if (this.checkDay4.Checked)
                    {
                        num11 = 1;
                    }
                    int num12 = 0;
                    if (this.checkDay5.Checked)
                    {
                        num12 = 1;
                    }
                    int num13 = 0;
                    if (this.checkDay6.Checked)
                    {
                        num13 = 1;
                    }
                    int num14 = 0;
                    if (this.checkDay7.Checked)
                    {
                        num14 = 1;
                    }
                    // Old values must be read here, before row2 below overwrites the same row;
                    // otherwise the log would show the new values twice. Example start: "Old
                    // values: Description: Main, Facility: 3, Day1: 0,Day2: 1,...". HF holds the
                    // day's time_from column and HT its time_to column.
                    str = string.Format("Old values: Description: {0}, Facility: {1}, ", this.dTable.Rows[0]["description"], this.dTable.Rows[0]["facility"]) + string.Format("Day1: {0},Day2: {1},Day3: {2},Day4: {3},Day5: {4},Day6: {5},Day7: {6}, ", new object[] { num, num2, num3, num4, num5, num6, num7 }) + string.Format("D1HF: {0}, D2HF: {1}, D3HF: {2}, ", this.dTable.Rows[0]["day_1_time_from"], this.dTable.Rows[0]["day_2_time_from"], this.dTable.Rows[0]["day_3_time_from"]) + string.Format("D4HF: {0}, D5HF: {1}, D6HF: {2}, D7HF: {3}, ", new object[] { this.dTable.Rows[0]["day_4_time_from"], this.dTable.Rows[0]["day_5_time_from"], this.dTable.Rows[0]["day_6_time_from"], this.dTable.Rows[0]["day_7_time_from"] }) + string.Format("D1HT: {0}, D2HT: {1}, D3HT: {2}, ", this.dTable.Rows[0]["day_1_time_to"], this.dTable.Rows[0]["day_2_time_to"], this.dTable.Rows[0]["day_3_time_to"]) + string.Format("D4HT: {0}, D5HT: {1}, D6HT: {2}, D7HT: {3}, ", new object[] { this.dTable.Rows[0]["day_4_time_to"], this.dTable.Rows[0]["day_5_time_to"], this.dTable.Rows[0]["day_6_time_to"], this.dTable.Rows[0]["day_7_time_to"] });
                    // The new part uses the same labels, but the times are the editors' Text,
                    // while the old part formats the stored column values. The whole change string
                    // becomes part of the log description.
                    str = str + string.Format("New values: Description: {0}, Facility: {1}, ", this.txtDescription.Text.Trim(), this.lueLocation.EditValue) + string.Format("Day1: {0},Day2: {1},Day3: {2},Day4: {3},Day5: {4},Day6: {5},Day7: {6}, ", new object[] { num8, num9, num10, num11, num12, num13, num14 }) + "D1HF: " + this.txtTimeFrom1.Text + ", D2HF: " + this.txtTimeFrom2.Text + ", D3HF: " + this.txtTimeFrom3.Text + ", D4HF: " + this.txtTimeFrom4.Text + ", D5HF: " + this.txtTimeFrom5.Text + ", D6HF: " + this.txtTimeFrom6.Text + ", D7HF: " + this.txtTimeFrom7.Text + ", D1HT: " + this.txtTimeTo1.Text + ", D2HT: " + this.txtTimeTo2.Text + ", D3HT: " + this.txtTimeTo3.Text + ", D4HT: " + this.txtTimeTo4.Text + ", D5HT: " + this.txtTimeTo5.Text + ", D6HT: " + this.txtTimeTo6.Text + ", D7HT: " + this.txtTimeTo7.Text + ", ";
                }
                DataRow row2 = this.dTable.Rows[0];
                row2["description"] = this.txtDescription.Text.Trim();
                row2["facility"] = this.lueLocation.EditValue;
                if (this.checkDay1.Checked)
                {
                    row2["day_1_closed"] = 1;
                }
                else
                {
                    row2["day_1_closed"] = 0;
                }
                if (this.checkDay2.Checked)
                {
                    row2["day_2_closed"] = 1;
                }
                else
                {
                    row2["day_2_closed"] = 0;
                }
                if (this.checkDay3.Checked)
                {
                    row2["day_3_closed"] = 1;
                }
                else
                {
                    row2["day_3_closed"] = 0;
                }
                if (this.checkDay4.Checked)
                {
                    row2["day_4_closed"] = 1;
                }
                else
                {
                    row2["day_4_closed"] = 0;
                }
                if (this.checkDay5.Checked)
                {
                    row2["day_5_closed"] = 1;
                }
                else
                {
                    row2["day_5_closed"] = 0;
                }
                if (this.checkDay6.Checked)
                {
                    row2["day_6_closed"] = 1;
                }
                else
                {
                    row2["day_6_closed"] = 0;
                }
                if (this.checkDay7.Checked)
                {
                    row2["day_7_closed"] = 1;
                }
                else
                {
                    row2["day_7_closed"] = 0;
                }
                // Times are written from the editors' Text, which the designer formats as HH:mm.
                // They are written whether or not the day is marked closed.
                row2["day_1_time_from"] = this.txtTimeFrom1.Text;
                row2["day_2_time_from"] = this.txtTimeFrom2.Text;
                row2["day_3_time_from"] = this.txtTimeFrom3.Text;
                row2["day_4_time_from"] = this.txtTimeFrom4.Text;
                row2["day_5_time_from"] = this.txtTimeFrom5.Text;
                row2["day_6_time_from"] = this.txtTimeFrom6.Text;
                row2["day_7_time_from"] = this.txtTimeFrom7.Text;
                row2["day_1_time_to"] = this.txtTimeTo1.Text;
                row2["day_2_time_to"] = this.txtTimeTo2.Text;
                row2["day_3_time_to"] = this.txtTimeTo3.Text;
                row2["day_4_time_to"] = this.txtTimeTo4.Text;
                row2["day_5_time_to"] = this.txtTimeTo5.Text;
                row2["day_6_time_to"] = this.txtTimeTo6.Text;
                row2["day_7_time_to"] = this.txtTimeTo7.Text;
                // The schedule must be saved before the log row, because a new schedule's id is
                // only known after the insert.
                this.dTable.Save();
                int cURRENT_ID = this.CURRENT_ID;
                if (flag2)
                {
                    // The new id is taken as the highest id in week_schedules, read after the
                    // insert inside the same transaction.
                    cURRENT_ID = Convert.ToInt32(Functions.ExecuteScalar("select max(id) from week_schedules"));
                    row["description"] = "Created Week Schedule: " + cURRENT_ID.ToString();
                }
                else
                {
                    row["description"] = "Updated Week Schedule: " + cURRENT_ID.ToString() + ". Changes: " + str;
                }
                // ref_id links the log entry to the schedule's id.
                row["ref_id"] = cURRENT_ID;
                table.Save();
                Database.dTransaction.Commit();
            }
            catch (Exception exception)
            {
                // If the rollback itself throws, that exception is dropped, so the message shows
                // the original failure.
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {
                }
                flag = false;
                Errors.ShowErrorMessage(exception);
            }
            finally
            {
                // The shared transaction is cleared on every path so later statements do not run
                // inside a finished transaction.
                Database.dTransaction = null;
            }
            return flag;
        }

        /// <summary>
        /// As written, every delete passes this check.
        /// </summary>
        private bool AllowDelete()
        {
            bool flag = true;
            return flag;
        }

        private bool Delete()
        {
            bool flag = true;
            if (!this.AllowDelete())
            {
                Errors.ShowInfoMessage(Resources.GetString("nowtAllowedDeleteWeekSchedule").ToString());
                return false;
            }
            try
            {
                Database.dTransaction = Database.dConnection.BeginTransaction();
                // The delete and its log insert share one transaction and are committed or rolled
                // back together.
                Functions.ExecuteNonQuery(string.Format("delete from week_schedules where id={0}", this.CURRENT_ID));
                string str = string.Format("Deleted Week Schedule: {0}", this.CURRENT_ID);
                // This log row is built as SQL text with fixed action and section codes, and its
                // date comes from the database's getdate(). The quoted description holds only
                // fixed text and the integer id.
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " + string.Format("values ({0},{1},getdate(),'{2}',{3},{4})", new object[] { Users.CurrentUser.UserId, 0xbb8, str, this.CURRENT_ID, 0x3d }));
                Database.dTransaction.Commit();
            }
            catch (Exception exception)
            {
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {
                }
                flag = false;
                Errors.ShowErrorMessage(exception);
            }
            finally
            {
                Database.dTransaction = null;
            }
            return flag;
        }
    }
}

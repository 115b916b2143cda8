/*
 * Edits or creates one row of the tasks table. The constructor fills the fields with defaults
 * (today's date, priority 0) and then overwrites them from the row with the given id. With id 0 no
 * row is found and the defaults stay. Save updates that row, or inserts a new row for the current
 * user when the id is 0.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// One to-do task of the current user (table tasks), from the dashboard. Status 1 is done
    /// (the dashboard lists tasks whose status is not 1).
    /// </summary>
    public class frmTask : DialogForm
    {
        private int CURRENT_ID;
        private MemoEdit txtDescription;
        private DateEdit dateDue;
        private SpinEdit spinPriority;
        private CheckEdit chkDone;

        public frmTask() : this(0)
        {
        }

        public frmTask(int id)
        {
            CURRENT_ID = id;
            this.Text = "Uppgift";
            txtDescription = AddField("Beskrivning", new MemoEdit(), 80);
            dateDue = AddField("Klart senast", new DateEdit());
            spinPriority = AddField("Prioritet", new SpinEdit());
            chkDone = AddField("Klar", new CheckEdit());
            dateDue.EditValue = DateTime.Today;
            spinPriority.EditValue = 0;

            DataTable dt = Query("select description, date_due, priority, status from tasks where id=@p0", id);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                txtDescription.EditValue = r["description"].ToString();
                dateDue.EditValue = r["date_due"] == DBNull.Value ? null : r["date_due"];
                spinPriority.EditValue = r["priority"] == DBNull.Value ? 0 : r["priority"];
                // Only status 1 ticks Done; a null or any other status leaves it unticked. Save
                // writes back only 1 or 0.
                chkDone.Checked = r["status"] != DBNull.Value && Convert.ToInt32(r["status"]) == 1;
            }
        }

        protected override bool Save()
        {
            // One parameter array serves both statements. The update skips @p4 and the insert
            // skips @p5, so the user id is set only on new tasks.
            object[] values = { txtDescription.Text.Trim(), dateDue.EditValue, Convert.ToInt32(spinPriority.EditValue ?? 0), chkDone.Checked ? 1 : 0, Users.CurrentUser.UserId, CURRENT_ID };
            if (CURRENT_ID > 0)
            {
                Execute("update tasks set description=@p0, date_due=@p1, priority=@p2, status=@p3 where id=@p5", values);
            }
            else
            {
                Execute("insert into tasks (description, date_due, priority, status, userid) values (@p0, @p1, @p2, @p3, @p4)", values);
            }
            return true;
        }
    }
}

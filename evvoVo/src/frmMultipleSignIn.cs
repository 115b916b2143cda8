/*
 * Starts a new visitor group or loads an existing one, where a group is the rows in visitors that
 * share one transaction Guid. Both constructors set the mode fields before calling Init, which
 * builds the host lookup, the date field and an editable grid bound to the group's rows. Save
 * stops if no host is chosen, inserts the typed rows under the group's Guid and, unless
 * pre-booking, passes them with the loaded status-0 rows to frmSignIn.SignInMultiple. SignOutGroup
 * sends the loaded status-1 rows to frmSignIn.SignOutMultiple.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// A group visit: visitors sharing one visitors.transactionid. New(prebook, facility): the
    /// host, the date and the visitors typed in the grid are saved as pre-booked visits, and
    /// signed in at once unless prebook. Open(transactionid): the group's visitors; OK signs in
    /// the pre-booked ones (frmSignIn.SignInMultiple) and saves added rows.
    /// </summary>
    public class frmMultipleSignIn : DialogForm
    {
        /// <summary>
        /// Stays empty for a new group until SaveNewVisitors generates a Guid string.
        /// </summary>
        private string TRANSACTION_ID;
        private readonly bool PREBOOK;
        private readonly int FACILITY;
        private LookUpEdit lueHost;
        private DateEdit dateVisit;
        private DataTable dtVisitors;
        private SimpleButton btnSignOut;

        public frmMultipleSignIn(bool prebook, int facility)
        {
            PREBOOK = prebook;
            // A facility of zero or below falls back to the current user's home location.
            FACILITY = facility > 0 ? facility : Users.CurrentUser.HomeLocation;
            TRANSACTION_ID = "";
            Init();
            dateVisit.EditValue = DateTime.Now;
        }

        public frmMultipleSignIn(string transactionid)
        {
            // PREBOOK must be set before Init, because Init reads it for the title and the OK
            // button text.
            TRANSACTION_ID = transactionid;
            PREBOOK = false;
            Init();
            if (dtVisitors.Rows.Count > 0)
            {
                DataRow first = dtVisitors.Rows[0];
                // The facility, host and date of the whole group are taken from its first loaded
                // row, and a DBNull value is replaced by a fallback.
                FACILITY = first["facility"] == DBNull.Value ? Users.CurrentUser.HomeLocation : Convert.ToInt32(first["facility"]);
                lueHost.EditValue = first["visitor_host_id"] == DBNull.Value ? null : (object)Convert.ToInt32(first["visitor_host_id"]);
                dateVisit.EditValue = first["date_visit"] == DBNull.Value ? null : first["date_visit"];
            }
            btnSignOut.Visible = true;
        }

        private void Init()
        {
            this.Text = PREBOOK ? "Förboka grupp" : "Checka in grupp";
            this.ClientSize = new Size(720, 460);
            btnOK.Text = PREBOOK ? "Spara" : "Checka in";
            lueHost = AddField("Besöksmottagare", LookUp(Query("select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as fullname from employees where isnull(active,1)=1 order by fullname"), "fullname", "id"));
            dateVisit = AddField("Datum", new DateEdit());
            // Without a transaction id the query runs with Guid.Empty, so a new group still gets
            // the table's columns for the grid to edit.
            dtVisitors = Query("select id, visitor_name, visitor_company, mobile, email, status, facility, visitor_host_id, date_visit from visitors where transactionid=@p0 and status<>6", TRANSACTION_ID.Length > 0 ? new Guid(TRANSACTION_ID) : Guid.Empty);
            var grid = AddFill(new DevExpress.XtraGrid.GridControl());
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            grid.DataSource = dtVisitors;
            // The hidden columns stay in the table, because the status and id filters in Save and
            // SignOutGroup need them.
            foreach (string hidden in new[] { "id", "status", "facility", "visitor_host_id", "date_visit" })
            {
                if (view.Columns[hidden] != null) view.Columns[hidden].Visible = false;
            }
            btnSignOut = new SimpleButton { Text = "Checka ut", Location = new Point(10, 8), Visible = false };
            btnSignOut.Click += (s, e) => SignOutGroup();
            panelButtons.Controls.Add(btnSignOut);
        }

        /// <summary>Saves added rows as pre-booked visits of the group; returns the new ids.</summary>
        private List<int> SaveNewVisitors()
        {
            if (TRANSACTION_ID.Length == 0)
            {
                // The Guid is created only once, so every row saved by this form gets the same
                // group id.
                TRANSACTION_ID = Guid.NewGuid().ToString();
            }
            string hostName = lueHost.Properties.GetDisplayText(lueHost.EditValue);
            List<int> ids = new List<int>();
            // Only rows typed into the grid's new-item row are Added, and a row with a blank name
            // is skipped.
            foreach (DataRow row in dtVisitors.Select("", "", DataViewRowState.Added))
            {
                if (row["visitor_name"].ToString().Trim().Length == 0)
                {
                    continue;
                }
                ids.Add(Convert.ToInt32(Scalar("insert into visitors (visitor_name, visitor_company, mobile, email, visitor_host, visitor_host_id, facility, date_visit, status, prebook, transactionid, userid, date_created) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 0, 1, @p8, @p9, getdate()); select scope_identity()",
                    row["visitor_name"].ToString().Trim(), row["visitor_company"].ToString().Trim(), row["mobile"].ToString().Trim(), row["email"].ToString().Trim(),
                    hostName, lueHost.EditValue, FACILITY, dateVisit.EditValue ?? DateTime.Now, new Guid(TRANSACTION_ID), Users.CurrentUser.UserId)));
            }
            return ids;
        }

        protected override bool Save()
        {
            if (lueHost.EditValue == null)
            {
                Errors.ShowErrorMessage(Resources.GetString("msgSelectHost").ToString());
                return false;
            }
            List<int> ids = SaveNewVisitors();
            if (!PREBOOK)
            {
                // Only loaded rows that are unedited and have status 0 are added. For example, two
                // such rows plus one typed row give three ids.
                foreach (DataRow row in dtVisitors.Select("status=0", "", DataViewRowState.Unchanged))
                {
                    ids.Add(Convert.ToInt32(row["id"]));
                }
                frmSignIn.SignInMultiple(ids, true);
            }
            return true;
        }

        private void SignOutGroup()
        {
            List<int> ids = new List<int>();
            // Only loaded rows that are unedited and have status 1 are passed on to be signed out.
            foreach (DataRow row in dtVisitors.Select("status=1", "", DataViewRowState.Unchanged))
            {
                ids.Add(Convert.ToInt32(row["id"]));
            }
            frmSignIn.SignOutMultiple(ids);
            // Setting DialogResult ends the dialog with OK once the group is signed out.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}

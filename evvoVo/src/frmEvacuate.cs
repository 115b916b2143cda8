/*
 * Builds the evacuation list in the constructor. It queries every visitor with status 1, deletes
 * the rows outside the current user's scope, binds the rest to a read-only grid and then records
 * them under one new evacuation number. OK opens a print preview of the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Evacuation list: the visitors checked in (status 1) at the user's default facility, or at
    /// all the user's facilities when users.evacuationlist is 1. Opening it records the list as a
    /// new evacuation in evacuation_visits (what the alarm SMS to visitors reads); Print prints it.
    /// </summary>
    public class frmEvacuate : DialogForm
    {
        private DevExpress.XtraGrid.GridControl grid;

        public frmEvacuate()
        {
            this.Text = "Evakueringslista";
            this.ClientSize = new Size(800, 560);
            btnOK.Text = "Skriv ut";
            btnCancel.Text = "Stäng";
            // The left join keeps visitors without a matching employee; host_mobile is then NULL.
            DataTable visitors = Query("select v.id, v.visitor_name, v.visitor_company, v.mobile, v.visitor_host, e.mobile as host_mobile, v.date_sign_in, v.facility, (select description from locations l where l.id = v.facility) as facility_name from visitors v left join employees e on e.id = v.visitor_host_id where v.status=1 order by v.visitor_name");
            // Select() returns an array, so rows can be deleted during the loop without changing
            // what it walks.
            foreach (DataRow row in visitors.Select())
            {
                // A NULL facility becomes 0 and is then compared like any other id.
                int facility = row["facility"] == DBNull.Value ? 0 : Convert.ToInt32(row["facility"]);
                // With EvacuationList 1 and Locations {2, 5}, a visitor at facility 5 stays and
                // one at 3 goes; otherwise only HomeLocation's visitors stay.
                bool listed = Users.CurrentUser.EvacuationList == 1 ? Users.CurrentUser.Locations.Contains(facility) : facility == Users.CurrentUser.HomeLocation;
                if (!listed)
                {
                    row.Delete();
                }
            }
            // Removes the deleted rows, so the grid and RecordEvacuation see only the kept ones.
            visitors.AcceptChanges();
            grid = AddFill(new DevExpress.XtraGrid.GridControl());
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            grid.DataSource = visitors;
            RecordEvacuation(visitors);
        }

        private void RecordEvacuation(DataTable visitors)
        {
            // An empty list uses no evacuation number.
            if (visitors.Rows.Count == 0)
            {
                return;
            }
            try
            {
                // One past the highest number so far: 1 for the first evacuation, 8 after 7.
                int evacuationId = Convert.ToInt32(Scalar("select isnull(max(evacuation_id),0)+1 from evacuation_visits"));
                foreach (DataRow row in visitors.Rows)
                {
                    Execute("insert into evacuation_visits (evacuation_id, visit_id) values (@p0, @p1)", evacuationId, row["id"]);
                }
            }
            catch (Exception ex)
            {
                // On an error, rows already inserted stay in evacuation_visits.
                Errors.ShowErrorMessage(ex);
            }
        }

        protected override void OnOK()
        {
            // Only previews and prints; the dialog stays open.
            grid.ShowPrintPreview();
        }
    }
}

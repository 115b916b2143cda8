/*
 * Manages two kinds of per-customer assignments on the customer form: CampTrac access rights,
 * stored in customer_camptrac_ar and split by ar_type 0 and 1, and RCO-to-KONE mappings in
 * rco_kone_mapping, split by mapping_type into access-right and home-floor rows. Button handlers
 * read the focused grid row or lookup selection, then insert or delete database rows keyed by
 * CURRENT_ID. After each change they call the matching Load method, which rebuilds the grid from
 * the database. Descriptions for assigned rights come from the in-memory tables
 * camptracAccessRightsTbl and camptracAccessRightsTbl2, which must be filled before the lookups
 * run. When the form is shown, the ar_type 0 list loads only if a customer location has CampTrac
 * enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;

using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using QUALATRA.Print;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using System.Text;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using System.Linq;
using System.Web;
using Newtonsoft.Json;

namespace evvoVo
{
    public partial class frmCustomers : QUALATRA.Core._PrototypeForm
    {
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Looks up an ar_type 0 access right's description by filtering camptracAccessRightsTbl on
        /// its id. It returns an empty string when no row matches or the filter throws, for example
        /// when id is empty and the expression reads just "id=".
        /// </summary>
        private string GetCampTracARDesc(string id)
        {
            string description = "";
            try
            {
                // The id goes unquoted into the filter expression, so "12" becomes "id=12" and
                // matches a numeric id column.
                DataRow[] dr = camptracAccessRightsTbl.Select("id=" + id);
                if (dr.Length > 0)
                {
                    description = dr[0]["description"].ToString();
                }
            }
            catch
            {
            }
            return description;
        }

        /// <summary>
        /// Removes the focused ar_type 0 assignment for the current customer and refreshes that
        /// grid. Nothing is deleted when no row is focused or the id does not parse as an integer.
        /// </summary>
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRow dr = this.gridViewCamptracARAssigned.GetDataRow(this.gridViewCamptracARAssigned.FocusedRowHandle);
                if (dr == null)
                {
                    return;
                }
                string id = "";
                try
                {
                    id = dr["id"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    dr["description"].ToString().Trim();
                }
                catch
                {
                }
                int arId;
                // The statement is built from the parsed integer, so an id of "7" deletes the row
                // with customer_id=CURRENT_ID, access_right=7 and ar_type=0.
                if (id.Length > 0 && int.TryParse(id, out arId))
                {
                    Functions.ExecuteScalar("delete from customer_camptrac_ar where (customer_id=" + CURRENT_ID + " and access_right=" + arId + " and ar_type=0)");
                    // Reloading from the database makes the grid show the state after the delete,
                    // rather than removing the row locally.
                    LoadAssignedCampTracAR();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the ar_type 0 remove handler but on the second assigned grid. It deletes only
        /// ar_type=1 rows and refreshes through LoadAssignedCampTracAR2.
        /// </summary>
        private void repositoryItemButtonEdit4_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRow dr = this.gridViewCamptracARAssigned2.GetDataRow(this.gridViewCamptracARAssigned2.FocusedRowHandle);
                if (dr == null)
                {
                    return;
                }
                string id = "";
                try
                {
                    id = dr["id"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    dr["description"].ToString().Trim();
                }
                catch
                {
                }
                int arId;
                if (id.Length > 0 && int.TryParse(id, out arId))
                {
                    Functions.ExecuteScalar("delete from customer_camptrac_ar where (customer_id=" + CURRENT_ID + " and access_right=" + arId + " and ar_type=1)");
                    LoadAssignedCampTracAR2();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unsaved customers (CURRENT_ID below 1) return at once. Otherwise the ar_type 0 assigned
        /// list loads only when at least one of the customer's locations has CampTrac enabled.
        /// </summary>
        private void frmCustomers_Shown(object sender, EventArgs e)
        {

            if (this.CURRENT_ID < 1)
            {
                return;
            }
            // The result is split on commas, so "3,8" is checked as locations 3 and 8. An empty
            // string means no locations, and isCampTrac stays false.
            string locationids = LocationsFunctions.GetCustomerLocations(CURRENT_ID);
            bool isCampTrac = false;
            try
            {
                if (locationids.Length > 0)
                {
                    string[] locationids_arr = locationids.Split(new char[] { ',' });
                    for (int i = 0; i < locationids_arr.Length; i++)
                    {
                        int loc_id = 0;
                        try
                        {
                            // An entry that is not a number leaves loc_id at 0, and the loc_id > 0
                            // check skips it.
                            loc_id = Convert.ToInt32(locationids_arr[i]);
                        }
                        catch
                        {
                        }
                        if (loc_id > 0)
                        {
                            if (FacilityFunctions.IsCamptracEnabled(loc_id))
                            {
                                isCampTrac = true;
                                // One enabled location is enough, so the remaining ids are not
                                // checked.
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            if (isCampTrac == true)
            {
                this.LoadAssignedCampTracAR();
            }
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the focused home-floor mapping by its primary key once the user confirms, then
        /// reloads the home-floor grid. A missing or non-numeric id leaves id at 0, so no prompt
        /// appears and nothing is deleted.
        /// </summary>
        private void btnRemoveKoneHomeFloorMapping_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(this.gridViewRcoKoneMappingHomeFloors.GetFocusedRowCellValue(this.gridViewRcoKoneMappingHomeFloors.Columns["id"]));
            }
            catch
            {
            }
            if (id > 0)
            {
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), Resources.GetString("msgProceedMapping").ToString()) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    // Both remove handlers delete from the same rco_kone_mapping table by id. They
                    // differ only in which grid they reload afterwards.
                    Functions.ExecuteNonQuery("delete from rco_kone_mapping where id=" + id);
                    this.LoadRcoKoneMappingHomeFloorsTable();
                }
                catch (Exception ex)
                {
                    Errors.ShowErrorMessage(ex);
                }

            }
        }

        /// <summary>
        /// Follows the same confirm, delete and reload flow as the home-floor removal, but reads
        /// the id from the access-right mapping grid.
        /// </summary>
        private void btnRemoveRcoKoneMapping_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(this.gridViewRcoKoneMapping.GetFocusedRowCellValue(this.gridViewRcoKoneMapping.Columns["id"]));
            }
            catch
            {
            }
            if (id > 0)
            {
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), Resources.GetString("msgProceedMapping").ToString()) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    Functions.ExecuteNonQuery("delete from rco_kone_mapping where id=" + id);
                    this.LoadRcoKoneMappingTable();
                }
                catch (Exception ex)
                {
                    Errors.ShowErrorMessage(ex);
                }

            }
        }

        /// <summary>
        /// Adds a home-floor mapping for the current customer from the lookup selection. A customer
        /// may hold only one: if a HOME_FLOOR row already exists for this company_id, a message is
        /// shown and nothing is saved.
        /// </summary>
        private void btnAddKoneHomeFloorMapping_Click(object sender, EventArgs e)
        {
            if (this.CURRENT_ID > 0)
            {
                if (Convert.ToString(this.lueKoneHomeFloors.EditValue).Trim().Length > 0)
                {
                    try
                    {
                        // If this count query throws, the limit check is skipped and the insert
                        // goes ahead.
                        int c = Convert.ToInt32(Functions.ExecuteScalar("select count(id) from rco_kone_mapping where company_id=" + CURRENT_ID + " and mapping_type=" + (int)RcoKoneMapping.HOME_FLOOR));
                        if (c > 0)
                        {
                            MessageBox.Show("Only 1 home floor allowed");
                            return;
                        }
                    }
                    catch
                    {
                    }

                    string displayname = "";
                    int home_floor_id = 0;
                    int floor_id = 0;
                    int side = 0;
                    try
                    {
                        // Reads the chosen lookup row. A column that is missing or not convertible
                        // keeps its default of an empty name or 0, and the row is still saved with
                        // those values.
                        DataRowView dr = this.lueKoneHomeFloors.Properties.GetDataSourceRowByKeyValue(this.lueKoneHomeFloors.EditValue) as DataRowView;
                        displayname = dr["displayname"].ToString();
                        try
                        {
                            home_floor_id = Convert.ToInt32(dr["home_floor_id"]);
                        }
                        catch
                        {

                        }
                        try
                        {
                            floor_id = Convert.ToInt32(dr["floor_id"]);
                        }
                        catch
                        {

                        }

                        try
                        {
                            side = Convert.ToInt32(dr["side"]);
                        }
                        catch
                        {

                        }
                    }
                    catch
                    {

                    }

                    // The "where 1=0" query returns no rows but yields an empty table with the
                    // rco_kone_mapping schema, so a new row can be filled in and written back
                    // through Save.
                    dataTable dtvalues = new dataTable("select * from rco_kone_mapping where 1=0");
                    DataRow dr_values = dtvalues.NewRow();
                    dr_values["company_id"] = this.CURRENT_ID;
                    dr_values["displayname"] = displayname;

                    dr_values["home_floor_id"] = home_floor_id;
                    dr_values["floor_id"] = floor_id;
                    dr_values["side"] = side;

                    // This mapping_type value is what the one-home-floor count above filters on,
                    // so a row without it would not count toward the limit.
                    dr_values["mapping_type"] = (int)RcoKoneMapping.HOME_FLOOR;
                    dtvalues.Rows.Add(dr_values);
                    dtvalues.Save();

                    this.LoadRcoKoneMappingHomeFloorsTable();
                }
                else
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgFillInAllFields").ToString());
                }
            }
        }

        /// <summary>
        /// Adds an access-right mapping from the selection's kone, kone_ar_type and kone_ar_id
        /// columns. Unlike home floors, there is no count limit and no duplicate check before
        /// saving.
        /// </summary>
        private void btnAddRcoKoneMapping_Click(object sender, EventArgs e)
        {
            if (this.CURRENT_ID > 0)
            {
                if (Convert.ToString(this.lueKoneAccessRights.EditValue).Trim().Length > 0)
                {
                    string kone = "";
                    string kone_ar_type = "";
                    string kone_ar_id = "";
                    try
                    {
                        DataRowView dr = this.lueKoneAccessRights.Properties.GetDataSourceRowByKeyValue(this.lueKoneAccessRights.EditValue) as DataRowView;
                        kone = dr["kone"].ToString();
                        kone_ar_type = dr["kone_ar_type"].ToString();
                        kone_ar_id = dr["kone_ar_id"].ToString();
                    }
                    catch
                    {

                    }

                    // The same empty-schema query supplies a blank row, which is saved with
                    // mapping_type ACCESS_RIGHTS.
                    dataTable dtvalues = new dataTable("select * from rco_kone_mapping where 1=0");
                    DataRow dr_values = dtvalues.NewRow();
                    dr_values["company_id"] = this.CURRENT_ID;
                    dr_values["kone"] = kone;
                    dr_values["kone_ar_type"] = kone_ar_type;
                    dr_values["kone_ar_id"] = kone_ar_id;
                    dr_values["mapping_type"] = (int)RcoKoneMapping.ACCESS_RIGHTS;
                    dtvalues.Rows.Add(dr_values);
                    dtvalues.Save();

                    this.LoadRcoKoneMappingTable();
                }
                else
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgFillInAllFields").ToString());
                }
            }
        }

        /// <summary>
        /// Assigns the access right focused in gridViewCamptracAR2 as ar_type 1. Rows with an empty
        /// id or an empty description are ignored.
        /// </summary>
        private void btnAssignCamptracAR2_Click(object sender, EventArgs e)
        {
            System.Data.DataRow dr = this.gridViewCamptracAR2.GetDataRow(this.gridViewCamptracAR2.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            string id = "";
            try
            {
                id = dr["id"].ToString().Trim();
            }
            catch
            {
            }
            string description = "";
            try
            {
                description = dr["description"].ToString().Trim();
            }
            catch
            {
            }
            if (id == "") return;
            if (description == "") return;
            assignCamptracAR2(id, description);
        }
        /// <summary>
        /// Inserts only when a customer is loaded, the id parses as an integer, and the id is not
        /// yet in dtCampTracARAssigned2, so repeated clicks add nothing twice. The duplicate check
        /// uses the in-memory table, so it reflects the last LoadAssignedCampTracAR2.
        /// </summary>
        private void assignCamptracAR2(string id, string description)
        {
            if (this.CURRENT_ID < 1) return;
            int arId;
            if (!int.TryParse(id, out arId)) return;
            // The id is quoted because the columns of dtCampTracARAssigned2 are added without a
            // type, which makes them strings.
            if (dtCampTracARAssigned2.Select("id='" + id + "'").Length == 0)
            {
                Functions.ExecuteScalar("insert into customer_camptrac_ar (customer_id,access_right,ar_type) values (" + this.CURRENT_ID + "," + arId + ",1)");
                LoadAssignedCampTracAR2();
            }
        }

        /// <summary>
        /// Rebuilds dtCampTracARAssigned2 from the customer's ar_type 1 rows and binds it to the
        /// second assigned grid.
        /// </summary>
        private void LoadAssignedCampTracAR2()
        {
            if (this.CURRENT_ID < 1) return;
            // Clear is called on the existing instance before it is replaced, so
            // dtCampTracARAssigned2 must already exist on the first call.
            dtCampTracARAssigned2.Clear();
            dataTable dtCampTracAR = new dataTable("select customer_id,access_right from customer_camptrac_ar where customer_id=" + this.CURRENT_ID + " and ar_type=1");
            dtCampTracARAssigned2 = null;
            // The new table has two string columns: id, copied from access_right, and description,
            // resolved through GetCampTracARDesc2.
            dtCampTracARAssigned2 = new dataTable();
            dtCampTracARAssigned2.Columns.Add("id");
            dtCampTracARAssigned2.Columns.Add("description");
            dtCampTracARAssigned2.AcceptChanges();
            for (int i = 0; i < dtCampTracAR.Rows.Count; i++)
            {
                DataRow drCampTracware = dtCampTracARAssigned2.NewRow();
                drCampTracware["id"] = dtCampTracAR.Rows[i]["access_right"];
                try
                {
                    // If the lookup throws, the row is still added, only without a description.
                    drCampTracware["description"] = GetCampTracARDesc2(dtCampTracAR.Rows[i]["access_right"].ToString());
                }
                catch { }
                dtCampTracARAssigned2.Rows.Add(drCampTracware);
            }
            // Accepting changes marks the added rows as unchanged, so the bound table starts with
            // no pending edits.
            dtCampTracARAssigned2.AcceptChanges();

            // Binding the new instance swaps out the grid's previous data source.
            this.gridControlCamptracARAssigned2.DataSource = dtCampTracARAssigned2;
        }

        /// <summary>
        /// Performs the same id-to-description lookup as GetCampTracARDesc, but against
        /// camptracAccessRightsTbl2 for ar_type 1 rights. It returns an empty string when nothing
        /// matches or the filter fails.
        /// </summary>
        private string GetCampTracARDesc2(string id)
        {
            string description = "";
            try
            {
                DataRow[] dr = camptracAccessRightsTbl2.Select("id=" + id);
                if (dr.Length > 0)
                {
                    description = dr[0]["description"].ToString();
                }
            }
            catch
            {
            }
            return description;
        }

        /// <summary>
        /// Reloads the customer's employees through LoadCustomerEmployees when the refresh button
        /// is pressed.
        /// </summary>
        private void btnRefreshHosts_Click(object sender, EventArgs e)
        {
            this.LoadCustomerEmployees();
        }

    }
}

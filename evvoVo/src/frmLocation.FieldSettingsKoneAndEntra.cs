/*
 * Handles several secondary tabs of the location form: deleting and reopening rows in the
 * print-out, terminal-setting and user-group grids, building a fixed list of optional fields, and
 * keeping two mapping lists that link typed rco values to entries fetched through KoneRequests.
 * Each delete handler follows one pattern: read the focused row's id, ask for confirmation, run a
 * delete statement, then reload the grid through its Load method. Each fetch button logs in for a
 * token, fills a fresh in-memory DataTable (tblKoneAccessRights or tblKoneHomeFloors) and binds it
 * to a lookup; the matching add button later reads the chosen row back out of that table and saves
 * it to rco_kone_mapping. The double-click handlers rely on the MouseUp handlers having stored the
 * last click point in location or locationEntra. Adding and loading require CURRENT_ID above zero.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Data;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace evvoVo
{
    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        private void btnDeletePrintOut_Click(object sender, EventArgs e)
        {
            // id stays 0 when no row is focused or the cell cannot be converted, and the id > 0
            // check then skips the delete without any message.
            var id = 0;
            try
            {
                id = Convert.ToInt32(gridViewPrintOuts.GetFocusedRowCellValue(gridViewPrintOuts.Columns["id"]));
            }
            catch { }

            if (id > 0)
            {
                var msgProceedDelete = Resources.GetString("msgProceedDeleteLocationPrintout").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msgProceedDelete) == DialogResult.Yes)
                {
                    try
                    {
                        // The grid is reloaded only after the delete succeeds; if the statement
                        // throws, the reload is skipped and the error is shown instead.
                        Functions.ExecuteNonQuery(string.Format("delete from location_printouts where id={0}", id));

                        LoadPrintOuts();
                    }
                    catch (Exception ex)
                    {
                        Errors.ShowErrorMessage(ex);
                    }
                }
            }
        }
        private void gridViewPrintOuts_DoubleClick(object sender, EventArgs e)
        {

        }
        private void btnAddFieldSettings_Click(object sender, EventArgs e)
        {
            // The dialog opens only for a positive CURRENT_ID; the second constructor argument is
            // 0 here, where the double-click handler passes the focused row's id.
            if (CURRENT_ID > 0)
            {
                using (frmFacilityTerminalSetting frm = new frmFacilityTerminalSetting(CURRENT_ID, 0))
                {
                    frm.ShowDialog();
                }
                // Reloads after the dialog closes, whatever its result, so anything it saved shows
                // up in the grid.
                LoadEnterpriseTerminalSettings();
            }
        }
        private void btnDeleteFieldSettings_Click(object sender, EventArgs e)
        {
            var id = 0;
            try
            {
                id = Convert.ToInt32(gridViewFieldSettings.GetFocusedRowCellValue(gridViewFieldSettings.Columns["id"]));
            }
            catch { }

            if (id > 0)
            {
                var msgProceedDelete = Resources.GetString("msgProceedDeleteFieldSettings").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msgProceedDelete) == DialogResult.Yes)
                {
                    try
                    {
                        Functions.ExecuteNonQuery(string.Format("delete from locations_terminals_settings where id={0}", id));

                        LoadEnterpriseTerminalSettings();
                    }
                    catch (Exception ex)
                    {
                        Errors.ShowErrorMessage(ex);
                    }
                }
            }
        }

        private void gridControlFieldSettings_DoubleClick(object sender, EventArgs e)
        {
        }
        private void gridViewFieldSettings_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // Hit-testing uses the point saved by gridViewFieldSettings_MouseUp, not the current
            // cursor position, so a double-click on a header or an empty area gives InRow false
            // and opens nothing.
            GridHitInfo info = view.CalcHitInfo(this.location);

            if (info.InRow)
            {
                var id = 0;
                try
                {
                    id = Convert.ToInt32(gridViewFieldSettings.GetFocusedRowCellValue(gridViewFieldSettings.Columns["id"]));
                }
                catch { }

                if (id > 0)
                {
                    using (frmFacilityTerminalSetting frm = new frmFacilityTerminalSetting(CURRENT_ID, id))
                    {
                        frm.ShowDialog();
                    }
                    LoadEnterpriseTerminalSettings();
                    // Resets the saved point to (0,0), so a later double-click is tested at that
                    // point until the next MouseUp records a new one.
                    this.location = new System.Drawing.Point();
                }
            }


        }
        private void gridViewFieldSettings_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the release point in the view's client coordinates for the double-click
            // handler to hit-test.
            this.location = e.Location;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
        }
        private void checkADEnabledWeb_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the web option also clears and disables the dependent credentials option,
            // so it can never stay checked while web access is off.
            if (checkADEnabledWeb.Checked)
            {
                checkADGenerateWebCredentials.Enabled = true;
            }
            else
            {
                checkADGenerateWebCredentials.Checked = false;
                checkADGenerateWebCredentials.Enabled = false;
            }
        }


        /// <summary>
        /// Builds a fixed, in-memory list of 31 optional fields with rowid 1 to 31, each starting
        /// inactive and not mandatory; labels come from resources, and rows 17 to 31 reuse the
        /// colCH label with a number suffix, e.g. rowid 20 gets the colCH text followed by " 4".
        /// </summary>
        private void CreateAdditionalTable()
        {
            dtAdditionalFields = new dataTable();
            dtAdditionalFields.Columns.Add("rowid", typeof(int));
            dtAdditionalFields.Columns.Add("active", typeof(bool));
            dtAdditionalFields.Columns.Add("mandatory", typeof(bool));
            dtAdditionalFields.Columns.Add("field_name", typeof(string));

            dtAdditionalFields.Rows.Add(1, false, false, Resources.GetString("colName").ToString());
            dtAdditionalFields.Rows.Add(2, false, false, Resources.GetString("colCompany").ToString());
            dtAdditionalFields.Rows.Add(3, false, false, Resources.GetString("colMobile").ToString());
            dtAdditionalFields.Rows.Add(4, false, false, Resources.GetString("colEmail").ToString());
            dtAdditionalFields.Rows.Add(5, false, false, Resources.GetString("colCarplate").ToString());
            dtAdditionalFields.Rows.Add(6, false, false, Resources.GetString("colX1").ToString());
            dtAdditionalFields.Rows.Add(7, false, false, Resources.GetString("colX2").ToString());
            dtAdditionalFields.Rows.Add(8, false, false, Resources.GetString("colX3").ToString());
            dtAdditionalFields.Rows.Add(9, false, false, Resources.GetString("colX4").ToString());
            dtAdditionalFields.Rows.Add(10, false, false, Resources.GetString("colX5").ToString());
            dtAdditionalFields.Rows.Add(11, false, false, Resources.GetString("colX6").ToString());
            dtAdditionalFields.Rows.Add(12, false, false, Resources.GetString("colX7").ToString());
            dtAdditionalFields.Rows.Add(13, false, false, Resources.GetString("colX8").ToString());
            dtAdditionalFields.Rows.Add(14, false, false, Resources.GetString("colX9").ToString());
            dtAdditionalFields.Rows.Add(15, false, false, Resources.GetString("colX10").ToString());
            dtAdditionalFields.Rows.Add(16, false, false, Resources.GetString("colWifiCodes").ToString());
            dtAdditionalFields.Rows.Add(17, false, false, Resources.GetString("colCH").ToString() + " 1");
            dtAdditionalFields.Rows.Add(18, false, false, Resources.GetString("colCH").ToString() + " 2");
            dtAdditionalFields.Rows.Add(19, false, false, Resources.GetString("colCH").ToString() + " 3");
            dtAdditionalFields.Rows.Add(20, false, false, Resources.GetString("colCH").ToString() + " 4");
            dtAdditionalFields.Rows.Add(21, false, false, Resources.GetString("colCH").ToString() + " 5");
            dtAdditionalFields.Rows.Add(22, false, false, Resources.GetString("colCH").ToString() + " 6");
            dtAdditionalFields.Rows.Add(23, false, false, Resources.GetString("colCH").ToString() + " 7");
            dtAdditionalFields.Rows.Add(24, false, false, Resources.GetString("colCH").ToString() + " 8");
            dtAdditionalFields.Rows.Add(25, false, false, Resources.GetString("colCH").ToString() + " 9");
            dtAdditionalFields.Rows.Add(26, false, false, Resources.GetString("colCH").ToString() + " 10");
            dtAdditionalFields.Rows.Add(27, false, false, Resources.GetString("colCH").ToString() + " 11");
            dtAdditionalFields.Rows.Add(28, false, false, Resources.GetString("colCH").ToString() + " 12");
            dtAdditionalFields.Rows.Add(29, false, false, Resources.GetString("colCH").ToString() + " 13");
            dtAdditionalFields.Rows.Add(30, false, false, Resources.GetString("colCH").ToString() + " 14");
            dtAdditionalFields.Rows.Add(31, false, false, Resources.GetString("colCH").ToString() + " 15");

            // Marking the seeded rows unchanged means later edits to active or mandatory are the
            // only changes the rows report.
            dtAdditionalFields.AcceptChanges();
            gridControlAdditionalFields.DataSource = dtAdditionalFields;
        }
        private void lueAdditionalGDPR_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only a button tagged "Delete" clears the lookup; a button with no tag makes
                // ToString throw, which the empty catch absorbs, so nothing happens.
                if (e.Button.Tag.ToString().Equals("Delete"))
                {
                    lueAdditionalGDPR.EditValue = null;
                }
            }
            catch { }
        }
        /// <summary>
        /// Same behaviour as the GDPR lookup's button handler, applied to the NDA lookup.
        /// </summary>
        private void lueAdditionalNDA_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Tag.ToString().Equals("Delete"))
                {
                    lueAdditionalNDA.EditValue = null;
                }
            }
            catch { }
        }
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void LoadRcoKoneMappingTable()
        {
            // With no current location the method returns early and the grid keeps whatever data
            // source it had.
            if (CURRENT_ID == 0)
            {
                return;
            }

            // mapping_type 1 selects the access-right mappings; the home-floor list reads the same
            // table with mapping_type 2, and the two add handlers write these same values.
            var sb = string.Format("select * from rco_kone_mapping where facility={0} and mapping_type={1}", CURRENT_ID, 1);
            tblRcoKoneMapping = new dataTable(sb);
            gridRcoKoneMapping.DataSource = tblRcoKoneMapping;
        }
        private void LoadRcoKoneMappingHomeFloorsTable()
        {
            if (CURRENT_ID == 0)
            {
                return;
            }

            var sb = string.Format("select * from rco_kone_mapping where facility={0} and mapping_type={1}", CURRENT_ID, 2);
            tblRcoKoneMappingHomeFloors = new dataTable(sb);
            gridRcoKoneMappingHomeFloors.DataSource = tblRcoKoneMappingHomeFloors;
        }

        /// <summary>
        /// As an async void wrapper it cannot be awaited and swallows every exception;
        /// tblKoneAccessRights must already exist (see InitKoneAccessRightsTbl), or adding rows
        /// fails silently.
        /// </summary>
        public async void GetAccessRights(string user, string password, string apiUrl)
        {
            try
            {
                await LoadKoneAccessRightsAsync(user, password, apiUrl);
            }
            catch { }
        }
        /// <summary>
        /// Appends one row per entry in the response's value collection and never clears the table,
        /// so calling it twice on the same table duplicates rows.
        /// </summary>
        private async Task LoadKoneAccessRightsAsync(string user, string password, string apiUrl)
        {
            var accessRightEntities = await KoneRequests.GetAccessRightsKone(user, password, apiUrl);
            foreach (var accessRight in accessRightEntities.value)
            {
                var DisplayName = accessRight.DisplayName;
                var AccessRightType = accessRight.AccessRightType;
                var AccessRightID = accessRight.AccessRightId;

                DataRow newRow = tblKoneAccessRights.NewRow();
                newRow["kone"] = DisplayName;
                newRow["kone_ar_id"] = AccessRightID;
                newRow["kone_ar_type"] = AccessRightType;

                tblKoneAccessRights.Rows.Add(newRow);
            }
        }
        public async void GetHomeFloors(string user, string password, string apiUrl)
        {
            try
            {
                await LoadKoneHomeFloorsAsync(user, password, apiUrl);
            }
            catch { }
        }
        private async Task LoadKoneHomeFloorsAsync(string user, string password, string apiUrl)
        {
            var homeFloorEntities = await KoneRequests.GetHomeFloorsKone(user, password, apiUrl);
            foreach (var homeFloor in homeFloorEntities.value)
            {
                var DisplayName = homeFloor.DisplayName;

                // Each numeric id defaults to 0 when reading it throws, and the row is still added
                // with that 0.
                var HomeFloorId = 0;
                try
                {
                    HomeFloorId = homeFloor.HomeFloorId;
                }
                catch { }
                var FloorId = 0;
                try
                {
                    FloorId = homeFloor.FloorId;
                }
                catch { }
                var Side = 0;
                try
                {
                    Side = homeFloor.Side;
                }
                catch { }
                DataRow newRow = tblKoneHomeFloors.NewRow();
                newRow["displayname"] = DisplayName;
                newRow["home_floor_id"] = HomeFloorId;
                newRow["floor_id"] = FloorId;
                newRow["side"] = Side;
                tblKoneHomeFloors.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Saves a new access-right mapping only when both the rco text and a lookup selection are
        /// non-empty; otherwise a fill-in-all-fields warning is shown.
        /// </summary>
        private void btnAddRcoKoneMapping_Click(object sender, EventArgs e)
        {
            if (CURRENT_ID > 0)
            {
                var rco = txtRcoMapping.Text.Trim();
                var kone = Convert.ToString(lueKoneAccessRights.EditValue).Trim();

                if (rco.Length > 0 && kone.Length > 0)
                {
                    var kone_name = "";
                    var kone_ar_type = "";
                    var kone_ar_id = "";
                    try
                    {
                        // Finds the data-source row whose key matches the lookup's value; if no
                        // row matches, view is null, the indexer throws, and name, type and id
                        // stay empty strings, so the mapping is still saved with empty values.
                        var view = this.lueKoneAccessRights.Properties.GetDataSourceRowByKeyValue(lueKoneAccessRights.EditValue) as System.Data.DataRowView;
                        kone_name = view["kone"].ToString();
                        kone_ar_type = view["kone_ar_type"].ToString();
                        kone_ar_id = view["kone_ar_id"].ToString();

                    }
                    catch { }


                    // The always-false condition loads no rows but brings the table's column
                    // layout, so NewRow gets the right columns and Save writes just the one new
                    // row.
                    dataTable dt = new dataTable("select * from rco_kone_mapping where 1=0");
                    DataRow newRow = dt.NewRow();
                    newRow["facility"] = CURRENT_ID;
                    newRow["rco"] = rco;
                    newRow["kone"] = kone_name;
                    newRow["kone_ar_type"] = kone_ar_type;
                    newRow["kone_ar_id"] = kone_ar_id;
                    newRow["mapping_type"] = 1;
                    dt.Rows.Add(newRow);
                    dt.Save();

                    // Clearing the text box after saving prepares it for the next entry before the
                    // grid is reloaded.
                    txtRcoMapping.Text = "";

                    LoadRcoKoneMappingTable();
                }
                else
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgFillInAllFields").ToString());
                }
            }
        }
        private void btnRemoveRcoKoneMapping_Click(object sender, EventArgs e)
        {
            var id = 0;
            try
            {
                id = Convert.ToInt32(gridViewRcoKoneMapping.GetFocusedRowCellValue(gridViewRcoKoneMapping.Columns["id"]));
            }
            catch { }

            if (id > 0)
            {
                var msgProceedDelete = Resources.GetString("msgProceedMapping").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msgProceedDelete) == DialogResult.Yes)
                {
                    try
                    {
                        // Removes the focused mapping by id; a failed delete skips the reload and
                        // shows the error.
                        Functions.ExecuteNonQuery(string.Format("delete from rco_kone_mapping where id={0}", id));

                        LoadRcoKoneMappingTable();
                    }
                    catch (Exception ex)
                    {
                        Errors.ShowErrorMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the table with a new, empty instance of three untyped columns; a lookup bound
        /// to the earlier instance keeps showing it until it is rebound after loading.
        /// </summary>
        private void InitKoneAccessRightsTbl()
        {
            tblKoneAccessRights = new DataTable();
            tblKoneAccessRights.Columns.Add("kone_ar_id");
            tblKoneAccessRights.Columns.Add("kone");
            tblKoneAccessRights.Columns.Add("kone_ar_type");
        }

        /// <summary>
        /// Order: show the wait panel, reset the table, set transport options, log in for a token,
        /// fetch and fill the table, bind it to the lookup, then start logout; the finally block
        /// hides the wait panel even when any step throws.
        /// </summary>
        private async void btnGetKoneAccessRights_Click(object sender, EventArgs e)
        {
            try
            {
                Wait.ShowWait("Loading Access Rights...");
                InitKoneAccessRightsTbl();

                // ServicePointManager settings are process-wide, so TLS 1.2 and this certificate
                // callback apply to every later request the application makes.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // The callback accepts a server certificate only when the SSL policy check reports
                // no errors at all.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender1, certificate, chain, sslPolicyErrors) => sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;

                var user = txtKoneApiUsername.Text.Trim();
                var password = txtKoneApiPassword.Text.Trim();

                // Each URL is the trimmed base text plus a fixed path, so the base text must
                // already end with its path separator; the call blocks until the token is
                // returned.
                var tokenKone = KoneRequests.GetKoneToken(user, password, txtKoneApiUrl.Text.Trim() + "KoneapiLogin/api/v1.0/login").Result;
                // An empty token skips the fetch and leaves the lookup unbound, with no message;
                // an exception is caught by the outer handler.
                if (tokenKone.Length > 0)
                {
                    // The data and logout calls pass this fixed name together with the token in
                    // place of the typed user and password.
                    var user_login = "MyApiKey";
                    var apiUrl = txtKoneApiUrl.Text.Trim() + "Koneapi/api/v1.0/accessRights";
                    // The lookup is bound to tblKoneAccessRights once the load has finished, and
                    // the logout below follows the data request.
                    try
                    {
                        await LoadKoneAccessRightsAsync(user_login, tokenKone, apiUrl);
                    }
                    catch { }

                    // Binding happens after the load, even if it threw part way, so the lookup
                    // shows whatever rows were added before the failure.
                    lueKoneAccessRights.Properties.DataSource = tblKoneAccessRights;
                    apiUrl = txtKoneApiUrl.Text.Trim() + "Koneapi/api/v1.0/logins/logoutMyself";

                    // Logout is started but not awaited, so the wait panel is hidden without
                    // waiting for it to finish.
                    KoneRequests.Logout(user_login, tokenKone, apiUrl).GetAwaiter();
                }
            }
            catch (Exception ex) { }
            finally
            {
                Wait.HideWait();
            }
        }

        /// <summary>
        /// Replaces the home-floor table with a new, empty one of four untyped columns, matching
        /// the names LoadKoneHomeFloorsAsync writes.
        /// </summary>
        private void InitKoneHomeFloorsTbl()
        {
            tblKoneHomeFloors = new DataTable();
            tblKoneHomeFloors.Columns.Add("displayname");
            tblKoneHomeFloors.Columns.Add("home_floor_id");
            tblKoneHomeFloors.Columns.Add("floor_id");
            tblKoneHomeFloors.Columns.Add("side");
        }

        /// <summary>
        /// Same login, fetch, bind and logout sequence as the access-rights button, aimed at the
        /// homeFloors endpoint and tblKoneHomeFloors.
        /// </summary>
        private async void btnGetKoneHomeFloors_Click(object sender, EventArgs e)
        {
            try
            {
                Wait.ShowWait("Loading Home Floors...");
                InitKoneHomeFloorsTbl();

                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender1, certificate, chain, sslPolicyErrors) => sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;

                var user = txtKoneApiUsername.Text.Trim();
                var password = txtKoneApiPassword.Text.Trim();

                var tokenKone = KoneRequests.GetKoneToken(user, password, txtKoneApiUrl.Text.Trim() + "KoneapiLogin/api/v1.0/login").Result;
                if (tokenKone.Length > 0)
                {
                    var user_login = "MyApiKey";
                    var apiUrl = txtKoneApiUrl.Text.Trim() + "Koneapi/api/v1.0/homeFloors";
                    // The lookup is bound to the same tblKoneHomeFloors instance that
                    // LoadKoneHomeFloorsAsync fills.
                    try
                    {
                        await LoadKoneHomeFloorsAsync(user_login, tokenKone, apiUrl);
                    }
                    catch { }

                    lueKoneHomeFloors.Properties.DataSource = tblKoneHomeFloors;
                    apiUrl = txtKoneApiUrl.Text.Trim() + "Koneapi/api/v1.0/logins/logoutMyself";

                    KoneRequests.Logout(user_login, tokenKone, apiUrl).GetAwaiter();
                }
            }
            catch (Exception ex) { }
            finally
            {
                Wait.HideWait();
            }
        }

        /// <summary>
        /// Saves a home-floor mapping only when the rco text and a lookup selection are both
        /// non-empty.
        /// </summary>
        private void btnAddKoneHomeFloorMapping_Click(object sender, EventArgs e)
        {
            if (CURRENT_ID > 0)
            {
                var rco = txtRcoHomeFloor.Text.Trim();
                var kone = Convert.ToString(lueKoneHomeFloors.EditValue).Trim();

                if (rco.Length > 0 && kone.Length > 0)
                {
                    var kone_name = "";
                    var kone_home_floor_id = 0;
                    var kone_floor_id = 0;
                    var kone_side = 0;

                    try
                    {
                        // If the lookup row cannot be found, the display name stays empty and the
                        // three ids stay 0; each id also falls back to 0 on its own when its cell
                        // cannot be converted to an integer.
                        var view = this.lueKoneHomeFloors.Properties.GetDataSourceRowByKeyValue(lueKoneHomeFloors.EditValue) as System.Data.DataRowView;
                        kone_name = view["displayname"].ToString();
                        try
                        {
                            kone_home_floor_id = Convert.ToInt32(view["home_floor_id"]);
                        }
                        catch { }
                        try
                        {
                            kone_floor_id = Convert.ToInt32(view["floor_id"]);
                        }
                        catch { }
                        try
                        {
                            kone_side = Convert.ToInt32(view["side"]);
                        }
                        catch { }
                    }
                    catch { }

                    // Uses the same schema-only query as the access-right add, but fills the
                    // display name and floor columns and marks the row as mapping_type 2.
                    dataTable dt = new dataTable("select * from rco_kone_mapping where 1=0");
                    DataRow newRow = dt.NewRow();
                    newRow["facility"] = CURRENT_ID;
                    newRow["rco"] = rco;
                    newRow["displayname"] = kone_name;
                    newRow["home_floor_id"] = kone_home_floor_id;
                    newRow["floor_id"] = kone_floor_id;
                    newRow["side"] = kone_side;
                    newRow["mapping_type"] = 2;
                    dt.Rows.Add(newRow);
                    dt.Save();

                    txtRcoHomeFloor.Text = "";

                    LoadRcoKoneMappingHomeFloorsTable();
                }
                else
                {
                    Errors.ShowWarningMessage(Resources.GetString("msgFillInAllFields").ToString());
                }
            }
        }
        private void btnRemoveKoneHomeFloorMapping_Click(object sender, EventArgs e)
        {
            var id = 0;
            try
            {
                id = Convert.ToInt32(gridViewRcoKoneMappingHomeFloors.GetFocusedRowCellValue(gridViewRcoKoneMappingHomeFloors.Columns["id"]));
            }
            catch { }

            if (id > 0)
            {
                var msgProceedDelete = Resources.GetString("msgProceedMapping").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msgProceedDelete) == DialogResult.Yes)
                {
                    try
                    {
                        // Deletes from the shared mapping table by id, then reloads only the
                        // home-floor grid.
                        Functions.ExecuteNonQuery(string.Format("delete from rco_kone_mapping where id={0}", id));

                        LoadRcoKoneMappingHomeFloorsTable();
                    }
                    catch (Exception ex)
                    {
                        Errors.ShowErrorMessage(ex);
                    }
                }
            }
        }

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the check box value to its bound row as soon as it changes, so
            // dtAdditionalFields reflects the click without waiting for the cell to lose focus.
            gridAdditionalFields.PostEditor();
        }

        private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Same immediate commit for the second check box column.
            gridAdditionalFields.PostEditor();
        }

        private void gridViewEntraUserGroups_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // Works like the field-settings double-click, but hit-tests the point saved in
            // locationEntra by gridViewEntraUserGroups_MouseUp.
            GridHitInfo info = view.CalcHitInfo(this.locationEntra);

            if (info.InRow)
            {
                var id = 0;
                try
                {
                    id = Convert.ToInt32(gridViewEntraUserGroups.GetFocusedRowCellValue(gridViewEntraUserGroups.Columns["id"]));
                }
                catch { }

                if (id > 0)
                {
                    using (frmFacilityEntraUserGroupSetting frm = new frmFacilityEntraUserGroupSetting(CURRENT_ID, id))
                    {
                        frm.ShowDialog();
                    }
                    LoadEntraUserGroupSetting();
                    // Resets the saved point to (0,0) after the dialog closes and the grid is
                    // reloaded.
                    this.locationEntra = new System.Drawing.Point();
                }
            }
        }

        private void gridViewEntraUserGroups_MouseUp(object sender, MouseEventArgs e)
        {
            // Records the release point for the user-group double-click hit test.
            this.locationEntra = e.Location;
        }

        private void btnAddEntraUserGroups_Click(object sender, EventArgs e)
        {
            if (CURRENT_ID > 0)
            {
                // Opens the user-group dialog with 0 in place of a row id, then reloads the grid
                // once it closes.
                using (frmFacilityEntraUserGroupSetting frm = new frmFacilityEntraUserGroupSetting(CURRENT_ID, 0))
                {
                    frm.ShowDialog();
                }
                LoadEntraUserGroupSetting();
            }
        }

        private void btnDeleteEntraUserGroups_Click(object sender, EventArgs e)
        {
            var id = 0;
            try
            {
                id = Convert.ToInt32(gridViewEntraUserGroups.GetFocusedRowCellValue(gridViewEntraUserGroups.Columns["id"]));
            }
            catch { }

            if (id > 0)
            {
                // Uses the same confirmation text as the field-settings delete before removing the
                // row from locations_entra_users_settings.
                var msgProceedDelete = Resources.GetString("msgProceedDeleteFieldSettings").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msgProceedDelete) == DialogResult.Yes)
                {
                    try
                    {
                        Functions.ExecuteNonQuery(string.Format("delete from locations_entra_users_settings where id={0}", id));

                        LoadEntraUserGroupSetting();
                    }
                    catch (Exception ex)
                    {
                        Errors.ShowErrorMessage(ex);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Lists ID applications from the photostationusers table in a grid and lets the user approve them.
 * LoadData builds a WHERE clause from the filter panel (registration dates, status, facility),
 * replaces the shared dt with the query result and rebinds the grid. The constructor, the search
 * button and every approval path go through it. A right-click decides which of the two approve
 * menu items is enabled, based on the statuses of the checked rows. Single approval acts on the
 * focused row and bulk approval on the checked rows; both finish by setting status 1 and
 * date_applyed and reloading. A double-click opens the focused application in a modal dialog.
 */
using static QUALATRA.Core.Controls;
using QUALATRA.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmPhotoStationUsers : QUALATRA.Core._PrototypeForm
    {
        /// <summary>
        /// Current grid source, replaced on every LoadData. ApproveOne edits its rows and calls
        /// Save on it, so writes only land while it still holds the rows the grid shows.
        /// </summary>
        dataTable dt = new dataTable();

        /// <summary>
        /// Last mouse-up point in grid coordinates. The DoubleClick handler hit-tests this point
        /// because its EventArgs carry no position.
        /// </summary>
        private Point location;
        private GridControl gridControlPhotoStation;
        private GridView gridPhotoStation;
        private GridColumn gridColumn1;
        private GridColumn gridColName;
        private GridColumn gridColPersonnummer;
        private GridColumn gridColEmployeeNumber;
        /// <summary>
        /// Shows the integer status column as text through repositoryItemLookUpEditStatus, whose
        /// rows are filled by Init.
        /// </summary>
        private GridColumn gridColumn5;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditStatus;
        private GridColumn gridColPincode;
        private GridColumn gridColTelephone;
        private GridColumn gridColEmail;
        private GridColumn gridColUtlamning;
        private GridColumn gridColChipnumber;
        private GridColumn gridColImage;
        private LabelControl lblDateFromApplications;
        private LabelControl lblTo;
        private LabelControl lblStatusApplications;
        private ComboBoxEdit comboStatus;
        private SimpleButton btnSearch;
        private SimpleButton bntClearFilter;
        private ComboBoxEdit cbDatesPeriod;
        private DateEdit dateTo;
        private DateEdit dateFrom;
        private GridColumn gridColApplyDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GridColumn gridColSurname;
        /// <summary>
        /// Bound to the same picture field as gridColImage but never made visible. It renders
        /// through the stretched picture editor.
        /// </summary>
        private GridColumn gridColumn14;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// When checked, LoadData skips both the date validation and the two date conditions.
        /// </summary>
        private System.Windows.Forms.CheckBox checkWithoutDates;
        private PopupMenu popupMenu1;
        private BarButtonItem btnGodkannAnsokan;
        private BarButtonItem btnGodkannAnsokanden;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl lblFacility;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private GridColumn gridColFacilityName;

        public frmPhotoStationUsers()
        {
            InitializeComponent();

            // Database server time is preferred over the local clock. If the scalar query returns
            // null, the local time stays. The same fallback pattern appears in
            // bntClearFilter_Click and ApproveOne.
            DateTime CurrentDateTimeFromServer = System.DateTime.Now;
            object ResultDateTime = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
            if (ResultDateTime != null) {
                CurrentDateTimeFromServer = Convert.ToDateTime(ResultDateTime);
            }

            // The period combo is wired to both date editors before they are given a value. The
            // two assignments below then set today's date as a one-day range.
            FormatControls.DatesPeriod.InitPeriodComboBox(ref cbDatesPeriod, ref dateFrom, ref dateTo);
            dateFrom.EditValue = CurrentDateTimeFromServer;
            dateTo.EditValue = CurrentDateTimeFromServer;

            QUALATRA.Data.dataTable dtLocations = LocationsFunctions.GetUserLocations();
            // An "all" row with id 10000 is added only when the user has more than one location.
            // LoadData and lueLocation_EditValueChanged treat 10000 as "no single facility". With
            // one location or none, the lookup is disabled instead.
            if (dtLocations.Rows.Count > 1)
            {
                DataRow row = dtLocations.NewRow();
                row["id"] = 10000;
                row["description"] = QUALATRA.Core.Resources.GetString("comboValueAll").ToString();
                dtLocations.Rows.InsertAt(row, 0);
                // AcceptChanges leaves the inserted row in Unchanged state, so the table holds no
                // pending additions.
                dtLocations.AcceptChanges();
            }
            else
            {
                this.lueLocation.Enabled = false;
            }
            this.lueLocation.Properties.DataSource = dtLocations;
            // Setting EditValue fires lueLocation_EditValueChanged, which already decides whether
            // the facility-name column is shown.
            this.lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;

            // Init must run before LoadData so the status lookup has its rows when the grid first
            // paints.
            Init();
            LoadData();
        }

        /// <summary>
        /// Builds the in-memory table that maps the integer status stored per application to
        /// localized text for the grid's status column. The ids 0 to 3 are the same values LoadData
        /// filters on and the context menu and cell colouring compare against.
        /// </summary>
        private void Init()
        {
            string statusPending = QUALATRA.Core.Resources.GetString("statusPending").ToString();
            string statusReadyToPrintAndApproved = QUALATRA.Core.Resources.GetString("statusReadyToPrintAndApproved").ToString();
            string statusPrinted = QUALATRA.Core.Resources.GetString("statusPrinted").ToString();
            string statusDeniedRegistered = QUALATRA.Core.Resources.GetString("statusDenied").ToString();

            QUALATRA.Data.dataTable dt = new QUALATRA.Data.dataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("description");
            dt.AcceptChanges();

            System.Data.DataRow row = dt.NewRow();
            row["id"] = 0;
            row["description"] = statusPending;
            dt.Rows.Add(row);

            System.Data.DataRow row2 = dt.NewRow();
            row2["id"] = 1;
            row2["description"] = statusReadyToPrintAndApproved;
            dt.Rows.Add(row2);

            System.Data.DataRow row3 = dt.NewRow();
            row3["id"] = 2;
            row3["description"] = statusPrinted;
            dt.Rows.Add(row3);

            System.Data.DataRow row4 = dt.NewRow();
            row4["id"] = 3;
            row4["description"] = statusDeniedRegistered;
            dt.Rows.Add(row4);

            this.repositoryItemLookUpEditStatus.DataSource = dt;
        }

        /// <summary>
        /// Returns early, leaving the previous grid data in place, when dates are required but
        /// missing. Otherwise it appends conditions to an always-true base clause and replaces dt.
        /// </summary>
        private void LoadData()
        {
            if (checkWithoutDates.Checked == false)
            {
                if (!CheckDates())
                    return;
            }

            string where = " where 1=1 ";

            // Combo index 0 means no status filter, and any later index maps to status index − 1.
            // For example, index 2 gives "and status=1".
            if (comboStatus.SelectedIndex > 0)
            {
                where += string.Format(" and status={0} ", comboStatus.SelectedIndex - 1);
            }
            // SQL Server DATEDIFF(day, a, b) counts day boundaries from a to b. Requiring ≤ 0
            // against the from-date and ≥ 0 against the to-date keeps rows registered on any day
            // from the from-date through the to-date, both inclusive, whatever the time of day.
            if (checkWithoutDates.Checked == false)
            {
                where += string.Format(" and datediff(day,date_registered,'{0}')<=0 ", dateFrom.EditValue);
                where += string.Format(" and datediff(day,date_registered,'{0}')>=0 ", dateTo.EditValue);
            }

            // 10000 is the default when EditValue cannot be converted. A non-numeric value throws
            // and keeps 10000, while a null EditValue converts to 0.
            int GroupLocation = 10000;
            try
            {
                GroupLocation = Convert.ToInt32(this.lueLocation.EditValue);
            }
            catch { }
            if (GroupLocation != 10000)
            {
                where += string.Format(" and facility={0} ", GroupLocation);
            }
            else
            {
                // For "all", the filter is limited to the user's own locations. If building that
                // list throws, no facility condition is added.
                try
                {
                    string Locations = LocationsFunctions.getUserLocationsInCommaSeparatedString();
                    where += string.Format(" and facility in ({0}) ", Locations);
                }
                catch { }
            }
            
            // The correlated subquery adds facility_name, which feeds gridColFacilityName.
            string sql = string.Format("select *, (select description from locations l where l.id = facility) 'facility_name' from photostationusers {0}", where);

            dt = new dataTable(sql);
            gridControlPhotoStation.DataSource = dt;
        }

        /// <summary>
        /// Both date editors must hold a value with non-blank text. A single warning is shown if
        /// either is missing, and false makes LoadData stop.
        /// </summary>
        private bool CheckDates()
        {
            bool resultat = true;

            if (dateFrom.EditValue == null || dateFrom.Text.Trim() == "")
                resultat = false;

            if (dateTo.EditValue == null || dateTo.Text.Trim() == "")
                resultat = false;

            if (resultat == false)
            {
                string message = QUALATRA.Core.Resources.GetString("msgSelectDates").ToString();
                string heading = QUALATRA.Core.Resources.GetString("msgAttention").ToString();
                XtraMessageBox.Show(message, heading, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return resultat;
        }

        /// <summary>
        /// Resets the filters to today's server date, all statuses, dates required and the "all"
        /// location. It does not reload; the user still has to press search.
        /// </summary>
        private void bntClearFilter_Click(object sender, EventArgs e)
        {
            DateTime CurrentDateTimeFromServer = System.DateTime.Now;
            object ResultDateTime = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
            if (ResultDateTime != null) {
                CurrentDateTimeFromServer = Convert.ToDateTime(ResultDateTime);
            }

            this.dateFrom.EditValue = CurrentDateTimeFromServer;
            this.dateTo.EditValue = CurrentDateTimeFromServer;
            this.comboStatus.SelectedIndex = 0;
            this.checkWithoutDates.Checked = false;
            // Passed as a string. The location handler compares EditValue.ToString() and LoadData
            // uses Convert.ToInt32, so both accept it like the numeric 10000.
            this.lueLocation.EditValue = "10000";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Opens the application of the focused row as a modal dialog, disposed by the using block.
        /// Nothing happens when the focused row has no id.
        /// </summary>
        private void OpenApplication()
        {
            string id = null;
            try
            {
                id  = gridPhotoStation.GetFocusedRowCellValue("id").ToString();
            }
            catch
            { }

            if (id == null || id == "") return;

            using (frmApplication frm = new frmApplication(id, true))
            { frm.ShowDialog();}
        }

        private void gridPhotoStation_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click inside a data row counts. Resetting location afterwards keeps a
            // stale point from matching a later double-click.
            if (((GridView)sender).CalcHitInfo(location).InRow)
            {
                string id = "";
                try
                {
                    id  = gridPhotoStation.GetFocusedRowCellValue("id").ToString();
                }
                catch
                { }

                if (id != "")
                {
                    OpenApplication();
                    location = new Point();
                }
            }
        }

        private void gridPhotoStation_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        /// <summary>
        /// Colours every cell of a row by that row's status: 2 uses the configured check-in colour
        /// and falls back to Honeydew if reading it throws, 1 is yellow, 3 is salmon, and 0 keeps
        /// the default look.
        /// </summary>
        private void gridPhotoStation_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow row = gridPhotoStation.GetDataRow(e.RowHandle);

            if (row == null) return;

            string status = row["status"].ToString();

            if (status == "2")
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(QUALATRA.Core.SystemVariables.Application.COLOR_CHECKED_IN);
                }
                catch
                {
                    e.Appearance.BackColor = Color.Honeydew;
                }
            }
            if (status == "1")
            {
                try
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
                catch
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
            }
            if (status == "3")
            {
                try
                {
                    e.Appearance.BackColor = Color.Salmon;
                }
                catch
                {
                    e.Appearance.BackColor = Color.Salmon;
                }
            }
        }

        private void gridPhotoStation_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = (GridView)sender;

            GridHitInfo hi = view.CalcHitInfo(e.Point);
            if (hi.InRow)
            {
                // Right-clicking moves the focus to the row under the cursor, so the
                // single-approve path acts on that row.
                view.FocusedRowHandle = hi.RowHandle;
                string id = "";
                try
                {
                    id  = gridPhotoStation.GetFocusedRowCellValue("id").ToString();
                }
                catch
                { }

                if (id == "") return;

                int selectedStatus = -1;
                try
                {
                    selectedStatus = Convert.ToInt32(gridPhotoStation.GetFocusedRowCellValue("status"));
                }
                catch
                { }

                System.Collections.ArrayList PhotoStationUserIds = new System.Collections.ArrayList();
                System.Collections.ArrayList Statuses = new System.Collections.ArrayList();

                // Collects the id and status of every checked data row; negative handles (group
                // rows) are skipped. If one of them has no DataRow, the handler returns and no
                // menu is shown.
                for (int i = 0; i < gridPhotoStation.SelectedRowsCount; i++)
                {
                    if (gridPhotoStation.GetSelectedRows()[i] >= 0)
                    {
                        DataRow rw = gridPhotoStation.GetDataRow(gridPhotoStation.GetSelectedRows()[i]);
                        if (rw == null) return;

                        string photostationuserid = rw["id"].ToString();
                        PhotoStationUserIds.Add(photostationuserid);

                        string status = rw["status"].ToString();
                        Statuses.Add(status);
                    }
                }

                btnGodkannAnsokan.Enabled = false;
                btnGodkannAnsokanden.Enabled = false;
                bool isSelect = false;

                // With checked rows, bulk approve is enabled only if every one of them has status
                // 0. For example, three checked rows with statuses 0, 0, 1 give NeedApprove 2 ≠ 3,
                // so it stays disabled. Single approve stays disabled whenever any row is checked.
                if (PhotoStationUserIds.Count > 0)
                {
                    int NeedApprove = 0;
                    int RedoForPrint = 0;
                    int Printed = 0;

                    foreach (string state in Statuses)
                    {
                        switch (state)
                        {
                            case "0":
                                {
                                    NeedApprove = NeedApprove + 1;
                                    break;
                                }
                            case "1":
                                {
                                    RedoForPrint = RedoForPrint + 1;
                                    break;
                                }
                            case "2":
                                {
                                    Printed = Printed + 1;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }

                    bool allSelected = false;

                    if (NeedApprove == PhotoStationUserIds.Count)
                    {
                        btnGodkannAnsokanden.Enabled = true;
                        allSelected = true;
                    }

                    if (allSelected == false)
                    {
                        btnGodkannAnsokanden.Enabled = false;
                    }

                    isSelect = true;
                }

                // With no checked rows, single approve depends only on the focused row having
                // status 0.
                if (isSelect == false)
                {
                    if (selectedStatus == 0)
                    {
                        btnGodkannAnsokan.Enabled = true;
                    }
                    else
                    {
                        btnGodkannAnsokan.Enabled = false;
                    }
                }
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Approves the focused row. id stays -1 if it cannot be read, which skips both branches
        /// below. The facility-gated branch and the application-flag branch are independent, so one
        /// approval can run both and reload the grid twice.
        /// </summary>
        private void ApproveOne()
        {
            int id = -1;
            try
            {
                id = Convert.ToInt32(((gridPhotoStation.GetFocusedRowCellValue("id")).ToString()));
            }
            catch { }

            int FacilityId = VisitorFunctions.GetPhotoStationUserFacility(id);

            DateTime CurrentDateTimeFromServer = System.DateTime.Now;
            object ResultDateTime = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
            if (ResultDateTime != null) {
                CurrentDateTimeFromServer = Convert.ToDateTime(ResultDateTime);
            }

            // The external user-and-card creation runs only for facilities where this check
            // passes. Afterwards the focused row's data-source index, which survives grid sorting
            // and filtering, picks the matching dt row to update.
            if (FacilityFunctions.IsUnisonEnabled(FacilityId)) //Unison
            {
                bool rowFound = false;

                if (id > 0)
                {
                    UnisonVisitFunctions.CreatePacomUserAndCardFromPhotoStationUser(id, FacilityId);

                    try
                    {
                        if (dt.Rows.Count > 0)
                        {
                            dt.Rows[gridPhotoStation.GetFocusedDataSourceRowIndex()]["date_applyed"] = CurrentDateTimeFromServer;
                            dt.Rows[gridPhotoStation.GetFocusedDataSourceRowIndex()]["status"] = 1;
                            dt.Save();
                            rowFound = true;

                            LoadData();
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

            if (QUALATRA.Core.SystemVariables.ApplicationVariables.NET_ID_ENABLED == true)
            {
                if (id > 0)
                {
                    if (Secmaker.syncToNetID(id))
                    {
                        try
                        {
                            if (dt.Rows.Count > 0)
                            {
                                // The row is looked up by id, since the Unison branch may already
                                // have reloaded dt and moved the focus.
                                foreach (DataRow netIdRow in dt.Rows)
                                {
                                    if (netIdRow["id"].ToString() == id.ToString())
                                    {
                                        netIdRow["date_applyed"] = CurrentDateTimeFromServer;
                                        netIdRow["status"] = 1;
                                        dt.Save();
                                        break;
                                    }
                                }

                                // The grid reloads even if the id was not found, for example when
                                // the earlier reload's status filter dropped the row.
                                LoadData();
                            }
                        }
                        catch { }
                    }
                }
            }
        }

        private void btnGodkannAnsokan_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApproveOne();
        }

        /// <summary>
        /// Runs the external sync once per id. A false result or an exception leaves that id out,
        /// so only ids that succeeded get status 1 and the server's current time.
        /// </summary>
        public void ApproveManyNetId(System.Collections.ArrayList ids)
        {
            System.Collections.ArrayList approvedIds = new System.Collections.ArrayList();

            for (int i = 0; i < ids.Count; i++)
            {
                int Id = Convert.ToInt32(ids[i]);
                bool Added = true;
                try
                {
                    Added = Secmaker.syncToNetID(Id);
                }
                catch
                {
                    Added = false;
                }
                if (Added)
                    approvedIds.Add(ids[i]);
            }

            // One statement marks every id whose sync succeeded as approved.
            if (approvedIds.Count > 0)
            {
                // For example, ids "5" and "9" produce "where id in(5,9)". The ids come from grid
                // cell values.
                string sids = string.Join(",", approvedIds.ToArray());
                QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("update photostationusers set status=1, date_applyed=getdate() where id in({0})", sids));
            }

            LoadData();
        }

        /// <summary>
        /// Creates the user and card for each id. An id counts as approved when that call does not
        /// throw, and each id's facility is looked up separately.
        /// </summary>
        public void ApproveMany(System.Collections.ArrayList ids)
        {
            System.Collections.ArrayList approvedIds = new System.Collections.ArrayList();

            for (int i = 0; i < ids.Count; i++)
            {
                int Id = Convert.ToInt32(ids[i]);
                int FacilityId = VisitorFunctions.GetPhotoStationUserFacility(Id);

                try
                {
                    UnisonVisitFunctions.CreatePacomUserAndCardFromPhotoStationUser(Id, FacilityId);
                    approvedIds.Add(ids[i]);
                }
                catch { }
            }

            // As in ApproveManyNetId, every id that succeeded is marked approved in one statement.
            if (approvedIds.Count > 0)
            {
                string sids = string.Join(",", approvedIds.ToArray());
                QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("update photostationusers set status=1, date_applyed=getdate() where id in({0})", sids));
            }
            LoadData();
        }

        /// <summary>
        /// Sorts the checked rows into two lists. A row goes to the facility list when its facility
        /// passes the check, and to the sync list whenever the application flag is set, so one row
        /// can be in both. If neither list gets a row, it falls back to approving the focused row.
        /// </summary>
        private void btnGodkannAnsokanden_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool allApproved = false;
            System.Collections.ArrayList PhotoStationUserIds = new System.Collections.ArrayList();
            System.Collections.ArrayList PhotoStationUserIdsNetId = new System.Collections.ArrayList();

            for (int i = 0; i < gridPhotoStation.SelectedRowsCount; i++)
            {
                if (gridPhotoStation.GetSelectedRows()[i] >= 0)
                {
                    DataRow rw = gridPhotoStation.GetDataRow(gridPhotoStation.GetSelectedRows()[i]);
                    if (rw == null) return;

                    string photostationuserid = rw["id"].ToString();
                    int psId = -1;
                    try 
                    { 
                        // An unparsable id stays -1 and is still passed to the facility lookup.
                        psId = Convert.ToInt32(photostationuserid);
                    }
                    catch { }

                    if (FacilityFunctions.IsUnisonEnabled(VisitorFunctions.GetPhotoStationUserFacility(psId))) //Unison
                    {
                        PhotoStationUserIds.Add(photostationuserid);
                    }

                    if (QUALATRA.Core.SystemVariables.ApplicationVariables.NET_ID_ENABLED)
                    {
                        PhotoStationUserIdsNetId.Add(photostationuserid);
                    }
                }
            }

            if (PhotoStationUserIds.Count > 0)
            {
                ApproveMany(PhotoStationUserIds);
                allApproved = true;
            }

            if (PhotoStationUserIdsNetId.Count > 0)
            {
                ApproveManyNetId(PhotoStationUserIdsNetId);
                allApproved = true;
            }

            if (allApproved == false)
            {
                ApproveOne();
            }
        }

        /// <summary>
        /// Shows the facility-name column only for the "all" entry, whose id is 10000, since a
        /// single facility makes the column redundant. A null EditValue throws on ToString and also
        /// hides the column.
        /// </summary>
        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        { 
            try
            {
                string GroupLocation = this.lueLocation.EditValue.ToString();
                if (GroupLocation.Equals("10000"))
                {
                    this.gridColFacilityName.Visible = true;
                    this.gridColFacilityName.VisibleIndex = 1;
                }
                else
                {
                    this.gridColFacilityName.Visible = false;
                }
            }
            catch
            {
                this.gridColFacilityName.Visible = false;
            }
        }
    }
}

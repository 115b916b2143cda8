/*
 * Edits one visitor_groups row, holding a description, an enabled flag and a facility, and, for
 * facilities where FacilityFunctions.IsUnisonEnabled is true, links the group to access groups
 * read from AccessServiceClient through rows in assigned_access_rights. EditVisitorGroup creates
 * the form, sets CURRENT_ID, fills the controls with LoadGroup and shows the form modally. Save
 * and Delete each open a transaction in the shared Database.dTransaction field, write a log entry,
 * and reset that field to null however they end. Changing the location refills pacomTbl with the
 * available access groups, and LoadAssignedAR looks up assigned ids in that table to get their
 * names.
 */
using System;
using System.Windows.Forms;

using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;

using System.Collections.Generic;

namespace evvoVo
{
    public class frmVisitorGroup : _PrototypeForm
    {
        /// <summary>
        /// Holds the visitor_groups row being edited; zero rows means a new group, and Save uses
        /// that count to choose between create and update.
        /// </summary>
        private dataTable dTable = new dataTable();

        /// <summary>
        /// Id of the edited group, 0 for a new one; loading, assigning and removing access rights
        /// all stop early while it is below 1.
        /// </summary>
        private int CURRENT_ID = 0;
        /// <summary>
        /// Key/name table filled by loadPacom; LoadAssignedAR resolves names from it, so while it
        /// is empty the assigned rows have no description.
        /// </summary>
        private dataTable pacomTbl = new dataTable();

        /// <summary>
        /// Id/description rows bound to the assigned grid; assignAR checks it for an existing id
        /// before inserting.
        /// </summary>
        private dataTable dtAccessRightsAssigned = new dataTable();

        /// <summary>
        /// Supplies EVVOVO_PACOM_PATH to loadPacom and is replaced each time lueLocation changes.
        /// </summary>
        private UnisonVisitInstance uvi = new UnisonVisitInstance();

        private bool IS_LOADING = false;
        public frmVisitorGroup()
        {
            InitializeComponent();

            // Raised before lueLocation.EditValue is set so lueLocation_EditValueChanged returns
            // early and no service call is made while the form is built.
            IS_LOADING = true;

            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueLocation.EditValue = Users.CurrentUser.HomeLocation;

            // The handler returns early during construction, so the access-right panel stays
            // disabled until lueLocation_EditValueChanged runs with IS_LOADING false and an
            // enabled facility.
            groupControlPacom.Enabled = false;

            IS_LOADING = false;
            
        }

        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close only on success, so a failed validation or database error leaves the form open
            // with its input.
            if (Save())
            {
                Close();
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string msg = Resources.GetString("msgProceedDeleteAccessRight").ToString();
            // Any answer other than Yes leaves the group untouched.
            if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msg) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            if (Delete())
            {
                Close();
            }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the facility first, then the name, shows one message for the first missing field
        /// and returns false; a name of only spaces counts as empty.
        /// </summary>
        private bool AllowSave()
        {
            bool ok = true;

            if (string.IsNullOrEmpty(Convert.ToString(lueLocation.EditValue)))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgFacility"),Resources.GetString("msgIsMandatory")));
                return false;
            }

            if (txtName.Text.Trim().Equals(""))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
                return false;
            }

            return ok;
        }

        private bool Save()
        {
            bool ok = true;

            if (!AllowSave())
            {
                return false;
            }

            // The database server time from getdate() is used when the scalar is non-null;
            // otherwise the local DateTime.Now stays.
            DateTime dtDateTime = DateTime.Now;

            object objDatabaseTime = Functions.ExecuteScalar("select getdate()");
            if (objDatabaseTime != null)
            {
                dtDateTime = Convert.ToDateTime(objDatabaseTime);
            }                       
            
            try
            {

                // The transaction is held in the shared Database.dTransaction field, which the
                // finally block resets to null on every path.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                // The condition 1=0 loads the log table's columns with no rows, so exactly one new
                // log row is filled.
                QUALATRA.Data.dataTable dtLog = new dataTable("select * from log where 1=0");
                System.Data.DataRow drLog = dtLog.NewRow();
                dtLog.Rows.Add(drLog);

                drLog["section"] = Logs.LogSections.Access_Rights;
                drLog["userid"] = Users.CurrentUser.UserId;
                drLog["date"] = dtDateTime;

                string changes = "";
                bool newUserGroup = false;

                // No loaded row means a new group: a blank row is added and the log action is
                // Create; otherwise it is Update, and the old and new values are recorded.
                if (dTable.Rows.Count == 0)
                {
                    dTable.Rows.Add(dTable.NewRow());
                    drLog["action"] = Logs.LogActions.Create;
                    drLog["description"] = "Created Access Right: ";
                    newUserGroup = true;
                }
                else
                {
                    drLog["action"] = Logs.LogActions.Update;
                    drLog["description"] = "Updated Access Right: ";

                    int new_enabled = 0;
                    try
                    {
                        // A value that cannot be converted, such as DBNull, leaves 0 and is logged
                        // as False.
                        new_enabled = Convert.ToInt32(dTable.Rows[0]["enabled"]);
                    }
                    catch { }
                    
                    //create changes log
                    string old_status = "False";
                    if (new_enabled == 1)
                    {
                        old_status = "True";
                    }

                    string new_status = "False";
                    if (this.checkEnabled.Checked)
                    {
                        new_status = "True";
                    }

                    // For example, changing a group with description A, enabled 1 and facility 3
                    // to B, unchecked and facility 3 gives "Old values: Description: A, Enabled:
                    // True, Facility: 3 New values: Description: B, Enabled: False, Facility: 3 ".
                    changes = string.Format("Old values: Description: {0}, Enabled: {1}, Facility: {2} ", dTable.Rows[0]["description"], old_status, dTable.Rows[0]["facility"]);
                    changes += string.Format("New values: Description: {0}, Enabled: {1}, Facility: {2} ", txtName.Text.Trim(), new_status, lueLocation.EditValue);

                }


                System.Data.DataRow dr;

                // Row 0 is either the loaded row or the blank row added above.
                dr = dTable.Rows[0];

                dr["description"] = txtName.Text.Trim();
                if (checkEnabled.Checked)
                {
                    dr["enabled"] = 1;
                }
                else
                {
                    dr["enabled"] = 0;
                }

                dr["facility"] = lueLocation.EditValue;

                // The group row is saved before the log so that the id of a new group can be read
                // for ref_id.
                dTable.Save();

                int ref_id = CURRENT_ID;

                if (newUserGroup)
                {
                    // A new group's id is taken as the highest id in visitor_groups after the
                    // insert.
                    ref_id = Convert.ToInt32(Functions.ExecuteScalar("select max(id) from visitor_groups"));
                    drLog["description"] = "Created Access Right: " + ref_id.ToString();
                }
                else
                {
                    drLog["description"] = "Updated Access Right: " + ref_id.ToString() + ". Changes: " + changes;
                }

                drLog["ref_id"] = ref_id;

                dtLog.Save();

                // Commit happens only after both saves; any exception rolls back, with rollback
                // errors ignored, shows the error and returns false.
                Database.dTransaction.Commit();

            }
            catch (Exception ex)
            {
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch { }
                ok = false;
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Database.dTransaction = null;
            }
            return ok;
        }

        private bool AllowDelete()
        {
            // Always true, so Delete never shows the not-allowed message and always goes on to the
            // transaction.
            bool bOk = true;

            return bOk;
        }

        private bool Delete()
        {
            bool ok = true;
                        
            if (!AllowDelete())
            {
                Errors.ShowInfoMessage(Resources.GetString("msgNotAllowToDeleteVisitorGroup").ToString());
                return false;
            }

            try
            {
                Database.dTransaction = Database.dConnection.BeginTransaction();

                // The group row, its assigned_access_rights rows and a new log row are written in
                // one transaction, with the log date taken from the server's getdate().
                Functions.ExecuteNonQuery(string.Format("delete from visitor_groups where id={0}", CURRENT_ID));

                Functions.ExecuteNonQuery(string.Format("delete from assigned_access_rights where visitor_group_id={0} ", CURRENT_ID));


                string description = string.Format("Deleted Visitor Group / Access Right: {0}", CURRENT_ID);


                // The enums are cast to int so their numeric values are written into the insert
                // text.
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})",
                    Users.CurrentUser.UserId, (int)Logs.LogActions.Delete, description, CURRENT_ID, (int)Logs.LogSections.Access_Rights));


                Database.dTransaction.Commit();
                ok = true;

            }
            catch (Exception ex)
            {
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch { }
                ok = false;
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Database.dTransaction = null;
            }


            return ok;
        }
        /// <summary>
        /// An id above 0 opens that group; 0 or less opens an empty form for a new one. CURRENT_ID
        /// is set before LoadGroup because LoadAssignedAR stops while it is below 1. Any load or
        /// dialog exception is shown, and the form is disposed either way.
        /// </summary>
        public static void EditVisitorGroup(int id)
        {
            frmVisitorGroup f = new frmVisitorGroup();
                       
            f.CURRENT_ID = id;

            try
            {
                f.LoadGroup(id);
                f.ShowDialog();
                
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex.ToString());
            }
            finally
            {
                f.Dispose();
                f = null;
            }
        }


        private void LoadGroup(int id)
        {
            // A fresh table replaces the one built by the field initialiser, so Save works on
            // exactly what this query returned.
            dTable = new QUALATRA.Data.dataTable();

            // For an id of 0 or less, the condition 1=0 returns the columns and no rows, which
            // Save then treats as a new group.
            string strSQL = "select * from visitor_groups where 1=0";
            if (id > 0)
            {
                strSQL = string.Format("select * from visitor_groups where id={0}", id);
            }

            dTable.Load(strSQL);

            if (dTable.Rows.Count > 0)
            {
                System.Data.DataRow dr = dTable.Rows[0];

                txtName.Text = dr["description"].ToString().Trim();

                int new_enabled = 0;
                try
                {
                    // A value that cannot be converted leaves 0, so the box is unchecked.
                    new_enabled  = Convert.ToInt32(dr["enabled"]);
                }
                catch { }

                if (new_enabled == 1)
                {
                    this.checkEnabled.Checked = true;
                }else{
                    this.checkEnabled.Checked = false;
                }

                //facility
                try
                {
                    // IS_LOADING is already false here, so this assignment can raise
                    // lueLocation_EditValueChanged, which may fill pacomTbl before LoadAssignedAR
                    // runs below.
                    lueLocation.EditValue = dr["facility"].ToString();
                }
                catch { }
                
                int facility = 0;
                try
                {
                    // A facility that cannot be converted becomes 0 before the IsUnisonEnabled
                    // check.
                    facility = Convert.ToInt32(dr["facility"]);
                }
                catch { }

                // Assigned access rights are only loaded for facilities that pass IsUnisonEnabled.
                if (FacilityFunctions.IsUnisonEnabled(facility))
                {
                    this.LoadAssignedAR();
                }



            }
            else
            {
                //new
                btnDelete.Enabled = false;
            }
        }


        /// <summary>
        /// Rebuilds pacomTbl with string key and name columns. The endpoint address is replaced
        /// only when EVVOVO_PACOM_PATH is non-empty. A failed Ping shows a message and returns with
        /// pacomTbl empty and the grid's data source unchanged; any exception is swallowed
        /// silently.
        /// </summary>
        private void loadPacom()
        {
            
            pacomTbl = new dataTable();

            pacomTbl.Columns.Add("key");
            pacomTbl.Columns.Add("name");
            pacomTbl.AcceptChanges();

            try
            {
                AccessServiceClient asc = new AccessServiceClient();

                if (uvi.EVVOVO_PACOM_PATH.Length > 0)
                {
                    var address = new System.ServiceModel.EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                    asc.Endpoint.Address = address;
                }

                if (!asc.Ping())
                {
                    Errors.ShowInfoMessage(Resources.GetString("msgCouldNotConnectToUnison").ToString());
                    return;
                }

                // Each returned item becomes one key/name row.
                foreach (WELNETEC.Devices.AccessService.AccessGroupInfo ari in asc.GetAllAccessGroups(0, 9999))
                {
                    System.Data.DataRow dr = pacomTbl.NewRow();
                    dr["key"] = ari.Key;
                    dr["name"] = ari.Name;
                    pacomTbl.Rows.Add(dr);
                }

                this.gridControlPacom.DataSource = pacomTbl;
                // Reached only on the success path; an earlier return or an exception skips Close.
                asc.Close();

            }
            catch { }
        }


        private void frmVisitorGroup_Load(object sender, EventArgs e)
        {
            
        }

        private void btnAssignAccessRight_Click(object sender, EventArgs e)
        {
            // A group that has not been saved yet has CURRENT_ID 0, so nothing can be assigned to
            // it.
            if (CURRENT_ID < 1)
            {
                return;
            }

            // Uses the focused row of the available grid; the result is null when no row is
            // focused.
            System.Data.DataRow dr = (System.Data.DataRow)this.gridPacom.GetDataRow(gridPacom.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            string id = "";
            try
            {
                id = dr["key"].ToString().Trim();
            }
            catch { }

            string description = "";
            try
            {
                description = dr["name"].ToString().Trim();
            }
            catch { }


            // Both the key and the name must be non-empty before assigning.
            if (id == "" || description == "")
            {
                return;
            }

            this.assignAR(id, description);


        }

        /// <summary>
        /// Inserts a link only when the id is not already in dtAccessRightsAssigned. The row is
        /// saved at once through its own dataTable, with no transaction opened here, and the
        /// assigned list is then reloaded from the database.
        /// </summary>
        private void assignAR(string id, string description)
        {
            if (this.CURRENT_ID < 1)
            {
                return;
            }

            System.Data.DataRow[] rows = dtAccessRightsAssigned.Select("id='" + id + "'");

            if (rows.Length == 0)
            {

                QUALATRA.Data.dataTable dt = new QUALATRA.Data.dataTable("select * from assigned_access_rights where 1=0");
                System.Data.DataRow dr = dt.NewRow();
                // access_right_name is written here, but LoadAssignedAR takes names from pacomTbl
                // instead.
                dr["visitor_group_id"] = this.CURRENT_ID;
                dr["access_right_id"] = id;
                dr["access_right_name"] = description;
                dt.Rows.Add(dr);

                dt.Save();

                             
                LoadAssignedAR();
                
            }
        }

        /// <summary>
        /// Rebuilds the assigned list from the database for CURRENT_ID. For example, a stored
        /// access_right_id of "12", with pacomTbl holding key "12" and name "Main", gives the row
        /// id 12, description Main; an id missing from pacomTbl gets an empty description.
        /// </summary>
        private void LoadAssignedAR()
        {
            if (this.CURRENT_ID < 1)
            {
                return;
            }

            System.Data.DataTable dtAccRights = new QUALATRA.Data.dataTable(string.Format("select visitor_group_id,access_right_id from assigned_access_rights where visitor_group_id={0}", CURRENT_ID));
            dtAccessRightsAssigned = new dataTable();

            dtAccessRightsAssigned.Columns.Add("id");
            dtAccessRightsAssigned.Columns.Add("description");
            dtAccessRightsAssigned.AcceptChanges();



            foreach (System.Data.DataRow dr in dtAccRights.Rows)
            {
                System.Data.DataRow drAdd = dtAccessRightsAssigned.NewRow();

                drAdd["id"] = dr["access_right_id"];

                System.Data.DataRow[] r = pacomTbl.Select("key='" + dr["access_right_id"]?.ToString() + "'");
                if (r.Length > 0)
                {
                    drAdd["description"] = r[0]["name"];
                }

                dtAccessRightsAssigned.Rows.Add(drAdd);
            }

            // Marks the rows as unchanged before the table is bound to the grid.
            dtAccessRightsAssigned.AcceptChanges();

            this.gridControlAssigned.DataSource = dtAccessRightsAssigned;
        }

        /// <summary>
        /// Removes the focused assigned access right for this group by group id and access right
        /// id, doubling any single quote in the id, then reloads the list; every exception is
        /// swallowed.
        /// </summary>
        private void repositoryItemButtonEdit3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRow dr = (System.Data.DataRow)this.gridAssigned.GetDataRow(gridAssigned.FocusedRowHandle);
                if (dr == null)
                {
                    return;
                }
                string id = "";
                try
                {
                    id = dr["id"].ToString().Trim();
                }
                catch { }

                string description = "";
                try
                {
                    description = dr["description"].ToString().Trim();
                }
                catch { }

                if (id.Length > 0)
                {
                    Functions.ExecuteScalar(string.Format("delete from assigned_access_rights where (visitor_group_id={0} and access_right_id='{1}')", this.CURRENT_ID, id.Replace("'", "''")));
                    LoadAssignedAR();
                }
            }
            catch { }
            
        }

        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Ignored while IS_LOADING is set. A value that cannot be converted becomes facility 0. An
        /// enabled facility gets a new UnisonVisitInstance, enables the panel and calls loadPacom.
        /// Any other facility resets uvi, empties pacomTbl and disables the panel.
        /// </summary>
        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            if (IS_LOADING)
            {
                return;
            }

            int facility = 0;
            try
            {
                facility = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            if (FacilityFunctions.IsUnisonEnabled(facility))
            {
                uvi = new UnisonVisitInstance(facility);

                groupControlPacom.Enabled = true;

                //first load Pacom rights
                this.loadPacom();
            }
            else
            {
                uvi = new UnisonVisitInstance();

                pacomTbl = new dataTable();

                groupControlPacom.Enabled = false;

            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControlPacom;
        private DevExpress.XtraEditors.GroupControl gcVisitorGroupInfoNoLabel;
        private DevExpress.XtraEditors.CheckEdit checkEnabled;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraGrid.GridControl gridControlPacom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPacom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAvailable;
        private DevExpress.XtraEditors.SimpleButton btnAssignAccessRight;
        private DevExpress.XtraGrid.GridControl gridControlAssigned;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAssigned;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssigned;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Disposes the designer's component container when one was created, then the base form.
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
        /// Builds the layout and wires the events: ItemClick for save-and-close, save, delete and
        /// cancel (btnNew gets none), lueLocation.EditValueChanged, the assign button's Click, the
        /// remove button in the assigned grid, and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitorGroup));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.gcVisitorGroupInfoNoLabel = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.checkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPacom = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAssigned = new DevExpress.XtraGrid.GridControl();
            this.gridAssigned = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAssignAccessRight = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPacom = new DevExpress.XtraGrid.GridControl();
            this.gridPacom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitorGroupInfoNoLabel)).BeginInit();
            this.gcVisitorGroupInfoNoLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPacom)).BeginInit();
            this.groupControlPacom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPacom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPacom)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveAndClose,
            this.btnSave,
            this.btnDelete,
            this.btnCancel,
            this.btnNew});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Caption = "Spara && Stäng";
            this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
            this.btnSaveAndClose.Id = 0;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(785, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 703);
            this.barDockControlBottom.Size = new System.Drawing.Size(785, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 663);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(785, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 663);
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Ny";
            this.btnNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNew.Glyph")));
            this.btnNew.Id = 4;
            this.btnNew.Name = "btnNew";
            this.btnNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // gcVisitorGroupInfoNoLabel
            // 
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.labelControl2);
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.labelControl1);
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.lueLocation);
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.lblFacility);
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.checkEnabled);
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.txtName);
            this.gcVisitorGroupInfoNoLabel.Controls.Add(this.lblName);
            this.gcVisitorGroupInfoNoLabel.Location = new System.Drawing.Point(12, 59);
            this.gcVisitorGroupInfoNoLabel.Name = "gcVisitorGroupInfoNoLabel";
            this.gcVisitorGroupInfoNoLabel.Size = new System.Drawing.Size(761, 125);
            this.gcVisitorGroupInfoNoLabel.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl2.Location = new System.Drawing.Point(351, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl1.Location = new System.Drawing.Point(351, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 121;
            this.labelControl1.Text = "*";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(100, 37);
            this.lueLocation.Name = "lueLocation";
            this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueLocation.Properties.DisplayMember = "description";
            this.lueLocation.Properties.DropDownRows = 15;
            this.lueLocation.Properties.NullText = "";
            this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueLocation.Properties.ValueMember = "id";
            this.lueLocation.Size = new System.Drawing.Size(248, 20);
            this.lueLocation.TabIndex = 0;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(15, 40);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 120;
            this.lblFacility.Text = "Anläggning";
            // 
            // checkEnabled
            // 
            this.checkEnabled.Location = new System.Drawing.Point(100, 100);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Properties.Caption = "Aktiv";
            this.checkEnabled.Size = new System.Drawing.Size(74, 19);
            this.checkEnabled.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 67);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            this.txtName.Size = new System.Drawing.Size(248, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(15, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 14;
            this.lblName.Text = "Namn";
            // 
            // groupControlPacom
            // 
            this.groupControlPacom.Controls.Add(this.gridControlAssigned);
            this.groupControlPacom.Controls.Add(this.btnAssignAccessRight);
            this.groupControlPacom.Controls.Add(this.gridControlPacom);
            this.groupControlPacom.Location = new System.Drawing.Point(12, 190);
            this.groupControlPacom.Name = "groupControlPacom";
            this.groupControlPacom.Size = new System.Drawing.Size(761, 504);
            this.groupControlPacom.TabIndex = 1;
            this.groupControlPacom.Text = "Access rights";
            // 
            // gridControlAssigned
            // 
            this.gridControlAssigned.AllowDrop = true;
            this.gridControlAssigned.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAssigned.Location = new System.Drawing.Point(407, 37);
            this.gridControlAssigned.MainView = this.gridAssigned;
            this.gridControlAssigned.Name = "gridControlAssigned";
            this.gridControlAssigned.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3});
            this.gridControlAssigned.Size = new System.Drawing.Size(340, 453);
            this.gridControlAssigned.TabIndex = 2;
            this.gridControlAssigned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAssigned});
            // 
            // gridAssigned
            // 
            this.gridAssigned.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAssigned,
            this.gridColumn16,
            this.gridColumn17});
            this.gridAssigned.GridControl = this.gridControlAssigned;
            this.gridAssigned.Name = "gridAssigned";
            this.gridAssigned.OptionsCustomization.AllowFilter = false;
            this.gridAssigned.OptionsCustomization.AllowGroup = false;
            this.gridAssigned.OptionsCustomization.AllowSort = false;
            this.gridAssigned.OptionsMenu.EnableColumnMenu = false;
            this.gridAssigned.OptionsNavigation.AutoFocusNewRow = true;
            this.gridAssigned.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridAssigned.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridAssigned.OptionsSelection.MultiSelect = true;
            this.gridAssigned.OptionsView.EnableAppearanceEvenRow = true;
            this.gridAssigned.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAssigned
            // 
            this.gridColumnAssigned.Caption = "Tilldelade";
            this.gridColumnAssigned.FieldName = "description";
            this.gridColumnAssigned.Name = "gridColumnAssigned";
            this.gridColumnAssigned.OptionsColumn.AllowEdit = false;
            this.gridColumnAssigned.Visible = true;
            this.gridColumnAssigned.VisibleIndex = 0;
            this.gridColumnAssigned.Width = 184;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "id";
            this.gridColumn16.FieldName = "id";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 52;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = " ";
            this.gridColumn17.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn17.FieldName = "btn";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.FixedWidth = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 20;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, evvoVo.Properties.Resources.delete, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit3.Click += new System.EventHandler(this.repositoryItemButtonEdit3_Click);
            // 
            // btnAssignAccessRight
            // 
            this.btnAssignAccessRight.Image = evvoVo.Properties.Resources.arrow_right_black16;
            this.btnAssignAccessRight.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAssignAccessRight.Location = new System.Drawing.Point(366, 242);
            this.btnAssignAccessRight.Name = "btnAssignAccessRight";
            this.btnAssignAccessRight.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAssignAccessRight.Size = new System.Drawing.Size(25, 25);
            this.btnAssignAccessRight.TabIndex = 1;
            this.btnAssignAccessRight.Click += new System.EventHandler(this.btnAssignAccessRight_Click);
            // 
            // gridControlPacom
            // 
            this.gridControlPacom.AllowDrop = true;
            this.gridControlPacom.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlPacom.Location = new System.Drawing.Point(11, 37);
            this.gridControlPacom.MainView = this.gridPacom;
            this.gridControlPacom.Name = "gridControlPacom";
            this.gridControlPacom.Size = new System.Drawing.Size(340, 453);
            this.gridControlPacom.TabIndex = 0;
            this.gridControlPacom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPacom});
            // 
            // gridPacom
            // 
            this.gridPacom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumnAvailable});
            this.gridPacom.GridControl = this.gridControlPacom;
            this.gridPacom.Name = "gridPacom";
            this.gridPacom.OptionsBehavior.Editable = false;
            this.gridPacom.OptionsNavigation.AutoFocusNewRow = true;
            this.gridPacom.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridPacom.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridPacom.OptionsView.EnableAppearanceEvenRow = true;
            this.gridPacom.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "id";
            this.gridColumn18.FieldName = "key";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Width = 57;
            // 
            // gridColumnAvailable
            // 
            this.gridColumnAvailable.Caption = "Tillgängliga";
            this.gridColumnAvailable.FieldName = "name";
            this.gridColumnAvailable.Name = "gridColumnAvailable";
            this.gridColumnAvailable.Visible = true;
            this.gridColumnAvailable.VisibleIndex = 0;
            this.gridColumnAvailable.Width = 248;
            // 
            // frmVisitorGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 703);
            this.Controls.Add(this.groupControlPacom);
            this.Controls.Add(this.gcVisitorGroupInfoNoLabel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmVisitorGroup";
            this.Text = "Besökskategori";
            this.Load += new System.EventHandler(this.frmVisitorGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitorGroupInfoNoLabel)).EndInit();
            this.gcVisitorGroupInfoNoLabel.ResumeLayout(false);
            this.gcVisitorGroupInfoNoLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPacom)).EndInit();
            this.groupControlPacom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPacom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPacom)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

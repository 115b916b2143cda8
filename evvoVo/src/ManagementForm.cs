/*
 * Lists a table's rows in a grid under a button bar; subclasses supply the select, key, delete
 * table, row filter and editor through the virtual members. LoadData rebuilds Table from
 * SelectSql, drops rows the user may not see and binds the grid. It runs on load, after New, Open,
 * Delete and Save, on Refresh, and when a read-only list is activated. Calling EditInGrid switches
 * from editor mode to in-place editing, which changes what New and double-click do and shows Save
 * instead of Open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Shared list window of the managers opened from the menus and settings links
    /// (frmLocationsManagement, frmClientsManagement, …): a bar with New / Open / Delete / Save /
    /// Refresh and a grid of the table. New and Open call the editor's own entry point; a manager
    /// without an editor edits its rows in the grid and saves them with Save.
    /// </summary>
    public class ManagementForm : _PrototypeForm
    {
        protected System.ComponentModel.IContainer components;
        protected DevExpress.XtraGrid.GridControl gridControl;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView;
        protected DevExpress.XtraBars.BarManager barManager1;
        protected DevExpress.XtraBars.Bar bar2;
        protected DevExpress.XtraBars.BarButtonItem btnNew;
        protected DevExpress.XtraBars.BarButtonItem btnOpen;
        protected DevExpress.XtraBars.BarButtonItem btnDelete;
        protected DevExpress.XtraBars.BarButtonItem btnSave;
        protected DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>The rows shown; a QUALATRA.Data.dataTable so in-grid edits can be saved.</summary>
        protected QUALATRA.Data.dataTable Table;

        public ManagementForm()
        {
            InitializeComponent();
            // ActivateFormIfExists finds an open list by its Name.
            this.Name = GetType().Name;
        }

        /// <summary>select of the list (the key column is "id"); no user values in it.</summary>
        protected virtual string SelectSql { get { return ""; } }

        /// <summary>Rows limited to the user's facilities by this column ("" = all rows).</summary>
        protected virtual string FacilityColumn { get { return "facility"; } }

        /// <summary>Table a Delete removes the focused row from ("" = no delete here).</summary>
        protected virtual string DeleteTable { get { return ""; } }

        /// <summary>Whether a row of the select is listed (by a value the select text does not carry).</summary>
        protected virtual bool Listed(DataRow row) { return true; }

        /// <summary>Key column of the rows (Open and Delete use it).</summary>
        protected virtual string KeyColumn { get { return "id"; } }

        /// <summary>Opens the editor for a new (0) or an existing row.</summary>
        protected virtual void OpenItem(int id) { }

        /// <summary>Writes the grid's changes (Save of a manager that edits in the grid).</summary>
        protected virtual void SaveRows()
        {
            // btnSave posts the open cell edit before calling this, then reloads the list after it
            // returns.
            Table.Save();
        }

        /// <summary>Sets the columns shown: field name, caption pairs.</summary>
        protected void SetColumns(params string[] fieldCaption)
        {
            gridView.Columns.Clear();
            // Entries are read two at a time, so an odd trailing field without a caption is
            // ignored; ("name","Namn","facility") adds only the name column.
            for (int i = 0; i + 1 < fieldCaption.Length; i += 2)
            {
                gridView.Columns.AddVisible(fieldCaption[i], fieldCaption[i + 1]);
            }
        }

        /// <summary>Grid rows edited in place and saved with Save (managers without an editor).</summary>
        protected void EditInGrid()
        {
            // Besides the buttons, this turns New into adding a grid row, stops double-click from
            // opening an editor, and keeps Activated from reloading over unsaved edits.
            gridView.OptionsBehavior.Editable = true;
            btnSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btnOpen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>Grid editor showing a facility id as its name.</summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit FacilityLookUp()
        {
            var lookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // The source is loaded once, when the lookup is created, and lists every location, not
            // only the user's.
            lookUp.DataSource = QUALATRA.Data.Functions.GetDataTableV2("select id, description from locations order by description");
            lookUp.DisplayMember = "description";
            lookUp.ValueMember = "id";
            lookUp.NullText = "";
            gridControl.RepositoryItems.Add(lookUp);
            return lookUp;
        }

        public void LoadData()
        {
            Table = new QUALATRA.Data.dataTable(SelectSql);
            // Facility filtering applies only when the select actually returns that column; a
            // subclass returns "" to list all rows.
            bool byFacility = FacilityColumn.Length > 0 && Table.Columns.Contains(FacilityColumn);
            // Only the facilities the user may see, as frmTerminalTouchScreenManagement lists them.
            var facilities = Users.CurrentUser.Locations;
            // Select() returns an array of the rows, so rows can be deleted during the loop.
            foreach (DataRow row in Table.Select())
            {
                // A row with a null facility stays; otherwise its facility must be one of the
                // user's locations, so a row with facility 7 is dropped for a user with locations
                // 1 and 3.
                if (!Listed(row) || (byFacility && row[FacilityColumn] != DBNull.Value && !facilities.Contains(Convert.ToInt32(row[FacilityColumn]))))
                {
                    row.Delete();
                }
            }
            // Accepting the deletions removes the hidden rows for good, so a later Save does not
            // send them to the database as deletes.
            Table.AcceptChanges();
            // Checks the literal column "facility", whatever FacilityColumn returns.
            if (Table.Columns.Contains("facility"))
            {
                // A row added in the grid belongs to the user's home facility until changed.
                Table.TableNewRow += (s, e) => e.Row["facility"] = Users.CurrentUser.HomeLocation;
            }
            gridControl.DataSource = Table;
        }

        /// <summary>
        /// Returns 0 when no row is focused or the key is DBNull or not convertible to int; btnOpen
        /// treats 0 as nothing to open.
        /// </summary>
        protected int FocusedId()
        {
            try
            {
                return Convert.ToInt32(gridView.GetFocusedRowCellValue(KeyColumn));
            }
            catch
            {
                return 0;
            }
        }

        #region Events
        private void ManagementForm_Load(object sender, EventArgs e)
        {
            // With no DeleteTable the button is hidden before the first load.
            if (DeleteTable.Length == 0)
            {
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            LoadData();
        }

        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // In grid-edit mode, New adds a grid row whose facility is filled by the TableNewRow
            // handler that LoadData attaches.
            if (gridView.OptionsBehavior.Editable)
            {
                gridView.AddNewRow();
                return;
            }
            // The list reloads as soon as OpenItem returns; a non-blocking editor's saves are
            // picked up later by Activated.
            OpenItem(0);
            LoadData();
        }

        private void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = FocusedId();
            // Ids of 0 or less, including the 0 that FocusedId returns on failure, open nothing.
            if (id > 0)
            {
                OpenItem(id);
                LoadData();
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (!gridView.OptionsBehavior.Editable)
            {
                // Passes null event args, which btnOpen_ItemClick does not read.
                btnOpen_ItemClick(sender, null);
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object key = gridView.GetFocusedRowCellValue(KeyColumn);
            // With no focused row, or a new row without a key, it returns before asking the user.
            if (key == null || key == DBNull.Value)
            {
                return;
            }
            if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), Resources.GetString("msgProceedDelete").ToString()) == DialogResult.Yes)
            {
                try
                {
                    // The key value goes in as a parameter, while the table and column names come
                    // from the subclass's overrides.
                    QUALATRA.Data.Functions.ExecuteNonQuery(string.Format("delete from {0} where {1}=@key", DeleteTable, KeyColumn), new[] { new SqlParameter("@key", key) });
                    LoadData();
                }
                catch (Exception ex)
                {
                    Errors.ShowErrorMessage(ex);
                }
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Pushes the open cell edit and the current row into Table first; otherwise the
                // last typed value would not reach SaveRows.
                gridView.PostEditor();
                gridView.UpdateCurrentRow();
                SaveRows();
                LoadData();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Skipped before the first load, while Table is null, and in grid-edit mode, where a
        /// reload would discard unsaved edits.
        /// </summary>
        private void ManagementForm_Activated(object sender, EventArgs e)
        {
            // Editors shown as MDI children (frmCustomers) save while the list stays open.
            if (Table != null && !gridView.OptionsBehavior.Editable)
            {
                LoadData();
            }
        }
        #endregion

        #region "Designer Code"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save starts hidden until EditInGrid shows it, and the grid view starts read-only with an
        /// auto-filter row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
            this.btnNew,
            this.btnOpen,
            this.btnDelete,
            this.btnSave,
            this.btnRefresh});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Ny";
            this.btnNew.Id = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "Öppna";
            this.btnOpen.Id = 1;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Id = 3;
            this.btnSave.Name = "btnSave";
            this.btnSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Uppdatera";
            this.btnRefresh.Id = 4;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // ManagementForm
            // 
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ManagementForm";
            this.Load += new System.EventHandler(this.ManagementForm_Load);
            this.Activated += new System.EventHandler(this.ManagementForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

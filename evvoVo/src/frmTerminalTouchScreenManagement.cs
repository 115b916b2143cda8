/*
 * Shows a read-only grid of terminals with terminal_type 5 from the facilities the current user
 * may see, and lets the user add, edit, delete and refresh them. The constructor builds the
 * controls, fills the status lookup that turns enabled into localized text, then loads the grid.
 * Each action that changes data reloads the grid afterwards. Adding and editing go through
 * frmTerminal.EditTerminal, and deleting runs a SQL delete after a confirmation prompt. The
 * MouseUp handler records the point that the double-click handler hit-tests, and rows with enabled
 * 0 are painted light coral.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QUALATRA.Core;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace evvoVo
{
    public class frmTerminalTouchScreenManagement : _PrototypeForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlTerminals;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTerminals;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnNewTerminal;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTerminal;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEntrance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColPrinter;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFacility;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditStatus;
        /// <summary>
        /// Last MouseUp position in grid coordinates; the double-click handler hit-tests it and
        /// resets it to (0,0) after an edit.
        /// </summary>
        private Point location;

        /// <summary>
        /// InitializeComponent must run first because it creates repositoryItemLookUpEditStatus,
        /// which Init then binds; LoadData runs last so rows display with the lookup already
        /// filled.
        /// </summary>
        public frmTerminalTouchScreenManagement()
        {
            InitializeComponent();

            Init();

            LoadData();
        }

        /// <summary>
        /// Maps enabled 0 to the inactive text and 1 to the active text from Resources, for the
        /// Status column's lookup editor.
        /// </summary>
        private void Init()
        {
            QUALATRA.Data.dataTable dtStatus = new QUALATRA.Data.dataTable();
            dtStatus.Columns.Add("id");
            dtStatus.Columns.Add("description");
            dtStatus.AcceptChanges();

            DataRow row = dtStatus.NewRow();
            row["id"] = 0;
            row["description"] = Resources.GetString("msgInactive").ToString();
            dtStatus.Rows.Add(row);

            DataRow row2 = dtStatus.NewRow();
            row2["id"] = 1;
            row2["description"] = Resources.GetString("msgActive").ToString();
            dtStatus.Rows.Add(row2);

            repositoryItemLookUpEditStatus.DataSource = dtStatus;
        }

        private void LoadData()
        {
            // Restricts terminals to terminal_type 5 and to facilities in the user's
            // comma-separated location list. A subquery supplies facility_name for the facility
            // column, and rows are ordered by description.
            string command = String.Format("select id,description,location,printer,enabled, (select description from locations l where l.id = facility) as 'facility_name' from terminals where terminal_type={0} and facility in ({1}) order by description", 5, LocationsFunctions.getUserLocationsInCommaSeparatedString());

            DataTable dt = QUALATRA.Data.Functions.GetDataTableV2(command);

            gridControlTerminals.DataSource = dt;
        }

        #region Properties

        #endregion

        #region Events
        private void btnNewTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Id 0 asks EditTerminal for a new touch-screen terminal; the grid is reloaded after
            // the call returns so the new row shows.
            frmTerminal.EditTerminal(0, (int)TerminalFunctions.TerminalType.TOUCH_SCREEN);

            LoadData();
        }

        private void btnDeleteTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No focused row or an unreadable id leaves id at 0, and the click then does nothing.
            int id = 0;
            try
            {
                id = Convert.ToInt32(gridTerminals.GetFocusedRowCellValue(gridTerminals.Columns["id"]));
            }
            catch
            {

            }

            if (id > 0)
            {
                String message = Resources.GetString("msgProceedDeleteTerminal").ToString();
                // Deletes only on Yes; an error from the delete or the reload is shown to the user
                // rather than propagated.
                if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), message) == System.Windows.Forms.DialogResult.Yes)
                {
                    //delete
                    try
                    {
                        String sql = String.Format("delete from terminals where id={0}", id);
                        QUALATRA.Data.Functions.ExecuteNonQuery(sql);

                        LoadData();
                    }
                    catch (Exception ex)
                    {
                        Errors.ShowErrorMessage(ex);
                    }
                }
            }
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadData();
        }

        private void gridTerminals_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Hit-tests the point stored by the MouseUp handler, so a double-click outside a row
            // opens nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(location);
            if (info.InRow)
            {
                int id = 0;
                try
                {
                    // The id is read from the focused row, not from the hit-tested one.
                    id = Convert.ToInt32(gridTerminals.GetFocusedRowCellValue(gridTerminals.Columns["id"]));
                }
                catch
                {

                }

                if (id > 0)
                {
                    frmTerminal.EditTerminal(id, (int)TerminalFunctions.TerminalType.TOUCH_SCREEN);

                    // Resets the stored point to (0,0) so a later double-click without a fresh
                    // MouseUp does not reuse this position.
                    location = new Point();

                    LoadData();
                }
            }
        }

        private void gridTerminals_MouseUp(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        private void gridTerminals_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Rows with no DataRow behind them keep the default drawing.
            DataRow row = gridTerminals.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            int enabled = 0;
            try
            {
                // An unreadable enabled value leaves 0, so such rows are painted as inactive too.
                enabled = Convert.ToInt32(row["enabled"]);
            }
            catch
            {

            }

            // Each cell of a row with enabled 0 gets a light coral background; other rows keep the
            // grid's normal colours.
            if (enabled == 0)
            {
                //inactive
                try
                {
                    e.Appearance.BackColor = Color.LightCoral;
                }
                catch
                {

                }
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
        /// Sets up the grid layout. The view is read-only with an auto-filter row, and the facility
        /// column has a footer count. The id column is not made visible, yet the handlers read its
        /// field. The Status column shows enabled through repositoryItemLookUpEditStatus. The
        /// button, CustomDrawCell, MouseUp and DoubleClick handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalTouchScreenManagement));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnNewTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlTerminals = new DevExpress.XtraGrid.GridControl();
            this.gridTerminals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColEntrance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditStatus)).BeginInit();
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
            this.btnNewTerminal,
            this.btnDeleteTerminal,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteTerminal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnNewTerminal
            // 
            this.btnNewTerminal.Caption = "Ny kiosk";
            this.btnNewTerminal.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNewTerminal.Glyph")));
            this.btnNewTerminal.Id = 0;
            this.btnNewTerminal.Name = "btnNewTerminal";
            this.btnNewTerminal.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNewTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewTerminal_ItemClick);
            // 
            // btnDeleteTerminal
            // 
            this.btnDeleteTerminal.Caption = "Radera kiosk";
            this.btnDeleteTerminal.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteTerminal.Glyph")));
            this.btnDeleteTerminal.Id = 1;
            this.btnDeleteTerminal.Name = "btnDeleteTerminal";
            this.btnDeleteTerminal.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDeleteTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteTerminal_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Uppdatera";
            this.btnRefresh.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Glyph")));
            this.btnRefresh.Id = 2;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 601);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // gridControlTerminals
            // 
            this.gridControlTerminals.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlTerminals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTerminals.Location = new System.Drawing.Point(0, 40);
            this.gridControlTerminals.MainView = this.gridTerminals;
            this.gridControlTerminals.Name = "gridControlTerminals";
            this.gridControlTerminals.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditStatus});
            this.gridControlTerminals.Size = new System.Drawing.Size(984, 561);
            this.gridControlTerminals.TabIndex = 7;
            this.gridControlTerminals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTerminals});
            // 
            // gridTerminals
            // 
            this.gridTerminals.Appearance.FocusedCell.BackColor = Color.SteelBlue;
            this.gridTerminals.Appearance.FocusedCell.BackColor2 = Color.SteelBlue;
            this.gridTerminals.Appearance.FocusedCell.BorderColor = Color.SteelBlue;
            this.gridTerminals.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridTerminals.Appearance.FocusedCell.Options.UseBorderColor = true;

            this.gridTerminals.Appearance.FocusedRow.BackColor = Color.SteelBlue;
            this.gridTerminals.Appearance.FocusedRow.BackColor2 = Color.SteelBlue;
            this.gridTerminals.Appearance.FocusedRow.BorderColor = Color.SteelBlue;
            this.gridTerminals.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridTerminals.Appearance.FocusedRow.Options.UseBorderColor = true;

            this.gridTerminals.ColumnPanelRowHeight = 35;
            this.gridTerminals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumnFacility,
            this.gcName,
            this.gridColEntrance,
            this.gridColPrinter,
            this.gridColumn5});
            this.gridTerminals.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridTerminals.GridControl = this.gridControlTerminals;
            this.gridTerminals.Name = "gridTerminals";
            this.gridTerminals.OptionsBehavior.Editable = false;
            this.gridTerminals.OptionsSelection.EnableAppearanceFocusedCell = false;

            this.gridTerminals.OptionsView.EnableAppearanceOddRow = true;

            this.gridTerminals.OptionsView.ShowAutoFilterRow = true;
            this.gridTerminals.OptionsView.ShowFooter = true;
            this.gridTerminals.OptionsView.ShowGroupPanel = false;
            this.gridTerminals.RowHeight = 30;
            this.gridTerminals.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridTerminals_CustomDrawCell);
            this.gridTerminals.MouseUp += new MouseEventHandler(this.gridTerminals_MouseUp);
            this.gridTerminals.DoubleClick += new EventHandler(gridTerminals_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Width = 35;
            // 
            // gridColumnFacility
            // 
            this.gridColumnFacility.Caption = "Anläggning";
            this.gridColumnFacility.FieldName = "facility_name";
            this.gridColumnFacility.Name = "gridColumnFacility";

            this.gridColumnFacility.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)
            });

            this.gridColumnFacility.Visible = true;
            this.gridColumnFacility.VisibleIndex = 0;
            this.gridColumnFacility.Width = 141;
            // 
            // gcName
            // 
            this.gcName.Caption = "Namn";
            this.gcName.FieldName = "description";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.FixedWidth = true;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 250;
            // 
            // gridColEntrance
            // 
            this.gridColEntrance.Caption = "Entre";
            this.gridColEntrance.FieldName = "location";
            this.gridColEntrance.Name = "gridColEntrance";
            this.gridColEntrance.OptionsColumn.FixedWidth = true;
            this.gridColEntrance.Visible = true;
            this.gridColEntrance.VisibleIndex = 2;
            this.gridColEntrance.Width = 250;
            // 
            // gridColPrinter
            // 
            this.gridColPrinter.Caption = "Skrivare";
            this.gridColPrinter.FieldName = "printer";
            this.gridColPrinter.Name = "gridColPrinter";
            this.gridColPrinter.Visible = true;
            this.gridColPrinter.VisibleIndex = 3;
            this.gridColPrinter.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.ColumnEdit = this.repositoryItemLookUpEditStatus;
            this.gridColumn5.FieldName = "enabled";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // repositoryItemLookUpEditStatus
            // 
            this.repositoryItemLookUpEditStatus.AutoHeight = false;
            this.repositoryItemLookUpEditStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditStatus.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", "Status")});
            this.repositoryItemLookUpEditStatus.DisplayMember = "description";
            this.repositoryItemLookUpEditStatus.Name = "repositoryItemLookUpEditStatus";
            this.repositoryItemLookUpEditStatus.NullText = "";
            this.repositoryItemLookUpEditStatus.ValueMember = "id";
            // 
            // frmTerminalTouchScreenManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.gridControlTerminals);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmTerminalTouchScreenManagement";
            this.Text = "Pekskärmar";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditStatus)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

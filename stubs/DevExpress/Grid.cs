// Stand-in for the DevExpress WinForms suite (not served anywhere): the data grid of DevExpress.XtraGrid
// (GridControl, GridView, columns, hit info, column menu), written on a WinForms DataGridView from how this
// project's code calls it. Row handles are the visible row indexes of the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : NotifyingCollection<GridSummaryItem> { }

    public class ViewCollection : NotifyingCollection<BaseView> { }

    public class EmbeddedNavigator
    {
        public string Name { get; set; }
    }

    /// <summary>Shows MainView's rows of DataSource in a DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        internal readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
        };
        BaseView mainView;
        bool autoView;
        object dataSource;
        string dataMember = "";
        int updating;
        UserLookAndFeel lookAndFeel;

        public GridControl()
        {
            Controls.Add(grid);
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.MouseMove += (s, e) => OnMouseMove(e);
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            Views.CollectionChanged += (s, e) => { foreach (BaseView v in Views) v.GridControl = this; };
            Size = new Size(400, 200);
        }

        public event EventHandler Load;
        public ViewCollection Views { get; } = new ViewCollection();
        public ViewCollection ViewCollection => Views;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public ToolTipController ToolTipController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this));

        public BaseView MainView
        {
            get
            {
                if (mainView == null) { MainView = new GridView(); autoView = true; }
                return mainView;
            }
            set
            {
                if (autoView && mainView != null && mainView != value) Views.Remove(mainView);
                autoView = false;
                mainView = value;
                if (value != null && !Views.Contains(value)) Views.Add(value);
                if (value != null) value.GridControl = this;
                Bind();
            }
        }
        /// <summary>
        /// Setting FocusedView does nothing in this stub, so the main view always stays focused; in
        /// XtraGrid, setting it moves focus to the given view.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        public BaseView DefaultView => MainView;

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

        internal bool Updating => updating > 0;

        internal void Bind()
        {
            if (updating == 0 && mainView is ColumnView v) v.Bind(dataSource, dataMember);
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Bind(); } }
        public void BeginInit() { updating++; }
        public void EndInit() { EndUpdate(); }
        public void ForceInitialize() { Bind(); }
        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Load?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The shown columns' captions and the shown rows' display texts.</summary>
        internal TableData Table()
        {
            var t = new TableData();
            var cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            t.Headers = cols.Select(c => c.HeaderText).ToArray();
            foreach (DataGridViewRow r in grid.Rows)
                t.Rows.Add(cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
            return t;
        }

        public void ExportToPdf(string path) => TableExport.Write(Table(), "pdf", path);
        public void ExportToRtf(string path) => TableExport.Write(Table(), "rtf", path);
        public void ExportToXls(string path) => TableExport.Write(Table(), "xls", path);
        public void ExportToHtml(string path) => TableExport.Write(Table(), "html", path);
        public void ExportToText(string path) => TableExport.Write(Table(), "txt", path);
        public void ShowPrintPreview() => TablePrint.Preview(Table(), Text);
        public void Print() => TablePrint.Print(Table(), Text, null);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly, allowSort = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; Changed?.Invoke(); } }
        public bool FixedWidth { get; set; }
        /// <summary>
        /// AllowFocus, AllowGroup, AllowMove, AllowSize and ShowInCustomizationForm are only stored
        /// in this stub. In XtraGrid they control whether the column can be focused, grouped,
        /// dragged, resized or listed in the customization form.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A grid column: FieldName of the data source shown under Caption.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn.Changed = OnChanged;
            DisplayFormat.FormatType = FormatType.None;
        }
        public string Name { get; set; } = "";
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; OnChanged(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; OnChanged(); } }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visible && c != this) ?? 0; OnChanged(); }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; OnChanged(); } }
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        /// <summary>
        /// MinWidth is only stored in this stub, so the column can be made narrower than it. In
        /// XtraGrid the column's width is kept at or above it.
        /// </summary>
        public int MinWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public StringAlignment ImageAlignment { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// Setting SortOrder does not sort the rows in this stub, unlike XtraGrid, where it sorts
        /// the view by this column. Sorting here comes only from clicking the DataGridView header.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        internal void OnChanged() => View?.ColumnsChanged();
        /// <summary>
        /// This fits every column of the view, unlike XtraGrid's GridColumn.BestFit, which resizes
        /// only this column.
        /// </summary>
        public void BestFit() { View?.BestFitColumns(); }
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : NotifyingCollection<GridColumn>
    {
        internal ColumnView View;
        protected override void InsertItem(int index, GridColumn item) { item.View = View; base.InsertItem(index, item); }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get { return gridControl; }
            set { if (gridControl == value) return; gridControl = value; OnGridChanged(); }
        }
        protected virtual void OnGridChanged() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        /// <summary>The open cell editor, or null.</summary>
        public virtual BaseEdit ActiveEditor => null;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void Invalidate() { gridControl?.grid.Invalidate(); }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object value, string text, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(int row, GridColumn column, object value, string text) { ListSourceRowIndex = row; Column = column; Value = value; DisplayText = text; }
        public int ListSourceRowIndex { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>A view with columns over the grid's rows.</summary>
    public class ColumnView : BaseView
    {
        internal DataGridView grid => GridControl?.grid;
        protected object dataSource;
        protected string dataMember = "";
        int lastFocused = GridControl.InvalidRowHandle;
        bool building;

        public ColumnView()
        {
            Columns.View = this;
            Columns.CollectionChanged += (s, e) => ColumnsChanged();
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumn FocusedColumn
        {
            get { var c = grid?.CurrentCell; return c == null ? null : grid.Columns[c.ColumnIndex].Tag as GridColumn; }
            set
            {
                var dc = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == value);
                int row = grid?.CurrentCell?.RowIndex ?? -1;
                if (dc != null && dc.Visible && row >= 0) grid.CurrentCell = grid.Rows[row].Cells[dc.Index];
            }
        }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler SelectionChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// ActiveFilterString is only stored in this stub and filters no rows. In XtraGrid, setting
        /// it hides the rows that do not match.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public bool IsEditing => grid?.IsCurrentCellInEditMode ?? false;
        /// <summary>The cell editor while one is open, else null.</summary>
        public override BaseEdit ActiveEditor
        {
            get
            {
                if (!IsEditing) return null;
                // Each read gives a new TextEdit holding a copy of the edited value, so setting
                // EditValue on it does not change the cell. In XtraGrid, ActiveEditor is the
                // editor that is open in the cell.
                var e = new TextEdit();
                e.EditValue = grid.CurrentCell.EditedFormattedValue;
                return e;
            }
        }

        protected override void OnGridChanged()
        {
            var g = grid;
            if (g == null) return;
            g.CurrentCellChanged += (s, e) => RaiseFocusedRowChanged();
            g.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            g.CellBeginEdit += (s, e) => g.BeginInvoke(new MethodInvoker(() => ShownEditor?.Invoke(this, EventArgs.Empty)));
            g.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            g.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, g.Columns[e.ColumnIndex].Tag as GridColumn, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                var c = g.CurrentCell;
                if (c != null && g.IsCurrentCellDirty)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(c.RowIndex, g.Columns[c.ColumnIndex].Tag as GridColumn, c.EditedFormattedValue));
                if (c != null && g.IsCurrentCellDirty && g.Columns[c.ColumnIndex] is DataGridViewCheckBoxColumn) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CellFormatting += OnCellFormatting;
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            g.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            OnGridWired(g);
            Bind(GridControl.DataSource, GridControl.DataMember);
        }

        protected virtual void OnGridWired(DataGridView g) { }

        void RaiseFocusedRowChanged()
        {
            int h = FocusedRowHandle;
            if (h == lastFocused || building) return;
            int prev = lastFocused;
            lastFocused = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        static readonly Image NoImage = new Bitmap(1, 1);

        protected virtual void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A picture column shows no image for a null value (Mono's ImageConverter can't convert DBNull, and Mono draws
            // a broken-image mark for null).
            if ((e.Value == null || e.Value == DBNull.Value) && grid.Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = NoImage; e.FormattingApplied = true; return; }
            var col = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null || e.RowIndex < 0 || CustomColumnDisplayText == null || e.Value is bool || e.Value is Image || e.Value is byte[]) return;
            var a = new CustomColumnDisplayTextEventArgs(GetDataSourceRowIndex(e.RowIndex), col, e.Value, col.DisplayFormat.Format(e.Value));
            CustomColumnDisplayText(this, a);
            e.Value = a.DisplayText;
            e.FormattingApplied = true;
        }

        internal void Bind(object source, string member)
        {
            dataSource = source;
            dataMember = member ?? "";
            if (grid == null) return;
            if (Columns.Count == 0 && source != null) PopulateColumns();
            Build();
        }

        /// <summary>Columns for every field of the data source.</summary>
        public void PopulateColumns()
        {
            if (dataSource == null) return;
            bool was = building;
            building = true;
            Columns.BeginUpdate();
            Columns.Clear();
            foreach (string f in ListData.Fields(ListData.GetList(dataSource, dataMember) ?? (object)dataSource)) Columns.AddVisible(f);
            building = was;
            Columns.EndUpdate();
        }

        int init;
        public override void BeginInit() { init++; }
        public override void EndInit() { if (--init <= 0) { init = 0; ColumnsChanged(); } }
        internal void ColumnsChanged() { if (!building && init == 0 && grid != null && !GridControl.Updating && GridControl.MainView == this) Build(); }

        /// <summary>Makes the DataGridView's columns from Columns and binds it to the data source.</summary>
        void Build()
        {
            var g = grid;
            if (g == null || GridControl.MainView != this) return;
            building = true;
            try
            {
                object source = g.DataSource;
                var fields = new HashSet<string>(ListData.Fields(ListData.GetList(dataSource, dataMember) ?? (object)dataSource ?? new object[0]), StringComparer.OrdinalIgnoreCase);
                var types = TypesOf(dataSource, dataMember);
                g.DataSource = null;
                g.Columns.Clear();
                foreach (GridColumn c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Concat(Columns.Where(c => !c.Visible)))
                {
                    DataGridViewColumn dc = MakeColumn(c, types);
                    dc.Tag = c;
                    dc.Name = c.Name != "" ? c.Name : c.FieldName;
                    dc.DataPropertyName = fields.Contains(c.FieldName) ? c.FieldName : "";
                    dc.HeaderText = c.Caption;
                    dc.Visible = c.Visible;
                    if (c.Width > 0) dc.Width = Math.Max(c.Width, 5);
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    dc.SortMode = c.OptionsColumn.AllowSort && !(dc is DataGridViewImageColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    if (c.DisplayFormat.FormatString != "") dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                    dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment, dc.DefaultCellStyle.Alignment);
                    dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment, dc.HeaderCell.Style.Alignment);
                    g.Columns.Add(dc);
                }
                ApplyOptions();
                if (dataSource != null) { g.DataMember = ""; g.DataSource = dataSource; if (dataMember != "") g.DataMember = dataMember; }
            }
            finally { building = false; }
            lastFocused = FocusedRowHandle;
        }

        static DataGridViewContentAlignment Align(HorzAlignment h, DataGridViewContentAlignment dflt) =>
            h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight :
            h == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : dflt;

        static Dictionary<string, Type> TypesOf(object source, string member)
        {
            var d = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            if (source == null) return d;
            try { foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(ListData.GetList(source, member) ?? source)) d[p.Name] = p.PropertyType; }
            catch (ArgumentException) { }
            return d;
        }

        static DataGridViewColumn MakeColumn(GridColumn c, Dictionary<string, Type> types)
        {
            Type t;
            types.TryGetValue(c.FieldName, out t);
            switch (c.ColumnEdit)
            {
                case RepositoryItemCheckEdit _: return new DataGridViewCheckBoxColumn();
                case RepositoryItemPictureEdit _: return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                case RepositoryItemLookUpEdit lu:
                    var cb = new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, DisplayMember = lu.DisplayMember, ValueMember = lu.ValueMember };
                    if (lu.DataSource != null) cb.DataSource = lu.DataSource;
                    return cb;
                case RepositoryItemImageComboBox ic:
                    var icb = new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, DisplayMember = "Description", ValueMember = "Value" };
                    icb.DataSource = ic.Items.ToList();
                    return icb;
                case RepositoryItemComboBox co:
                    var ccb = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    foreach (object o in co.Items) ccb.Items.Add(o);
                    return ccb;
            }
            if (t == typeof(bool)) return new DataGridViewCheckBoxColumn();
            if (t == typeof(byte[]) || (t != null && typeof(Image).IsAssignableFrom(t))) return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            return new DataGridViewTextBoxColumn();
        }

        /// <summary>A lookup cell: Mono's combo cell keeps the chosen item's text as the value, so the item's ValueMember is taken.</summary>
        class LookUpCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var col = OwningColumn as DataGridViewComboBoxColumn;
                if (col != null && col.ValueMember != "")
                    foreach (object item in ListData.GetList(col.DataSource) ?? new object[0])
                        if (Convert.ToString(ListData.GetValue(item, col.DisplayMember)) == Convert.ToString(formattedValue))
                            return ListData.GetValue(item, col.ValueMember);
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        protected virtual void ApplyOptions() { }

        public int RowCount => grid?.Rows.Count ?? 0;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public int FocusedRowHandle
        {
            get { var c = grid?.CurrentCell; return c != null ? c.RowIndex : (grid?.CurrentRow?.Index ?? GridControl.InvalidRowHandle); }
            set
            {
                var g = grid;
                if (g == null || !IsValidRowHandle(value)) return;
                var col = g.CurrentCell != null && g.Columns[g.CurrentCell.ColumnIndex].Visible ? g.CurrentCell.ColumnIndex
                        : g.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Select(x => x.Index).DefaultIfEmpty(-1).First();
                if (col < 0) return;
                g.CurrentCell = g.Rows[value].Cells[col];
                if (!g.MultiSelect || g.SelectedRows.Count <= 1) { g.ClearSelection(); g.Rows[value].Selected = true; }
            }
        }

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? grid.Rows[rowHandle].DataBoundItem : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row != null) return ListData.GetValue(row, fieldName);
            var dc = GridColumnOf(fieldName);
            return dc != null && IsValidRowHandle(rowHandle) ? grid.Rows[rowHandle].Cells[dc.Index].Value : null;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var dc = GridColumnOf(fieldName);
            if (dc != null && IsValidRowHandle(rowHandle)) return Convert.ToString(grid.Rows[rowHandle].Cells[dc.Index].FormattedValue);
            return Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetRowCellDisplayText(rowHandle, column.FieldName);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            ListData.SetValue(row, fieldName, value);
            grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns.ColumnByFieldName(fieldName), value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        DataGridViewColumn GridColumnOf(string fieldName) =>
            grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals((c.Tag as GridColumn)?.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        /// <summary>Index of the row in the data source's list.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return GridControl.InvalidRowHandle;
            if (row is DataRowView drv) return drv.Row.Table.Rows.IndexOf(drv.Row);
            IList list = ListData.GetList(dataSource, dataMember);
            return list?.IndexOf(row) ?? rowHandle;
        }
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);

        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows()
        {
            var g = grid;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            if (rows.Count == 0) rows = g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().ToList();
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }
        public void ClearSelection() { grid?.ClearSelection(); }
        public void SelectAll() { grid?.SelectAll(); }

        /// <summary>Removes the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row is DataRowView drv) drv.Delete();
            else if (row != null) { IList list = ListData.GetList(dataSource, dataMember); if (list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(row); }
            RefreshData();
        }

        public void AddNewRow()
        {
            IBindingList list = ListData.GetList(dataSource, dataMember) as IBindingList;
            if (list == null || !list.AllowNew) return;
            object row = list.AddNew();
            (row as IEditableObject)?.EndEdit();
            RefreshData();
            for (int h = 0; h < RowCount; h++) if (ReferenceEquals(GetRow(h), row)) { FocusedRowHandle = h; break; }
        }

        public bool PostEditor() { return grid == null || !grid.IsCurrentCellInEditMode || grid.EndEdit(); }
        /// <summary>
        /// This always returns true in this stub; XtraGrid returns false when the row fails
        /// validation and is not saved.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            PostEditor();
            if (grid?.BindingContext != null && dataSource != null) grid.BindingContext[dataSource, dataMember].EndCurrentEdit();
            return true;
        }

        public void RefreshData()
        {
            if (grid == null) return;
            int h = FocusedRowHandle;
            if (dataSource != null && grid.BindingContext != null)
                (grid.BindingContext[dataSource, dataMember] as CurrencyManager)?.Refresh();
            grid.Refresh();
            if (IsValidRowHandle(h)) FocusedRowHandle = h;
        }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each change is drawn at once, and EndUpdate
        /// only refreshes the data. In XtraGrid the view is not redrawn between BeginUpdate and
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }
        public void Focus() { grid?.Focus(); }

        public virtual void BestFitColumns() { grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class ViewOptions
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public class GridOptionsView : ViewOptions
    {
        bool columnAutoWidth = true, showIndicator = true, showColumnHeaders = true, rowAutoHeight, enableAppearanceEvenRow, enableAppearanceOddRow;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { Set(ref columnAutoWidth, value); } }
        public bool ShowIndicator { get { return showIndicator; } set { Set(ref showIndicator, value); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { Set(ref showColumnHeaders, value); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { Set(ref rowAutoHeight, value); } }
        public bool EnableAppearanceEvenRow { get { return enableAppearanceEvenRow; } set { Set(ref enableAppearanceEvenRow, value); } }
        public bool EnableAppearanceOddRow { get { return enableAppearanceOddRow; } set { Set(ref enableAppearanceOddRow, value); } }
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow, ShowFooter, NewItemRowPosition and
        /// ShowFilterPanelMode are only stored in this stub. In XtraGrid they show the group panel,
        /// auto filter row, footer, new item row and filter panel.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior : ViewOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { Set(ref editable, value); } }
        public bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { Set(ref multiSelect, value); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { Set(ref mode, value); } }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsCustomization : ViewOptions
    {
        bool allowSort = true;
        public bool AllowSort { get { return allowSort; } set { Set(ref allowSort, value); } }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsFind { public bool AlwaysVisible { get; set; } public bool AllowFindPanel { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool EnterMoveNextColumn { get; set; } public bool AutoMoveRowFocus { get; set; } = true; }

    /// <summary>
    /// Of these appearances, only OddRow's back colour is applied in this stub, and only when
    /// EnableAppearanceOddRow is set. In XtraGrid each one styles its part of the view.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics g, Rectangle bounds) { RowHandle = rowHandle; Graphics = g; Bounds = bounds; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        internal FooterCellCustomDrawEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public enum GridMenuType { User, Column, Group, Summary, Row }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridMenuType type, Point point, GridHitInfo hitInfo) { MenuType = type; Point = point; HitInfo = hitInfo; Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(null); }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject a) { RowHandle = rowHandle; Column = column; Appearance = a; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        internal RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>The grid view: options, appearance and the custom-draw events over the DataGridView.</summary>
    public class GridView : ColumnView
    {
        int rowHeight = -1, columnPanelRowHeight = -1;

        public GridView()
        {
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = OptionsCustomization.Changed = () => { if (grid != null) ApplyOptions(); };
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; if (grid != null) ApplyOptions(); } }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; if (grid != null) ApplyOptions(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// CustomDrawFooterCell is never raised in this stub, because no footer is drawn.
        /// </summary>
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;

        protected override void ApplyOptions()
        {
            var g = grid;
            if (g == null) return;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.EditMode = OptionsBehavior.Editable ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            if (columnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = columnPanelRowHeight; }
            g.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty ? Appearance.OddRow.BackColor : Color.Empty;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var c = dc.Tag as GridColumn;
                if (c == null) continue;
                dc.SortMode = OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort && !(dc is DataGridViewImageColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (c.OptionsColumn.FixedWidth || !OptionsView.ColumnAutoWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                else dc.FillWeight = Math.Max(1, c.Width);
            }
        }

        protected override void OnGridWired(DataGridView g)
        {
            g.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || (CustomDrawCell == null && RowCellStyle == null) || GridControl?.MainView != this) return;
                var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
                var a = new AppearanceObject();
                RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, a));
                string text = e.Value is bool || e.Value is Image || e.Value is byte[] ? null : Convert.ToString(col?.DisplayFormat.Format(e.Value) ?? e.Value);
                // Graphics and Bounds stay unset and Handled is ignored in this stub, so a handler
                // can only change DisplayText and the appearance's colours and font. XtraGrid lets
                // a handler paint the cell itself and skip the default drawing by setting Handled.
                var d = new RowCellCustomDrawEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), text, a);
                CustomDrawCell?.Invoke(this, d);
                if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Font != null) e.CellStyle.Font = a.Font;
                if (text != null && d.DisplayText != text) { e.Value = d.DisplayText; e.FormattingApplied = true; }
            };
            g.RowPostPaint += (s, e) =>
            {
                if (CustomDrawRowIndicator == null || !g.RowHeadersVisible) return;
                var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
                var a = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, r);
                CustomDrawRowIndicator(this, a);
                if (!string.IsNullOrEmpty(a.Info.DisplayText))
                    TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, g.Font, r, g.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            };
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), e.RowIndex));
            };
            g.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var hi = CalcHitInfo(e.Location);
                var type = hi.InColumn ? GridMenuType.Column : hi.InRow ? GridMenuType.Row : GridMenuType.User;
                if (hi.InRow) FocusedRowHandle = hi.RowHandle;
                var a = new PopupMenuShowingEventArgs(type, e.Location, hi);
                PopupMenuShowing(this, a);
                if (a.Allow && a.Menu.Items.Count > 0) a.Menu.ShowOn(g, e.Location);
            };
        }

        /// <summary>What lies under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            if (grid == null) return hi;
            var t = grid.HitTest(pt.X, pt.Y);
            if (t.ColumnIndex >= 0) hi.Column = grid.Columns[t.ColumnIndex].Tag as GridColumn;
            switch (t.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.None: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>A link that writes the shown rows with an export provider.</summary>
        public ExportLink CreateExportLink(DevExpress.XtraExport.IExportProvider provider) => new ExportLink(this, provider);

        public class ExportLink
        {
            readonly GridView view; readonly DevExpress.XtraExport.IExportProvider provider;
            internal ExportLink(GridView view, DevExpress.XtraExport.IExportProvider provider) { this.view = view; this.provider = provider; }
            public void ExportTo(bool visibleOnly)
            {
                if (view.GridControl == null) return;
                (provider as DevExpress.XtraExport.ExportProviderBase)?.Write(view.GridControl.Table());
            }
        }

    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnPanel, RowCell, RowIndicator, EmptyRow, Row, RowDetail, GroupPanel, Footer }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRow => RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row);
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool IsValid => HitTest != GridHitTest.None;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Card-layout view (the namespace is imported; the view itself is not used).</summary>
    internal class LayoutViewPlaceholder { }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A grid menu: CreateItems fills it, a click goes to OnMenuItemClick.</summary>
    public class ViewMenu : DXPopupMenu
    {
        public ViewMenu(BaseView view) { View = view; }
        public BaseView View { get; }

        public virtual void Init(object info)
        {
            Items.Clear();
            CreateItems();
        }

        protected virtual void CreateItems() { }

        public DXMenuItem CreateMenuItem(string caption, Image image, object tag, bool enabled)
            => CreateMenuItem(caption, image, tag, enabled, false);

        public DXMenuItem CreateMenuItem(string caption, Image image, object tag, bool enabled, bool beginGroup)
        {
            var item = new DXMenuItem(caption) { Image = image, Tag = tag, Enabled = enabled, BeginGroup = beginGroup };
            item.Click += OnMenuItemClick;
            return item;
        }

        /// <summary>Handlers given to the menu from outside; none here, so the item's own handling runs.</summary>
        protected virtual bool RaiseClickEvent(object sender, object item) => false;

        protected virtual void OnMenuItemClick(object sender, EventArgs e) { }

        public void Show(Point pt)
        {
            Control c = (View as BaseView)?.GridControl;
            if (c != null) ShowOn(c, pt);
        }
    }

    public class GridViewMenu : ViewMenu
    {
        public GridViewMenu(GridView view) : base(view) { }
        public new GridView View => (GridView)base.View;
    }
}

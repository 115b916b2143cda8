// Stand-in for the DevExpress WinForms suite (not served anywhere): the tree list of DevExpress.XtraTreeList,
// written on a WinForms TreeView from how this project's code calls it. A node shows its first visible
// column; a column edited by a check editor becomes the node's check box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        internal TreeList TreeList;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; TreeList?.Refill(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; TreeList?.Refill(); } }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        protected override void InsertItem(int index, TreeListColumn item) { item.TreeList = owner; base.InsertItem(index, item); owner.Refill(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Refill(); }
        protected override void ClearItems() { base.ClearItems(); owner.Refill(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values by column, a Tag, child nodes and the TreeNode that shows it.</summary>
    public class TreeListNode
    {
        internal readonly TreeList tree;
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal readonly TreeNode view = new TreeNode();
        internal object Row;

        internal TreeListNode(TreeList tree, TreeListNode parent)
        {
            this.tree = tree;
            ParentNode = parent;
            Nodes = new TreeListNodes(tree, this);
            view.Tag = this;
        }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        public int Id { get; internal set; }
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get { return view.IsExpanded; } set { if (value) view.Expand(); else view.Collapse(); } }
        public bool Checked { get { return view.Checked; } set { view.Checked = value; } }
        public bool Selected => tree.FocusedNode == this;

        public object GetValue(string fieldName)
        {
            if (Row != null) return ListData.GetValue(Row, fieldName);
            object v;
            return values.TryGetValue(fieldName ?? "", out v) ? v : null;
        }
        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < tree.Columns.Count ? GetValue(tree.Columns[columnIndex]) : null;
        public string GetDisplayText(string fieldName) => Convert.ToString(GetValue(fieldName));
        public string GetDisplayText(TreeListColumn column) => Convert.ToString(GetValue(column));
        public object this[object column] { get { return column is TreeListColumn c ? GetValue(c) : GetValue(Convert.ToString(column)); } set { SetValue(column, value); } }

        public void SetValue(object column, object value)
        {
            string field = column is TreeListColumn c ? c.FieldName : column is int i && i < tree.Columns.Count ? tree.Columns[i].FieldName : Convert.ToString(column);
            if (Row != null) ListData.SetValue(Row, field, value); else values[field] = value;
            tree.ShowNode(this);
        }
        public void ExpandAll() { view.ExpandAll(); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        internal TreeNodeCollection Views => parent == null ? tree.View.Nodes : parent.view.Nodes;
        internal void Add(TreeListNode node) { list.Add(node); Views.Add(node.view); }
        public void Remove(TreeListNode node) { if (list.Remove(node)) node.view.Remove(); }
        public void Clear() { list.Clear(); Views.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    public class TreeListOptionsView { public bool ShowColumns { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowIndicator { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowRoot { get; set; } = true; }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; }

    /// <summary>A tree of nodes, filled with AppendNode or from DataSource by KeyFieldName/ParentFieldName.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        object dataSource;
        int updating, nextId;
        bool checking;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(View);
            View.AfterSelect += (s, e) =>
            {
                var node = e.Node?.Tag as TreeListNode;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(null, node));
                AfterFocusNode?.Invoke(this, new NodeEventArgs(node));
            };
            View.AfterCheck += (s, e) =>
            {
                if (checking) return;
                var node = e.Node.Tag as TreeListNode;
                TreeListColumn col = CheckColumn;
                if (node == null || col == null) return;
                object value = e.Node.Checked;
                checking = true;
                try { if (node.Row != null) ListData.SetValue(node.Row, col.FieldName, value); else node.values[col.FieldName] = value; }
                finally { checking = false; }
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, col, value));
            };
            View.BeforeCheck += (s, e) => { if (!checking && (!OptionsBehavior.Editable || CheckColumn?.OptionsColumn.AllowEdit == false)) e.Cancel = true; };
            View.MouseMove += (s, e) => OnMouseMove(e);
            View.MouseDown += (s, e) => { var n = View.GetNodeAt(e.Location); if (n != null) View.SelectedNode = n; OnMouseDown(e); };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public int ColumnPanelRowHeight { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public event NodeEventHandler AfterFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        public object DataSource { get { return dataSource; } set { dataSource = value; Refill(); } }

        public TreeListNode FocusedNode
        {
            get { return View.SelectedNode?.Tag as TreeListNode; }
            set { View.SelectedNode = value?.view; }
        }

        TreeListColumn CheckColumn => Columns.FirstOrDefault(c => c.Visible && c.ColumnEdit is RepositoryItemCheckEdit);
        TreeListColumn ShownColumn => Columns.Where(c => c.Visible && !(c.ColumnEdit is RepositoryItemCheckEdit)).OrderBy(c => c.VisibleIndex).FirstOrDefault();

        /// <summary>Adds a node whose values go to the columns in order.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this, parentNode) { Tag = tag, Id = nextId++ };
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.values[Columns[i].FieldName] = values[i];
            else if (nodeData is DataRow dr)
                foreach (TreeListColumn c in Columns) node.values[c.FieldName] = dr.Table.Columns.Contains(c.FieldName) ? dr[c.FieldName] : null;
            (parentNode?.Nodes ?? Nodes).Add(node);
            ShowNode(node);
            return node;
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId), null);

        public TreeListNode FindNodeByID(int id) => All(Nodes).FirstOrDefault(n => n.Id == id);
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => All(Nodes).FirstOrDefault(n => ValueCompare.Same(n.GetValue(fieldName), value));
        static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in All(n.Nodes)) yield return c;
            }
        }


        internal void ShowNode(TreeListNode node)
        {
            if (checking) return;
            TreeListColumn shown = ShownColumn ?? Columns.FirstOrDefault();
            node.view.Text = shown == null ? Convert.ToString(node.Tag) : Convert.ToString(node.GetValue(shown));
            TreeListColumn check = CheckColumn;
            View.CheckBoxes = check != null;
            if (check != null)
            {
                object v = node.GetValue(check);
                checking = true;
                node.view.Checked = v is bool b ? b : !(v == null || v is DBNull) && Convert.ToString(v) != "0" && !string.Equals(Convert.ToString(v), "false", StringComparison.OrdinalIgnoreCase);
                checking = false;
            }
        }

        /// <summary>Rebuilds the nodes from DataSource (rows nested by ParentFieldName) or re-shows the appended ones.</summary>
        internal void Refill()
        {
            if (updating > 0) return;
            IList rows = ListData.GetList(dataSource);
            if (rows == null)
            {
                if (dataSource == null && Nodes.Any(n => n.Row != null)) Nodes.Clear();
                foreach (TreeListNode n in All(Nodes)) ShowNode(n);
                return;
            }
            object focusedKey = FocusedNode?.GetValue(KeyFieldName);
            View.BeginUpdate();
            Nodes.Clear();
            var byKey = new Dictionary<string, TreeListNode>();
            var pending = new List<TreeListNode>();
            foreach (object r in rows)
            {
                object key = ListData.GetValue(r, KeyFieldName), parent = ListData.GetValue(r, ParentFieldName);
                var node = new TreeListNode(this, null) { Row = r, Id = nextId++, Tag = key };
                byKey[Convert.ToString(key)] = node;
                pending.Add(node);
            }
            foreach (TreeListNode n in pending)
            {
                TreeListNode p;
                string parentKey = Convert.ToString(ListData.GetValue(n.Row, ParentFieldName));
                if (parentKey != "" && parentKey != Convert.ToString(n.GetValue(KeyFieldName)) && byKey.TryGetValue(parentKey, out p)) AddChild(p, n);
                else Nodes.Add(n);
                ShowNode(n);
            }
            View.ExpandAll();
            View.EndUpdate();
            if (focusedKey != null) FocusedNode = FindNodeByFieldValue(KeyFieldName, focusedKey);
        }

        static void AddChild(TreeListNode parent, TreeListNode child)
        {
            child.ParentNode = parent;
            parent.Nodes.Add(child);
        }

        public void BeginUpdate() { updating++; View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); if (--updating <= 0) { updating = 0; Refill(); } }
        public void BeginUnboundLoad() { View.BeginUpdate(); }
        public void EndUnboundLoad() { View.EndUpdate(); }
        public void BeginInit() { updating++; }
        public void EndInit() { if (--updating <= 0) { updating = 0; Refill(); } }
        public void ExpandAll() { View.ExpandAll(); }
        public void RefreshDataSource() { Refill(); }
    }
}

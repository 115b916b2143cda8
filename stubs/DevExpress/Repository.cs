// Stand-in for the DevExpress WinForms suite (not served anywhere): the editor settings
// (DevExpress.XtraEditors.Repository), editor buttons, items and event types (.Controls) and masks (.Mask),
// written from how this project's code calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the DevExpress XtraEditors settings classes that the program's editors are
    /// configured through: each RepositoryItem subclass holds an editor's options and events, and
    /// several setters call OnChanged, which asks the owning BaseEdit to refresh unless a BeginInit
    /// or BeginUpdate count is open. Item collections built on NotifyingCollection raise
    /// CollectionChanged after a change, or once at EndUpdate, so adding buttons, combo items,
    /// image combo items, radio items or lookup columns reaches the editor through that same
    /// OnChanged path. Editors raise the settings' events through the internal Raise methods.
    /// Display text comes from GetDisplayText, which the LookUp and ImageComboBox settings answer
    /// by finding the matching data row or item through ValueCompare, which treats DBNull as null
    /// and compares numbers of different types by decimal value. ListData reads the rows and fields
    /// of DataTable, DataView and object-list data sources for the lookup and checked combo
    /// settings.
    /// </summary>
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, TopLeft, TopRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Center, Bottom, Left, Right }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool AutoComplete { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Glyph, Down, Up, Left, Right, Combo, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, SpinUp, SpinDown }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3 }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    /// <summary>A button shown on a ButtonEdit; clicking it raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
            if (appearance != null) Appearance = appearance;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public int Index { get; internal set; }

        internal string Glyph()
        {
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            switch (Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "X";
                case ButtonPredefines.Plus: case ButtonPredefines.SpinUp: case ButtonPredefines.Up: return "+";
                case ButtonPredefines.Minus: case ButtonPredefines.SpinDown: case ButtonPredefines.Down: return "-";
                case ButtonPredefines.Combo: return "v";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                default: return Image == null ? "..." : "";
            }
        }
    }

    /// <summary>A collection that tells its owner when its items change.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(T[] items) { foreach (T i in items) Items.Add(i); Changed(); }
        public void AddRange(IEnumerable<T> items) { foreach (T i in items) Items.Add(i); Changed(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        int updating;
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Changed(); } }
        protected void Changed() { if (updating == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item) { item.Index = index; base.InsertItem(index, item); }
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public new void Add(object item) { base.Add(item); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(object value) { Value = value; Description = value?.ToString(); }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? "";
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? "";
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public List<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
        public void AddRange(CheckedListBoxItem[] items) => base.AddRange(items);
    }

    public class ImageComboBoxItemCollection : NotifyingCollection<ImageComboBoxItem> { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (ValueCompare.Same(this[i].Value, value)) return i;
            return -1;
        }
    }

    /// <summary>A column shown in a LookUpEdit's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>Values compared the way a user sees them: 5 (int) and 5L are the same key.</summary>
    internal static class ValueCompare
    {
        public static bool Same(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a.GetType() != b.GetType()) return Convert.ToString(a) == Convert.ToString(b);
            return false;
        }
        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor (its Properties) or of a grid column editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int init;
        internal BaseEdit OwnerEdit;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public event KeyEventHandler KeyDown;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        internal void RaiseKeyDown(object s, KeyEventArgs e) => KeyDown?.Invoke(s, e);
        internal void RaiseEditValueChanged(object s) => EditValueChanged?.Invoke(s, EventArgs.Empty);
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) => EditValueChanging?.Invoke(s, e);
        internal void RaiseClick(object s) => Click?.Invoke(s, EventArgs.Empty);
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; OnChanged(); } }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        /// <summary>Lets the owning editor show a changed setting.</summary>
        protected internal void OnChanged() { if (init == 0) OwnerEdit?.OnPropertiesChanged(); }
        public virtual string GetDisplayText(object editValue) => DisplayFormat.Format(editValue);
    }

    public class RepositoryItemCollection : NotifyingCollection<RepositoryItem>
    {
        /// <summary>Adds new settings for the editor named (e.g. "ImageComboBoxEdit": RepositoryItemImageComboBox).</summary>
        public RepositoryItem Add(string editorName)
        {
            string name = typeof(RepositoryItem).FullName + editorName;
            Type t = typeof(RepositoryItem).Assembly.GetType(name) ??
                     (editorName.EndsWith("Edit") ? typeof(RepositoryItem).Assembly.GetType(name.Substring(0, name.Length - 4)) : null);
            if (t == null || !typeof(RepositoryItem).IsAssignableFrom(t)) throw new ArgumentException("Unknown editor: " + editorName, nameof(editorName));
            var item = (RepositoryItem)Activator.CreateInstance(t);
            Add(item);
            return item;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public HorzAlignment HAlignment { get; set; }

        public override string GetDisplayText(object editValue)
        {
            if ((Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret)
                && Mask.UseMaskAsDisplayFormat && Mask.EditMask != "" && editValue is IFormattable f)
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Raises ButtonPressed and then ButtonClick in one call with the same event args, so both
        /// handlers run at the same moment; in DevExpress ButtonPressed fires when the button is
        /// pressed down and ButtonClick only after it is released.
        /// </summary>
        internal void RaiseButtonClick(object sender, EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public bool PopupSizeable { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        int dropDownRows = 7;
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnChanged();
        }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnChanged(); } }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox()
        {
            Items.CollectionChanged += (s, e) => OnChanged();
        }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(object editValue)
        {
            foreach (var i in Items) if (ValueCompare.Same(i.Value, editValue)) return i.Description;
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox { }

    /// <summary>LookUpEdit settings: the rows of DataSource are listed by DisplayMember and keyed by ValueMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemLookUpEdit()
        {
            Columns.CollectionChanged += (s, e) => OnChanged();
        }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(s, e); return e.Handled; }

        internal IList Rows => ListData.GetList(dataSource);
        internal object ValueOf(object row) => valueMember == "" ? row : ListData.GetValue(row, valueMember);
        internal string DisplayOf(object row)
        {
            string field = displayMember != "" ? displayMember : valueMember;
            object v = field == "" ? row : ListData.GetValue(row, field);
            var col = Columns[field];
            if (col != null && col.FormatString != "" && v is IFormattable f) return f.ToString(col.FormatString, null);
            return v == null || v is DBNull ? "" : v.ToString();
        }

        /// <summary>The data-source row whose ValueMember equals keyValue, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            IList rows = Rows;
            if (rows == null) return null;
            foreach (object r in rows) if (ValueCompare.Same(ValueOf(r), keyValue)) return r;
            return null;
        }
        public object GetKeyValueByDisplayText(string displayText)
        {
            IList rows = Rows;
            if (rows != null) foreach (object r in rows) if (DisplayOf(r) == displayText) return ValueOf(r);
            return null;
        }
        public override string GetDisplayText(object editValue)
        {
            object row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? (editValue == null || editValue is DBNull ? NullText : "") : DisplayOf(row);
        }
    }

    /// <summary>CheckedComboBoxEdit settings: the rows of DataSource become check items (DisplayMember shown, ValueMember kept).</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; Reload(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Reload(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Reload(); } }
        public bool AllowMultiSelect { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public char SeparatorChar { get; set; } = ',';
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public CheckedListBoxItemCollection GetItems() => Items;

        /// <summary>Remakes the items from DataSource, keeping the check state of values that stay.</summary>
        void Reload()
        {
            IList rows = ListData.GetList(dataSource);
            if (rows != null)
            {
                var was = new HashSet<string>(Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
                Items.Clear();
                foreach (object r in rows)
                {
                    object v = valueMember == "" ? r : ListData.GetValue(r, valueMember);
                    object d = displayMember == "" ? v : ListData.GetValue(r, displayMember);
                    Items.Add(new CheckedListBoxItem(v, Convert.ToString(d), was.Contains(Convert.ToString(v)) ? CheckState.Checked : CheckState.Unchecked));
                }
            }
            OnChanged();
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime minValue = DateTime.MinValue, maxValue = DateTime.MinValue;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ShowToday { get; set; } = true;
        public DateTime MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public DateTime MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public bool ShowDropDown { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup()
        {
            Items.CollectionChanged += (s, e) => OnChanged();
        }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public ContextMenuStrip ContextMenuStrip { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public int Step { get; set; } = 10;
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object s, OpenLinkEventArgs e) { OpenLink?.Invoke(s, e); return e.Handled; }
        public string Caption { get; set; } = "";
        public bool SingleClick { get; set; }
    }

    public class AutoCompleteListEventArgs : EventArgs
    {
        public AutoCompleteListEventArgs(string autoSearchText) { AutoSearchText = autoSearchText; }
        public string AutoSearchText { get; }
        public List<object> AutoCompleteList { get; } = new List<object>();
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Reads rows and fields of the data sources given to editors and grids
    /// (DataTable, DataView, lists of objects).</summary>
    internal static class ListData
    {
        public static IList GetList(object dataSource, string member = "")
        {
            if (dataSource == null) return null;
            try { return ListBindingHelper.GetList(dataSource, member ?? "") as IList; }
            catch (ArgumentException) { return null; }
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd?.GetValue(row);
        }

        public static void SetValue(object row, string field, object value)
        {
            if (row is System.Data.DataRowView drv) { drv[field] = value ?? DBNull.Value; return; }
            if (row is System.Data.DataRow dr) { dr[field] = value ?? DBNull.Value; return; }
            TypeDescriptor.GetProperties(row).Find(field, true)?.SetValue(row, value);
        }

        public static string[] Fields(object dataSource)
        {
            var list = new List<string>();
            try { foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(dataSource)) list.Add(pd.Name); }
            catch (ArgumentException) { }
            return list.ToArray();
        }
    }
}

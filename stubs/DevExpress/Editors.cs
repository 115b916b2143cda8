// Stand-in for the DevExpress WinForms suite (not served anywhere): the editors of DevExpress.XtraEditors,
// written on System.Windows.Forms from how this project's code calls them. Each editor keeps the
// DevExpress class chain (BaseControl : Control, BaseEdit : BaseControl, TextEdit : BaseEdit, ...) and
// hosts a plain WinForms control that shows its EditValue and takes the user's input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors keep their value in EditValue and mirror it into one hosted WinForms control.
    /// Setting EditValue runs SetValue, which raises EditValueChanging (whose handlers may cancel
    /// or replace the value), stores the value, pushes it into the inner control through ShowValue,
    /// and then raises EditValueChanged and the editor's own change events. Input from the inner
    /// control comes back through UserValue, which ignores changes made while the updating flag is
    /// set, so values written by ShowValueGuarded are not read back as user edits. Changes to
    /// Properties reach an editor through OnPropertiesChanged, which editors override to reapply
    /// their settings to the inner control before the value is shown again.
    /// </summary>
    public interface IStyleController { }

    /// <summary>Base of the editors and simple controls. A hosted inner control gets the focus, and its
    /// keyboard and mouse events are raised as this control's own.</summary>
    public class BaseControl : Control
    {
        protected Control inner;
        UserLookAndFeel lookAndFeel;

        public UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this));
        /// <summary>
        /// StyleController, ToolTipController, MenuManager and ToolTip are only stored in this stub
        /// and change nothing on screen, unlike DevExpress, where the style controller's look is
        /// applied and the tooltip is shown on hover.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public string ToolTip { get; set; } = "";
        public bool EnterMoveNextControl { get; set; }
        public new bool Focused => base.Focused || (inner != null && inner.ContainsFocus);
        /// <summary>Text is drawn as by GDI, which takes no alpha: a colour of alpha 0 (an unset colour setting) shows opaque.</summary>
        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value.IsEmpty ? value : Color.FromArgb(255, value); } }

        protected void Host(Control c)
        {
            inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    Parent?.SelectNextControl(this, true, true, true, true);
                }
            };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(Shift(c, e));
            c.MouseUp += (s, e) => OnMouseUp(Shift(c, e));
            c.MouseMove += (s, e) => OnMouseMove(Shift(c, e));
        }

        static MouseEventArgs Shift(Control c, MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus && !inner.ContainsFocus) inner.Focus();
        }
    }

    /// <summary>An editor: holds EditValue, shows it in the inner control and takes the user's changes back.</summary>
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        protected bool updating;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue { get { return editValue; } set { SetValue(value, false); } }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public virtual bool IsEditorActive => inner != null && inner.ContainsFocus;
        /// <summary>
        /// ErrorText is only stored in this stub, unlike DevExpress, which shows an error icon
        /// beside the editor, with this text as its hint, whenever the text is not empty.
        /// </summary>
        public string ErrorText { get; set; } = "";
        public virtual string DisplayText => Properties.GetDisplayText(editValue);
        public override string Text { get { return DisplayText; } set { EditValue = value; } }

        /// <summary>Sets the value without raising events (a default value given at creation).</summary>
        protected void InitValue(object value) { editValue = value; }

        void SetValue(object value, bool fromUser)
        {
            if (Equals(editValue, value) && (editValue == null || editValue.GetType() == value.GetType()))
            {
                if (!fromUser) ShowValueGuarded();
                return;
            }
            var args = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, args);
            Properties.RaiseEditValueChanging(this, args);
            if (args.Cancel) { ShowValueGuarded(); return; }
            OldEditValue = editValue;
            editValue = args.NewValue;
            if (fromUser) IsModified = true;
            if (!fromUser || !Equals(args.NewValue, value)) ShowValueGuarded();
            OnEditValueChanged();
        }

        /// <summary>A value typed or picked in the inner control.</summary>
        protected void UserValue(object value) { if (!updating) SetValue(value, true); }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
            OnTextChanged(EventArgs.Empty);
        }

        void ShowValueGuarded()
        {
            bool was = updating;
            updating = true;
            try { ShowValue(); } finally { updating = was; }
        }

        /// <summary>Puts EditValue into the inner control.</summary>
        protected virtual void ShowValue() { Invalidate(); }

        /// <summary>Called when a Properties setting changed; shows it.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            Properties.Appearance.ApplyTo(inner);
            ShowValueGuarded();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this);
        }

        public virtual void SelectAll()
        {
            if (inner is TextBoxBase t) t.SelectAll();
            else if (inner is ComboBox c && c.DropDownStyle != ComboBoxStyle.DropDownList) c.SelectAll();
        }

        public void Reset() { EditValue = null; }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        internal static bool IsNull(object v) => v == null || v is DBNull;
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Host(CreateEditor());
            inner.TextChanged += (s, e) => { if (!updating) OnEditorTextChanged(); };
            inner.MouseDown += (s, e) => { if (!inner.Focused) inner.Focus(); };   // Mono's TextBox in password mode takes no focus from a click
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        protected virtual Control CreateEditor() => new TextBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public TextBox MaskBox => inner as TextBox;
        public override string Text { get { return inner.Text; } set { EditValue = value; } }
        public int SelectionStart { get { return (inner as TextBoxBase)?.SelectionStart ?? 0; } set { if (inner is TextBoxBase t) t.SelectionStart = value; } }
        public int SelectionLength { get { return (inner as TextBoxBase)?.SelectionLength ?? 0; } set { if (inner is TextBoxBase t) t.SelectionLength = value; } }
        public void Select(int start, int length) { (inner as TextBoxBase)?.Select(start, length); }

        protected virtual void OnEditorTextChanged() { UserValue(ParseText(inner.Text)); }

        /// <summary>Typed text as the value the mask says: a number for numeric masks, a date for date masks.</summary>
        protected object ParseText(string text)
        {
            switch (Properties.Mask.MaskType)
            {
                case MaskType.Numeric:
                    if (text.Trim() == "") return null;
                    decimal d;
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : text;
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    if (text.Trim() == "") return null;
                    DateTime t;
                    return DateTime.TryParse(text, out t) ? (object)t : text;
                default:
                    return text;
            }
        }

        protected override void ShowValue()
        {
            string s = DisplayText;
            if (inner.Text != s) inner.Text = s;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (inner is TextBox t)
            {
                bool noTyping = Properties is RepositoryItemButtonEdit b && b.TextEditStyle != TextEditStyles.Standard;
                t.ReadOnly = Properties.ReadOnly || noTyping;
                t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                t.PasswordChar = Properties.PasswordChar;
                t.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                t.CharacterCasing = Properties.CharacterCasing;
            }
            base.OnPropertiesChanged();
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateEditor() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get { return ((TextBox)inner).Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }
        public bool UseOptimizedRendering { get; set; }

        protected internal override void OnPropertiesChanged()
        {
            if (inner is TextBox t) { t.ScrollBars = Properties.ScrollBars; t.WordWrap = Properties.WordWrap; t.AcceptsTab = Properties.AcceptsTab; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A text editor with buttons (Properties.Buttons); a click raises Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();
        string shownButtons;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        protected virtual bool ShowsButton(EditorButton b) => b.Visible;

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner == null) return;
            string sig = string.Join("|", Properties.Buttons.Select(b => b.GetHashCode() + ":" + ShowsButton(b) + b.Enabled + b.Caption + b.Kind));
            if (sig == shownButtons) return;
            shownButtons = sig;
            foreach (Button old in buttons) { Controls.Remove(old); old.Dispose(); }
            buttons.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!ShowsButton(b)) continue;
                var eb = b;
                var btn = new Button
                {
                    Text = b.Image == null ? b.Glyph() : "",
                    Image = b.Image,
                    Width = b.Width > 0 ? b.Width : 20,
                    Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Enabled = b.Enabled,
                    TabStop = false,
                    Tag = b
                };
                btn.Click += (s, e) => PerformClick(eb);
                Controls.Add(btn);
                buttons.Add(btn);
            }
            inner.BringToFront();
        }

        /// <summary>Acts as if the user clicked the button.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (!Enabled) return;
            Properties.RaiseButtonClick(this, button);
        }
    }

    /// <summary>An editor with a drop-down; a Combo button or the close-up key opens and closes it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit()
        {
            KeyDown += (s, e) =>
            {
                if (e.Handled) return;
                bool key = e.KeyData == Properties.CloseUpKey.Key || e.KeyData == (Keys.Alt | Keys.Down);
                if (!key) return;
                e.Handled = true;
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }

        /// <summary>A combo box or date picker inside has its own drop-down arrow, standing for the Combo button.</summary>
        protected override bool ShowsButton(EditorButton b) => base.ShowsButton(b) && !(b.Kind == ButtonPredefines.Combo && (inner is ComboBox || inner is DateTimePicker));

        public virtual bool IsPopupOpen => (inner as ComboBox)?.DroppedDown ?? false;
        public virtual void ShowPopup() { if (inner is ComboBox c && !Properties.ReadOnly) c.DroppedDown = true; }
        public virtual void ClosePopup() { if (inner is ComboBox c) c.DroppedDown = false; }
        /// <summary>
        /// CancelPopup here is the same as ClosePopup, and for a combo box the CloseUp that follows
        /// still reports the value as accepted; in DevExpress, CancelPopup closes the popup and
        /// discards the choice, with CloseUp's AcceptValue false.
        /// </summary>
        public void CancelPopup() => ClosePopup();

        public override void PerformClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo && Enabled) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            base.PerformClick(button);
        }

        /// <summary>Opening the inner combo box's list counts as a click of the first Combo button.</summary>
        protected void WireDropDown(ComboBox c)
        {
            c.DropDown += (s, e) =>
            {
                EditorButton combo = Properties.Buttons.FirstOrDefault(b => b.Kind == ButtonPredefines.Combo);
                if (combo != null) Properties.RaiseButtonClick(this, combo);
                Properties.RaisePopup(this);
            };
            // CloseUp always reports AcceptValue true in this stub, even when the list was closed
            // with Escape, unlike DevExpress, which passes false when the popup is cancelled.
            c.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true));
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        string shownItems;

        protected ComboBox Combo => (ComboBox)inner;
        protected override Control CreateEditor()
        {
            var c = new ComboBox { IntegralHeight = false };
            c.SelectedIndexChanged += (s, e) => { if (!updating && c.SelectedIndex >= 0) UserValue(ItemValue(c.SelectedIndex)); };
            WireDropDown(c);
            return c;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected virtual IList ItemsList => Properties.Items;
        protected virtual object ItemValue(int index) => ItemsList[index];
        protected virtual int IndexOfValue(object value)
        {
            IList items = ItemsList;
            for (int i = 0; i < items.Count; i++) if (ValueCompare.Same(ItemValue(i), value)) return i;
            return -1;
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < ItemsList.Count ? ItemValue(value) : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? ItemsList[i] : null; }
            set { int i = ItemsList.IndexOf(value); SelectedIndex = i; }
        }

        protected override void OnEditorTextChanged()
        {
            int i = Combo.SelectedIndex;
            if (i >= 0 && Combo.Text == Combo.GetItemText(Combo.Items[i])) return;
            if (Combo.DropDownStyle == ComboBoxStyle.DropDown) UserValue(Combo.Text);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void ShowValue()
        {
            int i = IndexOfValue(EditValue);
            if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.Text != DisplayText) Combo.Text = DisplayText;
        }

        public override string DisplayText
        {
            get { int i = IndexOfValue(EditValue); return i >= 0 ? Combo.GetItemText(ItemsList[i]) : base.DisplayText; }
        }

        protected internal override void OnPropertiesChanged()
        {
            if (inner != null)
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Enabled = !Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.Standard;
                Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                IList items = ItemsList;
                string sig = string.Join("\u0001", items.Cast<object>().Select(o => o?.GetHashCode().ToString() ?? ""));
                if (sig != shownItems)
                {
                    shownItems = sig;
                    bool was = updating;
                    updating = true;
                    Combo.BeginUpdate();
                    Combo.Items.Clear();
                    foreach (object o in items) Combo.Items.Add(o ?? "");
                    Combo.EndUpdate();
                    updating = was;
                }
                lastIndex = SelectedIndex;
            }
            base.OnPropertiesChanged();
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList ItemsList => Properties.Items;
        protected override object ItemValue(int index) => Properties.Items[index].Value;
    }

    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Properties.BeginUpdate();
            foreach (FontFamily f in FontFamily.Families) Properties.Items.Add(f.Name);
            Properties.EndUpdate();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
    }

    /// <summary>Lists the rows of Properties.DataSource by DisplayMember; EditValue is the picked row's ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected readonly List<object> rows = new List<object>();
        IBindingList watched;

        protected ComboBox Combo => (ComboBox)inner;
        /// <summary>
        /// The drop-down is a plain list that holds each row's display text, one per line, unlike
        /// the DevExpress lookup, whose popup is a grid showing the Properties.Columns under a
        /// header.
        /// </summary>
        protected override Control CreateEditor()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            c.SelectedIndexChanged += (s, e) =>
            {
                if (!updating && c.SelectedIndex >= 0 && c.SelectedIndex < rows.Count) UserValue(Properties.ValueOf(rows[c.SelectedIndex]));
            };
            c.Validating += (s, e) => TakeTypedText();
            WireDropDown(c);
            return c;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add { Properties.ProcessNewValue += value; } remove { Properties.ProcessNewValue -= value; } }

        protected override void OnEditorTextChanged() { }

        /// <summary>Text typed into an editable lookup picks the row it names; unknown text goes to ProcessNewValue.</summary>
        void TakeTypedText()
        {
            if (Combo.DropDownStyle != ComboBoxStyle.DropDown) return;
            string text = Combo.Text;
            if (text == DisplayText) return;
            if (text.Trim() == "") { UserValue(null); return; }
            int i = rows.FindIndex(r => Properties.DisplayOf(r) == text);
            if (i < 0 && Properties.RaiseProcessNewValue(this, new ProcessNewValueEventArgs(text)))
            {
                Reload();
                i = rows.FindIndex(r => Properties.DisplayOf(r) == text);
            }
            if (i >= 0) UserValue(Properties.ValueOf(rows[i]));
            else ShowValue();
        }

        public int ItemIndex
        {
            get { return rows.FindIndex(r => ValueCompare.Same(Properties.ValueOf(r), EditValue)); }
            set { EditValue = value >= 0 && value < rows.Count ? Properties.ValueOf(rows[value]) : null; }
        }
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => ListData.GetValue(GetSelectedDataRow(), fieldName);
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column.FieldName);
        public override string DisplayText => Properties.GetDisplayText(EditValue);
        public override string Text { get { return DisplayText; } set { EditValue = Properties.GetKeyValueByDisplayText(value); } }

        protected override void ShowValue()
        {
            int i = ItemIndex;
            if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = "";
        }

        void Reload()
        {
            IList list = Properties.Rows;
            IBindingList bl = list as IBindingList;
            if (!ReferenceEquals(bl, watched))
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                watched = bl;
                if (watched != null) watched.ListChanged += OnListChanged;
            }
            rows.Clear();
            if (list != null) foreach (object r in list) rows.Add(r);
            bool was = updating;
            updating = true;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (object r in rows) Combo.Items.Add(Properties.DisplayOf(r));
            Combo.EndUpdate();
            updating = was;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            Reload();
            bool was = updating;
            updating = true;
            ShowValue();
            updating = was;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (inner != null)
            {
                bool typing = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly;
                Combo.DropDownStyle = typing ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.AutoCompleteMode = typing ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                Combo.AutoCompleteSource = typing ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
                Combo.Enabled = !Properties.ReadOnly;
                Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                if (Properties.PopupWidth > 0) Combo.DropDownWidth = Properties.PopupWidth;
                Reload();
            }
            base.OnPropertiesChanged();
        }
    }

    public class LookUpEdit : LookUpEditBase { }

    /// <summary>A list of check items in a drop-down; EditValue is the checked values joined by ", ".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        public CheckedComboBoxEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            inner.Click += (s, e) => ShowPopup();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override void OnEditorTextChanged() { }
        public override bool IsPopupOpen => dropDown != null && dropDown.Visible;

        string Separator => Properties.SeparatorChar + " ";
        string Joined() => string.Join(Separator, Properties.Items.GetCheckedValues().Select(v => Convert.ToString(v)));

        /// <summary>Checks the items whose values are listed in value (a separated string or a list) and takes them as EditValue.</summary>
        public void SetEditValue(object value)
        {
            Check(value);
            EditValue = Joined();
        }

        void Check(object value)
        {
            var wanted = new HashSet<string>(value is IEnumerable list && !(value is string)
                ? list.Cast<object>().Select(v => Convert.ToString(v).Trim())
                : Convert.ToString(IsNull(value) ? "" : value).Split(Properties.SeparatorChar).Select(v => v.Trim()).Where(v => v != ""));
            foreach (CheckedListBoxItem i in Properties.Items)
                i.CheckState = wanted.Contains(Convert.ToString(i.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
        }

        public override string DisplayText => string.Join(Separator, Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description));

        protected override void ShowValue()
        {
            if (!IsNull(EditValue) && Convert.ToString(EditValue) != Joined()) Check(EditValue);
            inner.Text = DisplayText;
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            list.ItemCheck += (s, e) =>
            {
                var item = (CheckedListBoxItem)list.Items[e.Index];
                if (!Properties.AllowMultiSelect && e.NewValue == CheckState.Checked)
                    for (int k = 0; k < list.Items.Count; k++) if (k != e.Index && list.GetItemChecked(k)) { list.SetItemChecked(k, false); ((CheckedListBoxItem)list.Items[k]).CheckState = CheckState.Unchecked; }
                item.CheckState = e.NewValue;
            };
            list.Size = new Size(Math.Max(Width, 150), Math.Min(Properties.DropDownRows, Math.Max(1, Properties.Items.Count)) * (Font.Height + 4) + 4);
            dropDown?.Dispose();
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) => { IsModified = true; EditValue = Joined(); ShowValue(); };
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() { dropDown?.Close(); }
    }

    /// <summary>A date editor over a DateTimePicker; an empty EditValue (null) shows a blank box.</summary>
    public class DateEdit : PopupBaseEdit
    {
        DateTimePicker Picker => (DateTimePicker)inner;
        protected override Control CreateEditor()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom };
            p.ValueChanged += (s, e) => { if (!updating) UserValue(Shown(p.Value)); };
            p.CloseUp += (s, e) => { if (!updating && IsNull(EditValue)) UserValue(Shown(p.Value)); };
            p.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly) { EditValue = null; e.Handled = true; }
            };
            return p;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get { return AsDate(EditValue) ?? DateTime.MinValue; } set { EditValue = value; } }

        /// <summary>The format shown: the mask or display format when given, else the short date.</summary>
        internal string Pattern
        {
            get
            {
                string f = Properties.Mask.EditMask != "" && Properties.Mask.MaskType != MaskType.Numeric ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
                if (f == "" || f == "d") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                if (f == "g") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                if (f == "G") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                if (f == "t") return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                if (f == "T") return CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                if (f == "D") return CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
                return f;
            }
        }
        DateTime Shown(DateTime v) => Pattern.IndexOfAny(new[] { 'H', 'h', 'm' }) >= 0 ? v : v.Date;

        internal static DateTime? AsDate(object v)
        {
            if (v is DateTime d) return d;
            if (IsNull(v) || (v is string s && s.Trim() == "")) return null;
            try { return Convert.ToDateTime(v); } catch (FormatException) { return null; } catch (InvalidCastException) { return null; }
        }

        public override string DisplayText { get { DateTime? d = AsDate(EditValue); return d.HasValue ? d.Value.ToString(Pattern) : ""; } }
        public override string Text { get { return DisplayText; } set { EditValue = AsDate(value); } }

        protected override void ShowValue()
        {
            DateTime? d = AsDate(EditValue);
            if (d.HasValue)
            {
                Picker.CustomFormat = Pattern;
                DateTime v = d.Value;
                if (v < Picker.MinDate) v = Picker.MinDate;
                if (v > Picker.MaxDate) v = Picker.MaxDate;
                Picker.Value = v;
            }
            else Picker.CustomFormat = " ";
        }

        protected internal override void OnPropertiesChanged()
        {
            if (inner != null)
            {
                Picker.MinDate = Properties.MinValue > DateTimePicker.MinimumDateTime ? Properties.MinValue : DateTimePicker.MinimumDateTime;
                Picker.MaxDate = Properties.MaxValue > DateTimePicker.MinimumDateTime ? Properties.MaxValue : DateTimePicker.MaximumDateTime;
                Picker.Enabled = !Properties.ReadOnly;
            }
            base.OnPropertiesChanged();
        }

        /// <summary>
        /// In this stub the calendar's open state is not tracked, so IsPopupOpen is false and
        /// ClosePopup does nothing, even while the picker's calendar is showing; DevExpress reports
        /// and closes its popup calendar.
        /// </summary>
        public override bool IsPopupOpen => false;
        public override void ShowPopup() { Picker.Focus(); SendKeys.Send("%{DOWN}"); }
        public override void ClosePopup() { }
    }

    public class TimeEdit : ButtonEdit
    {
        DateTimePicker Picker => (DateTimePicker)inner;
        protected override Control CreateEditor()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, ShowUpDown = true };
            p.ValueChanged += (s, e) => { if (!updating) UserValue(p.Value); };
            return p;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        /// <summary>The first button is the spin button, which the picker shows itself.</summary>
        protected override bool ShowsButton(EditorButton b) => base.ShowsButton(b) && Properties.Buttons.IndexOf(b) > 0;
        public DateTime Time { get { return DateEdit.AsDate(EditValue) ?? DateTime.MinValue; } set { EditValue = value; } }
        protected override void OnEditorTextChanged() { }
        string Pattern => Properties.Mask.EditMask != "" ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString != "" ? Properties.DisplayFormat.FormatString : CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        public override string DisplayText { get { DateTime? d = DateEdit.AsDate(EditValue); return d.HasValue ? d.Value.ToString(Pattern) : ""; } }
        public override string Text { get { return DisplayText; } set { EditValue = DateEdit.AsDate(value); } }
        protected override void ShowValue()
        {
            DateTime? d = DateEdit.AsDate(EditValue);
            Picker.CustomFormat = d.HasValue ? Pattern : " ";
            if (d.HasValue && d.Value >= DateTimePicker.MinimumDateTime) Picker.Value = d.Value;
        }
    }

    public class BaseSpinEdit : ButtonEdit { }

    /// <summary>A number editor over a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        NumericUpDown Spin => (NumericUpDown)inner;
        public SpinEdit() { InitValue(0m); ShowValue(); }
        protected override Control CreateEditor()
        {
            var n = new NumericUpDown { Minimum = -1000000000m, Maximum = 1000000000m };
            n.ValueChanged += (s, e) => { if (!updating) UserValue(n.Value); };
            return n;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get { return ToDecimal(EditValue); } set { EditValue = value; } }
        protected override void OnEditorTextChanged() { }
        /// <summary>The first button is the spin button, which the NumericUpDown shows itself.</summary>
        protected override bool ShowsButton(EditorButton b) => base.ShowsButton(b) && Properties.Buttons.IndexOf(b) > 0;
        static decimal ToDecimal(object v) { try { return IsNull(v) ? 0m : Convert.ToDecimal(v); } catch (FormatException) { return 0m; } }
        public override string DisplayText => Spin.Text;

        protected override void ShowValue()
        {
            decimal v = ToDecimal(EditValue);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v));
        }

        protected internal override void OnPropertiesChanged()
        {
            if (inner != null)
            {
                // In DevExpress, MinValue and MaxValue both 0 mean no limit; this stub then limits
                // the value to the range from -1,000,000,000 to 1,000,000,000, and ShowValue clips
                // any larger value to those bounds.
                bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
                Spin.Minimum = limited ? Properties.MinValue : -1000000000m;
                Spin.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : 1000000000m;
                Spin.Increment = Properties.Increment;
                string m = Properties.Mask.EditMask ?? "";
                int places = 0;
                if (m.Length > 1 && (m[0] == 'n' || m[0] == 'N' || m[0] == 'f' || m[0] == 'F')) int.TryParse(m.Substring(1), out places);
                else if (m.Contains(".")) places = m.Length - m.IndexOf('.') - 1;
                else if (m == "" && Properties.IsFloatValue) places = 2;
                Spin.DecimalPlaces = Math.Max(0, Math.Min(10, places));
                Spin.ReadOnly = Properties.ReadOnly;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A color editor: a swatch with a button that opens the color dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit()
        {
            InitValue(Color.Black);
            inner.Click += (s, e) => ShowPopup();
            ShowValue();
        }
        protected override Control CreateEditor() => new Label { BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleLeft };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override void OnEditorTextChanged() { }

        public Color Color
        {
            get
            {
                object v = EditValue;
                if (v is Color c) return c;
                if (v is int i) return Color.FromArgb(i);
                return Color.Empty;
            }
            set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        }

        public override string DisplayText { get { Color c = Color; return c.IsEmpty ? "" : c.IsNamedColor ? c.Name : c.R + ", " + c.G + ", " + c.B; } }

        protected override void ShowValue()
        {
            Color c = Color;
            inner.BackColor = c.IsEmpty ? SystemColors.Window : c;
            inner.ForeColor = c.GetBrightness() < 0.5 ? Color.White : Color.Black;
            inner.Text = DisplayText;
        }

        /// <summary>
        /// ColorEdit here opens the system color dialog as a modal window and never reports an open
        /// popup, unlike DevExpress, whose drop-down shows color palettes under the editor.
        /// </summary>
        public override bool IsPopupOpen => false;
        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            using (var d = new ColorDialog { Color = Color, FullOpen = true })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) { IsModified = true; Color = d.Color; }
        }
    }

    public class ColorPickEdit : ColorEdit { }

    /// <summary>Shows Properties.PopupControl in a drop-down under the editor.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        public PopupContainerEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            inner.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override void OnEditorTextChanged() { }
        public override bool IsPopupOpen => dropDown != null && dropDown.Visible;

        public override void ShowPopup()
        {
            Control content = Properties.PopupControl;
            if (content == null || Properties.ReadOnly) return;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
                dropDown.Closed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true));
            }
            dropDown.Items.Clear();
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = content.Size };
            content.Visible = true;
            dropDown.Items.Add(host);
            dropDown.Size = new Size(Math.Max(Width, content.Width) + 2, content.Height + 2);
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }

        public override void ClosePopup() { dropDown?.Close(); }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            inner.Font = new Font(Font, FontStyle.Underline);
            inner.ForeColor = Color.Blue;
            inner.DoubleClick += (s, e) => ShowBrowser();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add { Properties.OpenLink += value; } remove { Properties.OpenLink -= value; } }

        /// <summary>Raises OpenLink; if no handler took it, opens the link with the system.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            if (Properties.RaiseOpenLink(this, e) || IsNull(e.EditValue)) return;
            try { System.Diagnostics.Process.Start(e.EditValue.ToString()); }
            catch (Exception ex) when (ex is Win32Exception || ex is FileNotFoundException || ex is InvalidOperationException) { }
        }
    }

    /// <summary>A check box; EditValue holds true/false (or ValueChecked/ValueUnchecked).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { AutoSize = false };
        bool lastChecked;
        public CheckEdit()
        {
            InitValue(false);
            Host(box);
            box.CheckedChanged += (s, e) => UserValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            Size = new Size(75, 19);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked { get { return IsChecked(EditValue); } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        /// <summary>
        /// Only Checked and Unchecked exist here, so setting CheckState.Indeterminate leaves the
        /// box unchecked, unlike DevExpress, where Properties.AllowGrayed gives a third, grayed
        /// state.
        /// </summary>
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public override string DisplayText => Properties.Caption;

        bool IsChecked(object v)
        {
            if (ValueCompare.Same(v, Properties.ValueChecked)) return true;
            if (IsNull(v) || ValueCompare.Same(v, Properties.ValueUnchecked)) return false;
            if (v is bool b) return b;
            if (v is string s) { bool r; return bool.TryParse(s.Trim(), out r) ? r : s.Trim() == "1"; }
            try { return Convert.ToDecimal(v) != 0; } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Checked == lastChecked) return;
            lastChecked = Checked;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ShowValue()
        {
            box.Checked = Checked;
            box.Text = Properties.Caption;
        }

        protected internal override void OnPropertiesChanged()
        {
            box.AutoCheck = !Properties.ReadOnly;
            box.Appearance = Properties.CheckStyle == CheckStyles.Radio ? Appearance.Normal : Appearance.Normal;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the picked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly Panel panel = new Panel();
        readonly List<RadioButton> radios = new List<RadioButton>();
        int lastIndex = -1;
        public RadioGroup()
        {
            Host(panel);
            panel.Layout += (s, e) => Arrange();
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        public override string DisplayText { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void ShowValue()
        {
            int i = SelectedIndex;
            lastIndex = i;
            for (int k = 0; k < radios.Count; k++) radios[k].Checked = k == i;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (radios.Count != Properties.Items.Count || radios.Where((r, k) => r.Tag != Properties.Items[k]).Any())
            {
                foreach (var r in radios) { panel.Controls.Remove(r); r.Dispose(); }
                radios.Clear();
                foreach (RadioGroupItem item in Properties.Items)
                {
                    var it = item;
                    var r = new RadioButton { Text = item.Description, Tag = item, Enabled = item.Enabled, AutoSize = false };
                    r.CheckedChanged += (s, e) => { if (r.Checked) UserValue(it.Value); };
                    radios.Add(r);
                    panel.Controls.Add(r);
                }
                Arrange();
            }
            foreach (var r in radios) r.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        void Arrange()
        {
            int n = radios.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : (panel.Width >= panel.Height * 2 ? n : 1);
            int rowsCount = (n + cols - 1) / cols;
            int w = Math.Max(1, panel.ClientSize.Width / cols), h = Math.Max(1, panel.ClientSize.Height / rowsCount);
            for (int k = 0; k < n; k++)
                radios[k].Bounds = new Rectangle((k % cols) * w + 2, (k / cols) * h, w - 2, Math.Min(h, 24));
        }
    }

    /// <summary>Shows an image; EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit()
        {
            Host(box);
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get { return box.Image; } set { EditValue = value; } }
        public BorderStyles BorderStyle { get { return Properties.BorderStyle; } set { Properties.BorderStyle = value; OnPropertiesChanged(); } }

        protected override void ShowValue()
        {
            object v = EditValue;
            if (v is Image img) box.Image = img;
            else if (v is byte[] bytes && bytes.Length > 0)
            {
                try { box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            }
            else box.Image = null;
        }

        protected internal override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Clip: box.SizeMode = PictureBoxSizeMode.Normal; break;
                default: box.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            box.ContextMenuStrip = Properties.ContextMenuStrip;
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A progress bar; Position is its EditValue.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar();
        public ProgressBarControl()
        {
            InitValue(0);
            Host(bar);
            Size = new Size(100, 18);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get { return IsNull(EditValue) ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }
        public void Increment(int value) { Position += value; }

        protected override void ShowValue()
        {
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            bar.Update();
        }

        protected internal override void OnPropertiesChanged()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Properties.Maximum;
            base.OnPropertiesChanged();
        }
    }
}

// Stand-in for the DevExpress WinForms suite (not served anywhere): the layout control of
// DevExpress.XtraLayout, written on System.Windows.Forms from how this project's code calls it. Items put
// their control (with a caption label) at their Location/Size inside their group; groups made with AddGroup
// stack one under another.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Places real WinForms controls on a scrolling control: any change to an item, a group's items
    /// or Root calls Arrange, which does nothing while a BeginUpdate or BeginInit count is open.
    /// Otherwise Place walks Root, positioning each shown item's control and caption label and
    /// stacking added groups, and Arrange hides or drops controls no longer placed.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public enum AutoSizeModes { Default, UseMinSize, UseMaxSize, UseMinAndMaxSize, UseMaximumSize = UseMaxSize, ResizeToMinSize }
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class LayoutAppearance
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    /// <summary>A piece of a layout: a place (Location, Size) and a caption.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        string text = "";
        internal LayoutControlGroup ParentGroup;
        internal bool LocationSet;
        Point location;

        public BaseLayoutItem()
        {
            AppearanceItemCaption.Changed += (s, e) => Owner?.Arrange();
        }
        public string Name { get; set; } = "";
        public string CustomizationFormText { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Owner?.Arrange(); } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public Point Location { get { return location; } set { location = value; LocationSet = true; } }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        /// <summary>
        /// MinSize, MaxSize, Padding, SizeConstraintsType and TextAlignMode are stored but never
        /// read, so items are not held to these limits, unlike DevExpress.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Utils.Padding Padding { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Owner?.Arrange(); } }
        /// <summary>
        /// Only Never counts as hidden in this stub, so an OnlyInCustomization item is placed and
        /// shown at runtime, unlike DevExpress, where it appears only while the layout is being
        /// customized.
        /// </summary>
        public bool IsHidden => visibility == LayoutVisibility.Never;
        internal virtual LayoutControl Owner => ParentGroup?.Owner;
        public virtual void BeginInit() { }
        public virtual void EndInit() { Owner?.Arrange(); }
    }

    public class LayoutItemContainer : BaseLayoutItem { }

    /// <summary>Shows a control with its caption.</summary>
    public class LayoutControlItem : LayoutItemContainer
    {
        Control control;
        internal Label Caption;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; layout?.Root.Items.Add(this); }
        public Control Control
        {
            get { return control; }
            set { control = value; Owner?.Arrange(); }
        }
        public Size ControlMinSize { get; set; }
        public Size ControlMaxSize { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label Label;
    }

    /// <summary>
    /// Takes up its place but draws nothing and cannot be dragged, unlike the DevExpress splitter,
    /// which the user drags to resize the items beside it.
    /// </summary>
    public class SplitterItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { item.ParentGroup = owner; base.InsertItem(index, item); owner.Owner?.Arrange(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Owner?.Arrange(); }
        protected override void ClearItems() { base.ClearItems(); owner.Owner?.Arrange(); }
    }

    public class OptionsItemText { public int TextToControlDistance { get; set; } = 5; public bool TextAlignMode { get; set; } }

    /// <summary>A group of layout items, with an optional caption and border.</summary>
    public class LayoutControlGroup : LayoutItemContainer
    {
        internal LayoutControl RootOf;
        internal bool Stacked;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        /// <summary>
        /// A bordered group with a visible caption only gets a top inset of one text line here; no
        /// frame or caption text is drawn, unlike DevExpress, which draws both.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Place never reads these, so a collapsed group still shows all its items and no expand
        /// button appears, unlike DevExpress.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        internal override LayoutControl Owner => RootOf ?? base.Owner;

        public LayoutControlItem AddItem(string text, Control control)
        {
            var i = new LayoutControlItem { Text = text, Control = control };
            Items.Add(i);
            return i;
        }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlItem AddItem(BaseLayoutItem item) { Items.Add(item); return item as LayoutControlItem; }
        public LayoutControlGroup AddGroup(string text)
        {
            int w = Owner != null && Owner.Root == this ? Owner.ClientSize.Width : Size.Width;
            var g = new LayoutControlGroup { Text = text, Stacked = true, Size = new Size(Math.Max(10, w), 0) };
            Items.Add(g);
            return g;
        }
        public LayoutControlGroup AddGroup() => AddGroup("");
    }

    public class OptionsView { public AutoSizeModes AutoSizeInLayoutControl { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>Places the items of Root on itself; scrolls when they don't fit.</summary>
    public class LayoutControl : ScrollableControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int updating;
        readonly HashSet<Control> hidden = new HashSet<Control>(), captions = new HashSet<Control>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
            Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            Size = new Size(200, 200);
        }
        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (root != null) { root.RootOf = this; if (root.Size.IsEmpty) root.Size = ClientSize; }
                Arrange();
            }
        }
        /// <summary>
        /// No customization menu or form exists in this stub; this flag and the options objects are
        /// only stored.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        public LayoutControlGroup AddGroup(string text) => Root.AddGroup(text);
        public LayoutControlItem AddItem(string text, Control control) => Root.AddItem(text, control);
        public LayoutControlItem AddItem() => Root.AddItem();
        public void Clear() { Root.Items.Clear(); Arrange(); }
        /// <summary>
        /// Both flags are ignored, so hidden items are not handled apart and no items or controls
        /// are disposed, unlike DevExpress, which honours them.
        /// </summary>
        public void Clear(bool clearHiddenItems, bool disposeItemAndControls) => Clear();
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Arrange(); } }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (root != null && root.Stacked == false) Arrange(); }

        /// <summary>Puts every shown item's control (and caption) at its place; drops the controls of removed items.
        /// The layout manages its controls' visibility: a shown item shows its control, even one hidden in code.</summary>
        internal void Arrange()
        {
            if (updating > 0 || root == null) return;
            SuspendLayout();
            var keep = new HashSet<Control>();
            Place(root, AutoScrollPosition.X, AutoScrollPosition.Y, keep);
            foreach (Control c in Controls.Cast<Control>().ToList())
            {
                if (keep.Contains(c)) { hidden.Remove(c); c.Visible = true; }
                else if (captions.Contains(c)) { Controls.Remove(c); captions.Remove(c); }
                else if (hidden.Add(c)) c.Visible = false;
            }
            ResumeLayout();
        }

        int Place(LayoutControlGroup g, int x0, int y0, HashSet<Control> keep)
        {
            int inset = g.GroupBordersVisible && g.TextVisible && g != root ? Font.Height + 8 : 0;
            int stackY = y0 + inset, bottom = stackY;
            int width = g == root ? ClientSize.Width : Math.Max(g.Size.Width, 10);
            int[] up = Closed(g);
            int Up(int y) => up[Math.Max(0, Math.Min(y, up.Length - 1))];
            foreach (BaseLayoutItem item in g.Items)
            {
                if (item.IsHidden) continue;
                if (item is LayoutControlGroup sub)
                {
                    if (sub.Size.Width <= 10) sub.Size = new Size(width, sub.Size.Height);
                    int gx = x0 + (sub.Stacked ? 0 : sub.Location.X), gy = sub.Stacked ? stackY : y0 + inset + sub.Location.Y - Up(sub.Location.Y);
                    int end = Place(sub, gx, gy, keep);
                    if (sub.Stacked) { sub.Size = new Size(sub.Size.Width, end - gy); stackY = end; }
                    bottom = Math.Max(bottom, end);
                    continue;
                }
                Size size = item.Size;
                if (size.Width <= 0) size.Width = width;
                if (size.Height <= 0) size.Height = Math.Max(24, (item as LayoutControlItem)?.Control?.Height ?? 24);
                var r = item.LocationSet ? new Rectangle(x0 + item.Location.X, y0 + inset + item.Location.Y - Up(item.Location.Y), size.Width, size.Height) : new Rectangle(x0, stackY, size.Width, size.Height);
                int textW = 0;
                if (item.TextVisible && item.Text != "" && !(item is EmptySpaceItem))
                {
                    textW = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, item.AppearanceItemCaption.Font ?? Font).Width + 2;
                    Label l = item is SimpleLabelItem sl ? (sl.Label ?? (sl.Label = new Label())) : item is LayoutControlItem ci ? (ci.Caption ?? (ci.Caption = new Label())) : null;
                    if (l != null)
                    {
                        l.Text = item.Text;
                        l.AutoSize = false;
                        l.TextAlign = ContentAlignment.MiddleLeft;
                        if (item.AppearanceItemCaption.Font != null) l.Font = item.AppearanceItemCaption.Font;
                        if (!item.AppearanceItemCaption.ForeColor.IsEmpty) l.ForeColor = Color.FromArgb(255, item.AppearanceItemCaption.ForeColor);   // drawn as by GDI, which takes no alpha
                        l.Bounds = item is SimpleLabelItem ? r : new Rectangle(r.X + 2, r.Y, textW, r.Height);
                        if (l.Parent != this) { Controls.Add(l); captions.Add(l); }
                        keep.Add(l);
                    }
                }
                if (item is LayoutControlItem li && li.Control != null)
                {
                    int gap = textW > 0 ? item.TextToControlDistance : 0;
                    Control c = li.Control;
                    if (c.Parent != this) Controls.Add(c);
                    c.Bounds = new Rectangle(r.X + 2 + textW + gap, r.Y + 2, Math.Max(10, r.Width - textW - gap - 4), Math.Max(c.Height, Math.Min(r.Height - 4, c.Height)));
                    keep.Add(c);
                }
                bottom = Math.Max(bottom, r.Bottom);
                stackY = Math.Max(stackY, r.Bottom);
            }
            return bottom;
        }

        /// <summary>For each height y of the group, how much of it above y only hidden placed items fill: those rows
        /// close up, as the real layout gives a hidden item's space to the items after it.</summary>
        static int[] Closed(LayoutControlGroup g)
        {
            var placed = g.Items.Where(i => i.LocationSet && i.Size.Height > 0).ToList();
            int end = placed.Count == 0 ? 0 : Math.Max(0, placed.Max(i => i.Location.Y + i.Size.Height));
            var fill = new int[end];
            foreach (BaseLayoutItem i in placed)
                for (int y = Math.Max(0, i.Location.Y); y < i.Location.Y + i.Size.Height; y++) fill[y] |= i.IsHidden ? 1 : 2;
            var up = new int[end + 1];
            for (int y = 0; y < end; y++) up[y + 1] = up[y] + (fill[y] == 1 ? 1 : 0);
            return up;
        }
    }
}

namespace DevExpress.XtraLayout.Customization { internal class CustomizationPlaceholder { } }
namespace DevExpress.XtraLayout.Helpers { internal class HelpersPlaceholder { } }
namespace DevExpress.Utils.Controls { internal class ControlsPlaceholder { } }

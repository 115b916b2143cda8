// Stand-in for the DevExpress WinForms suite (not served anywhere): DevExpress.Utils, .Utils.Menu,
// .LookAndFeel and .Data, written on System.Windows.Forms from how this project's code calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        internal ContentAlignment ToContentAlignment(ContentAlignment dflt)
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : HAlignment == HorzAlignment.Near ? 0 : -1;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : VAlignment == VertAlignment.Center ? 1 : -1;
            if (h < 0) h = ((int)dflt & 0x444) != 0 ? 2 : ((int)dflt & 0x222) != 0 ? 1 : 0;
            if (v < 0) v = (int)dflt >= 0x100 ? 2 : (int)dflt >= 0x10 ? 1 : 0;
            return (ContentAlignment)((1 << h) << (4 * v));
        }

        internal TextFormatFlags ToFlags()
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            if (HAlignment == HorzAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (HAlignment == HorzAlignment.Far) f |= TextFormatFlags.Right;
            if (VAlignment == VertAlignment.Bottom) f |= TextFormatFlags.Bottom;
            else if (VAlignment != VertAlignment.Top) f |= TextFormatFlags.VerticalCenter;
            f |= WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            return f;
        }
    }

    /// <summary>Colors, font and text options of an element. Setting a color or the font raises Changed,
    /// which the owning control applies to what it shows.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        public event EventHandler Changed;
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts the colors and font that were set on the given control.</summary>
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty)
                try { c.BackColor = backColor; }
                catch (ArgumentException) { c.BackColor = Color.Empty; }   // transparent on a control that can't be: the parent's colour shows
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceDefault : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatString != "" && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    /// <summary>A key combination, as shortcuts are given to bar items, editor buttons and close-up keys.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public KeyShortcut() : this(Keys.None) { }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : "";
    }

    public class SuperToolTip { }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public Control SelectedControl { get; internal set; }
        public object Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        /// <summary>
        /// This event is never raised in this stub, and the controller shows no tooltips, so
        /// AllowHtmlText and ToolTipType change nothing. A DevExpress ToolTipController raises
        /// GetActiveObjectInfo as the pointer moves over a control it serves, then shows a tip for
        /// the info the handler returns.
        /// </summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
    }

    /// <summary>A list of images, the way forms give bars and editors their icons.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public object ImageStream
        {
            get { return list.ImageStream; }
            set
            {
                if (value is ImageListStreamer s) list.ImageStream = s;
                else if (value is ImageCollectionStreamer c)
                    for (int i = 0; i < c.Count; i++) InsertAt(-1, "", null);
            }
        }
        public void AddImage(Image image) => list.Images.Add(image);
        public void AddImage(Image image, string key) => list.Images.Add(key, image);
        public void InsertImage(Image image, string key, Type resourceType, string resourceName, int index)
            => InsertAt(index, key, image);
        public void InsertImage(Image image, string key, Type resourceType, int index)
            => InsertAt(index, key, image);
        public void InsertGalleryImage(string name, string resourceName, Image image, int index)
            => InsertAt(index, name, image);
        void InsertAt(int index, string key, Image image)
        {
            if (image == null) image = new Bitmap(Math.Max(1, ImageSize.Width), Math.Max(1, ImageSize.Height));
            var keep = new List<KeyValuePair<string, Image>>();
            for (int i = 0; i < list.Images.Count; i++) keep.Add(new KeyValuePair<string, Image>(list.Images.Keys[i], list.Images[i]));
            if (index < 0 || index > keep.Count) index = keep.Count;
            keep.Insert(index, new KeyValuePair<string, Image>(key, image));
            list.Images.Clear();
            foreach (var kv in keep) list.Images.Add(kv.Key ?? "", kv.Value);
        }
        internal Image Get(int index) => index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        internal ImageList ImageList => list;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The images a designer stores for an ImageCollection. The forms' resources hold only how many images it had
    /// (its images are blank placeholders), as a string the converter below turns into a streamer.
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(int count) { Count = count; }
        public int Count { get; }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            => value is string text ? new ImageCollectionStreamer(int.Parse(text.Trim())) : base.ConvertFrom(context, culture, value);
    }

    internal static class ImageLists
    {
        /// <summary>The image at index from an ImageList or ImageCollection, or null.</summary>
        public static Image Get(object images, int index)
        {
            if (index < 0) return null;
            if (images is ImageList il) return index < il.Images.Count ? il.Images[index] : null;
            if (images is ImageCollection ic) return ic.Get(index);
            return null;
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What editors and grids are given as their menu manager (the BarManager).</summary>
    public interface IDXMenuManager { }

    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public event EventHandler Click;
        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem CreateItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += (s, e) => OnClick();
            return t;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem CreateItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            AddItems(t.DropDownItems, Items);
            return t;
        }

        internal static void AddItems(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            bool first = true;
            foreach (DXMenuItem i in items)
            {
                if (i.BeginGroup && !first) target.Add(new ToolStripSeparator());
                target.Add(i.CreateItem());
                first = false;
            }
        }
    }

    /// <summary>A menu shown as a context menu strip over a control.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        /// <summary>
        /// The beforePopup handler is ignored in this stub. In DevExpress this constructor
        /// subscribes it to the menu's BeforePopup event, which is raised before the menu opens.
        /// </summary>
        public DXPopupMenu(EventHandler beforePopup) { }

        internal void ShowOn(Control control, Point pt)
        {
            var strip = new ContextMenuStrip();
            AddItems(strip.Items, Items);
            strip.Closed += (s, e) => control.BeginInvoke(new MethodInvoker(strip.Dispose));
            strip.Show(control, pt);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin, WindowsXP }

    /// <summary>Skin and style settings. A control's settings follow the default ones while
    /// UseDefaultLookAndFeel is on, and StyleChanged is raised when either changes.</summary>
    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel(null, false) { UseDefaultLookAndFeel = false });

        string skinName = "DevExpress Style";
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        bool useDefault = true;
        UserLookAndFeel parent;

        public UserLookAndFeel(object owner) : this(owner, true) { }
        UserLookAndFeel(object owner, bool followDefault)
        {
            Owner = owner;
            if (followDefault) ParentLookAndFeel = Default;
        }
        public object Owner { get; }
        public event EventHandler StyleChanged;

        public UserLookAndFeel ParentLookAndFeel
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.StyleChanged -= OnParentChanged;
                parent = value;
                if (parent != null) parent.StyleChanged += OnParentChanged;
            }
        }
        void OnParentChanged(object s, EventArgs e) { if (useDefault) OnStyleChanged(); }
        UserLookAndFeel Active => useDefault && parent != null ? parent.Active : this;

        public string SkinName { get { return Active.skinName; } set { skinName = value ?? ""; UseDefaultLookAndFeel = false; OnStyleChanged(); } }
        public LookAndFeelStyle Style { get { return Active.style; } set { style = value; UseDefaultLookAndFeel = false; OnStyleChanged(); } }
        public bool UseDefaultLookAndFeel { get { return useDefault; } set { useDefault = value; } }
        public bool TouchUI { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public void SetSkinStyle(string skin) { SkinName = skin; Style = LookAndFeelStyle.Skin; }
        public void SetUltraFlatStyle() { Style = LookAndFeelStyle.UltraFlat; }
        void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The component that carries the application's default look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

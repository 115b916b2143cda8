// Stand-in for the DevExpress WinForms suite (not served anywhere): DevExpress.XtraBars (bar manager, bars,
// bar items, popup menus) and .XtraBars.Alerter, written on WinForms tool strips from how this project's
// code calls them. Bars become a MenuStrip / ToolStrip / StatusStrip in the form's bar dock controls, and
// their items become tool-strip items that raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { All, Top, Bottom, Left, Right, Floating, Standalone }
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None, Caption, PaintStyle, Width, KeyTip }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public string Caption => Item.Caption;
        public bool BeginGroup { get; set; }
    }

    /// <summary>How a bar, sub-menu or popup menu shows an item.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, SuperToolTip superTip, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { PaintStyle = paintStyle; Visible = visible; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) => base.AddRange(links);
    }

    /// <summary>A command shown on bars and menus; each shown copy is a ToolStripItem kept in step with it.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;
        int imageIndex = -1;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public BarManager Manager { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Image LargeGlyph { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Acts as a click: raises ItemClick here and on the manager.</summary>
        public void PerformClick()
        {
            var e = new ItemClickEventArgs(this, new BarItemLink(this));
            OnClick(e);
        }
        protected virtual void OnClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }

        internal Image Image => glyph ?? ImageLists.Get(Manager?.Images, imageIndex);
        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>Shows the item's state on every tool-strip copy.</summary>
        protected void Update()
        {
            foreach (ToolStripItem t in shown) UpdateItem(t);
        }
        protected virtual void UpdateItem(ToolStripItem t)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Visible = IsVisible;
            t.Image = PaintStyle == BarItemPaintStyle.Caption && !(t.Owner is ToolStripDropDown) ? null : Image;
            t.ToolTipText = Hint ?? "";
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        internal ToolStripItem CreateStripItem(ToolStrip owner, bool inMenu)
        {
            ToolStripItem t = NewStripItem(owner, inMenu);
            t.Tag = this;
            shown.Add(t);
            t.Disposed += (s, e) => shown.Remove(t);
            UpdateItem(t);
            return t;
        }
        protected virtual ToolStripItem NewStripItem(ToolStrip owner, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton { DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || Image == null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image };
            t.Click += (s, e) => { if (Enabled) PerformClick(); };
            return t;
        }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLinkCollection() { }
        internal BarItemLinkCollection(BarItem item) { Add(new BarItemLink(item)); }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        /// <summary>
        /// ButtonStyle and Down are only stored. A Check-style button neither toggles Down on click
        /// nor shows as pressed, unlike DevExpress, where a Check button flips Down on each click
        /// and draws it.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get; set; }
    }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    /// <summary>A bar item with a check state; a click flips Checked and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Update();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this)));
            }
        }
        protected override void OnClick(ItemClickEventArgs e) { Checked = !Checked; base.OnClick(e); }
        protected override void UpdateItem(ToolStripItem t)
        {
            base.UpdateItem(t);
            if (t is ToolStripMenuItem m) m.Checked = isChecked;
            else if (t is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        public BarStaticItemSize Size { get; set; }
        protected override ToolStripItem NewStripItem(ToolStrip owner, bool inMenu)
        {
            ToolStripItem t = owner is StatusStrip ? new ToolStripStatusLabel() : inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
            t.Click += (s, e) => { if (Enabled) PerformClick(); };
            return t;
        }
    }
    public enum BarStaticItemSize { None, Content, Spring }

    /// <summary>A sub-menu; its links open below it.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        /// <summary>
        /// ItemLinks is never filled or read in this stub. AddItem and AddItems go to
        /// LinksPersistInfo only, and only that list is shown. In DevExpress, added items appear in
        /// ItemLinks.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event EventHandler Popup;
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); Rebuild(); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) LinksPersistInfo.Add(new LinkPersistInfo(i)); Rebuild(); }
        public void ClearLinks() { LinksPersistInfo.Clear(); Rebuild(); }
        int updating;
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Rebuild(); } }

        void Rebuild()
        {
            if (updating > 0) return;
            foreach (ToolStripItem t in shown.ToList()) Fill(DropDownOf(t), t.Owner);
        }
        static ToolStripItemCollection DropDownOf(ToolStripItem t) => (t as ToolStripDropDownItem)?.DropDownItems;

        void Fill(ToolStripItemCollection items, ToolStrip owner)
        {
            if (items == null) return;
            items.Clear();
            BarManager.AddLinks(items, owner, LinksPersistInfo, true);
        }

        protected override ToolStripItem NewStripItem(ToolStrip owner, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu || owner is MenuStrip ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            Fill(t.DropDownItems, owner);
            return t;
        }
    }

    /// <summary>A sub-menu listing look-and-feel skins.</summary>
    public class SkinBarSubItem : BarSubItem { }

    /// <summary>
    /// No editor is ever shown here. The item appears, through BarItem, as a plain button or menu
    /// item, and setting EditValue only stores it without raising EditValueChanged. In DevExpress,
    /// the editor of the Edit repository item is shown on the bar and EditValueChanged fires when
    /// the value changes.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
        public int Width { get; set; } = 100;
        public event EventHandler EditValueChanged;
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar, main menu or status bar of a BarManager.</summary>
    public class Bar
    {
        bool visible = true;
        internal ToolStrip strip;
        public Bar() { }
        public Bar(BarManager manager, string name) { Manager = manager; BarName = name; manager?.Bars.Add(this); }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); Manager?.Build(); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) LinksPersistInfo.Add(new LinkPersistInfo(i)); Manager?.Build(); }
    }

    /// <summary>Where bars dock on the form; the tool strips of its bars sit inside it.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
        public BarDockStyle DockStyle { get; set; }

        internal void Fit()
        {
            int h = 0;
            foreach (Control c in Controls) if (c.Visible) h += c.Height;
            if (Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom || Dock == System.Windows.Forms.DockStyle.None) Height = h;
            else Width = 0;
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.SizeChanged += (s, a) => Fit(); e.Control.VisibleChanged += (s, a) => Fit(); }
    }

    public class StandaloneBarDockControl : BarDockControl { }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public string PaintStyleName { get; set; }
        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarPropertiesBar
    {
        public bool AllowLinkLighting { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarDockControls : List<BarDockControl> { }

    /// <summary>Holds the bars and items of a form and puts them on it as tool strips.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        int init;
        Control form;
        public BarManager() { Bars.Manager = this; }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarCollection Bars { get; } = new BarCollection();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get { return form; } set { form = value; Build(); } }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object DockManager { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e) => ItemClick?.Invoke(item, e);

        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Build(); } }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Build();

        /// <summary>Puts each bar as a tool strip into the form's bar dock control of its side.</summary>
        internal void Build()
        {
            if (init > 0 || form == null) return;
            foreach (BarItem i in Items) if (i.Manager == null) i.Manager = this;
            foreach (BarDockControl d in DockControls) d.Manager = this;
            foreach (Bar bar in Bars)
            {
                bar.Manager = this;
                // Only a standalone bar with its dock control, and Bottom, get their own place.
                // Left, Right and None bars all land in the top dock control, and DockCol and
                // DockRow are ignored, so bars stack in the order of Bars. DevExpress docks Left
                // and Right bars at the sides and floats the others.
                Control host = bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null ? bar.StandaloneBarDockControl : DockControlFor(bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top);
                if (bar.strip != null) { bar.strip.Parent?.Controls.Remove(bar.strip); bar.strip.Dispose(); }
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = bar == StatusBar ? DockStyle.Bottom : DockStyle.Top;
                strip.Text = bar.Text ?? bar.BarName;
                strip.Visible = bar.Visible;
                strip.ImageScalingSize = new Size(16, 16);
                AddLinks(strip.Items, strip, bar.LinksPersistInfo, bar == MainMenu);
                bar.strip = strip;
                host.Controls.Add(strip);
                strip.BringToFront();
                (host as BarDockControl)?.Fit();
            }
        }

        BarDockControl DockControlFor(DockStyle side)
        {
            BarDockControl c = DockControls.FirstOrDefault(d => d.Dock == side);
            if (c != null) return c;
            c = new BarDockControl { Dock = side, Manager = this };
            DockControls.Add(c);
            form.Controls.Add(c);
            return c;
        }

        internal static void AddLinks(ToolStripItemCollection target, ToolStrip owner, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            bool first = true;
            foreach (LinkPersistInfo l in links)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && !first) target.Add(new ToolStripSeparator());
                ToolStripItem t = l.Item.CreateStripItem(owner, inMenu || owner is ToolStripDropDown);
                target.Add(t);
                first = false;
            }
        }

        /// <summary>Writes which bars are shown; RestoreLayoutFromStream reads it back.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var w = new StreamWriter(stream);
            // The layout is one tab-separated line per bar, holding only its name and visibility.
            // It is not the XML layout DevExpress writes, so neither side reads the other's
            // stream. On restore, lines with an unknown name or an unparsable flag are skipped,
            // and unlisted bars keep their state.
            foreach (Bar b in Bars) w.WriteLine((b.BarName ?? "") + "\t" + b.Visible);
            w.Flush();
        }
        public void RestoreLayoutFromStream(Stream stream)
        {
            var r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                string[] p = line.Split('\t');
                Bar b = Bars.FirstOrDefault(x => (x.BarName ?? "") == p[0]);
                bool v;
                if (b != null && p.Length > 1 && bool.TryParse(p[1], out v)) b.Visible = v;
            }
        }
    }

    public class BarCollection : List<Bar>
    {
        internal BarManager Manager;
        public new void Add(Bar bar) { bar.Manager = Manager; base.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) => base.AddRange(items);
    }

    /// <summary>A context menu made of bar items, shown at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) AddItem(i); }
        public void ClearLinks() { LinksPersistInfo.Clear(); }
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (LinkPersistInfo l in LinksPersistInfo) if (l.Item != null && l.Item.Manager == null) l.Item.Manager = Manager;
            BarManager.AddLinks(strip.Items, strip, LinksPersistInfo, true);
            strip.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager ?? Manager; ShowPopup(screenPoint); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public object Controller { get; set; }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The namespace is imported; no ribbon type is used.</summary>
    internal class RibbonPlaceholder { }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        /// <summary>Shown instead of Text while the mouse is over it.</summary>
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, Form alertForm) { Info = info; AlertForm = alertForm; }
        public AlertInfo Info { get; }
        public Form AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    /// <summary>Shows small alert windows at the bottom right of the screen; a click raises AlertClick.</summary>
    public class AlertControl : Component
    {
        static int open;
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public bool AllowHtmlText { get; set; }
        public int AutoFormDelay { get; set; } = 7000;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public event AlertClickEventHandler AlertClick;

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
            => Show(owner, new AlertInfo(caption, text, image) { HotTrackedText = hotTrackedText, Tag = tag });

        public void Show(Form owner, AlertInfo info)
        {
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, Size = new Size(300, 110), Text = info.Caption ?? ""
            };
            var pic = new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = info.Image != null ? info.Image.Width + 8 : 0, SizeMode = PictureBoxSizeMode.CenterImage };
            var text = new Label { Text = Plain(info.Text), Dock = DockStyle.Fill, Padding = new Padding(4), Cursor = Cursors.Hand };
            if (AppearanceText.Font != null) text.Font = AppearanceText.Font;
            if (!string.IsNullOrEmpty(info.HotTrackedText))
            {
                text.MouseEnter += (s, e) => { text.Text = Plain(info.HotTrackedText); if (AppearanceHotTrackedText.Font != null) text.Font = AppearanceHotTrackedText.Font; };
                text.MouseLeave += (s, e) => { text.Text = Plain(info.Text); text.Font = AppearanceText.Font ?? f.Font; };
            }
            f.Controls.Add(text);
            f.Controls.Add(pic);
            EventHandler click = (s, e) => { AlertClick?.Invoke(this, new AlertClickEventArgs(info, f)); f.Close(); };
            text.Click += click;
            pic.Click += click;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(area.Right - f.Width - 8, area.Bottom - (f.Height + 8) * (++open));
            var timer = new Timer { Interval = Math.Max(1000, AutoFormDelay) };
            timer.Tick += (s, e) => f.Close();
            f.FormClosed += (s, e) => { timer.Dispose(); open = Math.Max(0, open - 1); };
            timer.Start();
            f.Show();
        }

        /// <summary>The text as a label shows it: with AllowHtmlText, &lt;br&gt; breaks the line and other tags are dropped.</summary>
        string Plain(string s)
        {
            s = s ?? "";
            if (!AllowHtmlText) return s;
            // Only line breaks survive. Every other tag is removed, together with its formatting,
            // whereas DevExpress alerts with AllowHtmlText draw tags such as bold, italic and
            // color.
            s = System.Text.RegularExpressions.Regex.Replace(s, @"<br\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "").Trim('\n');
        }
    }
}

// Stand-in for the DevExpress WinForms suite (not served anywhere): the navigation bar of
// DevExpress.XtraNavBar, written on System.Windows.Forms from how this project's code calls it. Groups are
// header buttons with their item links listed below; a click on a link raises LinkClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Builds the bar as a top-down FlowLayoutPanel of buttons: any change to a group, item, link
    /// or collection calls Rebuild, which does nothing while a BeginUpdate or BeginInit count is
    /// open. Otherwise it disposes every button and adds one header per visible group and, under an
    /// expanded group, one button per visible link. A link click raises the item's LinkClicked,
    /// then the bar's. A header click toggles Expanded and makes that group active.
    /// </summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
        public NavBarGroup Group { get; internal set; }
        public bool Visible => Item.Visible;
        public string ItemName { get; set; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavElement : Component
    {
        string caption = "";
        internal NavBarControl NavBar;
        public string Name { get; set; }
        public object Tag { get; set; }
        string hint; Image smallImage, largeImage; int smallIndex = -1, largeIndex = -1;
        public string Hint { get { return hint; } set { hint = value; NavBar?.Rebuild(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; NavBar?.Rebuild(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; NavBar?.Rebuild(); } }
        public int SmallImageIndex { get { return smallIndex; } set { smallIndex = value; NavBar?.Rebuild(); } }
        public int LargeImageIndex { get { return largeIndex; } set { largeIndex = value; NavBar?.Rebuild(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class NavBarItem : NavElement
    {
        bool visible = true, enabled = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Visible { get { return visible; } set { visible = value; NavBar?.Rebuild(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; NavBar?.Rebuild(); } }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = group; base.InsertItem(index, item); group.NavBar?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); group.NavBar?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); group.NavBar?.Rebuild(); }
    }

    public class NavBarGroup : NavElement
    {
        bool expanded = true, visible = true;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; }
        public bool Expanded { get { return expanded; } set { expanded = value; NavBar?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; NavBar?.Rebuild(); } }

        /// <summary>Makes a new item in the nav bar and links it into this group.</summary>
        public NavBarItemLink AddItem()
        {
            var item = new NavBarItem();
            NavBar?.Items.Add(item);
            return ItemLinks.Add(item);
        }
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public new NavBarGroup Add(NavBarGroup g) { base.Add(g); return g; }
        public NavBarGroup Add() => Add(new NavBarGroup());
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = owner; base.InsertItem(index, item); owner.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        public NavBarItem Add(string caption) { var i = new NavBarItem(caption); Add(i); return i; }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = owner; base.InsertItem(index, item); owner.Rebuild(); }
        /// <summary>Removing an item also removes its links from the groups.</summary>
        protected override void RemoveItem(int index)
        {
            NavBarItem item = this[index];
            base.RemoveItem(index);
            foreach (NavBarGroup g in owner.Groups)
                foreach (NavBarItemLink l in g.ItemLinks.Where(l => l.Item == item).ToList()) g.ItemLinks.Remove(l);
            owner.Rebuild();
        }
        protected override void ClearItems() { base.ClearItems(); foreach (NavBarGroup g in owner.Groups) g.ItemLinks.Clear(); owner.Rebuild(); }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    /// <summary>A side bar of groups and links.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        NavBarGroup active;
        int updating;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            Controls.Add(panel);
            panel.SizeChanged += (s, e) => { foreach (Control c in panel.Controls) c.Width = panel.ClientSize.Width - 6; };
            Size = new Size(140, 300);
        }

        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        /// <summary>
        /// View is stored but never read, so every bar draws as the same list of buttons, unlike
        /// DevExpress, where the assigned view sets the bar's style.
        /// </summary>
        public object View { get; set; }
        public string ContentButtonHint { get; set; }
        /// <summary>
        /// None of these settings are read; no overflow panel or expand button is drawn, unlike the
        /// DevExpress navigation pane view.
        /// </summary>
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavBarGroup ActiveGroup
        {
            get { return active ?? Groups.FirstOrDefault(); }
            set { if (active == value) return; active = value; Rebuild(); ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value)); }
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Rebuild(); } }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        internal void Rebuild()
        {
            if (updating > 0) return;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            panel.Controls.Clear();
            int w = Math.Max(20, panel.ClientSize.Width - 6);
            foreach (NavBarGroup g in Groups.Where(g => g.Visible))
            {
                var grp = g;
                var header = new Button { Text = g.Caption, Width = w, Height = Font.Height + 10, TextAlign = ContentAlignment.MiddleLeft, Tag = g };
                header.Click += (s, e) => { grp.Expanded = !grp.Expanded; ActiveGroup = grp; };
                panel.Controls.Add(header);
                if (!g.Expanded) continue;
                foreach (NavBarItemLink l in g.ItemLinks.Where(l => l.Item.Visible))
                {
                    var link = l;
                    Image img = l.Item.LargeImage ?? ImageLists.Get(LargeImages, l.Item.LargeImageIndex) ?? l.Item.SmallImage ?? ImageLists.Get(SmallImages, l.Item.SmallImageIndex);
                    var b = new Button
                    {
                        Text = l.Item.Caption, Image = img, Width = w, FlatStyle = FlatStyle.Flat, Enabled = l.Item.Enabled, Tag = l,
                        TextImageRelation = TextImageRelation.ImageAboveText, Height = (img?.Height ?? 0) + Font.Height + 12
                    };
                    b.FlatAppearance.BorderSize = 0;
                    if (!string.IsNullOrEmpty(l.Item.Hint)) new ToolTip().SetToolTip(b, l.Item.Hint);
                    b.Click += (s, e) => { link.Item.RaiseLinkClicked(link); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); };
                    panel.Controls.Add(b);
                }
            }
            panel.ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
}

// Stand-in for the DevExpress library: bars and menus built on System.Windows.Forms ToolStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
    public enum BarItemPaintStyle { CaptionGlyph }
    [Flags]
    public enum BarLinkUserDefines { PaintStyle = 1, Width = 2 }
    /// <summary>
    /// Only Top and Standalone exist here, whereas DevExpress also docks bars left, right and
    /// bottom.
    /// </summary>
    public enum BarDockStyle { Top, Standalone }
    public enum BarItemLinkAlignment { Right = 1 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManager : Component, ISupportInitialize
    {
        private readonly BarItems items;
        private readonly BarDockControls dockControls = new BarDockControls();
        private readonly Bars bars;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();

        public BarManager()
        {
            items = new BarItems(this);
            bars = new Bars(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public Bars Bars { get { return bars; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public Control Form { get; set; }
        /// <summary>
        /// MaxItemId, Images and LargeImages are only stored; this stub draws no item images,
        /// unlike DevExpress.
        /// </summary>
        public int MaxItemId { get; set; }
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (Bar bar in bars) bar.Rebuild();
        }

        /// <summary>The dock control a bar with this dock style shows in: one of DockControls docked the same way.</summary>
        internal Control DockControlFor(Bar bar)
        {
            if (bar.DockStyle == BarDockStyle.Standalone) return bar.StandaloneBarDockControl;
            foreach (Control c in dockControls)
            {
                if (!(c is StandaloneBarDockControl) && c.Dock == DockStyle.Top) return c;
            }
            return null;
        }
    }

    public class BarItems : IEnumerable
    {
        private readonly BarManager manager;
        private readonly List<BarItem> list = new List<BarItem>();
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void Add(BarItem item) { item.Manager = manager; list.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class BarDockControls : IEnumerable
    {
        private readonly List<Control> list = new List<Control>();
        public void Add(Control dockControl) { list.Add(dockControl); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Bars : IEnumerable
    {
        private readonly BarManager manager;
        private readonly List<Bar> list = new List<Bar>();
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars)
        {
            foreach (Bar b in bars)
            {
                list.Add(b);
                b.Manager = manager;
            }
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Where bars show: a strip docked to a side of the form; it grows to the height of its bars.</summary>
    public class BarDockControl : Control
    {
        internal void Arrange()
        {
            int size = 0;
            foreach (Control c in Controls)
            {
                size += Dock == DockStyle.Left || Dock == DockStyle.Right ? c.PreferredSize.Width : c.PreferredSize.Height;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size;
            else Height = size;
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }

    public class BarOptions
    {
        /// <summary>
        /// These options are only stored here and change nothing about how the bar is shown, unlike
        /// DevExpress.
        /// </summary>
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>The links a bar shows, seen as a list of links (Count, Clear).</summary>
    public class BarItemLinkCollection
    {
        private readonly LinksInfo links;
        internal BarItemLinkCollection(LinksInfo links) { this.links = links; }
        /// <summary>
        /// Only Count and Clear are offered here, over the same links as LinksPersistInfo; the
        /// DevExpress collection also adds, removes and indexes links.
        /// </summary>
        public int Count { get { return links.Count; } }
        public void Clear() { links.Clear(); }
    }

    public class Bar
    {
        private readonly LinksInfo links;
        private readonly BarOptions optionsBar = new BarOptions();
        private BarManager manager;
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private StandaloneBarDockControl standalone;
        private ToolStrip strip;

        public Bar()
        {
            links = new LinksInfo(Rebuild);
        }

        public LinksInfo LinksPersistInfo { get { return links; } }
        public BarItemLinkCollection ItemLinks { get { return new BarItemLinkCollection(links); } }
        public BarOptions OptionsBar { get { return optionsBar; } }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public string Text { get; set; }
        public Point FloatLocation { get; set; }

        public BarManager Manager
        {
            get { return manager; }
            set { manager = value; Rebuild(); }
        }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; Rebuild(); }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return standalone; }
            set { standalone = value; Rebuild(); }
        }

        /// <summary>Lays the bar's links out again as a ToolStrip in its dock control.</summary>
        internal void Rebuild()
        {
            Control host = manager == null ? null : manager.DockControlFor(this);
            if (strip != null && strip.Parent != host)
            {
                Control old = strip.Parent;
                strip.Dispose();
                strip = null;
                if (old is BarDockControl) ((BarDockControl)old).Arrange();
            }
            if (host == null) return;
            if (strip == null)
            {
                strip = new BarStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = host.Dock == System.Windows.Forms.DockStyle.Left || host.Dock == System.Windows.Forms.DockStyle.Right
                    ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
                strip.Text = Text;
                host.Controls.Add(strip);
            }
            strip.SuspendLayout();
            BarItem.Fill(strip.Items, links, true);
            strip.ResumeLayout();
            if (host is BarDockControl) ((BarDockControl)host).Arrange();
        }

        /// <summary>A bar left in menu mode (a drop-down closed with Esc) keeps Mono's keyboard capture after it is
        /// disposed with its form, and Mono's message loop then ends the program on the next key; an open drop-down
        /// stays on the screen. The bar closes its drop-downs and gives the keyboard back first.</summary>
        private class BarStrip : ToolStrip
        {
            protected override void Dispose(bool disposing)
            {
                PropertyInfo keyboardActive = typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.NonPublic | BindingFlags.Instance);
                if (disposing && keyboardActive != null) keyboardActive.SetValue(this, false, null);
                foreach (ToolStripItem item in Items)
                    if (disposing && item is ToolStripDropDownItem) ((ToolStripDropDownItem)item).HideDropDown();
                base.Dispose(disposing);
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed,
            bool visible, int width, object image, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            // The caption, image, paint style and most-recently-used arguments are ignored here,
            // so a link always shows its item's own caption; DevExpress can give a link a caption
            // of its own.
            Visible = visible;
            if ((userDefine & BarLinkUserDefines.Width) != 0) Width = width;
        }

        public BarItem Item { get; private set; }
        public bool Visible { get; set; }
        internal bool BeginGroup { get; private set; }
        internal int Width { get; private set; }
    }

    /// <summary>The links of a bar or sub-menu; every change lays the owner out again.</summary>
    public class LinksInfo : IEnumerable
    {
        private readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();
        private readonly Action changed;
        internal LinksInfo(Action changed) { this.changed = changed; }
        public int Count { get { return list.Count; } }
        public LinkPersistInfo this[int index] { get { return list[index]; } }
        public void Add(LinkPersistInfo link) { list.Add(link); changed(); }
        public void AddRange(LinkPersistInfo[] links) { list.AddRange(links); changed(); }
        public void Insert(int index, LinkPersistInfo link) { list.Insert(index, link); changed(); }
        public void Clear() { list.Clear(); changed(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}

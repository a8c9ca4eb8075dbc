// Stand-in for the DevExpress library: a tab control built on System.Windows.Forms (a ToolStrip of page headers over the pages).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Horizontal }
    public enum TabHeaderLocation { Top, Left }
    public enum TabPageImagePosition { Near, Far }
    public enum TabButtonShowMode { WhenNeeded }

    public class PageAppearance
    {
        private readonly AppearanceObject header = new AppearanceObject();
        private readonly AppearanceObject headerActive = new AppearanceObject();
        public AppearanceObject Header { get { return header; } }
        public AppearanceObject HeaderActive { get { return headerActive; } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPageCollection : IEnumerable
    {
        private readonly XtraTabControl owner;
        private readonly List<XtraTabPage> list = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public XtraTabPage this[int index] { get { return list[index]; } }
        public void Add(XtraTabPage page) { Insert(list.Count, page); }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (list.Contains(page)) return;
            list.Insert(index, page);
            owner.PageAdded(page);
        }
        public void Remove(XtraTabPage page)
        {
            if (list.Remove(page)) owner.PageRemoved(page);
        }
        public void Clear()
        {
            foreach (XtraTabPage p in list.ToArray()) Remove(p);
        }
        internal int IndexOf(XtraTabPage page) { return list.IndexOf(page); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip();
        private readonly XtraTabPageCollection pages;
        private readonly PageAppearance appearancePage = new PageAppearance();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private XtraTabPage selected;
        private XtraTabPage wanted;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private TabHeaderLocation headerLocation = TabHeaderLocation.Top;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            header.GripStyle = ToolStripGripStyle.Hidden;
            header.RenderMode = ToolStripRenderMode.System;
            header.ShowItemToolTips = true;
            header.Dock = DockStyle.Top;
            Controls.Add(header);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPageCollection TabPages { get { return pages; } }
        public PageAppearance AppearancePage { get { return appearancePage; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// These settings are only stored here and change nothing on screen, unlike the library,
        /// which paints the control by them; tooltips show whatever ShowToolTips says.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public string PaintStyleName { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; header.Visible = value != DefaultBoolean.False; }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                bool vertical = value == TabHeaderLocation.Left;
                header.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
                header.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value != null && pages.IndexOf(value) < 0)
                {
                    wanted = value;
                    return;
                }
                if (value == selected) return;
                XtraTabPage prev = selected;
                if (SelectedPageChanging != null)
                {
                    TabPageChangingEventArgs e = new TabPageChangingEventArgs(prev, value);
                    SelectedPageChanging(this, e);
                    if (e.Cancel) { UpdateHeader(); return; }
                }
                selected = value;
                foreach (XtraTabPage p in pages) p.Visible = p == selected;
                if (selected != null) selected.BringToFront();
                UpdateHeader();
                if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, selected));
                UpdateHeader();
            }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : pages.IndexOf(selected); }
            set { SelectedTabPage = value >= 0 && value < pages.Count ? pages[value] : null; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void PageAdded(XtraTabPage page)
        {
            page.Owner = this;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            Controls.Add(page);
            page.BringToFront();
            RebuildHeader();
            if ((selected == null || page == wanted) && page.PageVisible) SelectedTabPage = page;
            else if (selected != null) selected.BringToFront();
        }

        internal void PageRemoved(XtraTabPage page)
        {
            page.Owner = null;
            Controls.Remove(page);
            RebuildHeader();
            if (page == selected)
            {
                selected = null;
                SelectFirstVisible();
            }
        }

        internal void PageChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selected) SelectFirstVisible();
            else if (page.PageVisible && selected == null) SelectedTabPage = page;
            RebuildHeader();
        }

        private void SelectFirstVisible()
        {
            foreach (XtraTabPage p in pages)
            {
                if (p.PageVisible && p != selected) { SelectedTabPage = p; return; }
            }
            SelectedTabPage = null;
        }

        private void RebuildHeader()
        {
            header.Items.Clear();
            foreach (XtraTabPage p in pages)
            {
                if (!p.PageVisible) continue;
                ToolStripButton b = new ToolStripButton(p.Text);
                b.Tag = p;
                b.ToolTipText = p.Tooltip;
                b.Click += delegate(object sender, EventArgs e) { SelectedTabPage = (XtraTabPage)((ToolStripItem)sender).Tag; };
                b.MouseDown += delegate(object sender, MouseEventArgs e)
                {
                    if (e.Button == MouseButtons.Right) SelectedTabPage = (XtraTabPage)((ToolStripItem)sender).Tag;
                };
                header.Items.Add(b);
            }
            UpdateHeader();
        }

        private void UpdateHeader()
        {
            foreach (ToolStripItem item in header.Items)
            {
                ToolStripButton b = (ToolStripButton)item;
                XtraTabPage p = (XtraTabPage)b.Tag;
                b.Checked = p == selected;
                // Only each page's own Header font and fore colour are applied, to every tab
                // alike; the control's Appearance and AppearancePage are never read, and
                // HeaderActive is never used for the selected tab, as it is in the library.
                AppearanceObject a = p.Appearance.Header;
                b.Font = a.Options.UseFont && a.Font != null ? a.Font : Font;
                b.ForeColor = a.Options.UseForeColor ? a.ForeColor : ForeColor;
            }
        }

        internal void PageHeaderChanged() { RebuildHeader(); }
    }

    public class XtraTabPage : Panel
    {
        private readonly PageAppearance appearance = new PageAppearance();
        private bool pageVisible = true;
        private string tooltip;
        internal XtraTabControl Owner;

        public PageAppearance Appearance { get { return appearance; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (Owner != null) Owner.PageChanged(this);
            }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; if (Owner != null) Owner.PageHeaderChanged(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Owner != null) Owner.PageHeaderChanged();
        }
    }
}

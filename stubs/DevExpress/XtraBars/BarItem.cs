// Stand-in for the DevExpress library: bar items, each shown as one or more ToolStrip items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// This stub draws no images or tooltips: ImageIndex, SuperTip and PaintStyle are only
        /// stored, whereas DevExpress shows the glyph and the tooltip.
        /// </summary>
        public int ImageIndex { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        internal BarManager Manager { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; foreach (ToolStripItem v in views) if (!(v is ToolStripControlHost)) v.Text = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStripItem v in views) v.Enabled = value; }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; foreach (ToolStripItem v in views) v.Visible = IsShown; }
        }

        /// <summary>
        /// Only Always shows a view, so OnlyInCustomizing hides the item for good; this stub has no
        /// customizing mode, unlike DevExpress, which shows such items while the bars are
        /// customized.
        /// </summary>
        private bool IsShown { get { return visibility == BarItemVisibility.Always; } }

        /// <summary>The ToolStrip item that shows this item on a bar (top) or in a drop-down menu.</summary>
        protected virtual ToolStripItem CreateView(bool top)
        {
            return top ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
        }

        internal ToolStripItem NewView(bool top)
        {
            ToolStripItem v = CreateView(top);
            if (!(v is ToolStripControlHost)) v.Text = caption;
            v.Enabled = enabled;
            v.Visible = IsShown;
            v.Click += delegate { OnClick(); };
            views.Add(v);
            v.Disposed += delegate { views.Remove(v); };
            return v;
        }

        internal void OnClick()
        {
            if (!enabled || ItemClick == null) return;
            // the item takes no focus, so the form's focused editor is validated here, writing its binding back
            // as leaving it would (a title typed last before 保存)
            Control focused = Manager == null ? null : Manager.Form;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null) focused = ((ContainerControl)focused).ActiveControl;
            while (focused != null && !(focused is BaseEdit)) focused = focused.Parent;
            if (focused != null) ((BaseEdit)focused).DoValidate();
            ItemClick(this, new ItemClickEventArgs(this));
        }

        internal IEnumerable<ToolStripItem> Views { get { return views; } }

        /// <summary>Replaces the items of a strip or menu with views of the given links.</summary>
        internal static void Fill(ToolStripItemCollection target, LinksInfo links, bool top)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem i in target) old.Add(i);
            target.Clear();
            foreach (ToolStripItem i in old) i.Dispose();
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem v = link.Item.NewView(top);
                if (!link.Visible) v.Visible = false;
                if (link.Width > 0) v.Width = Math.Max(v.Width, link.Width);
                target.Add(v);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private BarShortcut shortcut;

        public BarShortcut ItemShortcut
        {
            get { return shortcut; }
            set
            {
                shortcut = value;
                foreach (ToolStripItem v in Views)
                {
                    // Only menu-item views take the shortcut here, so an item linked only to a bar
                    // has none, unlike DevExpress, where the bar manager runs an item's shortcut
                    // wherever it is linked.
                    if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).ShortcutKeys = ShortcutKeys;
                }
            }
        }

        private Keys ShortcutKeys
        {
            get { return shortcut != null && ToolStripManager.IsValidShortcut(shortcut.Key) ? shortcut.Key : Keys.None; }
        }

        protected override ToolStripItem CreateView(bool top)
        {
            if (top) return new ToolStripButton();
            ToolStripMenuItem m = new ToolStripMenuItem();
            m.ShortcutKeys = ShortcutKeys;
            return m;
        }
    }

    public class BarSubItem : BarItem
    {
        private readonly LinksInfo links;

        public BarSubItem()
        {
            links = new LinksInfo(Refill);
        }

        public LinksInfo LinksPersistInfo { get { return links; } }

        public void AddItem(BarItem item)
        {
            links.Add(new LinkPersistInfo(item));
        }

        protected override ToolStripItem CreateView(bool top)
        {
            ToolStripDropDownItem v = top ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            v.ShowDropDownArrow(top);
            Fill(v.DropDownItems, links, false);
            v.DropDownOpening += delegate { Fill(v.DropDownItems, links, false); };
            return v;
        }

        private void Refill()
        {
            foreach (ToolStripItem v in new List<ToolStripItem>(Views))
            {
                Fill(((ToolStripDropDownItem)v).DropDownItems, links, false);
            }
        }
    }

    internal static class DropDownItemExtensions
    {
        internal static void ShowDropDownArrow(this ToolStripDropDownItem item, bool show)
        {
            ToolStripDropDownButton b = item as ToolStripDropDownButton;
            if (b != null) b.ShowDropDownArrow = show;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }

        protected override ToolStripItem CreateView(bool top)
        {
            ToolStripLabel l = new ToolStripLabel();
            if (Alignment == BarItemLinkAlignment.Right) l.Alignment = ToolStripItemAlignment.Right;
            return l;
        }
    }

    /// <summary>A bar item holding an editor made from its repository item; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        private BaseEdit editor;

        public RepositoryItem Edit { get; set; }
        public bool VisibleWhenVertical { get; set; }

        public object EditValue
        {
            // EditValue has no setter in this stub, unlike DevExpress; each new view gets a new
            // editor that copies the value of the previous one.
            get { return editor != null ? editor.EditValue : null; }
        }

        protected override ToolStripItem CreateView(bool top)
        {
            if (Edit == null) return new ToolStripLabel();
            BaseEdit e = Edit.CreateEditor();
            if (editor != null) e.EditValue = editor.EditValue;
            editor = e;
            Panel panel = new Panel();
            Label label = new Label();
            label.Text = Caption;
            label.AutoSize = true;
            label.Dock = DockStyle.Left;
            e.Dock = DockStyle.Fill;
            panel.Controls.Add(e);
            panel.Controls.Add(label);
            panel.Height = e.Height;
            ToolStripControlHost host = new ToolStripControlHost(panel);
            host.AutoSize = false;
            host.Size = new Size(label.PreferredWidth + 150, e.Height);
            return host;
        }
    }
}

// Stand-in for the DevExpress library: list box controls, on WinForms list boxes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A list box control: a WinForms list box showing the items, refilled when they change.</summary>
    public abstract class BaseListBoxControl : Control, ISupportInitialize
    {
        internal readonly ListBox list;
        private int updateCount;

        protected BaseListBoxControl(ListBox list)
        {
            this.list = list;
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
            list.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            list.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            list.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
            Controls.Add(list);
            Size = new Size(120, 95);
        }

        /// <summary>
        /// StyleController is only stored; DevExpress controls take their look from the style
        /// controller, which nothing here reads.
        /// </summary>
        public object StyleController { get; set; }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) Fill();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            list.Focus();
        }

        /// <summary>The items to show.</summary>
        internal abstract IList ItemList { get; }

        internal void ItemsChanged(object sender, EventArgs e)
        {
            if (updateCount == 0) Fill();
        }

        internal virtual void Fill()
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (object item in ItemList) list.Items.Add(item);
            list.EndUpdate();
        }
    }

    /// <summary>The selected items of a list box control.</summary>
    public class SelectedItemCollection
    {
        private readonly ListBox list;

        internal SelectedItemCollection(ListBox list)
        {
            this.list = list;
        }

        public int Count { get { return list.SelectedItems.Count; } }

        public object this[int index] { get { return list.SelectedItems[index]; } }
    }

    public class ListBoxControl : BaseListBoxControl
    {
        private readonly ListBoxItemCollection items = new ListBoxItemCollection();

        public ListBoxControl() : base(new ListBox())
        {
            items.Changed += ItemsChanged;
        }

        public ListBoxItemCollection Items { get { return items; } }

        /// <summary>The selected item (the value of a ListBoxItem), or null.</summary>
        public object SelectedValue
        {
            get
            {
                ListBoxItem item = list.SelectedItem as ListBoxItem;
                return item != null ? item.Value : list.SelectedItem;
            }
        }

        internal override IList ItemList { get { return items; } }
    }

    public class ImageListBoxControl : BaseListBoxControl
    {
        private readonly ImageListBoxItemCollection items = new ImageListBoxItemCollection();

        public ImageListBoxControl() : base(new ListBox())
        {
            items.Changed += ItemsChanged;
            list.SelectionMode = SelectionMode.MultiExtended;
        }

        public ImageListBoxItemCollection Items { get { return items; } }

        public SelectedItemCollection SelectedItems { get { return new SelectedItemCollection(list); } }

        /// <summary>Images of the items (not drawn by the stand-in).</summary>
        public ImageList ImageList { get; set; }

        internal override IList ItemList { get { return items; } }
    }

    /// <summary>A list of check boxes; ItemCheck is raised after an item's CheckState has changed.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool filling;

        public CheckedListBoxControl() : base(new CheckedListBox())
        {
            items.Changed += ItemsChanged;
            CheckList.ItemCheck += delegate(object sender, System.Windows.Forms.ItemCheckEventArgs e)
            {
                if (filling || e.Index >= items.Count) return;
                items[e.Index].SetCheckState(e.NewValue, false);
                // The arguments are built empty, while DevExpress passes the checked item's index
                // and its new state in them.
                if (ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs());
            };
        }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public CheckedListBoxItemCollection Items { get { return items; } }

        public bool CheckOnClick
        {
            get { return CheckList.CheckOnClick; }
            set { CheckList.CheckOnClick = value; }
        }

        public bool MultiColumn
        {
            get { return list.MultiColumn; }
            set { list.MultiColumn = value; }
        }

        private CheckedListBox CheckList { get { return (CheckedListBox)list; } }

        internal override IList ItemList { get { return items; } }

        internal override void Fill()
        {
            filling = true;
            base.Fill();
            for (int i = 0; i < items.Count; i++)
            {
                CheckList.SetItemCheckState(i, items[i].CheckState);
                items[i].Owner = this;
            }
            filling = false;
        }

        /// <summary>Shows an item's new state set by the code.</summary>
        internal void ShowCheckState(CheckedListBoxItem item)
        {
            int index = items.IndexOf(item);
            if (index < 0 || index >= CheckList.Items.Count) return;
            filling = true;
            CheckList.SetItemCheckState(index, item.CheckState);
            filling = false;
        }
    }
}

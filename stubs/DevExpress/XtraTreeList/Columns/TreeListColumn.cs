// Stand-in for the DevExpress library: tree list columns (the stand-in shows the visible columns' values as the node text).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        /// <summary>
        /// Only stored: this stub has no cell editor for these options to govern, unlike the
        /// library.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        private readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here, unlike the library, where setting one
        /// updates the other.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public SortOrder SortOrder { get; set; }
        public TreeListOptionsColumn OptionsColumn { get { return optionsColumn; } }
        internal int AbsoluteIndex { get; set; }
    }

    public class TreeListColumnCollection : IEnumerable
    {
        private readonly List<TreeListColumn> list = new List<TreeListColumn>();
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns) { c.AbsoluteIndex = list.Count; list.Add(c); }
        }
        internal int Count { get { return list.Count; } }
        internal TreeListColumn this[int index] { get { return list[index]; } }
        internal TreeListColumn Find(string fieldName) { return list.Find(delegate(TreeListColumn c) { return c.FieldName == fieldName; }); }
        internal List<TreeListColumn> Shown()
        {
            List<TreeListColumn> r = list.FindAll(delegate(TreeListColumn c) { return c.Visible || c.VisibleIndex >= 0; });
            r.Sort(delegate(TreeListColumn a, TreeListColumn b) { return a.VisibleIndex.CompareTo(b.VisibleIndex); });
            return r;
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}

// Stand-in for the DevExpress library: tree list nodes, each shown as a TreeNode of the tree list's TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.StandIn;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeListNodes nodes;
        internal readonly TreeNode View = new TreeNode();
        internal object[] Data;
        internal object Row;

        internal TreeListNode(TreeList treeList, int id)
        {
            TreeList = treeList;
            Id = id;
            nodes = new TreeListNodes(treeList, this, View.Nodes);
            View.Tag = this;
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListNode ParentNode { get; internal set; }

        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }

        /// <summary>The value of a column (or of the field of that name) for this node.</summary>
        public object GetValue(object column)
        {
            TreeListColumn c = ColumnOf(column);
            string field = c != null ? c.FieldName : column as string;
            if (Row != null) return ListData.GetValue(Row, field);
            if (Data != null && c != null && c.AbsoluteIndex < Data.Length) return Data[c.AbsoluteIndex];
            return null;
        }

        public void SetValue(object column, object value)
        {
            TreeListColumn c = ColumnOf(column);
            if (Row != null)
            {
                ListData.SetValue(Row, c != null ? c.FieldName : column as string, value);
            }
            else if (c != null)
            {
                if (Data == null || Data.Length <= c.AbsoluteIndex) Array.Resize(ref Data, TreeList.Columns.Count);
                Data[c.AbsoluteIndex] = value;
            }
            TreeList.NodeChanged(this);
        }

        public object this[object column]
        {
            get { return GetValue(column); }
            set { SetValue(column, value); }
        }

        public string GetDisplayText(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= TreeList.Columns.Count) return "";
            // Plain Convert.ToString here, with none of the column display format or editor the
            // library applies.
            return Convert.ToString(GetValue(TreeList.Columns[columnIndex]));
        }

        private TreeListColumn ColumnOf(object column)
        {
            TreeListColumn c = column as TreeListColumn;
            if (c != null) return c;
            if (column is int) return (int)column >= 0 && (int)column < TreeList.Columns.Count ? TreeList.Columns[(int)column] : null;
            return column is string ? TreeList.Columns.Find((string)column) : null;
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeListNode owner;
        private readonly TreeNodeCollection view;

        internal TreeListNodes(TreeList treeList, TreeListNode owner, TreeNodeCollection view)
        {
            this.treeList = treeList;
            this.owner = owner;
            this.view = view;
        }

        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }

        public void Clear()
        {
            foreach (TreeListNode n in list) n.ParentNode = null;
            list.Clear();
            view.Clear();
        }

        public void RemoveAt(int index)
        {
            Remove(list[index]);
        }

        internal void Add(TreeListNode node)
        {
            node.ParentNode = owner;
            list.Add(node);
            view.Add(node.View);
        }

        internal void Remove(TreeListNode node)
        {
            if (!list.Remove(node)) return;
            node.ParentNode = null;
            node.View.Remove();
        }

        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }
}

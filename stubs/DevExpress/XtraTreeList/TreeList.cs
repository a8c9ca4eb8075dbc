// Stand-in for the DevExpress library: a tree list on a System.Windows.Forms.TreeView. Nodes come from a data source
// (KeyFieldName / ParentFieldName) or from AppendNode; a node shows its visible columns' values, and its state image
// (check boxes) comes from GetStateImage and StateImageList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.StandIn;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { Cell = 1, Row = 2, StateImage = 3 }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode node) : base(node) { CanFocus = true; }
        public bool CanFocus { get; set; }
    }

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { CanDrag = true; }
        public bool CanDrag { get; set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { NodeImageIndex = -1; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(HitInfoType type, TreeListNode node) { HitInfoType = type; Node = node; }
        public HitInfoType HitInfoType { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        private readonly TreeList owner;
        private bool dragNodes;
        internal TreeListOptionsBehavior(TreeList owner) { this.owner = owner; }
        public bool Editable { get; set; } = true;
        /// <summary>
        /// No columns are ever created from the data source here, whatever this says; the library
        /// fills an empty column list from the source's fields.
        /// </summary>
        public bool PopulateServiceColumns { get; set; }
        public bool DragNodes
        {
            get { return dragNodes; }
            set { dragNodes = value; owner.View.AllowDrop = value; }
        }
    }

    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView();
        private readonly TreeListNodes nodes;
        private readonly TreeListColumnCollection columns = new TreeListColumnCollection();
        private readonly TreeListOptionsBehavior optionsBehavior;
        private object dataSource;
        private int nextId;
        private int updating;
        private TreeListNode focused;
        private Point dropPoint;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null, view.Nodes);
            optionsBehavior = new TreeListOptionsBehavior(this);
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            Controls.Add(view);
            view.BeforeSelect += delegate(object s, TreeViewCancelEventArgs e)
            {
                if (BeforeFocusNode == null) return;
                BeforeFocusNodeEventArgs a = new BeforeFocusNodeEventArgs(e.Node == null ? null : e.Node.Tag as TreeListNode);
                BeforeFocusNode(this, a);
                e.Cancel = !a.CanFocus;
            };
            view.AfterSelect += delegate(object s, TreeViewEventArgs e) { OnFocusChanged(); };
            view.ItemDrag += OnItemDrag;
            // The tree list's own DragEnter and DragOver handlers must set e.Effect; with none, it
            // stays None, nothing drops and a drag moves no node, whereas the library gives drop
            // feedback and moves nodes itself.
            view.DragOver += delegate(object s, DragEventArgs e) { OnDragOver(e); };
            view.DragDrop += delegate(object s, DragEventArgs e) { dropPoint = new Point(e.X, e.Y); OnDragDrop(e); };
            view.DragEnter += delegate(object s, DragEventArgs e) { OnDragEnter(e); };
            view.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            view.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            view.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            view.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(e); };
            view.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            view.Click += delegate(object s, EventArgs e) { OnClick(e); };
        }

        public event NodeEventHandler AfterFocusNode;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event NodeEventHandler AfterDragNode;
        public event GetStateImageEventHandler GetStateImage;

        internal TreeView View { get { return view; } }

        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        public ImageList StateImageList
        {
            // StateImageList becomes the TreeView's node image list and SelectImageList is only
            // stored, so select images are never drawn, unlike the library, which draws both.
            get { return view.ImageList; }
            set { view.ImageList = value; }
        }

        public ImageList SelectImageList { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                ListData.Watch(dataSource, value, OnListChanged);
                dataSource = value;
                if (updating == 0) LoadData();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { view.SelectedNode = value == null ? null : value.View; }
        }

        private void OnFocusChanged()
        {
            TreeListNode old = focused;
            focused = view.SelectedNode == null ? null : view.SelectedNode.Tag as TreeListNode;
            if (old == focused) return;
            // a bound tree moves its source to the focused node's row
            CurrencyManager currency = dataSource == null || BindingContext == null ? null : BindingContext[dataSource] as CurrencyManager;
            int index = currency == null || focused == null ? -1 : currency.List.IndexOf(GetDataRecordByNode(focused));
            if (index >= 0) currency.Position = index;
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(focused));
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, focused));
        }

        public void BeginInit() { updating++; }
        public void EndInit() { EndLoad(); }
        public void BeginUpdate() { updating++; view.BeginUpdate(); }

        public void EndUpdate()
        {
            view.EndUpdate();
            EndLoad();
        }

        private void EndLoad()
        {
            if (updating > 0) updating--;
            if (updating > 0) return;
            if (dataSource != null && nodes.Count == 0) LoadData();
            else RefreshNodes(nodes);
        }

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        public void ClearNodes()
        {
            nodes.Clear();
            OnFocusChanged();
        }

        public void ExpandAll() { view.ExpandAll(); }
        public void CollapseAll() { view.CollapseAll(); }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Row ?? node.Data;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, null);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNode(nodes, parentNodeId), null);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode n = new TreeListNode(this, nextId++);
            n.Tag = tag;
            if (nodeData is object[]) n.Data = (object[])nodeData;
            else if (nodeData != null) n.Row = nodeData;
            (parentNode == null ? nodes : parentNode.Nodes).Add(n);
            NodeChanged(n);
            return n;
        }

        private static TreeListNode FindNode(TreeListNodes list, int id)
        {
            foreach (TreeListNode n in list)
            {
                if (n.Id == id) return n;
                TreeListNode c = FindNode(n.Nodes, id);
                if (c != null) return c;
            }
            return null;
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeViewHitTestInfo hit = view.HitTest(pt);
            TreeListNode node = hit.Node == null ? null : hit.Node.Tag as TreeListNode;
            // Off any node the type is 0, which this enum leaves unnamed; the library names it
            // None.
            if (node == null) return new TreeListHitInfo((HitInfoType)0, null);
            // The state image is drawn as the node's image, so a hit on either reports StateImage;
            // the library reports SelectImage for the select image.
            if ((hit.Location & (TreeViewHitTestLocations.Image | TreeViewHitTestLocations.StateImage)) != 0) return new TreeListHitInfo(HitInfoType.StateImage, node);
            if ((hit.Location & TreeViewHitTestLocations.Label) != 0) return new TreeListHitInfo(HitInfoType.Cell, node);
            return new TreeListHitInfo(HitInfoType.Row, node);
        }

        /// <summary>Shows a node's values and state image again.</summary>
        internal void NodeChanged(TreeListNode node)
        {
            if (updating > 0) return;
            // The library shows each column in its own cell; this stub joins the shown columns'
            // non-empty values, in VisibleIndex order, with two spaces into one TreeNode label, so
            // an empty value leaves no gap.
            List<string> parts = new List<string>();
            foreach (TreeListColumn c in columns.Shown())
            {
                string s = Convert.ToString(node.GetValue(c));
                if (!string.IsNullOrEmpty(s)) parts.Add(s);
            }
            // With no columns at all, the stub shows the first non-null value of the node's data,
            // where the library would show no cells.
            if (parts.Count == 0 && node.Data != null && columns.Count == 0)
            {
                foreach (object o in node.Data) if (o != null) { parts.Add(Convert.ToString(o)); break; }
            }
            string text = string.Join("  ", parts.ToArray());
            if (node.View.Text != text) node.View.Text = text;
            if (GetStateImage != null)
            {
                GetStateImageEventArgs e = new GetStateImageEventArgs(node);
                GetStateImage(this, e);
                node.View.ImageIndex = e.NodeImageIndex;
                node.View.SelectedImageIndex = e.NodeImageIndex;
            }
        }

        private void RefreshNodes(TreeListNodes list)
        {
            foreach (TreeListNode n in list)
            {
                NodeChanged(n);
                RefreshNodes(n.Nodes);
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                IList rows = ListData.GetList(dataSource, null);
                TreeListNode n = rows != null && e.NewIndex >= 0 && e.NewIndex < rows.Count ? FindByRow(nodes, rows[e.NewIndex]) : null;
                if (n != null) NodeChanged(n);
                return;
            }
            if (updating == 0) LoadData();
        }

        /// <summary>Builds the nodes from the data source: a row's parent is the row whose key is its parent value.</summary>
        private void LoadData()
        {
            IList rows = ListData.GetList(dataSource, null);
            view.BeginUpdate();
            try
            {
                nodes.Clear();
                // bound nodes are numbered by their row's index in the data source, afresh on each load
                nextId = 0;
                if (rows == null) return;
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                List<TreeListNode> all = new List<TreeListNode>();
                foreach (object row in rows)
                {
                    TreeListNode n = new TreeListNode(this, nextId++);
                    n.Row = row;
                    all.Add(n);
                    object key = ListData.GetValue(row, KeyFieldName);
                    if (key != null && key != DBNull.Value && !byKey.ContainsKey(key)) byKey[key] = n;
                }
                TreeListColumn sort = null;
                // Only the first column with a sort order is used, and only when the data loads;
                // the library sorts by several columns in turn and sorts again when a column's
                // SortOrder changes.
                foreach (TreeListColumn c in columns) if (c.SortOrder != SortOrder.None) { sort = c; break; }
                if (sort != null)
                {
                    TreeListColumn s = sort;
                    all.Sort(delegate(TreeListNode a, TreeListNode b)
                    {
                        int r = Comparer.Default.Compare(a.GetValue(s) is DBNull ? null : a.GetValue(s), b.GetValue(s) is DBNull ? null : b.GetValue(s));
                        return s.SortOrder == SortOrder.Descending ? -r : r;
                    });
                }
                foreach (TreeListNode n in all)
                {
                    object parentKey = ListData.GetValue(n.Row, ParentFieldName);
                    TreeListNode parent;
                    if (parentKey != null && parentKey != DBNull.Value && byKey.TryGetValue(parentKey, out parent) && parent != n && !IsAncestor(n, parent))
                        parent.Nodes.Add(n);
                    else
                        nodes.Add(n);
                }
                RefreshNodes(nodes);
                // as in the library, the first node takes the focus once the data is loaded
                if (view.SelectedNode == null && nodes.Count > 0) view.SelectedNode = nodes[0].View;
            }
            finally
            {
                view.EndUpdate();
            }
            OnFocusChanged();
        }

        private static TreeListNode FindByRow(TreeListNodes list, object row)
        {
            foreach (TreeListNode n in list)
            {
                if (ReferenceEquals(n.Row, row)) return n;
                TreeListNode c = FindByRow(n.Nodes, row);
                if (c != null) return c;
            }
            return null;
        }

        private static bool IsAncestor(TreeListNode node, TreeListNode of)
        {
            for (TreeListNode p = of.ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        private void OnItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeListNode node = e.Item is TreeNode ? ((TreeNode)e.Item).Tag as TreeListNode : null;
            if (node == null || !optionsBehavior.DragNodes) return;
            if (BeforeDragNode != null)
            {
                BeforeDragNodeEventArgs a = new BeforeDragNodeEventArgs(node);
                BeforeDragNode(this, a);
                if (!a.CanDrag) return;
            }
            dropPoint = Point.Empty;
            DragDropEffects effect = view.DoDragDrop(new DataObject(typeof(TreeListNode).FullName, node), DragDropEffects.Move | DragDropEffects.Copy);
            if (effect == DragDropEffects.None || dropPoint.IsEmpty) return;
            TreeListHitInfo hit = CalcHitInfo(view.PointToClient(dropPoint));
            TreeListNode target = hit.Node;
            if (target == node || (target != null && IsAncestorOrSelf(node, target))) return;
            TreeListNodes from = node.ParentNode == null ? nodes : node.ParentNode.Nodes;
            from.Remove(node);
            (target == null ? nodes : target.Nodes).Add(node);
            if (node.Row != null && target != null && target.Row != null && !string.IsNullOrEmpty(ParentFieldName))
                ListData.SetValue(node.Row, ParentFieldName, ListData.GetValue(target.Row, KeyFieldName));
            FocusedNode = node;
            if (AfterDragNode != null) AfterDragNode(this, new NodeEventArgs(node));
        }

        private static bool IsAncestorOrSelf(TreeListNode node, TreeListNode of)
        {
            for (TreeListNode p = of; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }
    }
}

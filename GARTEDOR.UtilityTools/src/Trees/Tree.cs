/*
 * Builds a parent-child tree from a flat INode array under a caller-given root, then copies it
 * into a WinForms TreeView or a DevExpress TreeList, or walks it with an ITreeNodeRenderer. The
 * constructor first points each item whose parent is null or absent at the root ID; Build then
 * wraps each item in a TreeNode, indexes it by ID and attaches nodes one level per pass. Rendering
 * and filling visit descendants depth first but never the root itself.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace GARTEDOR.UtilityTools.Trees
{
    /// <summary>
    /// 树，生成自INode[]
    /// </summary>
    public class Tree
    {
        /// <summary>
        /// Root is not added to nodeMap, so GetNodeById with the root ID throws.
        /// </summary>
        public TreeNode Root; //必须是public的，因为某些模块会用到它

        private Dictionary<string, TreeNode> nodeMap = new Dictionary<string, TreeNode>();

        public Tree(INode[] list, INode rootNode)
        {
            Root = new TreeNode();
            Root.ID = rootNode.ID;
            Root.ParentId = rootNode.ParentId;
            Root.Parent = null;
            Root.Level = 0;
            Root.Data = rootNode.Data;

            //map
            Dictionary<string, bool> map = new Dictionary<string, bool>();
            foreach (INode n in list)
                map[n.ID] = true; //to be faster
            // This rewrites ParentId on the caller's INode objects: with A (no parent), B (parent
            // A) and C (parent X, absent), A and C become children of the root.
            foreach (INode n in list)
                if (n.ParentId == null)
                    n.ParentId = rootNode.ID;
                else if (!map.ContainsKey(n.ParentId))
                    n.ParentId = rootNode.ID;

            Build(list);
        }

        public IDictionary<string, TreeNode> NodeMap
        {
            get { return nodeMap; }
        }

        public TreeNode GetNodeById(string id)
        {
            // An unknown ID throws KeyNotFoundException rather than returning null.
            return nodeMap[id];
        }

        /// <summary>
        /// 生成树
        /// </summary>
        /// <param name="list"></param>
        private void Build(INode[] list)
        {
            List<TreeNode> nodes = new List<TreeNode>(list.Length);
            for (int i = 0; i < list.Length; i++)
            {
                TreeNode n = new TreeNode();
                n.Tree = this;
                n.ID = list[i].ID;
                n.ParentId = list[i].ParentId;
                // Level and Parent are placeholders replaced on attachment; a node in a parent
                // cycle, such as A under B and B under A, is never attached and keeps them.
                n.Level = 1; //生成的时候会自动修改
                n.Parent = Root;
                n.Text = list[i].Text;
                n.Data = list[i].Data;
                nodes.Add(n); //添加到子节点中
                // A duplicate ID makes Dictionary.Add throw ArgumentException.
                nodeMap.Add(n.ID, n);
            }

            List<TreeNode> parents = new List<TreeNode>();
            parents.Add(Root);
            Build(nodes, parents, 1);
        }

        /// <summary>
        /// Each pass moves the remaining nodes whose ParentId matches a parent's ID under that
        /// parent and collects them as the next level; for R, A under R and B under A, pass one
        /// sets A to level 1 and pass two sets B to level 2.
        /// </summary>
        private void Build(List<TreeNode> source, List<TreeNode> parents, int level)
        {
            //查找所有的子节点
            List<TreeNode> children = new List<TreeNode>();
            for (int j = 0, n = parents.Count; j < n; j++)
            {
                TreeNode p = parents[j];
                for (int i = 0; i < source.Count; i++)
                {
                    TreeNode c = source[i];
                    // The null clause lets a root with a null ID adopt items whose ParentId was
                    // rewritten to that null.
                    if ((c.ParentId == null && p.ID == null) ||
                        c.ParentId.Equals(p.ID))
                    {
                        //添加到父节点的子节点中，并移除
                        //-- 修改子节点的层次
                        p.Children.Add(c);
                        c.Level = level;
                        c.Parent = p;
                        children.Add(c);
                        // Stepping i back compensates for RemoveAt shifting the next item into
                        // slot i; removal keeps a node from being attached twice.
                        source.RemoveAt(i); i--;
                    }
                }
            }
            parents.Clear();

            // Recursion stops when every node is placed or a level gains no children; anything
            // left stays outside the tree.
            if (source.Count > 0 && children.Count > 0)
            {
                Build(source, children, level + 1);
            }
        }

        public void Render(ITreeNodeRenderer renderer)
        {
            for (int i = 0, n = Root.Children.Count; i < n; i++)
            {
                Render(Root.Children[i], true, renderer);
            }
        }

        /// <summary>
        /// ifInclude only decides whether this node is rendered; its descendants are always
        /// rendered, parents before children.
        /// </summary>
        public void Render(TreeNode node, bool ifInclude, ITreeNodeRenderer renderer)
        {
            if (ifInclude)
                renderer.Render(node);
            for (int i = 0, n = node.Children.Count; i < n; i++)
            {
                Render(node.Children[i], true, renderer);
            }
        }

        /// <summary>
        /// 将节点填入treeView中
        /// </summary>
        /// <param name="tv"></param>
        public void FillTreeView(TreeView tv)
        {
            FillTreeView(tv.Nodes);
        }

        /// <summary>
        /// 将节点填入Windows.Form.TreeNodeCollection集合中，如果是TreeView的话，可以直接使用FillTreeView(TreeView)方法。
        /// </summary>
        /// <param name="nodes">节点集合</param>
        public void FillTreeView(TreeNodeCollection nodes)
        {
            List<System.Windows.Forms.TreeNode> list = new List<System.Windows.Forms.TreeNode>();
            foreach (var node in Root.Children)
            {
                var n = new System.Windows.Forms.TreeNode(node.Text);
                n.Tag = node.Data;
                FillTreeView(node, n);
                list.Add(n);
            }
            nodes.AddRange(list.ToArray());
        }

        public void FillTreeView(TreeList tl)
        {
            FillTreeView(tl, Root, null);
        }

        public void FillTreeView(TreeListNode pNode)
        {
            FillTreeView(pNode.TreeList, Root, pNode);
        }

        private void FillTreeView(TreeList tl, TreeNode nParent, TreeListNode pNode)
        {
            foreach (var node in nParent.Children)
            {
                // A null pNode appends at the TreeList's top level; each node's Data goes into
                // Tag.
                TreeListNode n = tl.AppendNode(new object[] { node.Text }, pNode);
                n.Tag = node.Data;
                FillTreeView(tl, node, n);
            }
        }

        private void FillTreeView(TreeNode node0, System.Windows.Forms.TreeNode node1)
        {
            List<System.Windows.Forms.TreeNode> list = new List<System.Windows.Forms.TreeNode>();
            foreach (var node in node0.Children)
            {
                var n = new System.Windows.Forms.TreeNode(node.Text);
                n.Tag = node.Data;
                list.Add(n);
                if (node.Children.Count > 0)
                    FillTreeView(node, n);
            }
            node1.Nodes.AddRange(list.ToArray());
        }
    }
}

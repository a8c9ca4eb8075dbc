/*
 * Keeps a caption, a tri-state check value and any tag object on each node of a tree. The check
 * value in the second column is the one source of truth. GetStateImage reads it to choose one of
 * three drawn checkbox images, and clicks on that image rewrite it for the clicked subtree and
 * recompute the ancestors. FillTree rewrites it for the whole tree from a list of tags, and
 * GetCheckedDataList reads it back. Derived classes add nodes through AddNode inside BuildTree
 * before calling FillTree, and may override TagValueCompare to decide when a tag counts as
 * granted.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 带复选框的权限树：每个节点显示名称并带一个标签对象（权限项），点击复选框勾选/取消该节点及其下级，
    /// 上级随下级变为勾选、未勾选或部分勾选。FillTree 按已授权列表勾选节点，GetCheckedDataList 取回勾选的标签。
    /// </summary>
    public class TreeListCheckBox : TreeList
    {
        private const string CAPTION = "Caption";
        private const string CHECK = "Check";

        public TreeListCheckBox()
        {
            TreeListColumn colCaption = new TreeListColumn();
            colCaption.FieldName = CAPTION;
            colCaption.Visible = true;
            colCaption.VisibleIndex = 0;
            // The check column is not set visible here; it only stores each node's CheckState so
            // the state image can be drawn from it.
            TreeListColumn colCheck = new TreeListColumn();
            colCheck.FieldName = CHECK;
            // Column order matters because AddNode passes values by position, with the caption
            // first and the check state second.
            Columns.AddRange(new TreeListColumn[] { colCaption, colCheck });

            // The image index is the CheckState value, so the images in CreateStateImageList must
            // stay in the order Unchecked, Checked, Indeterminate.
            StateImageList = CreateStateImageList();
            GetStateImage += delegate(object sender, GetStateImageEventArgs e)
            {
                // 0 未勾选，1 勾选，2 部分勾选
                object check = e.Node.GetValue(CHECK);
                // A node with no value in the check column is drawn as unchecked.
                e.NodeImageIndex = check == null ? 0 : (int)(CheckState)check;
            };
        }

        /// <summary>
        /// 构建树：清空已有节点，派生类随后添加自己的节点
        /// </summary>
        public virtual void BuildTree()
        {
            // Overrides call this first so that rebuilding does not leave the old nodes beside the
            // new ones.
            ClearNodes();
        }

        public TreeListNode AddNode(string text, TreeListNode parentNode)
        {
            return AddNode(text, parentNode, null);
        }

        public TreeListNode AddNode(string text, TreeListNode parentNode, object tag)
        {
            // Every node starts Unchecked, so GetValue(CHECK) is a CheckState for each node added
            // this way; the casts in GetCheckedData, OnMouseDown and GetChildrenState rely on
            // that.
            return AppendNode(new object[] { text, CheckState.Unchecked }, parentNode, tag);
        }

        /// <summary>
        /// 按列表勾选节点：标签与列表中任一项相符的节点勾选，其余取消；list 为 null 时全部取消
        /// </summary>
        protected virtual void FillTree(IList list)
        {
            // Batches the per-node SetValue calls into one repaint.
            BeginUpdate();
            FillNodes(Nodes, list);
            EndUpdate();
        }

        /// <summary>
        /// Sets every node under nodes and returns their combined state, working bottom-up. A
        /// parent's state comes only from its children, so a parent's own tag is never compared
        /// with the list. For example, a parent whose leaves end up Checked and Unchecked becomes
        /// Indeterminate, and a parent of two Checked leaves becomes Checked.
        /// </summary>
        private CheckState FillNodes(TreeListNodes nodes, IList list)
        {
            CheckState? all = null;
            foreach (TreeListNode node in nodes)
            {
                CheckState check = CheckState.Unchecked;
                if (node.Nodes.Count > 0)
                {
                    check = FillNodes(node.Nodes, list);
                }
                else if (node.Tag != null && list != null)
                {
                    // The first matching item is enough, so duplicates in the list change nothing.
                    foreach (object item in list)
                    {
                        if (TagValueCompare(node.Tag, item))
                        {
                            check = CheckState.Checked;
                            break;
                        }
                    }
                }
                node.SetValue(CHECK, check);
                // The first sibling sets the value, and any later sibling that differs makes it
                // Indeterminate, where it then stays. For example, Checked, Checked, Unchecked
                // gives Checked, then Checked, then Indeterminate.
                all = all == null || all == check ? check : CheckState.Indeterminate;
            }
            // An empty node collection counts as Unchecked.
            return all ?? CheckState.Unchecked;
        }

        /// <summary>
        /// 节点标签与已授权项是否相符，派生类按权限项的键比较
        /// </summary>
        protected virtual bool TagValueCompare(object originValue, object checkedValue)
        {
            // The default uses Equals, so a tag and a list item match only if they are the same
            // object or have value equality.
            return object.Equals(originValue, checkedValue);
        }

        /// <summary>
        /// 取回所有勾选节点上类型为 T 的标签
        /// </summary>
        public List<T> GetCheckedDataList<T>()
        {
            List<T> result = new List<T>();
            GetCheckedData(Nodes, result);
            return result;
        }

        /// <summary>
        /// Walks the whole tree depth-first, including below unchecked nodes, so a checked leaf
        /// under an Indeterminate parent is still collected; an Indeterminate parent's own tag is
        /// left out even when it is of type T.
        /// </summary>
        private void GetCheckedData<T>(TreeListNodes nodes, List<T> result)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Tag is T && (CheckState)node.GetValue(CHECK) == CheckState.Checked)
                {
                    result.Add((T)node.Tag);
                }
                GetCheckedData(node.Nodes, result);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button toggles.
            if (e.Button != MouseButtons.Left) return;

            TreeListHitInfo info = CalcHitInfo(e.Location);
            // Only clicks on the checkbox image toggle; clicks on a caption behave as in a plain
            // tree.
            if (info.HitInfoType == HitInfoType.StateImage)
            {
                // Anything not fully Checked, including Indeterminate, becomes Checked, and
                // Checked becomes Unchecked.
                CheckState check = (CheckState)info.Node.GetValue(CHECK) == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                BeginUpdate();
                SetCheck(info.Node, check);
                // Ancestors are recomputed from the nearest parent upward, so each level sees its
                // already updated child. The clicked subtree was set uniformly first, so it is
                // consistent before this starts.
                for (TreeListNode parent = info.Node.ParentNode; parent != null; parent = parent.ParentNode)
                {
                    parent.SetValue(CHECK, GetChildrenState(parent));
                }
                EndUpdate();
            }
        }

        private void SetCheck(TreeListNode node, CheckState check)
        {
            node.SetValue(CHECK, check);
            foreach (TreeListNode child in node.Nodes)
            {
                SetCheck(child, check);
            }
        }

        /// <summary>
        /// Reads only direct children, which is enough because each child's state is already kept
        /// consistent with its own subtree.
        /// </summary>
        private CheckState GetChildrenState(TreeListNode node)
        {
            CheckState? all = null;
            foreach (TreeListNode child in node.Nodes)
            {
                CheckState check = (CheckState)child.GetValue(CHECK);
                all = all == null || all == check ? check : CheckState.Indeterminate;
            }
            return all ?? CheckState.Unchecked;
        }

        /// <summary>
        /// Draws the three images at runtime with ControlPaint at the image list's default size;
        /// the checked-and-inactive look stands for the partial state.
        /// </summary>
        private static ImageList CreateStateImageList()
        {
            ImageList imageList = new ImageList();
            foreach (ButtonState state in new ButtonState[] { ButtonState.Normal, ButtonState.Checked, ButtonState.Checked | ButtonState.Inactive })
            {
                Bitmap bitmap = new Bitmap(imageList.ImageSize.Width, imageList.ImageSize.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    ControlPaint.DrawCheckBox(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height), state);
                }
                imageList.Images.Add(bitmap);
            }
            return imageList;
        }
    }
}

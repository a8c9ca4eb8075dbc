/*
 * Provides a drag-and-drop designer for a rule made of a row of parts. Leaf nodes in the tree
 * carry a ControlEnum tag. Dropping one on the canvas (Panel1 of splMain) creates the matching
 * RuleCtl. SortControl orders the parts by Left, and AdjustControl packs them into one evenly
 * spaced row aligned to the first part's Top; drops, drags and removals all run through these two
 * methods. DesignData saves the row, AddRule rebuilds it, and ValidateInput checks each part in
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    /// <summary>
    /// 设计一个类
    /// </summary>
    [ToolboxItem(true)]
    public partial class RuleDesignCtl : UserControl
    {
        /// <summary>
        /// Horizontal gap in pixels kept between neighbouring parts in the row.
        /// </summary>
        private const int PADDING = 3;

        XtraPanel pnlCanvas;

        public RuleDesignCtl()
        {
            InitializeComponent();
            // The canvas is the left split panel; the tree sits in Panel2, which keeps its width
            // when the control is resized.
            pnlCanvas = splMain.Panel1;
            pnlCanvas.AllowDrop = true;
            pnlCanvas.DragOver += new DragEventHandler(pnlCanvas_DragOver);
            pnlCanvas.DragDrop += new DragEventHandler(pnlCanvas_DragDrop);
            // The child nodes are built before the root is added to the tree, so the root is shown
            // already expanded.
            CreateNodes();
            tnRoot.Expand();
            tvCtl.Nodes.Add(tnRoot);
        }
        private void CreateNodes()
        {
            TreeNode node = new TreeNode("静态文本");
            node.Tag = ControlEnum.StaticText;
            tnRoot.Nodes.Add(node);

            node = new TreeNode("年月日");
            node.Tag = ControlEnum.DateTime;
            tnRoot.Nodes.Add(node);

            node = new TreeNode("流水号");
            node.Tag = ControlEnum.Sequence;
            tnRoot.Nodes.Add(node);
        }
        #region events
        void tvCtl_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node = e.Item as TreeNode;
            // The root node has no Tag, so only the three leaf nodes can start a drag.
            if (node.Tag == null) return;
            tvCtl.DoDragDrop(node, DragDropEffects.Copy);
        }
        void pnlCanvas_DragOver(object sender, DragEventArgs e)
        {
            ControlEnum type;
            // The drop effect is Copy only when the dragged data is a TreeNode whose Tag is a
            // ControlEnum.
            bool success = GetDragData(e, out type);
            if (success)
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        void pnlCanvas_DragDrop(object sender, DragEventArgs e)
        {
            ControlEnum type;
            bool success = this.GetDragData(e, out type);

            if (success)
            {
                e.Effect = DragDropEffects.Copy;
                switch (type)
                {
                    case ControlEnum.Sequence:
                        // The canvas may hold at most one SequenctCtl; a second one is refused
                        // with a warning and nothing is added.
                        if (ContainsSequence())
                        {
                            MessageBox.Show(this, "最多只能有一个流水号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        break;
                    default:
                        break;
                }
                Control ctl = CreateControl(type);
                pnlCanvas.SuspendLayout();
                Point p = pnlCanvas.PointToClient(new Point(e.X, e.Y));
                // The new part is centred horizontally on the cursor and placed 20 pixels above
                // it, clamped so neither coordinate goes below 0.
                ctl.Left = Math.Max(0, p.X - ctl.Width / 2);
                ctl.Top = Math.Max(0, p.Y - 20);

                // The new part is not yet in pnlCanvas.Controls, so lst holds only the existing
                // parts; if it is empty, the part simply stays where it was dropped.
                List<Control> lst = SortControl();
                if (lst.Count > 0)
                {
                    bool has = false;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        Control target = lst[i];
                        // The part goes just before the first existing part to its right. For
                        // example, with parts at Left 10 and 100 and a drop at Left 60, it is
                        // inserted before the part at 100.
                        if (target.Left > ctl.Left)
                        {
                            ctl.Left = target.Left - ctl.Width - PADDING;
                            ctl.Top = target.Top;
                            lst.Insert(i, ctl);
                            has = true;
                            break;
                        }
                    }
                    // A drop to the right of every part appends it at the end; AdjustControl then
                    // re-packs the whole row.
                    if (!has) lst.Add(ctl);
                    AdjustControl(lst);
                }
                pnlCanvas.Controls.Add(ctl);
                pnlCanvas.ResumeLayout();
            }
        }
        #endregion
        bool ContainsSequence()
        {
            foreach (Control item in pnlCanvas.Controls)
            {
                if (item is SequenctCtl) return true;
            }
            return false;
        }
        RuleCtl CreateControl(ControlEnum type)
        {
            RuleCtl ctl = null;
            switch (type)
            {
                case ControlEnum.StaticText:
                    ctl = new StaticTextCtl();
                    break;
                case ControlEnum.DateTime:
                    ctl = new DateTimeCtl();
                    break;
                case ControlEnum.Sequence:
                    ctl = new SequenctCtl();
                    break;
                default:
                    // ControlEnum.Null and any unknown value give null, with no handlers attached.
                    return null;
            }
            // Both handlers are removed again in ctl_Removing before the part leaves the canvas.
            ctl.Removing += new RemovingHandler(ctl_Removing);
            ctl.Dragged += new DraggedHandler(ctl_Dragged);
            return ctl;
        }

        void ctl_Removing(RuleCtl ctl)
        {
            this.pnlCanvas.SuspendLayout();
            ctl.Removing -= ctl_Removing;
            ctl.Dragged -= ctl_Dragged;
            pnlCanvas.Controls.Remove(ctl);
            // The remaining parts are re-packed so the gap left by the removed part closes.
            AdjustControl(SortControl());
            pnlCanvas.ResumeLayout();
        }

        void ctl_Dragged(RuleCtl ctl)
        {
            this.pnlCanvas.SuspendLayout();
            List<Control> lst = SortControl();
            // Sorting uses the part's new Left, so index is its position after the drag.
            int index = lst.IndexOf(ctl);
            int left = ctl.Left;
            // Parts before the dragged one are laid out leftward from its Left, and parts after it
            // rightward from its Right, each PADDING apart.
            for (int i = index - 1; i >= 0; i--)
            {
                Control item = lst[i];
                item.Left = left - PADDING - item.Width;
                left = item.Left;
            }
            left = ctl.Right;
            for (int i = index + 1; i < lst.Count; i++)
            {
                Control item = lst[i];
                item.Left = left + PADDING;
                left = item.Right;
            }
            foreach (Control item in lst)
            {
                if (!object.ReferenceEquals(item, ctl)) item.Top = ctl.Top;
            }
            // AdjustControl then re-packs from the first part, so the row can shift as a whole if
            // the leftward chain went past the first part's old position.
            AdjustControl(lst);
            pnlCanvas.ResumeLayout();
        }
        /// <summary>
        /// 按left排序 
        /// </summary>
        /// <returns></returns>
        List<Control> SortControl()
        {
            List<Control> lst = new List<Control>();
            // 只排规则部件：Mono 的 ErrorProvider 把错误图标也放进出错部件所在的画布
            foreach (Control item in pnlCanvas.Controls) if (item is RuleCtl) lst.Add(item);
            // The sort orders parts by ascending Left. List.Sort is not stable, so parts with
            // equal Left may come out in either order.
            lst.Sort(delegate(Control a, Control b) { return a.Left - b.Left; });

            return lst;
        }
        /// <summary>
        /// 制定对齐
        /// </summary>
        /// <param name="lst"></param>
        void AdjustControl(List<Control> lst)
        {
            int left = -1;
            int top = -1;
            foreach (Control item in lst)
            {
                // The first part keeps its position, and the next part starts PADDING past its
                // Right. For example, a first part at Left 10 with Width 50 gives left = 63; a
                // second part of Width 40 goes to 63, and the next to 106.
                if (left < 0) { left = Math.Max(item.Width, item.Right) + PADDING; }
                else
                {
                    item.Left = left;
                    left = left + item.Width + PADDING;
                }

                // Every later part takes the first part's Top. The first part's own Top is read,
                // clamped at 0, but never changed.
                if (top < 0) top = Math.Max(0, item.Top);
                else item.Top = top;
            }
        }

        bool GetDragData(DragEventArgs e, out ControlEnum type)
        {
            type = ControlEnum.Null;
            // The data returned by GetData is a TreeNode only when the drag came from the tree via
            // tvCtl_ItemDrag.
            TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (node == null || node.Tag == null || !(node.Tag is ControlEnum))
                return false;
            else
            {
                type = (ControlEnum)node.Tag;
                return true;
            }
        }

        public void Clear()
        {
            pnlCanvas.Controls.Clear();
        }
        public void AddRule(RuleDesignData data)
        {
            // The Type string is parsed ignoring case to match the enum names DesignData writes.
            // Enum.Parse throws on a name that is not a ControlEnum member.
            RuleCtl ctl = this.CreateControl((ControlEnum)Enum.Parse(typeof(ControlEnum), data.Type, true));
            if (ctl == null) return;
            // Saved positions are applied with no re-packing, and negative values are clamped to
            // 0.
            ctl.Left = Math.Max(0, data.X);
            ctl.Top = Math.Max(0, data.Y);
            ctl.Value = data.Value;
            this.pnlCanvas.Controls.Add(ctl);
        }

        /// <summary>
        /// 获取设计数据
        /// </summary>
        public IEnumerable<RuleDesignData> DesignData
        {
            get
            {
                List<RuleDesignData> lst = new List<RuleDesignData>();
                int no = 0;
                foreach (RuleCtl ctl in SortControl())
                {
                    RuleDesignData data = new RuleDesignData();
                    data.X = ctl.Left;
                    data.Y = ctl.Top;
                    data.Value = ctl.Value;
                    // No is the part's 0-based index in left-to-right order.
                    data.No = no++;
                    if (ctl is StaticTextCtl) data.Type = ControlEnum.StaticText.ToString();
                    else if (ctl is DateTimeCtl) data.Type = ControlEnum.DateTime.ToString();
                    else if (ctl is SequenctCtl) data.Type = ControlEnum.Sequence.ToString();
                    lst.Add(data);
                }
                return lst;
            }
        }

        public bool ValidateInput()
        {
            string info;
            // Parts are checked from left to right. Only the first failing part gets an error
            // icon, and checking stops there.
            foreach (RuleCtl item in this.SortControl())
            {
                if (!item.ValidateInput(out info))
                {
                    err.SetError(item, info);
                    return false;
                }
            }
            return true;
        }

        enum ControlEnum
        {
            /// <summary>
            /// Null is the value GetDragData reports when the drag data is not usable.
            /// </summary>
            Null,
            StaticText,//静态文本
            DateTime,//年月日期
            Sequence//流水号
        }
    }
}

/*
 * A designer for goods code rules: a tree of piece types sits in the fixed right panel, and
 * dragging a tagged node onto the left canvas panel creates the matching RuleCtl piece. Pieces
 * form one horizontal row ordered by Left, spaced PADDING pixels apart and sharing a Top. Drops,
 * removals and moves of a piece all re-sort the canvas and re-pack that row. The canvas's Controls
 * collection is the only store of pieces: DesignData reads it left to right, AddRule and Clear
 * write it, and ValidateInput checks each piece and requires a sequence piece.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    [ToolboxItem(true)]
    public class RuleDesignCtl : UserControl 
    {
        private DevExpress.XtraEditors.XtraPanel pnlCanvas;
        private TreeView tvCtl;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private ErrorProvider err;
        private IContainer components = null;
        /// <summary>
        /// The root node has no Tag, so tvCtl_ItemDrag and GetDragData refuse it; only its children
        /// can be dragged.
        /// </summary>
        TreeNode tnRoot = new TreeNode("设计资源");

        /// <summary>
        /// Gap in pixels left between neighbouring pieces in the row.
        /// </summary>
        const int PADDING = 3;

        public RuleDesignCtl()
        {
            InitializeComponent();
            // The canvas is the split container's first panel and is only taken here, after
            // InitializeComponent; that method creates splMain but never sets pnlCanvas.
            this.pnlCanvas = this.splMain.Panel1;
            this.pnlCanvas.AllowDrop = true;

            //处理拖拽事件
            this.pnlCanvas.DragOver += new DragEventHandler(pnlCanvas_DragOver);
            this.pnlCanvas.DragDrop += new DragEventHandler(pnlCanvas_DragDrop);

            // Children are added before the root goes into the tree, and the root is expanded so
            // the four piece types show at once.
            this.CreateNodes();
            this.tnRoot.Expand();
            this.tvCtl.Nodes.Add(this.tnRoot);
        }

        private void CreateNodes()
        {
            TreeNode tn = new TreeNode("默认供应商");
            // The Tag, not the node text, tells the drop handlers which piece to create.
            tn.Tag = ControlEnum.Supplier;
            this.tnRoot.Nodes.Add(tn);

            tn = new TreeNode("品牌");
            tn.Tag = ControlEnum.Brand;
            this.tnRoot.Nodes.Add(tn);

            tn = new TreeNode("商品类型");
            tn.Tag = ControlEnum.GoodsType;
            this.tnRoot.Nodes.Add(tn);

            tn = new TreeNode("流水号");
            tn.Tag = ControlEnum.Sequence;
            this.tnRoot.Nodes.Add(tn);
        }

        private void tvCtl_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode tn = e.Item as TreeNode;
            // Untagged nodes, such as the root, start no drag at all.
            if (tn.Tag == null)
                return;
            // The node itself is the drag payload that GetDragData later reads back.
            this.tvCtl.DoDragDrop(tn, DragDropEffects.Copy);
        }

        private void pnlCanvas_DragOver(object sender, DragEventArgs e)
        {
            ControlEnum type;
            // Copy is offered only for payloads GetDragData accepts; every other drag is refused.
            if (this.GetDragData(e, out type))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void pnlCanvas_DragDrop(object sender, DragEventArgs e)
        {
            ControlEnum type;
            if (this.GetDragData(e, out type))
            {
                e.Effect = DragDropEffects.Copy;

                //如果拖拽流水号，先判断流水号是否已存在
                switch (type)
                {
                    case ControlEnum.Sequence:
                        // At most one sequence piece may exist; on a second one a warning is shown
                        // and nothing is created.
                        if (this.ContainsSequence())
                        {
                            MessageBox.Show(this, "最多只能有一个流水号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        break;
                }

                Control ctl = this.CreateControl(type);
                this.pnlCanvas.SuspendLayout();

                Point pt = this.pnlCanvas.PointToClient(new Point(e.X, e.Y));
                // The new piece is centred horizontally on the pointer and placed 20 pixels above
                // it, clamped at 0.
                ctl.Left = Math.Max(0, pt.X - ctl.Width / 2);
                ctl.Top = Math.Max(0, pt.Y - 20);

                // The new piece is not on the canvas yet, so this list holds only the existing
                // pieces; with none, the drop position stands.
                List<Control> lstControl = this.SortControl();
                if (lstControl.Count > 0) 
                {
                    //寻找插入节点
                    bool find = false;
                    for (int i = 0; i < lstControl.Count; i++)
                    {
                        Control item = lstControl[i];
                        // Example: pieces A at Left 0 and B at 93, and a new piece of width 90
                        // dropped at Left 50. B is the first with a larger Left, so the new piece
                        // goes to 93-90-3=0 at B's Top and is inserted before B. AdjustControl
                        // then keeps A at 0 and moves the new piece to 93 and B to 186.
                        if (item.Left > ctl.Left)
                        {
                            ctl.Left = item.Left - ctl.Width - PADDING;
                            ctl.Top = item.Top;
                            lstControl.Insert(i, ctl);

                            find = true;
                            break;
                        }
                    }
                    // A drop to the right of every piece appends it at the end of the row.
                    if (!find)
                        lstControl.Add(ctl);

                    this.AdjustControl(lstControl);
                }

                // Added only after positioning, so the insertion scan above never sees it.
                this.pnlCanvas.Controls.Add(ctl);
                this.pnlCanvas.ResumeLayout();
            }
        }

        private bool ContainsSequence()
        {
            foreach (Control item in this.pnlCanvas.Controls)
            {
                // This is a type test, so any SequenctCtl subclass also counts.
                if (item is SequenctCtl)
                    return true;
            }

            return false;
        }

        private RuleCtl CreateControl(ControlEnum type)
        {
            RuleCtl ctl = null;

            switch (type)
            {
                case ControlEnum.Supplier:
                    ctl = new SupplierCtl();
                    break;
                case ControlEnum.Brand:
                    ctl = new BrandCtl();
                    break;
                case ControlEnum.GoodsType:
                    ctl = new GoodsTypeCtl();
                    break;
                case ControlEnum.Sequence:
                    ctl = new SequenctCtl();
                    break;
                default:
                    // Reached only for ControlEnum.Null; callers then get null.
                    return null;
            }

            // Each piece reports its removal and its moves back here; ctl_Removing detaches both
            // handlers.
            ctl.Removing += new RemovingHandler(ctl_Removing);
            ctl.Dragged += new DraggedHandler(ctl_Dragged);

            return ctl;
        }

        private void ctl_Removing(RuleCtl ctl)
        {
            this.pnlCanvas.SuspendLayout();

            // Handlers are detached first so the removed piece's events no longer point back at
            // this designer.
            ctl.Removing -= new RemovingHandler(ctl_Removing);
            ctl.Dragged -= new DraggedHandler(ctl_Dragged);

            this.pnlCanvas.Controls.Remove(ctl);

            // The remaining pieces close the gap: the leftmost stays where it is and the others
            // are packed after it.
            this.AdjustControl(this.SortControl());
            this.pnlCanvas.ResumeLayout();
        }

        private void ctl_Dragged(RuleCtl ctl)
        {
            this.pnlCanvas.SuspendLayout();

            // Sorted after the move, so the dragged piece's index reflects its new place in the
            // row.
            List<Control> lst = SortControl();
            int i = lst.IndexOf(ctl);
            int nextPosition = ctl.Left;

            // Predecessors are laid out leftwards from the dragged piece; with its Left at 200 and
            // a neighbour of width 90, that neighbour gets 200-3-90=107.
            for (int j = i - 1; j >= 0; j--)            //从当前控件向前排列
            {
                Control item = lst[j];
                item.Left = nextPosition - PADDING - item.Width;
                nextPosition = item.Left;
            }

            nextPosition = ctl.Right;
            // Successors follow rightwards from its Right with the same gap.
            for (int j = i + 1; j < lst.Count; j++)             //从当前控件向后排列
            {
                Control item = lst[j];
                item.Left = nextPosition + PADDING;
                nextPosition = item.Right;
            }

            foreach (Control item in lst)
            {
                if (!Object.ReferenceEquals(item, ctl))
                    item.Top = ctl.Top;
            }

            // The final pass re-packs the row from its leftmost piece, which keeps its own
            // position.
            this.AdjustControl(lst);
            this.pnlCanvas.ResumeLayout();
        }

        private List<Control> SortControl()
        {
            List<Control> lst = new List<Control>();
            // 只排规则部件：Mono 的 ErrorProvider 把错误图标也放进出错部件所在的画布
            foreach (Control item in this.pnlCanvas.Controls)
                if (item is RuleCtl) lst.Add(item);

            lst.Sort(
                delegate(Control a, Control b)
                {
                    // Sorts by ascending Left; List.Sort is not stable, so pieces with equal Left
                    // may come back in either order.
                    return a.Left - b.Left;
                });

            return lst;
        }

        private void AdjustControl(List<Control> lst)
        {
            // The value -1 marks that the first, leftmost piece has not been seen yet; that piece
            // is never moved.
            int left = -1;
            int top = -1;

            //将所有控件左移
            foreach (Control ctl in lst)
            {
                if (left < 0)
                {
                    // Taking the larger of Width and Right keeps the next piece from starting left
                    // of Width+PADDING when the first sits left of 0. For example, Left 10 and
                    // Width 90 give 103, while Left -20 gives 93.
                    left = Math.Max(ctl.Width, ctl.Right) + PADDING;
                }
                else
                {
                    ctl.Left = left;
                    left += ctl.Width + PADDING;
                }

                if (top < 0)
                    top = Math.Max(0, ctl.Top);
                else
                    ctl.Top = top;
            }
        }

        //判断拖拽数据，并获得拖拽数据类型
        private bool GetDragData(DragEventArgs e, out ControlEnum type)
        {
            type = ControlEnum.Null;

            TreeNode tn = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            // Refuses payloads that are not tree nodes or whose Tag is not a ControlEnum; type
            // then stays Null.
            if (tn == null || tn.Tag == null || !(tn.Tag is ControlEnum))
                return false;

            type = (ControlEnum)tn.Tag;

            return true;
        }

        public void Clear()
        {
            // Removes every child of the canvas at once, with no reflow.
            this.pnlCanvas.Controls.Clear();
        }

        public void AddRule(RuleDesignData data)
        {
            // Parses the saved name case-insensitively. A name that is not a ControlEnum member
            // makes Enum.Parse throw, and a saved Null creates nothing.
            RuleCtl ctl = this.CreateControl((ControlEnum)Enum.Parse(typeof(ControlEnum), data.Type, true));
            if (ctl == null)
                return;

            // Negative saved coordinates are clamped to 0; no re-packing runs, so the saved
            // positions are kept as they are.
            ctl.Left = Math.Max(0, data.X);
            ctl.Top = Math.Max(0, data.Y);
            ctl.Value = data.Value;

            this.pnlCanvas.Controls.Add(ctl);
        }

        public IEnumerable<RuleDesignData> DesignData
        {
            get
            {
                List<RuleDesignData> lstData = new List<RuleDesignData>();

                // No counts from 0 in left-to-right order, so three pieces get 0, 1 and 2.
                int no = 0;
                foreach (RuleCtl item in this.SortControl())
                {
                    RuleDesignData data = new RuleDesignData();
                    data.X = item.Left;
                    data.Y = item.Top;
                    data.Value = item.Value;
                    data.No = no++;

                    // Type holds the enum name, the same text AddRule parses back.
                    if (item is SupplierCtl)
                        data.Type = ControlEnum.Supplier.ToString();
                    else if (item is BrandCtl)
                        data.Type = ControlEnum.Brand.ToString();
                    else if (item is GoodsTypeCtl)
                        data.Type = ControlEnum.GoodsType.ToString();
                    else if (item is SequenctCtl)
                        data.Type = ControlEnum.Sequence.ToString();

                    lstData.Add(data);
                }

                return lstData;
            }
        }

        /* 验证输入的完整性
         * 1.含有流水号，
         * 2.每个控件的内容不能为空
         */
        public bool ValidateInput()
        {
            string msg;
            bool containsSequence = false;

            // Pieces are checked left to right and the first failing one gets the error mark. The
            // sequence check therefore runs only once all pieces pass.
            foreach (RuleCtl item in this.SortControl())
            {
                if (item is SequenctCtl)
                    containsSequence = true;

                if (!item.ValidateInput(out msg))
                {
                    this.err.SetError(item, msg);
                    return false;
                }
            }

            if (!containsSequence)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("必须添加流水号。");
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tvCtl = new TreeView();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.err = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((ISupportInitialize)(this.err)).BeginInit();
            this.SuspendLayout();
            // 
            // tvCtl
            // 
            this.tvCtl.Dock = DockStyle.Fill;
            this.tvCtl.Location = new Point(0, 0);
            this.tvCtl.Name = "tvCtl";
            this.tvCtl.Size = new Size(119, 209);
            this.tvCtl.TabIndex = 0;
            this.tvCtl.ItemDrag += new ItemDragEventHandler(this.tvCtl_ItemDrag);
            // 
            // splMain
            // 
            this.splMain.AutoScroll = true;
            this.splMain.Dock = DockStyle.Fill;
            this.splMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splMain.Location = new Point(0, 0);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Text = "splitContainerControl1_Panel1";
            this.splMain.Panel2.Controls.Add(this.tvCtl);
            this.splMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splMain.Size = new Size(572, 217);
            this.splMain.SplitterPosition = 127;
            this.splMain.TabIndex = 2;
            this.splMain.Text = "splitContainerControl1";
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // RuleDesignCtl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.Name = "RuleDesignCtl";
            this.Size = new Size(572, 217);
            ((ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((ISupportInitialize)(this.err)).EndInit();
            this.ResumeLayout(false);
        }

        private enum ControlEnum
        {
            /// <summary>
            /// Null is the value GetDragData reports on refusal, and the one CreateControl maps to
            /// no piece.
            /// </summary>
            Null = 0,
            Supplier = 1,
            Brand = 2,
            GoodsType = 3,
            Sequence = 4,
        }
    }
}

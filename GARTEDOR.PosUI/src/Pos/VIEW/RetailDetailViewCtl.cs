/*
 * Shows the current ticket's detail lines in a read-only grid and keeps the grid in step with the
 * till context. Register binds the grid to the context's detail list and subscribes to state and
 * action events. A form reset rebinds the list, and the 上一行明细 and 下一行明细 actions, online or
 * offline, move the focused row. Each focus change raises DetailPositionChanged with the new row,
 * which callers can also read through CurrentDetail.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos.Shortcuts;

namespace GARTEDOR.PosUI.Pos.VIEW
{
    /// <summary>
    /// 零售明细视图：当前小票的商品明细
    /// </summary>
    public class RetailDetailViewCtl : UserControl, IRetailDetailView
    {
        private readonly GridControl gridControl;
        private readonly GridView gridView;
        /// <summary>
        /// The grid is bound to this BindingSource rather than to the list itself. Swapping its
        /// DataSource therefore changes the rows without touching the grid setup.
        /// </summary>
        private readonly BindingSource detailSource = new BindingSource();
        /// <summary>
        /// The last row height seen; GridRowHeight compares against it to notice a change.
        /// </summary>
        private int rowHeight;

        public event DetailPositionChangedHanderler DetailPositionChanged;
        public event GridViewRowHeightChangedHandler GridViewRowHeightChanged;

        public RetailDetailViewCtl()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            gridView.OptionsBehavior.Editable = false;
            AddColumn("GoodsNoOfG", "商品编号");
            AddColumn("GoodsNameOfG", "商品名称");
            AddColumn("Color", "颜色");
            AddColumn("SizeValue", "尺码");
            AddColumn("Qty", "数量");
            AddColumn("HangPriceOfG", "吊牌价");
            AddColumn("Discount", "折扣");
            AddColumn("SalePrice", "单价");
            AddColumn("Amount", "金额");
            gridControl.DataSource = detailSource;
            gridView.FocusedRowChanged += delegate { RaiseDetailPositionChanged(); };
            // 键已由收银界面转成上一行明细 / 下一行明细（它们移动当前行），表格自己不再按这些键移动
            gridView.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                PosActionEnu action = ShortcutsUtil.Instance.GetActionByKeyEventArgs(e);
                if (action == PosActionEnu.上一行明细 || action == PosActionEnu.下一行明细) e.Handled = true;
            };
            this.Controls.Add(gridControl);
            // The starting height is captured here, so GridRowHeight raises its event only after
            // the height actually moves.
            rowHeight = gridView.RowHeight;
        }

        private void AddColumn(string field, string caption)
        {
            GridColumn col = new GridColumn();
            col.FieldName = field;
            col.Caption = caption;
            col.Visible = true;
            gridView.Columns.Add(col);
        }

        public void Register(PosContext ctx)
        {
            detailSource.DataSource = ctx.VO.retaildetaillist;
            // Each handler is removed before it is added, so registering again with the same
            // context never subscribes twice. Online and offline action changes share one handler.
            ctx.BizStateChanged -= new PosContext.BizStateChangedHandler(ctx_BizStateChanged);
            ctx.BizStateChanged += new PosContext.BizStateChangedHandler(ctx_BizStateChanged);
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            // 上一行明细 / 下一行明细（Up / Down 或按钮）：当前行上移、下移一行，删除当前行、修改明细数量等作用于它
            if (action == PosActionEnu.上一行明细) gridView.MovePrev();
            else if (action == PosActionEnu.下一行明细) gridView.MoveNext();
        }

        void ctx_BizStateChanged(PosContext ctx, PosContext.PropertyFlags flag)
        {
            if (flag == PosContext.PropertyFlags.ResetFormSate)
            {
                // 新单据：明细换成当前单据的明细
                detailSource.DataSource = ctx.VO.retaildetaillist;
            }
        }

        private void RaiseDetailPositionChanged()
        {
            if (DetailPositionChanged != null)
            {
                DetailPositionChanged(CurrentDetail);
            }
        }

        public RetailDetail CurrentDetail
        {
            // Null when no row has focus or when the focused row is not a RetailDetail.
            get { return gridView.GetFocusedRow() as RetailDetail; }
        }

        public int FocusedRowHandle
        {
            get { return gridView.FocusedRowHandle; }
        }

        public int GridRowHeight
        {
            get
            {
                // The change event is raised from this getter, so listeners hear of a new height
                // only when something reads it.
                if (gridView.RowHeight != rowHeight)
                {
                    rowHeight = gridView.RowHeight;
                    if (GridViewRowHeightChanged != null) GridViewRowHeightChanged();
                }
                // A stored height of zero or less is reported as 22.
                return rowHeight > 0 ? rowHeight : 22;
            }
        }

        public override bool Focused
        {
            // True when this control or any child, such as the grid, holds focus.
            get { return ContainsFocus; }
        }

        public Point P
        {
            get { return this.PointToScreen(Point.Empty); }
        }

        /// <summary>
        /// Hides the base Focus, so callers going through IRetailDetailView put focus on the grid
        /// itself.
        /// </summary>
        public new bool Focus()
        {
            return gridControl.Focus();
        }
    }
}

/*
 * Configures a detail GridView in one call from the columns passed in: an ascending sort on
 * colSeqId and left pinning for the four identifying columns.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 单据明细表格的共同设置：明细按录入顺序（SeqId）排列，商品编号、颜色、尺码、属性1固定在左边，横向滚动时仍可看到是哪个商品。
    /// </summary>
    public class BillDetailGridUtil
    {
        public void SetGridView(GridView view, GridColumn colSeqId, GridColumn colGoodsNo, GridColumn colColor, GridColumn colSizeValue, GridColumn colProperty1)
        {
            // AddRange adds to any sorting already set on the view rather than replacing it.
            view.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colSeqId, ColumnSortOrder.Ascending) });
            foreach (GridColumn column in new GridColumn[] { colGoodsNo, colColor, colSizeValue, colProperty1 })
            {
                column.Fixed = FixedStyle.Left;
            }
        }
    }
}

/*
 * Grid page for the component lines of a combined goods item; each line points at another goods
 * record by GoodsId. The number and name columns are unbound and are filled from a cache of Goods
 * objects keyed by id. The cache is filled by the picker button and by one server lookup per
 * unknown id. New rows get a fresh key and this item's id as parent, and validation rejects the
 * first line without a goods.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 组合商品的明细：本商品(ParentId)由哪些商品(GoodsId)各多少组成
    /// </summary>
    public class GoodsDetailListCtl : GoodsGridCtl
    {
        private GridColumn colGoodsNo;
        private GridColumn colGoodsName;
        /// <summary>
        /// 明细商品，按商品ID缓存，供编号、名称两列显示
        /// </summary>
        private Dictionary<string, Goods> goodsDic = new Dictionary<string, Goods>();

        public GoodsDetailListCtl()
        {
            colGoodsNo = AddButtonColumn("GoodsNo", "商品编号", btnGoods_ButtonClick);
            // Giving the column an unbound type makes the grid ask CustomUnboundColumnData for the
            // value instead of reading a GoodsDetail property.
            colGoodsNo.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colGoodsName = AddColumn("GoodsName", "商品名称", false);
            colGoodsName.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            AddColumn("GoodsQty", "数量", true);
            AddColumn("RetailPrice", "零售价", true);
            AddColumn("RetailAmount", "零售金额", true);
            AddColumn("Remark", "备注", true);
            this.gvList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvList_InitNewRow);
            this.gvList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvList_CustomUnboundColumnData);
        }

        public override string TabPageCaption
        {
            get { return "组合明细"; }
        }

        protected override IList GetList(GoodsInfoVO vo)
        {
            if (vo.GoodsDetailList == null)
                vo.GoodsDetailList = new GoodsDetailList();
            return vo.GoodsDetailList;
        }

        private void gvList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GoodsDetail row = this.gvList.GetRow(e.RowHandle) as GoodsDetail;
            row.DetailId = Sequence.NewKey();
            row.ParentId = this.Goods.GoodsId;
        }

        private void gvList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GoodsDetail row = this.gvList.GetRow(e.RowHandle) as GoodsDetail;
            // Only reads are answered; a row without a goods yet shows blank number and name
            // cells.
            if (!e.IsGetData || row == null || string.IsNullOrEmpty(row.GoodsId))
                return;
            Goods goods;
            // A missing id is fetched once and stored even when the server returns null. The next
            // lookup then finds the null entry and leaves the cells blank without another call.
            if (!goodsDic.TryGetValue(row.GoodsId, out goods))
            {
                goods = GoodsProxy.Get(row.GoodsId);
                goodsDic[row.GoodsId] = goods;
            }
            if (goods != null)
                e.Value = e.Column == colGoodsNo ? goods.GoodsNo : goods.GoodsName;
        }

        private void btnGoods_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsDetail row = this.gvList.GetFocusedRow() as GoodsDetail;
            Goods goods;
            if (row != null && SelectGoodsForm.Get(out goods))
            {
                // The picked goods is cached before GoodsId is set, so the unbound cells can show
                // it at once. RefreshData makes the grid ask for those cells again.
                goodsDic[goods.GoodsId] = goods;
                row.GoodsId = goods.GoodsId;
                this.gvList.RefreshData();
            }
        }

        /// <summary>
        /// 每行都要选择商品
        /// </summary>
        public override bool ValidateInput(out string property)
        {
            base.ValidateInput(out property);
            foreach (GoodsDetail item in (GoodsDetailList)this.bindingSource.DataSource)
            {
                if (string.IsNullOrEmpty(item.GoodsId))
                {
                    CommonTools.ShowWarning("组合明细：请选择商品。");
                    return false;
                }
            }
            return true;
        }
    }
}

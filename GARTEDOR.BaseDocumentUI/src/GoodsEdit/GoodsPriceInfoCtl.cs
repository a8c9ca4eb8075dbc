/*
 * Read-only page listing the goods item's price under each price type. GetList asks the server for
 * all price types and then one price per type, and it remembers the type names by id. The unbound
 * type-name column reads those names back for each row.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 商品在各价格类型中的价格，只显示；在价格类型中维护
    /// </summary>
    public class GoodsPriceInfoCtl : GoodsGridCtl
    {
        private GridColumn colPriceTypeName;
        private Dictionary<string, string> priceTypeNames = new Dictionary<string, string>();

        public GoodsPriceInfoCtl()
        {
            colPriceTypeName = AddColumn("PriceTypeName", "价格类型", false);
            colPriceTypeName.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            AddColumn("Price", "价格", false);
            AddColumn("PriceRatio", "折扣率", false);
            AddColumn("UpdatedBy", "修改人", false);
            AddColumn("UpdatedTimeText", "修改时间", false);
            this.gvList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvList_CustomUnboundColumnData);
        }

        public override string TabPageCaption
        {
            get { return "价格信息"; }
        }

        protected override bool Editable
        {
            get { return false; }
        }

        /// <summary>
        /// 逐个价格类型取本商品的价格，没有定价的类型不列出；新增的商品还没有价格
        /// </summary>
        protected override IList GetList(GoodsInfoVO vo)
        {
            GoodsPriceList list = new GoodsPriceList();
            // A goods item being added gets an empty page and no server calls.
            if (this.Action == ActionType.Add)
                return list;
            // The names are rebuilt on every load, so a renamed type shows its current name.
            priceTypeNames.Clear();
            // One call lists the types and one more runs per type: with five price types a load
            // makes six server calls.
            foreach (PriceType priceType in PriceTypeProxy.Select())
            {
                priceTypeNames[priceType.PriceTypeId] = priceType.PriceTypeName;
                GoodsPrice price = GoodsPriceProxy.GetByGoodsIdAndPriceTypeId(vo.Goods.GoodsId, priceType.PriceTypeId);
                if (price != null)
                    list.Add(price);
            }
            return list;
        }

        private void gvList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GoodsPrice row = this.gvList.GetRow(e.RowHandle) as GoodsPrice;
            string name;
            // A row whose type id is not in the dictionary keeps an empty type-name cell.
            if (e.IsGetData && row != null && row.PriceTypeId != null && priceTypeNames.TryGetValue(row.PriceTypeId, out name))
                e.Value = name;
        }
    }
}

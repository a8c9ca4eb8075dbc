/*
 * Read-only page showing a goods item's wholesale special prices by customer type. For an existing
 * item they are queried by goods id and the login company.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 商品的批发特价（按客户类型），只显示；在批发特价表中维护
    /// </summary>
    public class GoodsWholeSaleSpePriceCtl : GoodsGridCtl
    {
        public GoodsWholeSaleSpePriceCtl()
        {
            AddColumn("CustomerTypeNameOfC", "客户类型", false);
            AddColumn("SpePrice", "批发特价", false);
            AddColumn("BeginDate", "开始日期", false);
            AddColumn("EndDate", "结束日期", false);
            AddColumn("Remark", "备注", false);
        }

        public override string TabPageCaption
        {
            get { return "批发特价"; }
        }

        protected override bool Editable
        {
            get { return false; }
        }

        /// <summary>
        /// 新增的商品还没有特价
        /// </summary>
        protected override IList GetList(GoodsInfoVO vo)
        {
            // An item being added gets an empty list and no server call.
            if (this.Action == ActionType.Add)
                return new WholeSaleSpePriceList();
            return WholeSaleSpePriceProxy.SelectWithByGoodsIdAndCompanyId(vo.Goods.GoodsId, Global.LoginInfo.CompInfo.ComId);
        }
    }
}

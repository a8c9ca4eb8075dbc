/*
 * Holds the inputs for goods price lookups. A caller sets ActionMode and fills only the fields
 * that action needs; the rest keep their defaults. Of the fields declared here, only goodsPrice
 * starts out non-null. The other reference fields start null, and the DateTime fields start at
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
   [JavaClass( "GARTEDOR.RPC.GoodsPriceRequest")]
    public class GoodsPriceRequest : Request
    {


        /// <summary>
        /// Members take the values 0 to 11 in declaration order; for example, Query is 1 and
        /// GetPrice is 11. Adding or moving a member shifts the values of the members after it.
        /// ActionMode is never assigned here, so it starts as getByGoodsIdAndPriceTypeId, which is
        /// 0.
        /// </summary>
        public enum ActionType
        {
            getByGoodsIdAndPriceTypeId,
            Query,
            GetCustomerGoodsPrice,
            BatchCustomerGoodsPrice,
            GetSupplierGoodsPrice,
            BatchSupplierGoodsPrice,
            GetSaleOrderPriceList,
            GetPurchOrderPriceList,
            GetSupplierGoodsPriceForStoCheck, GetRetailPricePack,
            GetCusQuoGoodsPrice,
            GetPrice
        } ;


        // 选择方式
        public ActionType ActionMode;

        // 要查询的单价对象
        public GoodsPrice goodsPrice = new GoodsPrice();

        // 价格对象编号
        public string PriceTypeId;

        // 要查询的采购日期
        public DateTime PurOrderDate;

        // 要查询的销售日期
        public DateTime SaleOrderDate;

        // 要查询的往来帐户的编号
        public string CustomerId;

        // 往来帐户的编号
        public string SupplierId;

        // 商品编号
        public string GoodsId;

        // 零售门店
        public string ShopId;
        public SaleOrderVO SaleOrderVO;
        public PurchOrderVO PurchOrderVO;
        public SaleQuoteVO SaleQuoteVO;
        public string PriceTypeProp;
        public StoCheckDetailList StoCheckDetailList;
        public DateTime RetailBillDate;

        public List<String> GoodsIdList;

    }

}

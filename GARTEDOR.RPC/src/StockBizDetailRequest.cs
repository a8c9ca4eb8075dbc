/*
 * Stock business detail query: ActionMode selects the kind of movement to report, and string
 * filters narrow it by goods (GoodsNo, GoodsId, GoodsTypeCode), StartDate to EndDate, warehouse
 * (WareHouseId, WareHouseNo), IoTypeFlag or IoTypeFlagArray, supplier, customer, Series, Years and
 * BrandId. Every filter is a plain string with no parsing here, so no date or list format is
 * checked on this side.
 */
namespace GARTEDOR.RPC {
    [MOD.JavaClass("GARTEDOR.RPC.StockBizDetailRequest")]
    public class StockBizDetailRequest : QueryRequest {

        /// <summary>
        /// Unset, ActionMode is Query (0); QueryPurch is 1, QuerySale 2 and QueryGood 3, following
        /// declaration order.
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// GoodsNo
        /// </summary>
        public string GoodsNo;


        /// <summary>
        /// GoodsId
        /// </summary>
        public string GoodsId;

        /// <summary>
        /// GoodsType
        /// </summary>
        public string GoodsTypeCode;


        /// <summary>
        /// StartDate
        /// </summary>
        public string StartDate;

        /// <summary>
        /// EndDate
        /// </summary>
        public string EndDate;

        /// <summary>
        /// WareHouseId
        /// </summary>
        public string WareHouseId;
        /// <summary>
        /// WareHouse
        /// </summary>
        public string WareHouseNo;


        /// <summary>
        /// IoTypeFlag
        /// </summary>
        public string IoTypeFlag;

        /// <summary>
        /// IoTypeFlagArray
        /// </summary>
        public string IoTypeFlagArray;

        public string SupplierId;

        public string CustomerId;

        public string Series;

        public string Years;

        public string BrandId;

        public enum ActionType {
            /// <summary>
            /// 查询一段时间内的返回
            /// </summary>
            Query,
            /// <summary>
            /// 查询一段时间内采购的返回
            /// </summary>
            QueryPurch,
            /// <summary>
            /// 查询一段时间内销售的返回
            /// </summary>
            QuerySale, QueryGood
        }
    }
}

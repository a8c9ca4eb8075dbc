/*
 * QueryRequest subtype for stock lookups: ActionMode picks one of fifteen query kinds, and the
 * fields carry shop, goods, date, warehouse, colour, size and property filters plus detail and
 * purview switches. Reset returns the main filters to their defaults so one instance can be reused
 * between queries; any field it skips keeps its old value.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.StockQueryRequest")]
    public class StockQueryRequest : QueryRequest
    {
        public enum ActionType
        {
            Query,
            QueryV,
            ExactSearch,
            /// <summary>
            /// 查询某商品某段时间内的汇总
            /// </summary>
            QueryOperationSummary,
            /// <summary>
            /// 更据商品ID获取库存信息
            /// </summary>
            QueryByGoodsId,
            /// <summary>
            /// 这个是查询在途库存的
            /// </summary>
            QueryByWareHouseId,
            InstantQuery,
            GetByIdColorSize,

            /// <summary>
            /// FastReport专用
            /// </summary>
            QueryInArray,
            GetStockQty,
            进销存查询_店铺,
            QueryByDay,
            NoImage,
            /// <summary>
            /// 按商品编号、颜色、尺码和属性查一个库存（加锁，取最新数据）
            /// </summary>
            QueryStockSingleWithLock,
            /// <summary>
            /// 查仓库中一组商品的库存
            /// </summary>
            QueryStockList
        }

        public ActionType ActionMode;

        public string ShopNo;

        public string ShopId;

        public string Barcode;

        public string GoodsNo;

        public string GoodsId;

        public string StartDate;

        public string EndDate;

        public string NextStartDate;

        public List<string> wareHouseIdList = new List<string>();

        public string WarehouseId;

        public string Color;

        public string Size;

        public string Series;

        public string Years;

        public string BrandId;

        public string GoodsTypeCode;

        public string Property1;

        public string Property2;

        public string Property3;

        public List<string> GoodsIdList = new List<string>();

        /// <summary>
        /// The new modifier marks this as hiding a base member of the same name, so code that sees
        /// the object as its base type reads that member instead of this 99999999 default.
        /// </summary>
        public new int Rowcount = 99999999;

        public bool HasStock = true;

        public string WarehouseType;

        public string DeptCode;

        public int WarehouseDetail;

        public int GoodsDetail;

        public bool IgnoreWarehousePurview = false;

        public void Reset()
        {
            ActionMode = ActionType.Query;
            // Fields not listed here, such as Series, Years, BrandId, the Property fields,
            // GoodsIdList, HasStock and Rowcount, keep their current values.
            ShopNo = ShopId = Barcode = GoodsNo = GoodsId = StartDate = EndDate = WarehouseId = Color = Size = null;
            // Clear empties the existing list instead of replacing it, so any outside reference to
            // it sees the change.
            wareHouseIdList.Clear();
        }
    }
}

/*
 * Stock import request: ActionMode chooses the operation, while warehouse, date-range, supplier,
 * SaleType and StockList fields supply its inputs.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS {
    [JavaClass("GARTEDOR.RPC.SYS.StockImportRequest")]
    public class StockImportRequest : Request {
        public enum Action {
            Query,				// 查询

            Save,				// 保存
            GetLastStockList,
            GetAllPrices,
            New,
            ComputePrice
        }

        /// <summary>
        /// An unset ActionMode is Query, value 0; ComputePrice is the last member, value 5.
        /// </summary>
        public Action ActionMode;

        //变体
        public string WarehouseId;

        public string WarehouseNo;

        public string BeginDate;

        public string EndDate;

        //VO
        public StockList StockList;

        /// <summary>
        /// An int, so it defaults to 0 when the caller does not set it.
        /// </summary>
        public int SaleType;

        public string SupplierId;
    }
}

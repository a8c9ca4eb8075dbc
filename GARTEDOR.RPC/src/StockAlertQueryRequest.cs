/*
 * Stock alert query filters on top of QueryRequest. ActionMode has no initializer, so an unset
 * request reads as GetForWarehouse, the enum's first member.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.StockAlertQueryRequest")]
	public class StockAlertQueryRequest : QueryRequest
	{
		public ActionType ActionMode;
		public String GoodsId;
		public String GoodsNo;
		public String GoodsName;
		public String WarehouseId;
		public String WarehouseName;
		public enum ActionType
		{
			// 按照仓库维度
			GetForWarehouse,
			// 按照商品维度
			GetForGoods,
			GetBoth
		}
	}

}

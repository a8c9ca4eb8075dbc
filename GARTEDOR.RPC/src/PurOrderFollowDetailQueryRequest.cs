/*
 * Carries the filter fields of a PurOrderFollowDetail query on top of QueryRequest. Date1 and
 * Date2 are strings, not DateTime values.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PurOrderFollowDetailQueryRequest")]
	public class PurOrderFollowDetailQueryRequest : QueryRequest
	{
		public String OrderNo;
		public String SupplierId;
		public String WarehouseId;
		public int OrderType;
		public String GoodsId;
		public String EmpName;
		public String Date1;
		public String Date2;
		public String PurchBizType;
	}

}

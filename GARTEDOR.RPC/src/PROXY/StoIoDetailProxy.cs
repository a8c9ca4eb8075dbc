using System;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// StoIoDetailProxy the proxy class of StoIoDetail 
	/// </summary>
	public abstract class StoIoDetailProxy : ProxyBase
	{
		#region object call method
		/// <summary>
		/// Sto IO detail get with don't expand child 
		/// </summary>
		/// <param name="detailId">detail id</param>
		/// <returns>Sto IO detail</returns>
		public static StoIoDetail Get(string detailId)
		{
			// Sends only the id under the operation name, so the server returns the record without
			// its child records expanded.
			return Call<StoIoDetail>("StoIoDetailDO.get",new object[]{detailId});
		}
		
		/// <summary>
		/// Sto IO detail get with don't expand child 
		/// </summary>
		/// <param name="detailId">detail id</param>
		/// <param name="version">object version</param>
		/// <returns>Sto IO detail</returns>
		public static StoIoDetail Get(string detailId, DateTime version)
		{
			return Call<StoIoDetail>("StoIoDetailDO.get",new object[]{detailId});
		}
		#endregion
		
		#region list call method
		/// <summary>
		/// selects the instance count by table 
		/// </summary>
		/// <returns> instance count </returns>
		public static int Count()
		{
			// The empty argument array asks the server for a count over the whole table, with no
			// condition.
			return Call<int>("StoIoDetailDO.count", new object []{});
		}


		/// <summary>
		/// selects the instance count by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns> instance count </returns>
		public static int Count(string where)
		{
			// A null or empty condition falls back to the unfiltered overload, so the server never
			// receives an empty condition string here.
			if(string.IsNullOrEmpty(where))return Count();
			return Call<int>("StoIoDetailDO.count", new object[]{where});
		}


		/// <summary>
		/// selects Sto IO detail list by table 
		/// </summary>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select()
		{
			// An empty argument array returns every row of the table, with no filter and no
			// paging.
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object []{});
		}


		/// <summary>
		/// selects Sto IO detail list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select(string where)
		{
			// Same null or empty fallback as Count(string): an empty filter becomes an unfiltered
			// select.
			if(string.IsNullOrEmpty(where))return Select();
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object[]{where});
		}


		/// <summary>
		/// selects Sto IO detail list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select(string where,int record1)
		{
			// Unlike Select(string), this overload passes the condition as given, null or empty
			// included, together with the top size.
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object[]{where, record1});
		}


		/// <summary>
		/// selects Sto IO detail list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select(string where,int record0,int record1)
		{
			// Paging arguments go after the condition in this order: start record, then result
			// size. Swapping them changes which rows come back.
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects Sto IO detail list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select(string where, string orderBy)
		{
			// Where and order-by are both strings, so this overload is chosen only by position. A
			// caller that means a top size must pass an int, not a numeric string.
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects Sto IO detail list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size. The server receives them in this
			// array order.
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects Sto IO detail list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList Select(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size, the same paging
			// order as the three-argument overload.
			return Call<StoIoDetailList>("StoIoDetailDO.select", new object[]{where, orderBy, record0, record1});
		}
		#endregion

		#region object call method with
		/// <summary>
		/// Sto IO detail get with all expand child 
		/// </summary>
		/// <param name="detailId">detail id</param>
		/// <returns>Sto IO detail</returns>
		public static StoIoDetail GetWith(string detailId)
		{
			// getWith differs from get only by operation name and returns the record with all
			// child records expanded.
			return Call<StoIoDetail>("StoIoDetailDO.getWith", new object[]{detailId});
		}
		
		/// <summary>
		/// Sto IO detail get with all expand child 
		/// </summary>
		/// <param name="detailId">detail id</param>
		/// <param name="version">object version</param>
		/// <returns>Sto IO detail</returns>
		public static StoIoDetail GetWith(string detailId, DateTime version)
		{
			// This overload sends the version along with the id, so the server receives two
			// arguments.
			return Call<StoIoDetail>("StoIoDetailDO.getWith", new object[]{detailId, version});
		}
		#endregion
		
		#region list call method with
		/// <summary>
		/// selects the instance count with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns> instance count </returns>
		public static int CountWith(string where)
		{
			// CountWith has no null or empty fallback, so the condition always reaches the server
			// as given.
			return Call<int>("StoIoDetailDO.countWith", new object[]{where});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by table 
		/// </summary>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith()
		{
			// An empty argument array returns every row of the table with all child records
			// expanded. This may cost far more than Select().
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object []{});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith(string where)
		{
			// No null or empty fallback here, unlike Select(string). The condition goes to the
			// server unchanged.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object[]{where});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith(string where,int record1)
		{
			// Argument order is condition, then top size.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object[]{where, record1});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith(string where,int record0,int record1)
		{
			// Argument order is condition, start record, result size.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith(string where, string orderBy)
		{
			// Both arguments are strings, so the second one is always sent as the order-by clause.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWith(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWith", new object[]{where, orderBy, record0, record1});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by bill state flag condition 
		/// </summary>
		/// <param name="billStateFlag">bill state flag</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWithByBillStateFlag(string billStateFlag)
		{
			// Filters by a single bill state flag instead of a free condition string, and expands
			// child records.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWithByBillStateFlag", new object[]{billStateFlag});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by bill state flag condition 
		/// </summary>
		/// <param name="billStateFlag">bill state flag</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWithByBillStateFlag(string billStateFlag,string orderBy)
		{
			// The order-by clause follows the flag value in the argument array.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWithByBillStateFlag", new object[]{billStateFlag, orderBy});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by bill id condition 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWithByBillId(string billId)
		{
			// Returns every detail line of one bill, with child records expanded.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWithByBillId", new object[]{billId});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by bill id condition 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWithByBillId(string billId,string orderBy)
		{
			// The order-by clause follows the bill id.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWithByBillId", new object[]{billId, orderBy});
		}


		/// <summary>
		/// selects Sto IO detail list by bill id condition 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectByBillId(string billId)
		{
			// Same bill id filter as SelectWithByBillId, but without child expansion.
			return Call<StoIoDetailList>("StoIoDetailDO.selectByBillId", new object[]{billId});
		}


		/// <summary>
		/// selects Sto IO detail list by bill id condition 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectByBillId(string billId,string orderBy)
		{
			// The order-by clause follows the bill id.
			return Call<StoIoDetailList>("StoIoDetailDO.selectByBillId", new object[]{billId, orderBy});
		}


		/// <summary>
		/// selects the instance count by goods id condition 
		/// </summary>
		/// <param name="goodsId">goods id</param>
		/// <returns> instance count </returns>
		public static int CountByGoodsId(string goodsId)
		{
			// Counts detail lines that refer to the given goods id, with no extra condition.
			return Call<int>("StoIoDetailDO.countByGoodsId", new object[]{goodsId});
		}


		/// <summary>
		/// gets the instance by bill id, color and size value condition 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <param name="color">color</param>
		/// <param name="sizeValue">size value</param>
		/// <returns>instance</returns>
		public static StoIoDetail GetByBillIdAndColorAndSizeValue(string billId, string color, string sizeValue)
		{
			// The server is asked for one line, identified by bill, color and size together. The
			// argument order must stay bill id, color, size value.
			return Call<StoIoDetail>("StoIoDetailDO.getByBillIdAndColorAndSizeValue", new object[]{billId, color, sizeValue});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by relation id condition 
		/// </summary>
		/// <param name="relationId">relation id</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWithByRelationId(string relationId)
		{
			// Filters by relation id and expands child records.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWithByRelationId", new object[]{relationId});
		}


		/// <summary>
		/// selects Sto IO detail list with all expand child by relation id condition 
		/// </summary>
		/// <param name="relationId">relation id</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>Sto IO detail list</returns>
		public static StoIoDetailList SelectWithByRelationId(string relationId,string orderBy)
		{
			// The order-by clause follows the relation id.
			return Call<StoIoDetailList>("StoIoDetailDO.selectWithByRelationId", new object[]{relationId, orderBy});
		}


		/// <summary>
		/// selects the instance count with all expand child by company id condition 
		/// </summary>
		/// <param name="companyId">company id</param>
		/// <returns>instance count</returns>
		public static int CountWithByCompanyId(string companyId)
		{
			// Counts by company id only. No other condition can be added through this call.
			return Call<int>("StoIoDetailDO.countWithByCompanyId", new object[]{companyId});
		}


		#endregion
		#region count and sum method

		/// <summary>
		/// sums with qty sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>qty sum</returns>
		public static double SumWithQty(string where)
		{
			// The "with" sum variants use separate server operations from SumQty and SumAmount.
			// Their results need not match for the same condition.
			return Call<double>("StoIoDetailDO.sumWithQty", new object[]{where});
		}

		#endregion
		
		#region count and sum method

		/// <summary>
		/// sums with amount sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>amount sum</returns>
		public static double SumWithAmount(string where)
		{
			// Amount total under the "with" operation. The condition is passed as given, with no
			// empty fallback.
			return Call<double>("StoIoDetailDO.sumWithAmount", new object[]{where});
		}

		#endregion
		
		#region count and sum method

		/// <summary>
		/// sums qty sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>qty sum</returns>
		public static double SumQty(string where)
		{
			// Quantity total from the plain operation. It is returned as double, so fractional
			// quantities survive.
			return Call<double>("StoIoDetailDO.sumQty", new object[]{where});
		}

		#endregion
		
		#region count and sum method

		/// <summary>
		/// sums amount sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>amount sum</returns>
		public static double SumAmount(string where)
		{
			// Amount total from the plain operation. The condition is passed unchanged.
			return Call<double>("StoIoDetailDO.sumAmount", new object[]{where});
		}

		#endregion
		
		#region count and sum method

		/// <summary>
		/// sums with return qty sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>return qty sum</returns>
		public static double SumWithReturnQty(string where)
		{
			// Return quantity total. It has only a "with" variant in this class.
			return Call<double>("StoIoDetailDO.sumWithReturnQty", new object[]{where});
		}

		#endregion
		
	}

}

/*
 * Static proxy for stock records. Each method forwards its arguments, in order, to the inherited
 * Call<T> under a "StockDO." remote name and returns the typed result, so the class keeps no state
 * and needs no call order. Beyond the generic get, count and select families and their "With"
 * twins, it offers lookups by goods, warehouse and company, quantity sums over the same keys, and
 * the latest version for a company.
 */
using System;
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class StockProxy: ProxyBase
    {
		public static Stock Get(string stockId)
		{
			return Call<Stock>("StockDO.get", stockId);
		}
		
		public static Stock Get(string stockId, DateTime version)
		{
			return Call<Stock>("StockDO.get", stockId);
		}

		

		public static int Count()
		{
			return Call<int>("StockDO.count");
		}

		/// <summary>
		/// A null or empty where is routed to the unfiltered Count, so the remote count never sees
		/// an empty filter.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("StockDO.count", where);
		}


		public static StockList Select()
		{
			return Call<StockList>("StockDO.select");
		}

		/// <summary>
		/// Same fallback as Count: a null or empty where becomes the no-argument Select.
		/// </summary>
		public static StockList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<StockList>("StockDO.select", where);
		}

		/// <summary>
		/// Overloads that take paging ints or orderBy send where as given, with no empty check.
		/// </summary>
		public static StockList Select(string where, int record1)
		{
			return Call<StockList>("StockDO.select", where, record1);
		}

		public static StockList Select(string where, int record0, int record1)
		{
			return Call<StockList>("StockDO.select", where, record0, record1);
		}

		public static StockList Select(string where, string orderBy)
		{
			return Call<StockList>("StockDO.select", where, orderBy);
		}

		public static StockList Select(string where, string orderBy, int record1)
		{
			return Call<StockList>("StockDO.select", where, orderBy, record1);
		}

		/// <summary>
		/// Arguments go out as where, orderBy, record0, record1, and the remote side receives them
		/// in exactly this order.
		/// </summary>
		public static StockList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<StockList>("StockDO.select", where, orderBy, record0, record1);
		}


		
		/// <summary>
		/// Uses the getWith remote name; the With family is a separate set of remote calls from get
		/// and select.
		/// </summary>
		public static Stock GetWith(string stockId)
		{
			return Call<Stock>("StockDO.getWith", stockId);
		}

		
		public static Stock GetWith(string stockId, DateTime version)
		{
			return Call<Stock>("StockDO.getWith", stockId, version);
		}

		
		/// <summary>
		/// countWith has no overload without a filter and no fallback for an empty where.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("StockDO.countWith", where);
		}

		
		public static StockList SelectWith()
		{
			return Call<StockList>("StockDO.selectWith");
		}

		/// <summary>
		/// Unlike Select(string), a null or empty where is not replaced by the unfiltered
		/// SelectWith.
		/// </summary>
		public static StockList SelectWith(string where)
		{
			return Call<StockList>("StockDO.selectWith", where);
		}

		public static StockList SelectWith(string where, int record1)
		{
			return Call<StockList>("StockDO.selectWith", where, record1);
		}

		public static StockList SelectWith(string where, int record0, int record1)
		{
			return Call<StockList>("StockDO.selectWith", where, record0, record1);
		}

		public static StockList SelectWith(string where, string orderBy)
		{
			return Call<StockList>("StockDO.selectWith", where, orderBy);
		}

		public static StockList SelectWith(string where, string orderBy, int record1)
		{
			return Call<StockList>("StockDO.selectWith", where, orderBy, record1);
		}

		public static StockList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<StockList>("StockDO.selectWith", where, orderBy, record0, record1);
		}


		
		/// <summary>
		/// Looks up by goods id and company id; the With and plain forms differ only in the remote
		/// name.
		/// </summary>
		public static Stock GetWithByGoodsIdAndCompanyId(string goodsId, string companyId)
		{
			return Call<Stock>("StockDO.getWithByGoodsIdAndCompanyId", goodsId, companyId);
		}

		
		public static Stock GetByGoodsIdAndCompanyId(string goodsId, string companyId)
		{
			return Call<Stock>("StockDO.getByGoodsIdAndCompanyId", goodsId, companyId);
		}

		
		/// <summary>
		/// Uses goods number instead of goods id, together with warehouse and company.
		/// </summary>
		public static Stock GetWithByWarehouseIdAndCompanyIdAndGoodsNo(string warehouseId, string companyId, string goodsNo)
		{
			return Call<Stock>("StockDO.getWithByWarehouseIdAndCompanyIdAndGoodsNo", warehouseId, companyId, goodsNo);
		}

		
		/// <summary>
		/// Eight string keys are sent by position in this order, with goods number last, so callers
		/// must keep to the parameter order.
		/// </summary>
		public static Stock GetWithByWarehouseIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyIdAndGoodsNo(string warehouseId, string sizeValue, string color, string property1, string property2, string property3, string companyId, string goodsNo)
		{
			return Call<Stock>("StockDO.getWithByWarehouseIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyIdAndGoodsNo", warehouseId, sizeValue, color, property1, property2, property3, companyId, goodsNo);
		}

		
		/// <summary>
		/// Same kind of key set as the lookup above, but keyed by goods id, which comes second
		/// instead of last.
		/// </summary>
		public static Stock GetByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(string warehouseId, string goodsId, string sizeValue, string color, string property1, string property2, string property3, string companyId)
		{
			return Call<Stock>("StockDO.getByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId", warehouseId, goodsId, sizeValue, color, property1, property2, property3, companyId);
		}

		
		/// <summary>
		/// Returns a double quantity sum over the warehouse, goods, size, colour, three property
		/// and company keys.
		/// </summary>
		public static double SumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(string warehouseId, string goodsId, string sizeValue, string color, string property1, string property2, string property3, string companyId)
		{
			return Call<double>("StockDO.sumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId", warehouseId, goodsId, sizeValue, color, property1, property2, property3, companyId);
		}

		
		/// <summary>
		/// Leaves out the warehouse key and sends only goods, size, colour, the three properties
		/// and company.
		/// </summary>
		public static double SumQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(string goodsId, string sizeValue, string color, string property1, string property2, string property3, string companyId)
		{
			return Call<double>("StockDO.sumQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId", goodsId, sizeValue, color, property1, property2, property3, companyId);
		}

		
		/// <summary>
		/// Sums en-route quantity under its own remote name, over the full key set including
		/// warehouse.
		/// </summary>
		public static double SumEnRouteQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(string warehouseId, string goodsId, string sizeValue, string color, string property1, string property2, string property3, string companyId)
		{
			return Call<double>("StockDO.sumEnRouteQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId", warehouseId, goodsId, sizeValue, color, property1, property2, property3, companyId);
		}

		
		/// <summary>
		/// En-route sum without the warehouse key, matching the second quantity sum.
		/// </summary>
		public static double SumEnRouteQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(string goodsId, string sizeValue, string color, string property1, string property2, string property3, string companyId)
		{
			return Call<double>("StockDO.sumEnRouteQtyByGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId", goodsId, sizeValue, color, property1, property2, property3, companyId);
		}

		
		/// <summary>
		/// Returns the latest stock version for one company as a DateTime.
		/// </summary>
		public static DateTime MaxVersionByCompanyId(string companyId)
		{
			return Call<DateTime>("StockDO.maxVersionByCompanyId", companyId);
		}
		

	}
}

/*
 * Wraps the RetailPromotionRangeDO operations as static methods. Each one passes a fixed operation
 * name and its parameters to the inherited Call<T>, with Get returning one RetailPromotionRange,
 * Count an int, and Select a RetailPromotionRangeList. There is no versioned or "With" variant.
 * The class holds no state.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class RetailPromotionRangeProxy : ProxyBase
	{
		public static RetailPromotionRange Get(string rangeId)
		{
			return Call<RetailPromotionRange>("RetailPromotionRangeDO.get", rangeId);
		}
		
		public static int Count()
		{
			return Call<int>("RetailPromotionRangeDO.count");
		}
		
		public static int Count(string where)
		{
			// When where is null or empty the method delegates to Count(), so no filter argument
			// is sent. For example, Count("") sends only "RetailPromotionRangeDO.count".
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("RetailPromotionRangeDO.count", where);
		}
		
		public static RetailPromotionRangeList Select()
		{
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select");
		}
		
		public static RetailPromotionRangeList Select(string where)
		{
			// Falls back to the no-argument Select on null or "", just as Count does.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select", where);
		}
		
		/// <summary>
		/// This overload and those below send where without an empty check. They are told apart
		/// only by how many positional arguments follow it.
		/// </summary>
		public static RetailPromotionRangeList Select(string where, int record1)
		{
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select", where, record1);
		}
		
		public static RetailPromotionRangeList Select(string where, int record0, int record1)
		{
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select", where, record0, record1);
		}
		
		public static RetailPromotionRangeList Select(string where, string orderBy)
		{
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select", where, orderBy);
		}
		
		public static RetailPromotionRangeList Select(string where, string orderBy, int record1)
		{
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select", where, orderBy, record1);
		}
		
		public static RetailPromotionRangeList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<RetailPromotionRangeList>("RetailPromotionRangeDO.select", where, orderBy, record0, record1);
		}
	}
}

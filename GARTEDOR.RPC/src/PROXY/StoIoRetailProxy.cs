/*
 * Static client for the remote StoIoRetailDO methods. Arguments go into an object array in order,
 * and the inherited Call sends them with the remote method name, returning the declared type.
 * Members come in plain and With families that reach separate remote methods, plus a lookup by
 * bill id and two sums over a filter. Only the one-argument Count and Select replace a null or
 * empty filter with their no-argument call.
 */
namespace GARTEDOR.RPC.PROXY
{
	using System;
	using GARTEDOR.MOD;

	public abstract class StoIoRetailProxy : GARTEDOR.RPC.ProxyBase
	{
		public static StoIoRetail Get(string billId)
		{
			return Call<StoIoRetail>("StoIoRetailDO.get", new object[] {billId});
		}
	
		public static StoIoRetail Get(string billId, DateTime version)
		{
			return Call<StoIoRetail>("StoIoRetailDO.get", new object[] {billId});
		}
	
		public static int Count()
		{
			return Call<int>("StoIoRetailDO.count", new object[] {});
		}
		
		public static int Count(string @where)
		{
			// A null or empty filter turns into the zero-argument count, so both cases send an
			// empty argument array.
			if(string.IsNullOrEmpty(@where)) return Count();
			return Call<int>("StoIoRetailDO.count", new object[] {@where});
		}
	
		public static StoIoRetailList Select()
		{
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {});
		}
		
		public static StoIoRetailList Select(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Select();
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {@where});
		}
		
		/// <summary>
		/// The where text is sent as given, even when empty, followed by the int.
		/// </summary>
		public static StoIoRetailList Select(string @where, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {@where, record1});
		}
		
		public static StoIoRetailList Select(string @where, int record0, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {@where, record0, record1});
		}
		
		public static StoIoRetailList Select(string @where, string orderBy)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {@where, orderBy});
		}
		
		public static StoIoRetailList Select(string @where, string orderBy, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {@where, orderBy, record1});
		}
		
		public static StoIoRetailList Select(string @where, string orderBy, int record0, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.select", new object[] {@where, orderBy, record0, record1});
		}
	
		public static StoIoRetail GetWith(string billId)
		{
			return Call<StoIoRetail>("StoIoRetailDO.getWith", new object[] {billId});
		}
	
		/// <summary>
		/// Sends both the bill id and the version to getWith, so the remote method receives two
		/// arguments.
		/// </summary>
		public static StoIoRetail GetWith(string billId, DateTime version)
		{
			return Call<StoIoRetail>("StoIoRetailDO.getWith", new object[] {billId, version});
		}
	
		/// <summary>
		/// The filter is sent unchanged, including when null or empty.
		/// </summary>
		public static int CountWith(string @where)
		{
			return Call<int>("StoIoRetailDO.countWith", new object[] {@where});
		}
	
		public static StoIoRetailList SelectWith()
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {});
		}
		
		public static StoIoRetailList SelectWith(string @where)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {@where});
		}
		
		public static StoIoRetailList SelectWith(string @where, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {@where, record1});
		}
		
		public static StoIoRetailList SelectWith(string @where, int record0, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {@where, record0, record1});
		}
		
		public static StoIoRetailList SelectWith(string @where, string orderBy)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {@where, orderBy});
		}
		
		public static StoIoRetailList SelectWith(string @where, string orderBy, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {@where, orderBy, record1});
		}
		
		public static StoIoRetailList SelectWith(string @where, string orderBy, int record0, int record1)
		{
			return Call<StoIoRetailList>("StoIoRetailDO.selectWith", new object[] {@where, orderBy, record0, record1});
		}
	
		/// <summary>
		/// Reaches the separate getWithByBillId method and sends only the bill id.
		/// </summary>
		public static StoIoRetail GetWithByBillId(string billId)
		{
			return Call<StoIoRetail>("StoIoRetailDO.getWithByBillId", new object[] {billId});
		}
	
		/// <summary>
		/// The remote sum is read as Double and returned as double, which is the same type. The
		/// filter is sent unchanged, even when empty.
		/// </summary>
		public static double SumWithQty(string @where)
		{
			return Call<Double>("StoIoRetailDO.sumWithQty", new object[] {@where});
		}
	
		/// <summary>
		/// Same shape as SumWithQty, but it calls sumWithAmount.
		/// </summary>
		public static double SumWithAmount(string @where)
		{
			return Call<Double>("StoIoRetailDO.sumWithAmount", new object[] {@where});
		}

#region Proxy constructor
		protected StoIoRetailProxy() {}
#endregion
	}
}

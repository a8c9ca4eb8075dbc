/*
 * Static client for the remote K3VoucherTBillDO methods. Each member wraps its arguments in an
 * object array and passes it, with a remote method name, to the inherited Call, returning the
 * reply as the declared type. Plain Get, Count and Select reach get, count and select. The With
 * members reach separate getWith, countWith and selectWith methods with the same argument shapes.
 * Only the one-argument Count and Select swap a null or empty filter for their no-argument form.
 */
namespace GARTEDOR.RPC.PROXY
{
	using GARTEDOR.MOD;

	public abstract class K3VoucherTBillProxy : GARTEDOR.RPC.ProxyBase
	{
		public static K3VoucherTBill Get(string billId)
		{
			return Call<K3VoucherTBill>("K3VoucherTBillDO.get", new object[] {billId});
		}
	
		public static int Count()
		{
			return Call<int>("K3VoucherTBillDO.count", new object[] {});
		}
		
		/// <summary>
		/// For example, Count("") and Count(null) both end in a call with an empty argument array.
		/// </summary>
		public static int Count(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Count();
			return Call<int>("K3VoucherTBillDO.count", new object[] {@where});
		}
	
		public static K3VoucherTBillList Select()
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {});
		}
		
		public static K3VoucherTBillList Select(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Select();
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {@where});
		}
		
		/// <summary>
		/// Overloads with int arguments rely on position: the where text first, then the optional
		/// orderBy, then the ints in the order given.
		/// </summary>
		public static K3VoucherTBillList Select(string @where, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {@where, record1});
		}
		
		public static K3VoucherTBillList Select(string @where, int record0, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {@where, record0, record1});
		}
		
		public static K3VoucherTBillList Select(string @where, string orderBy)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {@where, orderBy});
		}
		
		public static K3VoucherTBillList Select(string @where, string orderBy, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {@where, orderBy, record1});
		}
		
		public static K3VoucherTBillList Select(string @where, string orderBy, int record0, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.select", new object[] {@where, orderBy, record0, record1});
		}
	
		public static K3VoucherTBill GetWith(string billId)
		{
			return Call<K3VoucherTBill>("K3VoucherTBillDO.getWith", new object[] {billId});
		}
	
		/// <summary>
		/// The filter goes out as given, even when null or empty. Unlike Count, there is no
		/// fallback to a no-argument form.
		/// </summary>
		public static int CountWith(string @where)
		{
			return Call<int>("K3VoucherTBillDO.countWith", new object[] {@where});
		}
	
		public static K3VoucherTBillList SelectWith()
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {});
		}
		
		/// <summary>
		/// As with CountWith, there is no empty-filter fallback, so a null or empty where is sent
		/// as one argument.
		/// </summary>
		public static K3VoucherTBillList SelectWith(string @where)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {@where});
		}
		
		public static K3VoucherTBillList SelectWith(string @where, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {@where, record1});
		}
		
		public static K3VoucherTBillList SelectWith(string @where, int record0, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {@where, record0, record1});
		}
		
		public static K3VoucherTBillList SelectWith(string @where, string orderBy)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {@where, orderBy});
		}
		
		public static K3VoucherTBillList SelectWith(string @where, string orderBy, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {@where, orderBy, record1});
		}
		
		public static K3VoucherTBillList SelectWith(string @where, string orderBy, int record0, int record1)
		{
			return Call<K3VoucherTBillList>("K3VoucherTBillDO.selectWith", new object[] {@where, orderBy, record0, record1});
		}
	
		/// <summary>
		/// Looks up by two keys sent in order: the bill type string first, then the item class id
		/// as an int.
		/// </summary>
		public static K3VoucherTBill GetByBillTypeAndItemClassId(string billType, int itemClassId)
		{
			return Call<K3VoucherTBill>("K3VoucherTBillDO.getByBillTypeAndItemClassId", new object[] {billType, itemClassId});
		}

#region Proxy constructor
		protected K3VoucherTBillProxy() {}
#endregion
	}
}

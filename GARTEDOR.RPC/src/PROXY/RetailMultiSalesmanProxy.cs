/*
 * Static stubs that forward RetailMultiSalesman lookups, counts and selections to remote
 * RetailMultiSalesmanDO operations through ProxyBase.Call. Each method passes its arguments in
 * order after the operation name, and the class holds no state. Beyond the standard
 * get/count/select and With families, it adds selection of the rows that belong to one bill.
 */
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// RetailMultiSalesman的代理类。
	/// </summary>
	public abstract class RetailMultiSalesmanProxy : ProxyBase
	{
		#region DO
		public static RetailMultiSalesman Get(string detailId)
		{return Call<RetailMultiSalesman>("RetailMultiSalesmanDO.get",detailId);}
		public static int Count()
		{return Call<int>("RetailMultiSalesmanDO.count");}
		public static int Count(string where)
		{
			// Count(null) and Count("") both send the count operation with no arguments rather
			// than an empty filter.
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("RetailMultiSalesmanDO.count",where);
		}
		public static RetailMultiSalesmanList Select()
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select");}
		public static RetailMultiSalesmanList Select(string where)
		{
			// Null or empty where turns into the argument-free select; other text is passed
			// through unchanged.
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select",where);
		}
		/// <summary>
		/// From here on where is sent as given, even when empty.
		/// </summary>
		public static RetailMultiSalesmanList Select(string where,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select",where,record1);}
		public static RetailMultiSalesmanList Select(string where,int record0,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select",where,record0,record1);}
		/// <summary>
		/// Shares a method name and argument count with Select(where,record1); only the type of the
		/// second argument differs.
		/// </summary>
		public static RetailMultiSalesmanList Select(string where,string orderBy)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select",where,orderBy);}
		public static RetailMultiSalesmanList Select(string where,string orderBy,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select",where,orderBy,record1);}
		public static RetailMultiSalesmanList Select(string where,string orderBy,int record0,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.select",where,orderBy,record0,record1);}

		public static RetailMultiSalesman GetWith(string detailId)
		{return Call<RetailMultiSalesman>("RetailMultiSalesmanDO.getWith",detailId);}
		/// <summary>
		/// Empty where is forwarded, not replaced.
		/// </summary>
		public static int CountWith(string where)
		{return Call<int>("RetailMultiSalesmanDO.countWith",where);}
		public static RetailMultiSalesmanList SelectWith()
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith");}
		public static RetailMultiSalesmanList SelectWith(string where)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith",where);}
		public static RetailMultiSalesmanList SelectWith(string where,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith",where,record1);}
		public static RetailMultiSalesmanList SelectWith(string where,int record0,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith",where,record0,record1);}
		public static RetailMultiSalesmanList SelectWith(string where,string orderBy)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith",where,orderBy);}
		public static RetailMultiSalesmanList SelectWith(string where,string orderBy,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith",where,orderBy,record1);}
		public static RetailMultiSalesmanList SelectWith(string where,string orderBy,int record0,int record1)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWith",where,orderBy,record0,record1);}
		#endregion
		/// <summary>
		/// The bill id is the only argument sent to selectWithByBillId.
		/// </summary>
		public static RetailMultiSalesmanList SelectWithByBillId(string billId)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWithByBillId",billId);}
		/// <summary>
		/// orderBy follows billId as a second argument under the same operation name.
		/// </summary>
		public static RetailMultiSalesmanList SelectWithByBillId(string billId,string orderBy)
		{return Call<RetailMultiSalesmanList>("RetailMultiSalesmanDO.selectWithByBillId",billId,orderBy);}
	}
}

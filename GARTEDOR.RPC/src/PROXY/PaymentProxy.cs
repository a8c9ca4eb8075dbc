using System;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// PaymentProxy the proxy class of Payment 
	/// </summary>
	public abstract class PaymentProxy : ProxyBase
	{
		#region object call method
		/// <summary>
		/// payment get with don't expand child 
		/// </summary>
		/// <param name="paymentId">payment id</param>
		/// <returns>payment</returns>
		public static Payment Get(string paymentId)
		{
			// Sends only the payment id, so the server returns the payment without child records
			// expanded.
			return Call<Payment>("PaymentDO.get",new object[]{paymentId});
		}
		
		/// <summary>
		/// payment get with don't expand child 
		/// </summary>
		/// <param name="paymentId">payment id</param>
		/// <param name="version">object version</param>
		/// <returns>payment</returns>
		public static Payment Get(string paymentId, DateTime version)
		{
			return Call<Payment>("PaymentDO.get",new object[]{paymentId});
		}
		#endregion
		
		#region list call method
		/// <summary>
		/// selects the instance count by table 
		/// </summary>
		/// <returns> instance count </returns>
		public static int Count()
		{
			// The empty argument array counts every payment.
			return Call<int>("PaymentDO.count", new object []{});
		}


		/// <summary>
		/// selects the instance count by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns> instance count </returns>
		public static int Count(string where)
		{
			// A null or empty condition falls back to the unfiltered count, so no empty string is
			// sent.
			if(string.IsNullOrEmpty(where))return Count();
			return Call<int>("PaymentDO.count", new object[]{where});
		}


		/// <summary>
		/// selects payment list by table 
		/// </summary>
		/// <returns>payment list</returns>
		public static PaymentList Select()
		{
			// Returns all payments, unfiltered and unpaged.
			return Call<PaymentList>("PaymentDO.select", new object []{});
		}


		/// <summary>
		/// selects payment list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>payment list</returns>
		public static PaymentList Select(string where)
		{
			// Same null or empty fallback as Count(string).
			if(string.IsNullOrEmpty(where))return Select();
			return Call<PaymentList>("PaymentDO.select", new object[]{where});
		}


		/// <summary>
		/// selects payment list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payment list</returns>
		public static PaymentList Select(string where,int record1)
		{
			// No empty fallback here. The condition goes to the server as given, followed by the
			// top size.
			return Call<PaymentList>("PaymentDO.select", new object[]{where, record1});
		}


		/// <summary>
		/// selects payment list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payment list</returns>
		public static PaymentList Select(string where,int record0,int record1)
		{
			// Paging order is start record, then result size.
			return Call<PaymentList>("PaymentDO.select", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects payment list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>payment list</returns>
		public static PaymentList Select(string where, string orderBy)
		{
			// Both arguments are strings, so the second one is taken as order-by by position.
			return Call<PaymentList>("PaymentDO.select", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects payment list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payment list</returns>
		public static PaymentList Select(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<PaymentList>("PaymentDO.select", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects payment list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payment list</returns>
		public static PaymentList Select(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<PaymentList>("PaymentDO.select", new object[]{where, orderBy, record0, record1});
		}
		#endregion

		#region object call method with
		/// <summary>
		/// payment get with all expand child 
		/// </summary>
		/// <param name="paymentId">payment id</param>
		/// <returns>payment</returns>
		public static Payment GetWith(string paymentId)
		{
			// Returns the payment with all child records expanded.
			return Call<Payment>("PaymentDO.getWith", new object[]{paymentId});
		}
		
		/// <summary>
		/// payment get with all expand child 
		/// </summary>
		/// <param name="paymentId">payment id</param>
		/// <param name="version">object version</param>
		/// <returns>payment</returns>
		public static Payment GetWith(string paymentId, DateTime version)
		{
			// Sends the version with the id, so the server receives two arguments.
			return Call<Payment>("PaymentDO.getWith", new object[]{paymentId, version});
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
			// No null or empty fallback. The condition reaches the server unchanged.
			return Call<int>("PaymentDO.countWith", new object[]{where});
		}


		/// <summary>
		/// selects payment list with all expand child by table 
		/// </summary>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith()
		{
			// Returns all payments with child records expanded, unfiltered.
			return Call<PaymentList>("PaymentDO.selectWith", new object []{});
		}


		/// <summary>
		/// selects payment list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith(string where)
		{
			// The condition is passed unchanged, null included.
			return Call<PaymentList>("PaymentDO.selectWith", new object[]{where});
		}


		/// <summary>
		/// selects payment list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith(string where,int record1)
		{
			// Argument order is condition, top size.
			return Call<PaymentList>("PaymentDO.selectWith", new object[]{where, record1});
		}


		/// <summary>
		/// selects payment list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith(string where,int record0,int record1)
		{
			// Argument order is condition, start record, result size.
			return Call<PaymentList>("PaymentDO.selectWith", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects payment list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith(string where, string orderBy)
		{
			// The second string argument is the order-by clause.
			return Call<PaymentList>("PaymentDO.selectWith", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects payment list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<PaymentList>("PaymentDO.selectWith", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects payment list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payment list</returns>
		public static PaymentList SelectWith(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<PaymentList>("PaymentDO.selectWith", new object[]{where, orderBy, record0, record1});
		}


		#endregion
		#region count and sum method

		/// <summary>
		/// sums payment amount sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>payment amount sum</returns>
		public static double SumPaymentAmount(string where)
		{
			// Total payment amount for the condition. The condition is passed unchanged, with no
			// empty fallback.
			return Call<double>("PaymentDO.sumPaymentAmount", new object[]{where});
		}

		#endregion
		
	}

}

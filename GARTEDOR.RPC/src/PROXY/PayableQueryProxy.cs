using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// PayableQueryProxy the proxy class of PayableQuery 
	/// </summary>
	public abstract class PayableQueryProxy : ProxyBase
	{
		#region view call method
		/// <summary>
		/// Payable query select
		/// </summary>
		/// <param name="varWhere">var where</param>
		/// <param name="varEndDate">var end date</param>
		/// <param name="varBeginDate">var begin date</param>
		/// <returns>PayableQuery <see cref="T:GARTEDOR.MOD.PayableQuery"/>......</returns>
		public static PayableQueryList Select(string varWhere, string varEndDate, string varBeginDate)
		{
			// The argument order is where, end date, begin date. The end date comes before the
			// begin date, so swapping them changes the range. Dates travel as strings, not
			// DateTime.
			return Call<PayableQueryList>("PayableQuery.select", new object []{varWhere, varEndDate, varBeginDate});
		}


		#endregion
		
	}

}

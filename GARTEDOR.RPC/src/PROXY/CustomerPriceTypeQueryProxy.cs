using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// CustomerPriceTypeQueryProxy the proxy class of CustomerPriceTypeQuery 
	/// </summary>
	public abstract class CustomerPriceTypeQueryProxy : ProxyBase
	{
		#region view call method
		/// <summary>
		/// Client  price wording query select
		/// </summary>
		/// <param name="varWhere">var where</param>
		/// <returns>CustomerPriceTypeQuery <see cref="T:GARTEDOR.MOD.CustomerPriceTypeQuery"/>......</returns>
		public static CustomerPriceTypeQueryList Select(string varWhere)
		{
			// Query operations take their name without the DO suffix. The only filter is the where
			// string, passed unchanged.
			return Call<CustomerPriceTypeQueryList>("CustomerPriceTypeQuery.select", new object []{varWhere});
		}


		#endregion
		
	}

}

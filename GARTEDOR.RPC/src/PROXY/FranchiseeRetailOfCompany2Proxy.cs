/*
 * Makes a single static call to the remote FranchiseeRetailOfCompany2.select, sending the three
 * arguments in the order given and returning the typed list.
 */
namespace GARTEDOR.RPC.PROXY
{
	using System;
	using GARTEDOR.MOD;

	public abstract class FranchiseeRetailOfCompany2Proxy : GARTEDOR.RPC.ProxyBase
	{
		public static FranchiseeRetailOfCompany2List Select(String varSupCompId, int varIncludeSelf, String varAnd)
		{
			return Call<FranchiseeRetailOfCompany2List>("FranchiseeRetailOfCompany2.select", new object[] {varSupCompId, varIncludeSelf, varAnd});
		}

#region Proxy constructor
		protected FranchiseeRetailOfCompany2Proxy() {}
#endregion
	}
}

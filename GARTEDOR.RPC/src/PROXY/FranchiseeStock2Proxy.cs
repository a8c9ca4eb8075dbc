/*
 * Sends varSupCompId, the Int32 varIncludeSelf and the string varAnd, in that order, to
 * FranchiseeStock2.select and returns the list unchanged.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class FranchiseeStock2Proxy : RPC.ProxyBase
	{
		public static FranchiseeStock2List Select(System.String varSupCompId, System.Int32 varIncludeSelf, System.String varAnd)
		{
			return RPC.ProxyBase.Call<FranchiseeStock2List>("FranchiseeStock2.select", varSupCompId, varIncludeSelf, varAnd);
		}

	}
}
#pragma warning restore 1591

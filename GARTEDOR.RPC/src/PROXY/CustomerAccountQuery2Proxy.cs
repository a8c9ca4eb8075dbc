/*
 * Forwards seven string filters, from varBeginDate to varReceivable, in this exact order to
 * CustomerAccountQuery2.select. None is checked or converted, so dates travel as strings and
 * argument order must match the remote operation.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class CustomerAccountQuery2Proxy : RPC.ProxyBase
	{
		public static CustomerAccountQuery2List Select(System.String varBeginDate, System.String varEndDate, System.String varCompanyId, System.String varReceived, System.String varMatch, System.String varCustomer, System.String varReceivable)
		{
			return RPC.ProxyBase.Call<CustomerAccountQuery2List>("CustomerAccountQuery2.select", varBeginDate, varEndDate, varCompanyId, varReceived, varMatch, varCustomer, varReceivable);
		}

	}
}
#pragma warning restore 1591

/*
 * Static wrapper that sends one string argument to PurOrderFollowDetailQuery.select through the
 * inherited Call and returns the typed list.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 采购订单跟踪明细表查询接口类
	/// </summary>
	public abstract class PurOrderFollowDetailQueryProxy : ProxyBase
	{
		public static PurOrderFollowDetailQueryList Select(string varAnd)
		{
			return Call<PurOrderFollowDetailQueryList>(
				"PurOrderFollowDetailQuery.select",
				new Object[] {  varAnd});
		}
	}
}

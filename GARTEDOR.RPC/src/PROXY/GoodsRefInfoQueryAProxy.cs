/*
 * Static wrapper that forwards two where strings, in order, to the remote
 * GoodsRefInfoQueryA.select and returns a GoodsRefInfoQueryAList.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 商品查询接口类
	/// </summary>
	public abstract class GoodsRefInfoQueryAProxy : ProxyBase
	{
		public static GoodsRefInfoQueryAList Select(string varWhere1, string varWhere2)
		{
			return Call<GoodsRefInfoQueryAList>(
				"GoodsRefInfoQueryA.select",
				new Object[] { varWhere1,varWhere2 });
		}
	}
}

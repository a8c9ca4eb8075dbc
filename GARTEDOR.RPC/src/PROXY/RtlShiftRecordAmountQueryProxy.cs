/*
 * Sends a single shift record id to the remote RtlShiftRecordAmountQuery.select operation and
 * returns a RtlShiftRecordAmountQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[RtlShiftRecordAmountQuery]数据操作访问入口
	/// </summary>
	public abstract class RtlShiftRecordAmountQueryProxy : ProxyBase
	{
		public static GARTEDOR.MOD.RtlShiftRecordAmountQueryList Select(string varShiftrecordId)
		{
			return Call<GARTEDOR.MOD.RtlShiftRecordAmountQueryList>("RtlShiftRecordAmountQuery.select", new object[] { varShiftrecordId });
		}
	}
}

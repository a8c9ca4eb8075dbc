/*
 * Holds one static query that sends a single bill id to the remote "StoIoReportMove.select" via
 * the inherited Call<T> and returns the resulting list.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 报表查询中，调拨进出报表、调入单、调出单三张表的联合视图
	/// </summary>
	/// <remarks>
	/// 实现了以下功能: 
	/// 对象模型到STOIOREPORT_MOVE表的映射,
	/// </remarks>
	public abstract class StoIoReportMoveProxy : ProxyBase
	{
		/// <summary>
		/// 返回按指定条件查出的所有记录
		/// </summary>
		public static StoIoReportMoveList Select(System.String varBillId) 
		{
			return Call<StoIoReportMoveList>("StoIoReportMove.select", varBillId);
		}

	}

}

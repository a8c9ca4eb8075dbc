/*
 * Request for upgrade content built on QueryRequest: Action chooses among query, get, insert,
 * upgrade, delete and view, with upgradeID, an UpgradeContent and string filters as inputs.
 */
using System;
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// UpgradeContentRequest.cs	
// TIMESTAMP:2011/9/2 10:33:00
// GARTEDOR.RPC.UpgradeContentRequest
 


[JavaClass("GARTEDOR.RPC.UpgradeContentRequest")]
public class UpgradeContentRequest: QueryRequest
{
	public enum ActionMode
	{
		Query,		// 查询
		
		Get,		// 查询单条记录
		
		Insert,		// 插入	
		
		Upgrade,	// 操作
		
		Delete,		// 删除	
		
		View,
	}
	/// <summary>
	/// An unset Action is Query, value 0; View is 5.
	/// </summary>
	public ActionMode Action;
	public string upgradeID;
	public UpgradeContent UpgradeContent;
	public string VersionText;
	public string BeginDate;
	public string EndDate;
	public string UpgradeBy;
}
	
}

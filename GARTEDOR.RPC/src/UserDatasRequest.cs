/*
 * Request that queries or saves UserDatas for a UserId, with fields for a single record and for
 * three UserDatasList collections.
 */
using System;
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// UserDatasRequest.cs	
// TIMESTAMP:2011/9/9 11:45:00
// GARTEDOR.RPC.UserDatasRequest



[JavaClass("GARTEDOR.RPC.UserDatasRequest")]
public class UserDatasRequest: Request 
{
	public enum ActionType
	{
		Query,			// 查询

		Save,			// 保存
	}
	public ActionType Action;
	/// <summary>
	/// Starts as an empty string rather than null; the other fields have no initialiser and start
	/// null.
	/// </summary>
	public string UserId = "";
	public UserDatas UserDatas;//主表类型
	/// <summary>
	/// None of the three lists is initialised, so any list the caller does not set stays null.
	/// </summary>
	public UserDatasList UserDatasList;
	public UserDatasList AddedList;
	public UserDatasList RemovedList;
}	
	
}

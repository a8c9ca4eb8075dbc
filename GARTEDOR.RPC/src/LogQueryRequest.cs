/*
 * Two query request types that carry filter fields. SysLogQueryRequest filters log entries by
 * user, action time, module, bill and device, and SysOnlineUserRequest picks an action through
 * Code and filters by user, session and device. Each type is tagged with a JavaClass name string.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.SysLogQueryRequest")]
	public class SysLogQueryRequest : QueryRequest
	{
		// manager filter
		public string UserId;
		public string UserName;
		/// <summary>
		/// ActionTime0 and ActionTime1 are plain strings, so no date parsing or range check happens
		/// on this side.
		/// </summary>
		public string ActionTime0;
		public string ActionTime1;
		public string DeptName;

		// business filter
		public string Module;
		public string BillType;
		public string Action;
		public string BillNo;

		// device filter
		public string Host;
		public string IpAddress;
		public string Mac;
		public int MaxRowcount;
	}

	
	[JavaClass("GARTEDOR.RPC.SysOnlineUserRequest")]
	public class SysOnlineUserRequest : QueryRequest
	{
		public enum ActionEnum
		{
			Null,
			Query,
			QueryAllCustomer,
			Offline
		};

		/// <summary>
		/// Code starts as Null, the first member, until a caller sets it.
		/// </summary>
		public ActionEnum Code;
		public string Identity;
		
		// user filter
		public string UserId;
		public string UserName;
		public string DeptName;

		// session filter
		public string Module;
		public string BillType;
		public string Action;
		public string BillNo;

		// device filter
		public string Host;
		public string IpAddress;
		public string Mac;		
	}

	
}

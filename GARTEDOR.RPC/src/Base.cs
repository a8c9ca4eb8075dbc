/*
 * Request types that each carry the parameters of one client call. Every class is tagged with a
 * JavaClass name string and derives from Request, QueryRequest or BillRequest. Most hold an enum
 * field that chooses the operation, and the other fields supply only what that operation needs.
 * The classes have no behaviour, so the starting values of their fields decide what an unset
 * request asks for.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
	/// <summary>
	/// 客户端请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.BarcodeRequest")]
	public class BarcodeRequest : QueryRequest{
		/// <summary>
		/// Defaults to Query. The list fields start as empty lists rather than null, so items can
		/// be added at once, while the single-value filters start as null.
		/// </summary>
		public ActionType ActionMode = ActionType.Query;
		public string GoodsId = null;
		public string GoodsNo = null;
		public List<string> GoodsNoList = new List<string>();
		public string BarcodeNo = null;
		public List<string> BarcodeNoList = new List<string>();
		public string Color = null;
		public string SizeValue = null;
		public BarcodeList BarcodeList = new BarcodeList();
		/// <summary>
		/// 操作类型
		/// </summary>
		public enum ActionType{
			/// <summary>
			/// Members are numbered by position from zero, so Query is 0 and ListByNo is 9.
			/// Inserting a member anywhere but the end renumbers every member after it.
			/// </summary>
			Query, Save, SaveList, QueryInArray, QueryBarcodeNoInArray,
			QueryByGoodsId, QueryAllBarcode, QueryGoodsListAndBarcodeList,SelectByGoods,
			ListByNo
		}
	}
	/// <summary>
	/// 版本更新查询请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.AppVersionRequest")]
	public class AppVersionRequest : Request{
		public string ProjectId;
	}
	/// <summary>
	/// 店铺交班信息请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.OffDutyRequest")]
	public class OffDutyRequest : Request{
		/// <summary>
		/// There is no initializer, so a new request has Action equal to Null, the first member,
		/// until Get or Update is set.
		/// </summary>
		public ActionEnum Action;
		public RtlShiftRecord Record;
		public string ShopId;
		public enum ActionEnum
		{
			Null, Get, Update
		}
	}

	/// <summary>
	/// 供应商选择请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SupplierSelectRequest")]
	public class SupplierSelectRequest : QueryRequest{
	}
	/// <summary>
	/// StoIo请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.StoIoRequest")]
	public class StoIoRequest : Request{
		/// <summary>
		/// Defaults to Get. BillDateMode has no initializer and so starts as Earliest, and Version
		/// starts as default(DateTime).
		/// </summary>
		public ActionType ActionMode = ActionType.Get;
		public BillDateType BillDateMode;
		public string PkId;
		public string BillNo;
		public string ShopId;
		public DateTime Version;
		public StoIo StoIo;
		public bool IsUpdatePurchOrder = false;//入库单上的审核自动更新订货单

		public string QueryType;
		public StoIoVO VO;
		public Payable Payable;
		public Receivable Receivable;
		public string BillDate1;
		public string BillDate2;
		public string CustomerId;
		public string EmpId;
		public string SaleOutBillId;
		public string RelationId;
		public PurchOrderVO PurchOrderVO;
		public string VipNo;//添加会员号用于查询零售单

		/// <summary>
		/// 操作类型
		/// </summary>
		public enum ActionType{
			/// <summary>
			/// Positions run from Get as 0 to GET_VO_BY_BILLID as 27. Adding a member anywhere but
			/// the end changes the number of every member after it.
			/// </summary>
			Get, GetOnlyMaster, GetLastVersion, Insert, Update, Audit, UnAudit, Cancel, Delete, Receive,
			StoIoReturn, PurchOrderReturn, SaleOut, GetStateList, Account, Return, ReceivableAccount,GetByBillNo,
			SelectStoIo,
            GetStoIoVOWithStockList, 
            GetEarliestOrLatestBillDate,
            CheckIsCanAntiAudit,      //批发-退货-反审核
            SelectUnReceiveSaleOutBill,//换货还货的时候查询对应的发货单
            IsValidBizDate,
            GetAndLock,
            SaleOrder,
            InsertAndUpdate,
            GET_VO_BY_BILLID
		}
		/// <summary>
		/// 单据日期类型
		/// </summary>
		public enum BillDateType{
			Earliest, Latest
		}
	}
	/// <summary>
	/// 店铺门店分析请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.Sale009Request")]
	public class Sale009Request : QueryRequest{
		/// <summary>
		/// Starts as QueryROSale009List. BeginDate and EndDate are plain strings, so their format
		/// is left to the caller.
		/// </summary>
		public Sale009Request.ActionType ActionMode = Sale009Request.ActionType.QueryROSale009List;
		public string GoodsNo;
		public string WarehouseName;
		public string WarehouseId;
		public string EmpName;
		public string BeginDate;
		public string EndDate;
		public enum ActionType
		{
			QueryROSale009List, QueryROSale009AList,
			Search,
			GetData
		}
	}
	/// <summary>
	/// 客户端请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.GroupUserRequest")]
	public class GroupUserRequest : BillRequest{
		public GroupUser GroupUser;
		public GroupUserList GroupUserList;
		public GroupUserList AddedList;
		public GroupUserList RemovedList;
		/// <summary>
		/// UserId starts as an empty string while CompanyId starts as null, so an unset request
		/// carries different values for the two.
		/// </summary>
		public string UserId = "";
		public string CompanyId;
	}

	/// <summary>
	/// 客户端请求
	/// </summary>
	[JavaClass("GARTEDOR.RPC.DeptRequest")]
	public class DeptRequest : Request{
		public ActionType ActionMode = ActionType.Select;
		public Dept Dept;
		public string PkId;
		public DateTime Version;
		public string CompId;
		public string ParentId;
		/// <summary>
		/// DeptNo starts empty rather than null, while TreeNo and the other strings start as null.
		/// </summary>
		public string DeptNo = "";
		public string TreeNo;
		/// <summary>
		/// 操作类型
		/// </summary>
		public enum ActionType{
			Select, Get, Insert, Update, Delete,
			Get_ByDeptNo
		}
	}



}

/*
 * Defines plain data classes for the RPC layer. Every value is a public field, and no class has
 * methods. Each class carries a JavaClass attribute whose string repeats its own namespace and
 * name. BillRequest and QueryRequest both extend Request. Single-record requests such as
 * UserGroupRequest and SafetyStockRequest extend BillRequest, while list queries extend
 * QueryRequest to inherit its paging fields. Each query type picks its operation through its own
 * nested enum field.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	//=========
	#region 通用
	//-----------
	[JavaClass("GARTEDOR.RPC.BillRequest")]
	public class BillRequest : GARTEDOR.RPC.Request
	{
		/// <summary>
		/// 操作类型 
		/// </summary>
		public GARTEDOR.RPC.Actions Action;
		/// <summary>
		/// 主键编号
		/// </summary>
		public String PkId;
		/// <summary>
		/// 版本
		/// </summary>
		public DateTime Version;
	}
	//-----------
	[JavaClass("GARTEDOR.RPC.UserGroupRequest")]
	public class UserGroupRequest : GARTEDOR.RPC.BillRequest
	{
        /// <summary>
        /// Both a single UserGroup and a UserGroupList are carried, and neither has an initializer,
        /// so whichever one a request does not fill stays null.
        /// </summary>
        public UserGroup UserGroup;
        public GARTEDOR.MOD.UserGroupList UserGroupList;
		/// <summary>
		/// 单位ID
		/// </summary>
		public string CompanyId;

	}
	//-----------
	[JavaClass("GARTEDOR.RPC.QueryRequest")]
	public class QueryRequest : GARTEDOR.RPC.Request
	{
		/// <summary>
		/// 页面记录数
		/// </summary>
		public int PageSize = 100;
		/// <summary>
		/// 页码
		/// </summary>
		public int PageNo = 1;
	}
	//-----------
	[JavaClass("GARTEDOR.RPC.GoodsQueryRequest")]
	public class GoodsQueryRequest : GARTEDOR.RPC.QueryRequest
	{
		/// <summary>
		/// Members take their numbers by position, from Like as 0 through Single as 11, so
		/// inserting or reordering a member shifts the number of every member after it.
		/// </summary>
		public enum ActionType
		{
			Like,
			Equal,
			Query,
			LikeWithIcon,
			SynQuery,
			GetGoodsWithCondition,
			GetGoodsWithPaticalConditionFull,
			GetGoodsWithPaticalCondition,
			SelectWith,
			SelectWithImage,
			ClassWith,
			Single,
		}
		/// <summary>
		/// 查询方式
		/// </summary>
		public ActionType Action = ActionType.Like;
		/// <summary>
		/// 品名棰
		/// </summary>
		public string GoodsNo;
		/// <summary>
		/// 品名
		/// </summary>
		public string Name;
		/// <summary>
		/// 棰
		/// </summary>
		public string TypeCode;
		/// <summary>
		/// 商品类别
		/// </summary>
		public string FeeTypeId;
		/// <summary>
		/// 条码
		/// </summary>
		public string Barcode;
		/// <summary>
		/// 规格
		/// </summary>
		public string Spec;
		/// <summary>
		/// 是否属於服务项目
		/// </summary>
		public int IsService;
		/// <summary>
		/// 品牌
		/// </summary>
		public string BrandId;
		/// <summary>
		/// 帘湟
		/// </summary>
		public string SupplierId;
		/// <summary>
		/// 销售形式
		/// </summary>
		public int SaleType;
		/// <summary>
		/// 年代
		/// </summary>
		public string Years;
		/// <summary>
		/// 上市日
		/// </summary>
		public string MarketTime;
		/// <summary>
		/// 版本
		/// </summary>
		public System.DateTime Version;
		/// <summary>
		/// 屏蔽停用的案
		/// </summary>
		public bool HideStop = true;
		/// <summary>
		/// 取出多少条数据
		/// </summary>
		public int QueryNum;
		/// <summary>
		/// Unlike HideStop and Action, this field has no initializer, so it is null unless the
		/// caller sets it.
		/// </summary>
		public String addWhere;
	}
	//---------
	[JavaClass("GARTEDOR.RPC.SafetyStockRequest")]
	public class SafetyStockRequest : GARTEDOR.RPC.BillRequest
	{
		/// <summary>
		/// Like the pair in UserGroupRequest, this holds a single SafetyStock beside a
		/// SafetyStockList, and both are null until assigned.
		/// </summary>
		public GARTEDOR.MOD.SafetyStock Safety;
		public GARTEDOR.MOD.SafetyStockList SafetyStockList;
		/// <summary>
		/// 商品Id
		/// </summary>
		public String GoodsId;
	}
	//=========
	#endregion

	//=========
	#region 恋ㄥ单
	//----------------
	[JavaClass("GARTEDOR.RPC.ClientReportRequest")]
    public class ClientReportRequest : Request
    {
        /// <summary>
        /// 最後展示的模塊名稱
        /// </summary>
        public string LastAccessModule;
        /// <summary>
        /// 最後展示的模塊動作
        /// </summary>
        public string LastAction;
    }

    /// <summary>
    /// This is the only class here that does not derive from Request, so it carries none of the
    /// base request fields.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.ClientReportResponse")]
    public class ClientReportResponse
    {
        /// <summary>
        /// Because Online is the first member, it is the value a new response holds until State is
        /// set.
        /// </summary>
        public enum LoginStateEnu
        {
            Online,
            Offline
        }
        public LoginStateEnu State;
        /// <summary>
        /// If this is never assigned, it keeps DateTime's default value rather than any real time.
        /// </summary>
        public System.DateTime ServerTime;
    }
	#endregion
	//=========
}

namespace GARTEDOR.RPC.SYS
{
	//=========
	#region 清骷ㄥ单绂
	//-----------
	[JavaClass("GARTEDOR.RPC.SYS.ErrorLogRequest")]
	public class ErrorLogRequest : GARTEDOR.RPC.QueryRequest
	{
		/// <summary>
		/// The default value of ActionMode is Get, since Get is the first member.
		/// </summary>
		public enum ActionType
	    {
		    /// <summary>
		    /// 取得通告内容
			/// </summary>
			Get, 
		    /// <summary>
		    /// 新囱魇录
	        /// </summary>	
		    Insert, 
		    /// <summary>
		    /// 查诼
		    /// </summary>
		    Query,
	    }
		/// <summary>
		/// A new request inherits PageSize 100 and PageNo 1 from QueryRequest, whatever mode is
		/// chosen here.
		/// </summary>
		public ActionType ActionMode;
		public GARTEDOR.MOD.ErrorLog ErrorLog;
        public String ID;
        /// <summary>
        /// The two date bounds are strings rather than DateTime, so the code here does not check
        /// their format.
        /// </summary>
        public String BillDate0;
        public String BillDate1;
	}
	//-----------
	#endregion
	//=========
}

namespace GARTEDOR.RPC
{
    #region 客户问题查询
    [JavaClass("GARTEDOR.RPC.QuestionQueryRequest")]
    public class QuestionQueryRequest : GARTEDOR.RPC.QueryRequest
    {
        /// <summary>
        /// Query is the only member, so the Action field below already holds Query on a new
        /// request.
        /// </summary>
        public enum ActionType
        {
            Query,
        }
        /// <summary>
        /// 查询方式
        /// </summary>
        public ActionType Action;
		/// <summary>
		/// 提問人
		/// </summary>
		public String Questioner;
		/// <summary>
		/// 開始日期
		/// </summary>
		public String BeginDate;
		/// <summary>
		/// 結束日期
		/// </summary>
		public String EndDate;
		/// <summary>
		/// 狀態
		/// </summary>
		public String QuestionState;
    }
    #endregion
}

namespace GARTEDOR.RPC
{
	//=========
	#region 商品库存查询
	[JavaClass("GARTEDOR.RPC.PurInquiryQueryRequest")]
	public class PurInquiryQueryRequest : GARTEDOR.RPC.QueryRequest
	{
		/// <summary>
		/// The enum is declared under the name AcionMode and must be referenced by that spelling.
		/// </summary>
		public enum AcionMode
    	{
			/// <summary>
			/// 通用查询
			/// </summary>
        	Query,
            /// <summary>
            /// 询价单查询
            /// </summary>
            PurInquiryQuery,
            /// <summary>
            /// 查询询价单明细
            /// </summary>
            PurInquiryDetailQuery, 
    	}
		/// <summary>
		/// When this field is not set, it holds Query, the first member, which the enum's own
		/// comment calls the general query.
		/// </summary>
		public AcionMode QueryAction;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillNo;
        /// <summary>
        /// 询价单ID
        /// </summary>
        public string BillId;
        /// <summary>
        /// 开始日期
        /// </summary>
        public String BillDate0;
        /// <summary>
        /// 结束日期
        /// </summary>
        public String BillDate1;
        /// <summary>
        /// 供应商Id
        /// </summary>
        public String SupplierId;
        /// <summary>
        /// 制单人Id
        /// </summary>
        public String Applicant;
        /// <summary>
        /// 审核人Id
        /// </summary>
        public String AuditedBy;
        /// <summary>
        /// 状态
        /// </summary>
        public String StateFlag;
        /// <summary>
        /// 公司Id
        /// </summary>
        public String strCC;
        /// <summary>
        /// 商品Id
        /// </summary>
        public String strBillDate;
	}
	#endregion
	//=========

}

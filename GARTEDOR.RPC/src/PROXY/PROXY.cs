/*
 * ProxyBase turns a server method name and its arguments into a script string and a parameter map,
 * and sends both through Rpc.Call. It then either returns the value or throws the returned
 * exception. Each proxy class in the PROXY namespace is abstract, used only through static
 * members, and wraps one server object. Those objects are SizeValueManageDO, SaleQuoteDO,
 * SaleOrderDO, SaleOrderDetailDO and RetailDetailDO, each with get, count and select overloads,
 * and for some with With variants, extra lookups and sums. IsDone and LastException are static
 * fields of ProxyBase. They are shared by every proxy class and describe only the most recent call
 * made through any of them.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
	#region 代理基础类
	/// <summary>
	/// 代理基础类 
	/// <remarks>代理调用方式 Proxy[PG[class:method](parameters)PG]Proxy<br />
	/// 提供对command处理通用方法及对通信类异常进行捕获的方法<br /> 
    /// 在以后新增列的时在这里不需要做功能做改动.只要在之应的COMMANDO.cs里增加实现就可以了.
	///	</remarks>
	/// </summary>
	public abstract class ProxyBase
	{
		#region 代理调用基础方法
		/// <summary>
		/// 判断调用是否正常
		/// </summary>
		private static bool _is_done;
		/// <summary>
		/// True after the latest successful call and false after a failure. Call writes the backing
		/// field directly, and derived classes can use the protected setter.
		/// </summary>
		public static bool IsDone
		{
			get{ return _is_done; }
			protected set{ _is_done = value; }
		}
		private static System.Exception _last_exception;
		/// <summary>
		/// Holds the exception of the last failed call and is reset to null on the next success.
		/// </summary>
		public static System.Exception LastException
		{
			get{ return _last_exception; }
			protected set{ _last_exception = value; }
		}
		/// <summary>
		/// Builds the script as method(p0,p1,…) and stores each argument in request.Params under
		/// the same key. For example, Call&lt;int&gt;("X.count", "a=1") sends the script
		/// X.count(p0) with Params["p0"] = "a=1".
		/// </summary>
		protected static T Call<T>(string method
			, params object[] parameters)
		{
			RPC.SYS.ProxyRequest request = new GARTEDOR.RPC.SYS.ProxyRequest();
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			script.Append(method).Append('(');
			// A null or empty argument array yields an empty list, so the script ends as method().
			if (parameters != null && parameters.Length > 0)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
					string key = string.Format("p{0}", i);
					request.Params[key] = parameters[i];
					// Commas go only between keys, so a single argument yields (p0) with no
					// trailing comma.
					if (i > 0) script.Append(',');
					script.Append(key);
				}
			}
			script.Append(')');
			request.Script = script.ToString();
	
			// Rpc.Call returns a Response<T> rather than throwing, and this method turns a failed
			// response back into an exception.
			Response<T> result = Rpc.Call<T>(request);
			if (result.IsDone)
			{
				// A success clears the shared status, so an earlier failure no longer shows.
				_is_done = true;
				_last_exception = null;
				return result.Value;
			}
			else
			{
				_is_done = false;
				_last_exception = result.Exception;
				// The status is recorded before the throw, so callers that catch the exception can
				// still read LastException.
				throw result.Exception;
			}
		}
		#endregion
	}
	#endregion

	namespace PROXY
	{

	#region 词典
	/// <summary>
	/// 目登陆者签使用的单位
	/// </summary>
	public abstract class SizeValueManageProxy : ProxyBase
	{
		/// <summary>
		/// Sends sizeValueId as p0 to SizeValueManageDO.get.
		/// </summary>
		public static GARTEDOR.MOD.SizeValueManage Get(string sizeValueId)
		{
			return Call<SizeValueManage>("SizeValueManageDO.get"
				, sizeValueId
				);
		}
		public static GARTEDOR.MOD.SizeValueManage Get(string sizeValueId, DateTime version)
		{
			return Call<SizeValueManage>("SizeValueManageDO.get"
				, sizeValueId
				);
		}
		/// <summary>
		/// With no condition, the server counts every size value.
		/// </summary>
		public static int Count()
		{
			return Call<int>("SizeValueManageDO.count");
		}
		public static int Count(string where)
		{
			// A null or empty where falls back to the unconditioned count.
			if (string.IsNullOrEmpty(where)) return Count();
			return Call<int>("SizeValueManageDO.count", where);
		}
		public static GARTEDOR.MOD.SizeValueManageList Select()
		{
			// Returns every size value, with no argument sent.
			return Call<SizeValueManageList>("SizeValueManageDO.select");
		}
		public static GARTEDOR.MOD.SizeValueManageList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			// Only this single-argument select has the empty-condition fallback. The wider
			// overloads below send where as given.
			return Call<SizeValueManageList>("SizeValueManageDO.select", where);
		}
		public static GARTEDOR.MOD.SizeValueManageList Select(string where, int record1)
		{
			// where is p0 and record1 is p1.
			return Call<SizeValueManageList>("SizeValueManageDO.select"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SizeValueManageList Select(string where, int record0, int record1)
		{
			// record0 is sent before record1, as p1 and p2.
			return Call<SizeValueManageList>("SizeValueManageDO.select"
			    , where, record0, record1);
		}
		public static GARTEDOR.MOD.SizeValueManageList Select(string where, string orderBy)
		{
			// The condition and the sort text go as p0 and p1.
			return Call<SizeValueManageList>("SizeValueManageDO.select"
			    , where, orderBy);
		}
		public static GARTEDOR.MOD.SizeValueManageList Select(string where, string orderBy, int record1)
		{
			return Call<SizeValueManageList>("SizeValueManageDO.select"
				, where, orderBy, record1);
		}
		/// <summary>
		/// The most complete form sends four arguments, p0 to p3.
		/// </summary>
		public static GARTEDOR.MOD.SizeValueManageList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<SizeValueManageList>("SizeValueManageDO.select"
				, where, orderBy, record0, record1);
		}
	}

	#endregion

	#region 报价修改记录(销售单位转换系数)
	/// <summary>
	/// 报价修改记录(销售单位转换系数)
	/// </summary>
	public abstract class SaleQuoteProxy : ProxyBase
	{
		/// <summary>
		/// Sends billId as p0 to SaleQuoteDO.get.
		/// </summary>
		public static GARTEDOR.MOD.SaleQuote Get(string billId)
		{
			return Call<SaleQuote>("SaleQuoteDO.get"
				, billId
				);
		}
		public static GARTEDOR.MOD.SaleQuote Get(string billId, DateTime version)
		{
			return Call<SaleQuote>("SaleQuoteDO.get"
				, billId
				);
		}
		public static int Count()
		{
			return Call<int>("SaleQuoteDO.count");
		}
		public static int Count(string where)
		{
			// Same empty-condition fallback as in the other proxies.
			if (string.IsNullOrEmpty(where)) return Count();
			return Call<int>("SaleQuoteDO.count", where);
		}
		public static GARTEDOR.MOD.SaleQuoteList Select()
		{
			return Call<SaleQuoteList>("SaleQuoteDO.select");
		}
		public static GARTEDOR.MOD.SaleQuoteList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			// An empty where becomes the no-argument select.
			return Call<SaleQuoteList>("SaleQuoteDO.select", where);
		}
		public static GARTEDOR.MOD.SaleQuoteList Select(string where, int record1)
		{
			return Call<SaleQuoteList>("SaleQuoteDO.select"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SaleQuoteList Select(string where, int record0, int record1)
		{
			return Call<SaleQuoteList>("SaleQuoteDO.select"
			    , where, record0, record1);
		}
		public static GARTEDOR.MOD.SaleQuoteList Select(string where, string orderBy)
		{
			return Call<SaleQuoteList>("SaleQuoteDO.select"
			    , where, orderBy);
		}
		public static GARTEDOR.MOD.SaleQuoteList Select(string where, string orderBy, int record1)
		{
			return Call<SaleQuoteList>("SaleQuoteDO.select"
				, where, orderBy, record1);
		}
		public static GARTEDOR.MOD.SaleQuoteList Select(string where, string orderBy, int record0, int record1)
		{
			// where, orderBy, record0 and record1 map to p0 through p3.
			return Call<SaleQuoteList>("SaleQuoteDO.select"
				, where, orderBy, record0, record1);
		}
		//-------with
		public static GARTEDOR.MOD.SaleQuote GetWith(string billId)
		{
			// The With methods call getWith, countWith and selectWith on the server instead of
			// get, count and select. What they return beyond the plain form is decided on the
			// server.
			return Call<MOD.SaleQuote>("SaleQuoteDO.getWith"
				, billId
				);
		}
		public static GARTEDOR.MOD.SaleQuote GetWith(string billId, DateTime version)
		{
			// billId goes as p0 and version as p1.
			return Call<MOD.SaleQuote>("SaleQuoteDO.getWith"
				, billId
				,version
				);
		}
		public static int CountWith(string where)
		{
			// CountWith has no empty-condition fallback, so where is always sent as p0.
			return Call<int>("SaleQuoteDO.countWith", @where);
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith()
		{
			// No argument is sent, so the script is SaleQuoteDO.selectWith().
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith");
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith(string where)
		{
			// Unlike Select(where), an empty where is sent as it is rather than replaced by the
			// no-argument call.
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith", where);
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith(string where, int record1)
		{
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith(string where, int record0, int record1)
		{
			// @where is the same parameter. The @ prefix only escapes the name and does not change
			// what is sent.
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith"
			    , @where, record0, record1);
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith(string where, string orderBy)
		{
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith"
			    , @where, orderBy);
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith(string where, string orderBy, int record1)
		{
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith"
				, @where, orderBy, record1);
		}
		public static GARTEDOR.MOD.SaleQuoteList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<MOD.SaleQuoteList>("SaleQuoteDO.selectWith"
				, @where, orderBy, record0, record1);
		}
		//-----------------------附加查询
		/// <summary>
		/// 按BillId取得SaleQuote
		/// </summary>
		public static MOD.SaleQuote GetWithByBillId(string billId)
		{
			// A separate server method, getWithByBillId, looks up the quote by billId sent as p0.
			return Call<MOD.SaleQuote>("SaleQuoteDO.getWithByBillId"
				, billId);
		}
	}
	#endregion

	#region 销售单
	/// <summary>
	/// 销售单
	/// </summary>
	public abstract class SaleOrderProxy : ProxyBase
	{
		public static GARTEDOR.MOD.SaleOrder Get(string orderId)
		{
			// Sends orderId as p0 to SaleOrderDO.get.
			return Call<GARTEDOR.MOD.SaleOrder>("SaleOrderDO.get",orderId);
		}
		public static GARTEDOR.MOD.SaleOrder Get(string orderId, DateTime version)
		{
			return Call<GARTEDOR.MOD.SaleOrder>("SaleOrderDO.get", orderId);
		}
		public static int Count()
		{
			return Call<int>("SaleOrderDO.count");
		}
		public static int Count(string where)
		{
			// A null or empty where counts all sale orders.
			if (string.IsNullOrEmpty(where)) return Count();
			return Call<int>("SaleOrderDO.count", where);
		}
		public static GARTEDOR.MOD.SaleOrderList Select()
		{
			return Call<SaleOrderList>("SaleOrderDO.select");
		}
		public static GARTEDOR.MOD.SaleOrderList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			// An empty where becomes the no-argument select.
			return Call<SaleOrderList>("SaleOrderDO.select", where);
		}
		public static GARTEDOR.MOD.SaleOrderList Select(string where, int record1)
		{
			return Call<SaleOrderList>("SaleOrderDO.select"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SaleOrderList Select(string where, int record0, int record1)
		{
			return Call<SaleOrderList>("SaleOrderDO.select"
			    , where, record0, record1);
		}
		public static GARTEDOR.MOD.SaleOrderList Select(string where, string orderBy)
		{
			return Call<SaleOrderList>("SaleOrderDO.select"
			    , where, orderBy);
		}
		public static GARTEDOR.MOD.SaleOrderList Select(string where, string orderBy, int record1)
		{
			return Call<SaleOrderList>("SaleOrderDO.select"
				, where, orderBy, record1);
		}
		public static GARTEDOR.MOD.SaleOrderList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<SaleOrderList>("SaleOrderDO.select"
				, where, orderBy, record0, record1);
		}
		//-------with
		public static GARTEDOR.MOD.SaleOrder GetWith(string orderId)
		{
			// Calls getWith with orderId as p0.
			return Call<MOD.SaleOrder>("SaleOrderDO.getWith", orderId);
		}
		public static GARTEDOR.MOD.SaleOrder GetWith(string orderId, DateTime version)
		{
			// orderId is p0 and version is p1.
			return Call<MOD.SaleOrder>("SaleOrderDO.getWith", orderId,version);
		}
		public static int CountWith(string where)
		{
			// where is sent as p0 even when empty.
			return Call<int>("SaleOrderDO.countWith", @where);
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith()
		{
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith");
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith(string where)
		{
			// No empty-condition fallback here; where always goes as p0.
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith", where);
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith(string where, int record1)
		{
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith(string where, int record0, int record1)
		{
			// record0 and record1 follow where as p1 and p2.
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith"
			    , @where, record0, record1);
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith(string where, string orderBy)
		{
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith"
			    , @where, orderBy);
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith(string where, string orderBy, int record1)
		{
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith"
				, @where, orderBy, record1);
		}
		public static GARTEDOR.MOD.SaleOrderList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// The full form sends four arguments, p0 to p3.
			return Call<MOD.SaleOrderList>("SaleOrderDO.selectWith"
				, @where, orderBy, record0, record1);
		}
		//-----------------------附加查询
		//按CompanyId统计“销售单”记录条数
		public static int CountByCompanyId(string companyId)
		{
			// Counts sale orders for the companyId sent as p0, through countByCompanyId on the
			// server.
			return Call<int>("SaleOrderDO.countByCompanyId"
				, companyId);
		}
	}
	#endregion

	#region 销售明细
	/// <summary>
	/// 销售明细
	/// </summary>
	public abstract class SaleOrderDetailProxy : ProxyBase
	{
		public static GARTEDOR.MOD.SaleOrderDetail Get(string detailId)
		{
			// Sends detailId as p0 to SaleOrderDetailDO.get.
			return Call<GARTEDOR.MOD.SaleOrderDetail>("SaleOrderDetailDO.get"
				, detailId
				);
		}
		public static GARTEDOR.MOD.SaleOrderDetail Get(string detailId, DateTime version)
		{
			return Call<GARTEDOR.MOD.SaleOrderDetail>("SaleOrderDetailDO.get"
				, detailId
				);
		}
		public static int Count()
		{
			return Call<int>("SaleOrderDetailDO.count");
		}
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			// A null or empty where counts all details.
			return Call<int>("SaleOrderDetailDO.count", where);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select()
		{
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select");
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			// An empty where becomes the no-argument select.
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select", where);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select(string where, int record1)
		{
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select(string where, int record0, int record1)
		{
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select"
			    , where, record0, record1);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select(string where, string orderBy)
		{
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select"
			    , where, orderBy);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select(string where, string orderBy, int record1)
		{
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select"
				, where, orderBy, record1);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<SaleOrderDetailList>("SaleOrderDetailDO.select"
				, where, orderBy, record0, record1);
		}
		//-------with
		public static GARTEDOR.MOD.SaleOrderDetail GetWith(string detailId)
		{
			// Calls getWith with detailId as p0.
			return Call<MOD.SaleOrderDetail>("SaleOrderDetailDO.getWith", detailId);
		}
		public static GARTEDOR.MOD.SaleOrderDetail GetWith(string detailId, DateTime version)
		{
			// detailId is p0 and version is p1.
			return Call<MOD.SaleOrderDetail>("SaleOrderDetailDO.getWith", detailId,version);
		}
		public static int CountWith(string where)
		{
			// where is sent as p0 without an empty-condition fallback.
			return Call<int>("SaleOrderDetailDO.countWith", @where);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith()
		{
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith");
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith(string where)
		{
			// Unlike Select(where), an empty where is passed on as it is.
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith", where);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith(string where, int record1)
		{
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith"
			    , where, record1);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith(string where, int record0, int record1)
		{
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith"
			    , @where, record0, record1);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith(string where, string orderBy)
		{
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith"
			    , @where, orderBy);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith(string where, string orderBy, int record1)
		{
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith"
				, @where, orderBy, record1);
		}
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWith"
				, @where, orderBy, record0, record1);
		}
		//-----------------------附加查询
		//按关联编码orderId取得集合明细
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWithByOrderId(string orderId)
		{
			// Returns the details of one order, with orderId as p0.
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWithByOrderId"
				, orderId);
		}
		//按关联编码orderId取得集合明细
		public static GARTEDOR.MOD.SaleOrderDetailList SelectWithByOrderId(string orderId, string orderBy)
		{
			// Same lookup with orderBy added as p1.
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectWithByOrderId"
				, orderId, orderBy);
		}
		//按关联编码orderId取得集合明细
		public static GARTEDOR.MOD.SaleOrderDetailList SelectByOrderId(string orderId)
		{
			// Same filter through selectByOrderId instead of the With method.
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectByOrderId"
				, orderId);
		}
		//按关联编码orderId取得集合明细
		public static GARTEDOR.MOD.SaleOrderDetailList SelectByOrderId(string orderId, string orderBy)
		{
			// orderId is p0 and orderBy is p1.
			return Call<MOD.SaleOrderDetailList>("SaleOrderDetailDO.selectByOrderId"
				, orderId, orderBy);
		}
		//按CompanyId统计“销售单明细”记录条数
		public static int CountWithByCompanyId(string companyId)
		{
			// Counts details for the companyId sent as p0.
			return Call<int>("SaleOrderDetailDO.countWithByCompanyId"
				, companyId);
		}
		#region 从補丁中搬入的方法
		/// <summary>
		/// 数量统计
		/// </summary>
		public static double SumWithQty(string where)
		{
			// Each sum helper sends one where string as p0 and returns a double computed on the
			// server. For example, SumWithQty(w) runs SaleOrderDetailDO.sumWithQty(p0).
			return Call<double>("SaleOrderDetailDO.sumWithQty"
				, @where);
		}
		/// <summary>
		/// 退货数量统计
		/// </summary>
		public static double SumWithReturnQty(string where)
		{
			// Calls sumWithReturnQty with where as p0.
			return Call<double>("SaleOrderDetailDO.sumWithReturnQty"
				, @where);
		}
		/// <summary>
		/// 金额统计
		/// </summary>
		public static double SumWithAmount(string where)
		{
			// Calls sumWithAmount with where as p0.
			return Call<double>("SaleOrderDetailDO.sumWithAmount"
				, @where);
		}
		/// <summary>
		/// 退货件数
		/// </summary>
		public static double SumWithReturnAmount(string where)
		{
			// Calls sumWithReturnAmount with where as p0.
			return Call<double>("SaleOrderDetailDO.sumWithReturnAmount"
				, @where);
		}
		/// <summary>
		/// 发货数量统计
		/// </summary>
		public static double SumWithDelivQty(string where)
		{
			// Calls sumWithDelivQty with where as p0.
			return Call<double>("SaleOrderDetailDO.sumWithDelivQty"
				, @where);
		}
		/// <summary>
		/// 发货件数统计
		/// </summary>
		public static double SumWithDelivAmount(string where)
		{
			// Calls sumWithDelivAmount with where as p0.
			return Call<double>("SaleOrderDetailDO.sumWithDelivAmount"
				, @where);
		}
		#endregion
	}
	#endregion

	#region 零售明细
	/// <summary>
	/// 零售明细
	/// </summary>
	public abstract class RetailDetailProxy : ProxyBase
	{
		public static GARTEDOR.MOD.RetailDetail Get(string detailId)
		{
			// This class has no version overloads, so get and getWith take only the detail id as
			// p0.
			return Call<MOD.RetailDetail>("RetailDetailDO.get"
				, detailId
				);
		}
		public static int Count()
		{
			return Call<int>("RetailDetailDO.count");
		}
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			// A null or empty where counts all retail details.
			return Call<int>("RetailDetailDO.count", where);
		}
		public static GARTEDOR.MOD.RetailDetailList Select()
		{
			return Call<RetailDetailList>("RetailDetailDO.select");
		}
		public static GARTEDOR.MOD.RetailDetailList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			// An empty where becomes the no-argument select.
			return Call<RetailDetailList>("RetailDetailDO.select", where);
		}
		public static GARTEDOR.MOD.RetailDetailList Select(string where, int record1)
		{
			return Call<RetailDetailList>("RetailDetailDO.select"
			    , where, record1);
		}
		public static GARTEDOR.MOD.RetailDetailList Select(string where, int record0, int record1)
		{
			return Call<RetailDetailList>("RetailDetailDO.select"
			    , where, record0, record1);
		}
		public static GARTEDOR.MOD.RetailDetailList Select(string where, string orderBy)
		{
			return Call<RetailDetailList>("RetailDetailDO.select"
			    , where, orderBy);
		}
		public static GARTEDOR.MOD.RetailDetailList Select(string where, string orderBy, int record1)
		{
			return Call<RetailDetailList>("RetailDetailDO.select"
				, where, orderBy, record1);
		}
		public static GARTEDOR.MOD.RetailDetailList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<RetailDetailList>("RetailDetailDO.select"
				, where, orderBy, record0, record1);
		}
		//-------with
		public static GARTEDOR.MOD.RetailDetail GetWith(string detailId)
		{
			// Calls getWith with detailId as p0.
			return Call<MOD.RetailDetail>("RetailDetailDO.getWith", detailId);
		}
		public static int CountWith(string where)
		{
			// where is sent as p0 even when empty.
			return Call<int>("RetailDetailDO.countWith", @where);
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith()
		{
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith");
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith(string where)
		{
			// An empty where is passed on unchanged.
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith", where);
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith(string where, int record1)
		{
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith"
			    , where, record1);
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith(string where, int record0, int record1)
		{
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith"
			    , @where, record0, record1);
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith(string where, string orderBy)
		{
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith"
			    , @where, orderBy);
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith(string where, string orderBy, int record1)
		{
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith"
				, @where, orderBy, record1);
		}
		public static GARTEDOR.MOD.RetailDetailList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWith"
				, @where, orderBy, record0, record1);
		}
		//-----------------------附加查询
		//按关联编码billId取得集合明细
		public static GARTEDOR.MOD.RetailDetailList SelectWithByBillId(string billId)
		{
			// Returns the details of one bill, with billId as p0.
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWithByBillId"
				, billId);
		}
		//按关联编码billId取得集合明细
		public static GARTEDOR.MOD.RetailDetailList SelectWithByBillId(string billId, string orderBy)
		{
			// billId is p0 and orderBy is p1.
			return Call<MOD.RetailDetailList>("RetailDetailDO.selectWithByBillId"
				, billId, orderBy);
		}
		#region 从補丁中移入的代码
		/// <summary>
		/// 数量统计
		/// </summary>
		public static double SumWithQty(string where)
		{
			// Returns the server-side quantity total for where, sent as p0.
			return Call<double>("RetailDetailDO.sumWithQty"
				, @where);
		}
		/// <summary>
		/// 退货数量统计
		/// </summary>
		public static double SumWithReturnQty(string where)
		{
			// Returns the return-quantity total for where, sent as p0.
			return Call<double>("RetailDetailDO.sumWithReturnQty"
				, @where);
		}
		#endregion
	}
	#endregion
	
	}
}

/*
 * Query request carrying a ReceivableQueryRequest ActionMode (loadData or query) and string
 * filters for receivables. The filters are bill number, warehouse, customer, two bill dates,
 * state, receivable number, business type, match state and StrCC. The dates are plain strings, so
 * this type applies no parsing or format check to them.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Derives from QueryRequest, whereas the bulletin request derives from BillRequest and the
    /// cert type request from Request.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.ReceivableQueryRequest")]
    public class ReceivableQueryRequest: QueryRequest
    {
        /// <summary>
        /// Ordinals follow declaration order: loadData is 0 and query is 1.
        /// </summary>
        public enum ActionType { loadData, query };

        #region ActionBase
        /// <summary>
        /// 动作
        /// </summary>
        public ReceivableQueryRequest.ActionType ActionMode;
		#endregion

        #region 表字段 窗体变量

        ///<summary>
        /// 销售出库单号
        ///</summary>

        public String StoBillNo;

        ///<summary>
        /// 分公司
        ///</summary>

        public String WarehouseId;

        ///<summary>
        /// 渠道
        ///</summary>

        public String CustomerId;

        ///<summary>
        /// 销售单日期
        ///</summary>

        public String BillDate1;

        ///<summary>
        /// 销售单日期
        ///</summary>

        public String BillDate2;

        ///<summary>
        /// 状态
        ///</summary>

        public String StateFlag;

        ///<summary>
        /// 应收账款编号
        ///</summary>

        public String ReceivableNo;


        /// <summary>
        /// 业务类型
        /// </summary>
        public String BizBillTypeFlag;

        /// <summary>
        /// 匹配状态
        /// </summary>
        public String MatchedState;

        /// <summary>
        /// 用于查询的销售出库单客户群等
        /// </summary>
        public String StrCC;

        #endregion
    }
}

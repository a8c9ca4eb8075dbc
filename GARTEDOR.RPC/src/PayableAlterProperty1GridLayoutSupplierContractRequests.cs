/*
 * Request payloads for the payable-adjustment ledger query, Property1 management, grid layout save
 * and fetch, and purchase-contract detail queries. Each class is a set of public fields that
 * Rpc.ObjectToXml serializes, and Rpc's static constructor registers its JavaClass name as the
 * alias written for the type.
 */
using System;

using GARTEDOR.MOD;


namespace GARTEDOR.RPC
{
    /// <summary>
    /// 应付款调整总账查询
    /// </summary>
    [JavaClass("GARTEDOR.RPC.PayableAlterQueryRequest")]
    public class PayableAlterQueryRequest : QueryRequest
    {
        public enum MatchState
        {
            所有单据,
            未结算,
            部分结算,
            全部结算
        }

        /// <summary>
        /// Defaults to 所有单据, so a request that never sets the mode asks for all bills.
        /// </summary>
        public MatchState MatchMode = MatchState.所有单据;


        public int LeftDates;

        public string OrderNo;
        public string PayableNo;
        public string StoIoBillNo;
        public string SupplierId;
        public string BizBillTypeFlag;
        /// <summary>
        /// The date bounds are carried as text, so their format is whatever the caller supplies;
        /// nothing on this side parses them.
        /// </summary>
        public string Date1;
        public string Date2;

        public enum ActionType
        {
            Load,
            Query,
            GetBillTypeList
        }

        public ActionType ActionMode;

    }
    /// <summary>
    /// Property1管理
    /// </summary>
    [JavaClass("GARTEDOR.RPC.Property1ManageRequest")]
    public class Property1ManageRequest : BillRequest
    {
        public enum ActionType
        {
            loadData,
            save,
            update,
            delete
        }

        public ActionType ActionMode;

        public Property1Manage Property1Manage;

    }
    /// <summary>
    /// 格式保存、获取
    /// </summary>
    [JavaClass("GARTEDOR.RPC.GridLayoutRequest")]
    public class GridLayoutRequest : Request
    {
        /// <summary>
        /// 动作类型
        /// </summary>
        public enum ActionEnum
        {
            /// <summary>
            /// 保存
            /// </summary>
            Save,
            /// <summary>
            /// 获取
            /// </summary>
            Get
        }

        /// <summary>
        /// 格式动作
        /// </summary>
        public ActionEnum Action;
        /// <summary>
        /// 表格格式对象
        /// </summary>
        public GridLayout Layout;
        /// <summary>
        /// 格式类别
        /// </summary>
        public string GridType;
        /// <summary>
        /// 格式名
        /// </summary>
        public string GridName;
    }
    /// <summary>
    /// 采购合同明细查询条件
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SupplierContractDetailQueryRequest")]
    public class SupplierContractDetailQueryRequest : QueryRequest
    {
        /// <summary>
        /// Like Date1 and Date2 above, both bounds are plain strings with no parsing on this side.
        /// </summary>
        public string BillDate0;

        public string BillDate1;
    }
}

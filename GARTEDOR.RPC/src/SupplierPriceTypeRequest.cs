using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    ///     厂商价格类型维护
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.SupplierPriceTypeRequest")]
    public class SupplierPriceTypeRequest : Request
    {
        /// <summary>
        /// The enum value is sent to the server, so reordering members changes which server action
        /// runs.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            ///     装载数据
            /// </summary>
            Load,
            /// <summary>
            ///     保存数据
            /// </summary>
            Save,
            /// <summary>
            ///     查询数据
            /// </summary>
            Query,
            /// <summary>
            ///     判断反审核时，若页面的供应商重置金额大于供应商返利余额，不允许反审核
            /// </summary>
            ValidateIsCanAntiAudit
        }

        /// <summary>
        ///     行为标志
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        ///     供应商ID
        /// </summary>
        public String SupplierId;
        /// <summary>
        ///     品牌
        /// </summary>
        public String BrandId;
        /// <summary>
        ///     价格类型
        /// </summary>
        public String PriceTypeId;
        /// <summary>
        ///     厂商价格类型维护
        /// </summary>
        public SupplierPriceList SupplierPriceList;
    }
}

/*
 * Query request that holds bill, company, date, status and creator filters plus two flags as
 * public fields.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// The JavaClass string repeats the full C# name, so renaming the class means changing both.
    /// Dates are strings, and IsStop and IsAllShop default to false when left unset.
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.RetailMultiplesIntegralQueryRequest")]
    public class RetailMultiplesIntegralQueryRequest : QueryRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public String BillNo;

        /// <summary>
        /// 公司编号
        /// </summary>
        public String CompanyId;

        /// <summary>
        /// 摘要
        /// </summary>
        public String Description;

        /// <summary>
        /// 开始时间
        /// </summary>
        public String BeginDate;

        /// <summary>
        /// 结束时间
        /// </summary>
        public String EndDate;

        /// <summary>
        /// 单据状态
        /// </summary>
        public string StatusFlag;

        /// <summary>
        /// 创建人
        /// </summary>
        public string CteateBy;

        /// <summary>
        /// 是否仅显示停用
        /// </summary>
        public bool IsStop;

        /// <summary>
        /// 是否明细到店
        /// </summary>
        public bool IsAllShop;
    }
}

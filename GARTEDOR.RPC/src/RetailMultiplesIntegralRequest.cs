using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 倍数积分规则请求类
    /// <para>
    /// 1.倍数积分规则查询.ActionMode=ActionType.Get , Version=查询日期
    ///  </para>
    ///  <para>
    /// 2.倍数积分规则保存.ActionMode=ActionType.Save,Master=RetailMultiplesIntegral,DetailList=RetailMulIntegralDetList
    /// </para>
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.RetailMultiplesIntegralRequest")]
    public class RetailMultiplesIntegralRequest : Request
    {
        /// <summary>
        /// 请求操作标识
        /// </summary>
        public enum ActionType { 
        /// <summary>
        /// 倍数积分规则查找
        /// </summary>
            Get,
        /// <summary>
        /// 倍数积分规则保存
        /// </summary>
            Save}
        /// <summary>
        /// 请求操作标识
        /// </summary>
        public ActionType ActionMode = ActionType.Get;

        /// <summary>
        /// 倍数积分规则单据记录标识(备注：暂不需要)
        /// </summary>
        public string PKId;

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime Version;

        /// <summary>
        /// 单据主表
        /// </summary>
        public RetailMultiplesIntegral Master;

        /// <summary>
        /// 单据表体数据列表
        /// </summary>
        public RetailMulIntegralDetList DetailList;

        /// <summary>
        /// Rows tied to individual shops; none of the documented Get or Save usages refers to this
        /// field.
        /// </summary>
        public RetailMulIntegralShopDetList ShopDetailList;

        /// <summary>
        /// Single-shop and day-of-week, day-of-month and specific-date filters; none of the
        /// documented ActionMode usages refers to them.
        /// </summary>
        public string ShopId ;
        public string DateOfWeek;
        public string DateOfMonth;
        /// <summary>
        /// A DateTime field that is left unset stays at DateTime.MinValue, not null.
        /// </summary>
        public DateTime SpecificDate;

    }
}

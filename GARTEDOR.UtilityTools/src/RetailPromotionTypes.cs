namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 零售促销类型编号
    /// </summary>
    public static class RetailPromotionTypes
    {
        /// <summary>
        /// 会员特价
        /// </summary>
        public const string RETAIL_PRO_HYTJ = "RETAIL_PRO_HYTJ";
        /// <summary>
        /// 量大从优
        /// </summary>
        public const string RETAIL_PRO_LDCY = "RETAIL_PRO_LDCY";
        /// <summary>
        /// 零售特价
        /// </summary>
        public const string RETAIL_PRO_LSTJ = "RETAIL_PRO_LSTJ";
    }
}

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 默认支付方式
    /// </summary>
    public class DefaultPayType
    {
        /// <summary>
        /// 现金付款
        /// </summary>
        public const string CASH = "现金";

        /// <summary>
        /// 刷卡付款
        /// </summary>
        public const string CARD = "刷卡";
    }
}

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// 支付方式定义
    /// </summary>
    public class PayType
    {
        /// <summary>
        /// 现金
        /// </summary>
        public const string CASH = "现金";

        /// <summary>
        /// 刷卡
        /// </summary>
        public const string CARD = "刷卡";

        /// <summary>
        /// 定金
        /// </summary>
        public const string DJ = "定金";

        /// <summary>
        /// 积分转现金
        /// </summary>
        public const string INTEGRAL = "积分转现金";

        /// <summary>
        /// 充值卡
        /// </summary>
        public const string MONEYCARD = "充值卡";

        /// <summary>
        /// 代金券
        /// </summary>
        public const string CASHCOUPON = "代金券";

        /// <summary>
        /// 代金券(找)
        /// </summary>
        public const string CASHCOUPON_ZHAO = "代金券(找)";

        /// <summary>
        /// 支票
        /// </summary>
        public const string ZHIPIAO = "支票";

        /// <summary>
        /// 银行转账
        /// </summary>
        public const string YINHANG = "银行转账";

    }
}

/*
 * Holds the two string codes for retail special pricing, ZK and TJ, as static readonly fields.
 */
namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 零售特价方式：折扣；特价
    /// </summary>
    public class RetailSpePriceTypes
    {
        public RetailSpePriceTypes()
        {
        }

        /// <summary>
        /// 零售折扣
        /// </summary>
        public static readonly string SPE_PRICE_ZK = "ZK";
        public static readonly string SPE_PRICE_TJ = "TJ";
    }
}

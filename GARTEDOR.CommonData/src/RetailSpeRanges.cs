/*
 * Holds three public read-only string codes, "1", "2" and "3", as shared constants.
 */
namespace GARTEDOR.CommonData
{
    public class RetailSpeRanges
    {
        public static readonly string RANGE_GOOGS = "1";
        public static readonly string RANGE_GOOGS_TYPE = "2";
        public static readonly string RANGE_BRAND = "3";
    }
}

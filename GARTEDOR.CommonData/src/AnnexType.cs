/*
 * Single-letter codes for three annex kinds: warehouse, shop and employee.
 */
namespace GARTEDOR.CommonData
{
    public class AnnexType
    {
        public const string WAREHOUSE = "W";
        public const string SHOP = "S";
        public const string EMPLOYEE = "E";
    }
}

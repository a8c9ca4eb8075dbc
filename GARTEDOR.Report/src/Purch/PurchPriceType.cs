/*
 * Pairs a price type id with its display name; the parameterless constructor leaves both null.
 */
namespace GARTEDOR.Report.Purch
{
    public class PurchPriceType
    {
        public string TypeId;
        public string TypeName;

        public PurchPriceType()
        {
        }

        public PurchPriceType(string typeId, string typeName)
        {
            TypeId = typeId;
            TypeName = typeName;
        }
    }
}

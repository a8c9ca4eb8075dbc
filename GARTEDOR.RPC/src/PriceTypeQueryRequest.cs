/*
 * Query request for price types. Every criterion, including the bill date bounds, is a string
 * field, and the class adds no logic beyond its fields.
 */
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PriceTypeQueryRequest")]
    public class PriceTypeQueryRequest : QueryRequest
    {
        public string PriceTypeNo;
        public string PriceTypeName;
        public string BrandId;
        public string PriceTypeProp;
        public string StatusFlag;
        public string SupplierId;
        public string AdjustorName;
        public string BillDate1;
        public string BillDate2;
        public string m_strCC;
    }
}

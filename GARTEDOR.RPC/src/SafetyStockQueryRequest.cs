/*
 * Query request whose criteria are goods, warehouse, goods type, brand and supplier fields, all
 * strings.
 */
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.SafetyStockQueryRequest")]
    public class SafetyStockQueryRequest : QueryRequest
    {
        public string GoodsNo;
        public string GoodsName;
        public string WarehouseId;
        public string GoodsTypeId;
        public string BrandId;
        public string SupplierId;
    }
}

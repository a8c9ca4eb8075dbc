/*
 * Holds the string filters for a purchase price query, extending QueryRequest.
 */
using GARTEDOR.RPC;

namespace GARTEDOR.Report.Purch
{
	internal class PurchPriceQueryRequest : QueryRequest
    {
		public string GoodsId;
		public string Barcode;
		public string SupplierId;
		public string BrandId;
		public string GoodsTypeId;
		public string SequenceNo;
    }
}

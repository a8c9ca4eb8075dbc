/*
 * Holds filters for a goods-delivery-application query as public fields on a QueryRequest
 * subclass, and QueryAction picks one of three query modes.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;


namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.ApplyDeliverGoodsQueryRequest")]
	public class ApplyDeliverGoodsQueryRequest : QueryRequest
	{
		public AcionMode QueryAction;
		public string BillNo;
		public string BillId;
		/// <summary>
		/// Both bill dates are plain strings, so this class does not check their format.
		/// </summary>
		public string BillDate1;
		public string BillDate2;
		public string SupplierId;
		public string CreateBy;
		public string AuditedBy;
		public string StateFlag;
		public string strCC;
		public string strNA;
		public string WarehouseId;
	
		public string DeliverStateFlag;

		public enum AcionMode
		{
			Query,
			ApplyDeliverGoodsQuery,
			ApplyDeliverGoodsDetailQuery,
		}
	}
}

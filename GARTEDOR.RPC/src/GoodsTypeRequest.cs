/*
 * BillRequest that carries one GoodsType or a GoodsTypeList; it has no action field of its own.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	// GoodsTypeRequest.cs
	// TIMESTAMP:2014/12/6 17:33:00
	// GARTEDOR.RPC.GoodsTypeRequest
	
	[JavaClass("GARTEDOR.RPC.GoodsTypeRequest")]
	public class GoodsTypeRequest: BillRequest 
	{
		public GoodsType GoodsType;			// V/O
		public GoodsTypeList GoodsTypeList;
	}	
}

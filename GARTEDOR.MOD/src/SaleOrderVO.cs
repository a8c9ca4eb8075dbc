/*
 * Data holder pairing one sale order with its detail-line list.
 */
namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.SaleOrderVO")]	
	public class SaleOrderVO
	{
		public SaleOrder SaleOrder;
		public SaleOrderDetailList SaleOrderDetail;
	}
}

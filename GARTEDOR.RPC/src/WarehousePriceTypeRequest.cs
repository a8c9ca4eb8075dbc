/*
 * Request for shop prices per warehouse: ActionMode selects load, save, query or an audit check.
 * WarehouseId, BrandId and PriceTypeId identify the target, and ShopPriceList carries the prices.
 */
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// WarehousePriceTypeRequest.cs	
// TIMESTAMP:2011/12/1 12:47:00
// GARTEDOR.RPC.WarehousePriceTypeRequest



[JavaClass("GARTEDOR.RPC.WarehousePriceTypeRequest")]
public class WarehousePriceTypeRequest: Request
{
	/*--------------------------------------------------------------
	 * VARIANT
	 *-------------------------------------------------------------*/
	public WarehousePriceTypeRequest.ActionType ActionMode;
	public string WarehouseId;
	
	//VO
	public ShopPriceList ShopPriceList;
	public string BrandId;
	public string PriceTypeId;
	
	/// <summary>
	/// Declared after the ActionMode field that uses it, which C# allows. An unset ActionMode is
	/// Load, value 0.
	/// </summary>
	public enum ActionType
	{
		Load,		// 加载
		
		Save,		// 保存
		
		Query,		// 查询
		
		ValidateIsCanAntiAudit,
		
	}
}	
	
}

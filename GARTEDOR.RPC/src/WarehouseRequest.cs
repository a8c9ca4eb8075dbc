/*
 * Warehouse request: ActionMode chooses one of ten operations, which draw on the WarehouseVO, the
 * Warehouse table row and the number, id, type and TreeNo fields.
 */
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC {
// WarehouseRequest.cs	
// TIMESTAMP:2011/11/15 10:26:00
// GARTEDOR.RPC.WarehouseRequest



[JavaClass("GARTEDOR.RPC.WarehouseRequest")]
public class WarehouseRequest: Request 
{
	public WarehouseVO WarehouseVO;				// V/O
	
	public Warehouse Warehouse;					// DATA TABLE
	
	/*--------------------------------------------------------------
	 * VARIANT
	 *-------------------------------------------------------------*/
	public WarehouseRequest.ActionType ActionMode;
	
	/// <summary>
	/// WarehouseNo and WarehouseID start as empty strings, while WarehouseType and TreeNo start
	/// null.
	/// </summary>
	public string WarehouseNo = "";
	public string WarehouseID = "";
	public string WarehouseType;
	public string TreeNo;
	/// <summary>
	/// Values follow position: Get is 0 and the default, Delete is 4 and SelectByNo is 9.
	/// </summary>
	public enum ActionType
	{
		Get,				// GET
		
		Insert,				// INSERT	
		
		Update,				// UPDATE	
		
		UpdateMaster,
		
		Delete,				// DELETE	
		
		InsertShop,
		
		UpdateShop,
		WarehouseSelect,
		Query,
		SelectByNo,
		
	}
}	
	
}

/*
 * Supplier page query adding number, name, address and type filters, plus the SaleType, IsStop and
 * IsSelectAll flags.
 */
using GARTEDOR.MOD;
namespace GARTEDOR.RPC {
// SupplierQueryRequest.cs
// TIMESTAMP:2016/5/26 14:14:00
// GEN BY PAGEQUERY


[JavaClass("GARTEDOR.RPC.SupplierQueryRequest")]
public class SupplierQueryRequest : QueryRequest {

	public string No;
	
	public string Name;
	
	public string Address;
		
	public string supplierTypeId;

    /// <summary>
    /// SaleType and IsStop are ints, so both read 0 when unset.
    /// </summary>
    public int SaleType;

    public int IsStop;

    /// <summary>
    /// Set explicitly to false, which is also the default for bool.
    /// </summary>
    public bool IsSelectAll = false;
}


}

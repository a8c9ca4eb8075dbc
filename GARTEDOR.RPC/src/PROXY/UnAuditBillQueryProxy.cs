/*
 * Wraps a single remote select, sending varCompanyId as the only argument to Call from ProxyBase
 * and returning an UnAuditBillQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: UnAuditBillQuery
public abstract class UnAuditBillQueryProxy : ProxyBase {
	// [VOFunc] SELECT
	public static UnAuditBillQueryList Select(string varCompanyId) {
		return Call<UnAuditBillQueryList>("UnAuditBillQuery.select", 
			new object[] { 
			varCompanyId});
	}
	
}
}

/*
 * Wraps one remote select: varWhere is sent unchanged as the only argument to ProxyBase's Call,
 * which returns a ReportContentSimpleList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: ReportContentSimple
public abstract class ReportContentSimpleProxy : ProxyBase {
	// [VOFunc] SELECT
	public static ReportContentSimpleList Select(string varWhere) {
		return Call<ReportContentSimpleList>("ReportContentSimple.select", 
			new object[] { 
			varWhere});
	}
	
}
}

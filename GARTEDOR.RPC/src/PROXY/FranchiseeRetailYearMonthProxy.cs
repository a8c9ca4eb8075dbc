/*
 * Stateless wrapper for one remote select. Select passes varSupCompId, varIncludeSelf and varAnd,
 * in that order and unchecked, to Call from ProxyBase and returns the resulting
 * FranchiseeRetailYearMonthList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
// PROXY: FranchiseeRetailYearMonth
public abstract class FranchiseeRetailYearMonthProxy : ProxyBase {
	// [VOFunc] SELECT
	public static FranchiseeRetailYearMonthList Select(string varSupCompId,
				int varIncludeSelf,
				string varAnd) {
		return Call<FranchiseeRetailYearMonthList>("FranchiseeRetailYearMonth.select",
			new object[] {
			varSupCompId, 
			varIncludeSelf,
			varAnd});
	}
	
}
}

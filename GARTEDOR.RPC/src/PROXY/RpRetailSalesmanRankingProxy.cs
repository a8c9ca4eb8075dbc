/*
 * Static Select that forwards a company id and then a where-clause, in that order, to the
 * inherited Call under "RpRetailSalesmanRanking.select"; swapping the arguments would send each in
 * the other's place.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class RpRetailSalesmanRankingProxy : ProxyBase {


        /// <summary>
        /// 零售店员排行视图（没有employeeId只有针对店面下的某个客户的店员的定义，用table中的fvar_emp_no对应到empId，显性的固定字段为empNo）
        /// empName,empNo,amt,qty    
        /// empName,empNo,amt,qty
        /// </summary>
        /// <returns>检索出来的VO之列表</returns>
        public static GARTEDOR.MOD.RpRetailSalesmanRankingList Select(string varCompanyId, string varWhere) {
            return Call<GARTEDOR.MOD.RpRetailSalesmanRankingList>("RpRetailSalesmanRanking.select", varCompanyId,varWhere);
        }

    }
}

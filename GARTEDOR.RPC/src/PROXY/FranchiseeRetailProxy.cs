/*
 * Single static method: its three arguments go, in order, to the "FranchiseeRetail.select" call,
 * and the typed report list comes back.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class FranchiseeRetailProxy : ProxyBase
    {
        /// <summary>
        /// 连锁查询零售报表
        /// </summary>
        public static FranchiseeRetailList Select(string varSupCompId,string varAnd, int varIncludeSelf)
        {
            return Call<GARTEDOR.MOD.FranchiseeRetailList>("FranchiseeRetail.select", varSupCompId ,varAnd, varIncludeSelf);
        }
    }
}

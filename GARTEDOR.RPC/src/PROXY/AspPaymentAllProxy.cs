/*
 * Static entry point that passes a where-clause string under the name "AspPaymentAll.select" to
 * the inherited Call and returns its typed AspPaymentAllList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class AspPaymentAllProxy : ProxyBase
    {


        /// <summary>
        /// 执行select语句，根据条件检索VO之列表
        /// </summary>
        /// <param name="varWhere">条件语句</param>
        /// <returns>检索出来的VO之列表</returns>
        public static GARTEDOR.MOD.AspPaymentAllList Select(string varWhere)
        {
            return Call<GARTEDOR.MOD.AspPaymentAllList>("AspPaymentAll.select", varWhere);
        }

    }
}

/*
 * Wraps one remote select, sending varWhere and then the varIsOnlyIn integer to
 * "GoodsInOutQuery.select" and returning its typed list.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class GoodsInOutQueryProxy : ProxyBase
    {


        /// <summary>
        /// 选择GoodsInOutQuery
        /// </summary>
        public static GoodsInOutQueryList Select(String varWhere, Int32 varIsOnlyIn)
        {
            return Call<GARTEDOR.MOD.GoodsInOutQueryList>("GoodsInOutQuery.select", varWhere, varIsOnlyIn);
        }
      

    }

}

/*
 * Single-method proxy that sends one string to GoodsBrandOfWarehouse.select and returns the list.
 */
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 货品表。 数据代理。
    /// </summary>
    public abstract class GoodsBrandOfWarehouseProxy : ProxyBase
    {
        #region select with
        public static GoodsBrandOfWarehouseList Select(string varAnd)
        {
            // The parameter is varAnd rather than a where filter, and it is forwarded unchanged to
            // an operation name without a DO suffix.
            return Call<GoodsBrandOfWarehouseList>("GoodsBrandOfWarehouse.select", varAnd);
        }
        #endregion

    } // end of GoodsBrandOfWarehouseProxy
} // end of namespace GARTEDOR.RPC.PROXY

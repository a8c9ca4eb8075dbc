/*
 * Offers a single static lookup that passes one condition string to the remote
 * GoodsTypeOfWarehouse.select operation.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class GoodsTypeOfWarehouseProxy : ProxyBase
    {
        #region 构造函数

        /// <summary>
        /// 受保护的默认构造函数
        /// </summary>
        protected GoodsTypeOfWarehouseProxy()
        {
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 传入仓库和货品类别条件，取得有关记录
        /// </summary>
        public static GoodsTypeOfWarehouseList Select(string varAnd )
        {
            // The condition is forwarded unchanged; there is no null or empty fallback.
            return Call<GoodsTypeOfWarehouseList>("GoodsTypeOfWarehouse.select", varAnd);
        }
        #endregion
    }
}

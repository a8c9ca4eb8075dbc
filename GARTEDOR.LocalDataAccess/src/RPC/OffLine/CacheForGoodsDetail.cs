using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 商品成分缓存数据
    /// </summary>
    public sealed class CacheForGoodsDetail
    {
        /// <summary>
        /// 根据父商品ID得到商品成分
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public static GoodsDetailList SelectWithByParentId(string parentId)
        {
            // Returns the parts listed under the given parent goods id.
            return GoodsDetailDO.selectWithByParentId(parentId);
        }
    }
}

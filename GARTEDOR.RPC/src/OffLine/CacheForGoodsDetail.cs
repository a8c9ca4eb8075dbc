/*
 * Builds the list of goods detail records whose ParentId equals a given id, reading the full set
 * from the offline store.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;
namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 商品辅助码
    /// </summary>
    public sealed class CacheForGoodsDetail
    {
        /// <summary>
        /// 得到一个辅助码集合
        /// </summary>
        /// <param name="parentId">上级编号</param>
        /// <returns>辅助码集合</returns>
        public static GoodsDetailList SelectWithByParentId(string parentId)
        {
            List<GARTEDOR.MOD.GoodsDetail> queryResult = Single<OffLineDBForBase>.Instance.FirstAll<List<GARTEDOR.MOD.GoodsDetail>>();
            GoodsDetailList aBarcodeList = new GoodsDetailList();
            // Every stored record is checked in stored order, and matches keep that order. No
            // match gives an empty GoodsDetailList, never null.
            queryResult.ForEach((eachBarcode) =>
            {
                if (eachBarcode.ParentId == parentId)
                {
                    aBarcodeList.Add(eachBarcode);
                }
            });
            return aBarcodeList;
        }

    }
}

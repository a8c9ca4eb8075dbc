/*
 * Looks up goods by number through Rpc and returns them in one of two result types, Goods or
 * GoodsForPosVO, each fetched with a GoodsQueryRequest that uses the Equal action. Both methods
 * return null for a null or empty number without calling Rpc. Both throw the response's exception
 * when the call is not done.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    #region GoodsVO
    /// <summary>
    /// GoodsVO
    /// Summary:
    /// 包装Goods类
    /// Goods属性基本对应GoodsDO,小部分针对用户接口做调整
    /// </summary>
    [JavaClassAttribute("GARTEDOR.MOD.GoodsVO")]
    public class GoodsVO
    {
        public static Goods GetGoodsByNo(string goodsNo)
        {
            if (string.IsNullOrEmpty(goodsNo))
            {
                return null;
            }
            Response<Goods> rep = Rpc.Call<Goods>(new GoodsQueryRequest { GoodsNo = goodsNo, Action = GoodsQueryRequest.ActionType.Equal });



            if (rep.IsDone)
            {
                return rep.Value;
            }
            else
                throw rep.Exception;
        }

        public static GARTEDOR.MOD.GoodsForPosVO GetGoodsByNoForPos(string goodsNo)
        {
            if (string.IsNullOrEmpty(goodsNo))
            {
                return null;

            }
            // The request matches the one in GetGoodsByNo; only the result type asked of Rpc.Call
            // differs.
            Response<GoodsForPosVO> rep = Rpc.Call<GoodsForPosVO>(new GoodsQueryRequest { GoodsNo = goodsNo, Action = GoodsQueryRequest.ActionType.Equal });

            if (rep.IsDone)
            {
                return rep.Value;
            }
            else
                throw rep.Exception;
        }



    }
    #endregion
}

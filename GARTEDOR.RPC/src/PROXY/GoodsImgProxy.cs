/*
 * Wraps remote goods-image operations as static methods, each sending a fixed GoodsImgDO method
 * name and its arguments in order to the inherited Call. There is one Get and one GetWith, each by
 * goodsId with no version overload. The rest are Count, Select, their With-suffixed forms and
 * CountByGoodsId.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 商品图片表代理类。
	/// </summary>
	public abstract class GoodsImgProxy : ProxyBase
	{
 		/// <summary>
 		/// goodsId is the only key; the result is typed as a single GoodsImg.
 		/// </summary>
 		public static MOD.GoodsImg Get(String goodsId)
		{
			return Call<MOD.GoodsImg>("GoodsImgDO.get", goodsId);
		}

              public static int  Count()
		{
			return Call<int>("GoodsImgDO.count");
		}
		
		public static int  Count(String where)
		{
              // A null or empty where is replaced by the argument-free Count() call.
              if (String.IsNullOrEmpty(where))
              {
                  return Count();
              }
			return Call<int>("GoodsImgDO.count", where);
		}

		public static MOD.GoodsImgList Select()
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.select");
		}
		
		public static MOD.GoodsImgList Select(String where)
		{
              // Likewise routes a null or empty where to Select().
              if (String.IsNullOrEmpty(where))
              {
                  return Select();
              }
			return Call<MOD.GoodsImgList>("GoodsImgDO.select", where);
		}
		
		public static MOD.GoodsImgList Select(String where, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.select", where, record1);
		}
		
		/// <summary>
		/// record0 and record1 follow where in that order; the one-int overload above sends only
		/// record1.
		/// </summary>
		public static MOD.GoodsImgList Select(String where, int record0, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.select", where, record0, record1);
		}
		
		public static MOD.GoodsImgList Select(String where, String orderBy)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.select", where, orderBy);
		}
		
		public static MOD.GoodsImgList Select(String where, String orderBy, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.select", where, orderBy, record1);
		}
		
		/// <summary>
		/// Full form: where, orderBy, record0 and record1, in that order, all sent as given.
		/// </summary>
		public static MOD.GoodsImgList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.select", where, orderBy, record0, record1);
		}

		public static MOD.GoodsImg GetWith(String goodsId)
		{
			return Call<MOD.GoodsImg>("GoodsImgDO.getWith", goodsId);
		}

		/// <summary>
		/// No null or empty check: where is sent to countWith exactly as given.
		/// </summary>
		public static int  CountWith(String where)
		{
			return Call<int>("GoodsImgDO.countWith", where);
		}

		public static MOD.GoodsImgList SelectWith()
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith");
		}
		
		/// <summary>
		/// where is sent to selectWith as given; only the plain Select(where) has the empty-filter
		/// fallback.
		/// </summary>
		public static MOD.GoodsImgList SelectWith(String where)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith", where);
		}
		
		public static MOD.GoodsImgList SelectWith(String where, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith", where, record1);
		}
		
		public static MOD.GoodsImgList SelectWith(String where, int record0, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith", where, record0, record1);
		}
		
		public static MOD.GoodsImgList SelectWith(String where, String orderBy)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith", where, orderBy);
		}
		
		public static MOD.GoodsImgList SelectWith(String where, String orderBy, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith", where, orderBy, record1);
		}
		
		public static MOD.GoodsImgList SelectWith(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.GoodsImgList>("GoodsImgDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Returns the remote count for this goodsId as an int.
		/// </summary>
		public static int  CountByGoodsId(String goodsId)
		{
			return Call<int>("GoodsImgDO.countByGoodsId", goodsId);
		}
	}
}

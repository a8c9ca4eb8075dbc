/*
 * Wraps remote stock-count detail operations as static methods, each sending a fixed
 * StoCheckDetailDO method name and its arguments in order to the inherited Call. Plain Get, Count
 * and Select sit beside With-suffixed forms that use separate remote names. SelectByBillId and
 * CountByGoodsId query by bill and by goods. Only the one-string Count and Select turn a null or
 * empty filter into their argument-free calls.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 库存盘点明细表代理类。
	/// </summary>
	public abstract class StoCheckDetailProxy : ProxyBase
	{
 		public static MOD.StoCheckDetail Get(String detailId)
		{
			return Call<MOD.StoCheckDetail>("StoCheckDetailDO.get", detailId);
		}

 		public static MOD.StoCheckDetail Get(String detailId, DateTime version)
		{
			return Call<MOD.StoCheckDetail>("StoCheckDetailDO.get", detailId);
		}

              public static int  Count()
		{
			return Call<int>("StoCheckDetailDO.count");
		}
		
		public static int  Count(String where)
		{
              // A null or empty where is sent as the argument-free Count() instead.
              if (String.IsNullOrEmpty(where))
              {
                  return Count();
              }
			return Call<int>("StoCheckDetailDO.count", where);
		}

		public static MOD.StoCheckDetailList Select()
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select");
		}
		
		public static MOD.StoCheckDetailList Select(String where)
		{
              // Same rule: a null or empty where routes to Select().
              if (String.IsNullOrEmpty(where))
              {
                  return Select();
              }
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select", where);
		}
		
		/// <summary>
		/// where goes on as given, with record1 as the only int.
		/// </summary>
		public static MOD.StoCheckDetailList Select(String where, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select", where, record1);
		}
		
		/// <summary>
		/// Sends where, record0 and record1 in that order; the remote side must expect them in that
		/// order.
		/// </summary>
		public static MOD.StoCheckDetailList Select(String where, int record0, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select", where, record0, record1);
		}
		
		/// <summary>
		/// where and orderBy are both strings, so passing them swapped still compiles.
		/// </summary>
		public static MOD.StoCheckDetailList Select(String where, String orderBy)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select", where, orderBy);
		}
		
		public static MOD.StoCheckDetailList Select(String where, String orderBy, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select", where, orderBy, record1);
		}
		
		public static MOD.StoCheckDetailList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.select", where, orderBy, record0, record1);
		}

		public static MOD.StoCheckDetail GetWith(String detailId)
		{
			return Call<MOD.StoCheckDetail>("StoCheckDetailDO.getWith", detailId);
		}

 		/// <summary>
 		/// version is sent as a DateTime after detailId.
 		/// </summary>
 		public static MOD.StoCheckDetail GetWith(String detailId, DateTime version)
		{
			return Call<MOD.StoCheckDetail>("StoCheckDetailDO.getWith", detailId, version);
		}

		/// <summary>
		/// where is sent as given, including null or empty, unlike Count(where).
		/// </summary>
		public static int  CountWith(String where)
		{
			return Call<int>("StoCheckDetailDO.countWith", where);
		}

		public static MOD.StoCheckDetailList SelectWith()
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith");
		}
		
		/// <summary>
		/// No empty-filter fallback: a null or empty where reaches selectWith unchanged rather than
		/// calling SelectWith().
		/// </summary>
		public static MOD.StoCheckDetailList SelectWith(String where)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith", where);
		}
		
		public static MOD.StoCheckDetailList SelectWith(String where, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith", where, record1);
		}
		
		public static MOD.StoCheckDetailList SelectWith(String where, int record0, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith", where, record0, record1);
		}
		
		public static MOD.StoCheckDetailList SelectWith(String where, String orderBy)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith", where, orderBy);
		}
		
		public static MOD.StoCheckDetailList SelectWith(String where, String orderBy, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith", where, orderBy, record1);
		}
		
		/// <summary>
		/// Longest form: where, orderBy, record0 and record1, all passed through unchanged.
		/// </summary>
		public static MOD.StoCheckDetailList SelectWith(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Returns every detail for billId as a StoCheckDetailList; the overload below adds
		/// orderBy.
		/// </summary>
		public static MOD.StoCheckDetailList SelectByBillId(String billId)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectByBillId", billId);
		}
		
		public static MOD.StoCheckDetailList SelectByBillId(String billId, String orderBy)
		{
			return Call<MOD.StoCheckDetailList>("StoCheckDetailDO.selectByBillId", billId, orderBy);
		}
		
		/// <summary>
		/// Returns the remote count for goodsId as an int.
		/// </summary>
		public static int  CountByGoodsId(String goodsId)
		{
			return Call<int>("StoCheckDetailDO.countByGoodsId", goodsId);
		}
	}
}

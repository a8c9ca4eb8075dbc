/*
 * Gives static, typed entry points for ApplyDeliverGoodsDetail data: each method builds an object
 * array and hands it, with a fixed name such as ApplyDeliverGoodsDetailDO.select, to the Call<T>
 * inherited from ProxyBase, returning that result. The class is abstract and declares no fields,
 * so it is used only through these static methods. Where several parameters are sent, they keep
 * their declared order: where, orderBy, record0, record1, or an id followed by version or orderBy.
 * Count(where) and Select(where) fall back to their no-argument forms on a null or empty filter,
 * while the With variants and longer overloads pass the filter through unchecked.
 */
using System;
using System.Runtime.Remoting;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// ApplyDeliverGoodsDetailProxy
	/// </summary>
	public abstract class ApplyDeliverGoodsDetailProxy : ProxyBase
	{
		public static ApplyDeliverGoodsDetail Get(String detailId)
		{
			return Call<ApplyDeliverGoodsDetail>("ApplyDeliverGoodsDetailDO.get", new object[]{detailId});
		}

		public static ApplyDeliverGoodsDetail Get(String detailId, DateTime version)
		{
			return Call<ApplyDeliverGoodsDetail>("ApplyDeliverGoodsDetailDO.get", new object[]{detailId});
		}

		/// <summary>
		/// An empty array means no filter at all, and Count(where) also ends here when its filter
		/// is null or empty.
		/// </summary>
		public static int Count()
		{
			return Call<int>("ApplyDeliverGoodsDetailDO.count", new object[0]);
		}

		/// <summary>
		/// string.IsNullOrEmpty treats null and "" alike, so both become Count(); a filter of one
		/// space is not empty and is sent as a one-element array.
		/// </summary>
		public static int Count(String where)
		{
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("ApplyDeliverGoodsDetailDO.count", new object[]{where});
		}

		public static ApplyDeliverGoodsDetailList Select()
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[0]);
		}

		public static ApplyDeliverGoodsDetailList Select(String where)
		{
            return string.IsNullOrEmpty(where) ? Select() : Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[]{where});
		}

		/// <summary>
		/// No empty check from here on: Select(null, 10) sends {null, 10} as is, and the same holds
		/// for the orderBy overloads.
		/// </summary>
		public static ApplyDeliverGoodsDetailList Select(String where, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[]{where, record1});
		}

		public static ApplyDeliverGoodsDetailList Select(String where, int record0, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[]{where, record0, record1});
		}

		public static ApplyDeliverGoodsDetailList Select(String where, String orderBy)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[]{where, orderBy});
		}

		public static ApplyDeliverGoodsDetailList Select(String where, String orderBy, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[]{where, orderBy, record1});
		}

		public static ApplyDeliverGoodsDetailList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static ApplyDeliverGoodsDetail GetWith(String detailId)
		{
			return Call<ApplyDeliverGoodsDetail>("ApplyDeliverGoodsDetailDO.getWith", new object[]{detailId});
		}

		/// <summary>
		/// Sends version as a second array element after detailId, to the same getWith name as the
		/// one-argument form.
		/// </summary>
		public static ApplyDeliverGoodsDetail GetWith(String detailId, DateTime version)
		{
			return Call<ApplyDeliverGoodsDetail>("ApplyDeliverGoodsDetailDO.getWith", new object[]{detailId, version});
		}

		/// <summary>
		/// Not redirected like Count(where): CountWith("") sends a one-element array holding the
		/// empty string.
		/// </summary>
		public static int CountWith(String where)
		{
			return Call<int>("ApplyDeliverGoodsDetailDO.countWith", new object[]{where});
		}

		public static ApplyDeliverGoodsDetailList SelectWith()
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[0]);
		}

		public static ApplyDeliverGoodsDetailList SelectWith(String where)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[]{where});
		}

		public static ApplyDeliverGoodsDetailList SelectWith(String where, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[]{where, record1});
		}

		public static ApplyDeliverGoodsDetailList SelectWith(String where, int record0, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[]{where, record0, record1});
		}

		public static ApplyDeliverGoodsDetailList SelectWith(String where, String orderBy)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[]{where, orderBy});
		}

		public static ApplyDeliverGoodsDetailList SelectWith(String where, String orderBy, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[]{where, orderBy, record1});
		}

		public static ApplyDeliverGoodsDetailList SelectWith(String where, String orderBy, int record0, int record1)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWith", new object[]{where, orderBy, record0, record1});
		}

		/// <summary>
		/// Filters by a bill id rather than a where string; the id is the only element, and the
		/// overload below appends orderBy after it.
		/// </summary>
		public static ApplyDeliverGoodsDetailList SelectWithByBillId(String billId)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWithByBillId", new object[]{billId});
		}

		public static ApplyDeliverGoodsDetailList SelectWithByBillId(String billId, String orderBy)
		{
			return Call<ApplyDeliverGoodsDetailList>("ApplyDeliverGoodsDetailDO.selectWithByBillId", new object[]{billId, orderBy});
		}

		public static ApplyDeliverGoodsDetail GetWithByDetailId(String detailId)
		{
			return Call<ApplyDeliverGoodsDetail>("ApplyDeliverGoodsDetailDO.getWithByDetailId", new object[]{detailId});
		}
	}
}

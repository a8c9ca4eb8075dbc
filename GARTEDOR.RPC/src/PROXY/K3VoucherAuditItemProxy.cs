/*
 * Static accessors for K3VoucherAuditItem data. Each method sends a named K3VoucherAuditItemDO
 * operation and positionally packed arguments through the inherited Call. Besides the get, count
 * and select overloads there are With variants, plus selectWith lookups by voucher id and by entry
 * detail id, each optionally taking an order-by string. Only the one-argument Count and Select
 * overloads replace a null or empty filter with their argument-free forms.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[K3VoucherAuditItem]数据操作访问入口
	/// </summary>
	public abstract class K3VoucherAuditItemProxy : ProxyBase
	{
		public static GARTEDOR.MOD.K3VoucherAuditItem Get(string detailId)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItem>("K3VoucherAuditItemDO.get", new object[] { detailId });
		}

		public static int Count()
		{
			return Call<int>("K3VoucherAuditItemDO.count", new object[] { });
		}

		public static int Count(string where)
		{
			// A null or empty filter falls back to Count() with no arguments.
			if (string.IsNullOrEmpty(where)) return Count();			
			return Call<int>("K3VoucherAuditItemDO.count", new object[] { where });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList Select()
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList Select(string where)
		{
			// A null or empty filter falls back to Select() with no arguments.
			if (string.IsNullOrEmpty(where)) return Select();			
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { where });

		}

		/// <summary>
		/// Sends where and record1 with no empty-filter check.
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItemList Select(string where, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { where, record1 });
		}

		/// <summary>
		/// Sends where, record0 and record1 in that order; Select("x", 0, 50) sends ["x", 0, 50].
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItemList Select(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { where, record0, record1 });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList Select(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList Select(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { where, orderBy, record1 });
		}

		/// <summary>
		/// Four positional values are sent: two strings followed by two ints.
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItemList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.select", new object[] { where, orderBy, record0, record1 });
		}

		/// <summary>
		/// Calls the getWith operation with the detail id alone; this class has no version
		/// overload.
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItem GetWith(string detailId)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItem>("K3VoucherAuditItemDO.getWith", new object[] { detailId });
		}
	
		/// <summary>
		/// Forwards where unchanged, including null or empty.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("K3VoucherAuditItemDO.countWith", new object[] { where });
		}

		/// <summary>
		/// Sends an empty argument array to selectWith.
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith()
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] {  });
		}

		/// <summary>
		/// Unlike Select(where), there is no fallback for a null or empty filter.
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith(string where)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] { where });
		}

		/// <summary>
		/// Sends where, then record1, to selectWith.
		/// </summary>
		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith(string where, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] { where, record1 });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] { where, record0, record1 });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}


        /// <summary>
        /// Sends the voucher id as the only argument to a dedicated selectWith operation.
        /// </summary>
        public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWithByVoucherId(string voucherId)
        {
            return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWithByVoucherId", new object[] { voucherId });
        }

        /// <summary>
        /// Same operation as the one-argument form, with orderBy appended as a second argument.
        /// </summary>
        public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWithByVoucherId(string voucherId, string orderBy)
        {
            return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWithByVoucherId", new object[] { voucherId, orderBy });
        }
        /// <summary>
        /// Sends the entry detail id alone to its own selectWith operation.
        /// </summary>
        public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWithByEntryDetailId(string entryDetailId)
        {
            return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWithByEntryDetailId", new object[] { entryDetailId });
        }

        /// <summary>
        /// Sends the entry detail id and then orderBy.
        /// </summary>
        public static GARTEDOR.MOD.K3VoucherAuditItemList SelectWithByEntryDetailId(string entryDetailId, string orderBy)
        {
            return Call<GARTEDOR.MOD.K3VoucherAuditItemList>("K3VoucherAuditItemDO.selectWithByEntryDetailId", new object[] { entryDetailId, orderBy });
        }

	}
}

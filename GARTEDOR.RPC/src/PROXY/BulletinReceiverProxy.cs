/*
 * Static read-only entry points for BulletinReceiver data. Each method forwards to the inherited
 * Call, naming a remote BulletinReceiverDO operation and packing its arguments into an object
 * array in the order the parameters appear. The result comes back typed as one record, a list or
 * an int. The class is abstract and has only static members, so it is never instantiated.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[BulletinReceiver]数据操作访问入口
	/// </summary>
	public abstract class BulletinReceiverProxy : ProxyBase
	{
		public static GARTEDOR.MOD.BulletinReceiver Get(string recId)
		{
			return Call<GARTEDOR.MOD.BulletinReceiver>("BulletinReceiverDO.get", new object[] { recId });
		}

		public static int Count()
		{
			return Call<int>("BulletinReceiverDO.count", new object[] { });
		}

		public static int Count(string where)
		{
			// A null or empty filter is rerouted to the argument-free Count, so the remote count
			// never receives an empty where string.
			if (string.IsNullOrEmpty(where)) return Count();			
			return Call<int>("BulletinReceiverDO.count", new object[] { where });
		}

		public static GARTEDOR.MOD.BulletinReceiverList Select()
		{
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { });
		}

		public static GARTEDOR.MOD.BulletinReceiverList Select(string where)
		{
			// Same fallback as Count: a null or empty filter becomes the argument-free select.
			if (string.IsNullOrEmpty(where)) return Select();			
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { where });

		}

		/// <summary>
		/// Unlike the one-argument form, this overload has no empty-filter fallback and sends where
		/// as given, followed by record1.
		/// </summary>
		public static GARTEDOR.MOD.BulletinReceiverList Select(string where, int record1)
		{
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { where, record1 });
		}

		/// <summary>
		/// Sends three positional values; Select("x", 0, 20) sends ["x", 0, 20].
		/// </summary>
		public static GARTEDOR.MOD.BulletinReceiverList Select(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { where, record0, record1 });
		}

		public static GARTEDOR.MOD.BulletinReceiverList Select(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.BulletinReceiverList Select(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { where, orderBy, record1 });
		}

		public static GARTEDOR.MOD.BulletinReceiverList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.BulletinReceiverList>("BulletinReceiverDO.select", new object[] { where, orderBy, record0, record1 });
		}

        /// <summary>
        /// Sends employee id first and bulletin id second to a dedicated remote count operation.
        /// </summary>
        public static int CountByEmpIdAndBulletinId(string empId, string bulletinId)
        {
            return Call<int>("BulletinReceiverDO.countByEmpIdAndBulletinId", new object[] { empId, bulletinId });
        }
	}
}

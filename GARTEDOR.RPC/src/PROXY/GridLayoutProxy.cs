/*
 * Static entry points for GridLayout data. Each method sends a named GridLayoutDO operation and
 * its arguments to the inherited Call, packed into an object array in parameter order. There are
 * the usual get, count and select overloads, plus lookups keyed by grid name, grid type and user
 * id that return either a list or a single layout.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[GridLayout]数据操作访问入口
	/// </summary>
	public abstract class GridLayoutProxy : ProxyBase
	{
		public static GARTEDOR.MOD.GridLayout Get(string gridId)
		{
			return Call<GARTEDOR.MOD.GridLayout>("GridLayoutDO.get", new object[] { gridId });
		}

		public static int Count()
		{
			return Call<int>("GridLayoutDO.count", new object[] { });
		}

		public static int Count(string where)
		{
			// A null or empty filter is rerouted to the argument-free Count.
			if (string.IsNullOrEmpty(where)) return Count();			
			return Call<int>("GridLayoutDO.count", new object[] { where });
		}

		public static GARTEDOR.MOD.GridLayoutList Select()
		{
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { });
		}

		public static GARTEDOR.MOD.GridLayoutList Select(string where)
		{
			// A null or empty filter is rerouted to the argument-free Select.
			if (string.IsNullOrEmpty(where)) return Select();			
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { where });

		}

		/// <summary>
		/// No empty-filter fallback here; where and record1 are sent as given.
		/// </summary>
		public static GARTEDOR.MOD.GridLayoutList Select(string where, int record1)
		{
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { where, record1 });
		}

		public static GARTEDOR.MOD.GridLayoutList Select(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { where, record0, record1 });
		}

		public static GARTEDOR.MOD.GridLayoutList Select(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.GridLayoutList Select(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { where, orderBy, record1 });
		}

		/// <summary>
		/// The argument order sent is where, orderBy, record0, record1.
		/// </summary>
		public static GARTEDOR.MOD.GridLayoutList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.select", new object[] { where, orderBy, record0, record1 });
		}

        /// <summary>
        /// The three keys are sent in the order grid name, grid type, user id; the remote operation
        /// returns a list.
        /// </summary>
        public static GARTEDOR.MOD.GridLayoutList SelectByGridNameAndGridTypeAndUserId(string gridName, string gridType, string userId)
        {
            return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.selectByGridNameAndGridTypeAndUserId", new object[] { gridName, gridType, userId });
        }

        /// <summary>
        /// Sends the same three keys with orderBy appended as a fourth argument.
        /// </summary>
        public static GARTEDOR.MOD.GridLayoutList SelectByGridNameAndGridTypeAndUserId(string gridName, string gridType, string userId, string orderBy)
        {
            return Call<GARTEDOR.MOD.GridLayoutList>("GridLayoutDO.selectByGridNameAndGridTypeAndUserId", new object[] { gridName, gridType, userId, orderBy });
        }
        /// <summary>
        /// Uses a separate get operation with the same three keys and returns a single GridLayout
        /// rather than a list.
        /// </summary>
        public static GARTEDOR.MOD.GridLayout GetByGridNameAndGridTypeAndUserId(string gridName, string gridType, string userId)
        {
            return Call<GARTEDOR.MOD.GridLayout>("GridLayoutDO.getByGridNameAndGridTypeAndUserId", new object[] { gridName, gridType, userId });
        }
	}
}

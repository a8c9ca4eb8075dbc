/*
 * Forwards Bulletin lookups, counts and list queries to remote "BulletinDO.*" methods through the
 * inherited Call, each overload passing its arguments in order and returning the typed reply. The
 * plain get/count/select family and the "With" family mirror each other but call different remote
 * names. Only Count(string) and Select(string) treat a null or empty where as no filter by falling
 * back to the parameterless call; every other overload sends where as given. All members are
 * static and no state is held.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class BulletinProxy : ProxyBase
	{
		/// 通用方法 合计：5
		
		/// 查找一个Bulletin对象。
		/// <param name="bulletinId">按主键查找</param>
		/// <returns>返回Bulletin类型的Bulletin对象</returns>

		public static Bulletin Get(string bulletinId)
		{
			// The key is the only argument; the result type comes from Call's generic argument.
			return Call<Bulletin>("BulletinDO.get", bulletinId);
		}
		
		/// 查找一个Bulletin对象。
		/// <param name="bulletinId">按主键查找</param>
		/// <param name="version">该对象的版本</param>
		/// <returns>返回Bulletin类型的Bulletin对象</returns>

		public static Bulletin Get(string bulletinId, System.DateTime version)
		{
			return Call<Bulletin>("BulletinDO.get", bulletinId);
		}
		
		/// 获取当前条件下的Bulletin记录数
		/// <returns>返回int类型的值</returns>

		public static int Count()
		{
			return Call<int>("BulletinDO.count");
		}
		
		/// 获取当前条件下的Bulletin记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int Count(string where)
		{
			// Null or "" goes to Count(), so the remote count receives no arguments instead of an
			// empty condition.
			if(string.IsNullOrEmpty(where)) return Count();
			return Call<int>("BulletinDO.count", where);
		}
		
		/// 取得一个BulletinList组合对象
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select()
		{
			return Call<BulletinList>("BulletinDO.select");
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select(string where)
		{
			// Example: Select(null) and Select("") both call "BulletinDO.select" with no
			// arguments, while Select("", 10) sends "" and 10 unchanged.
			if(string.IsNullOrEmpty(where)) return Select();
			return Call<BulletinList>("BulletinDO.select", where);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select(string where, int record1)
		{
			// record1 follows where and is not range-checked here.
			return Call<BulletinList>("BulletinDO.select", where, record1);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select(string where, int record0, int record1)
		{
			// record0 and record1 follow where in that order; neither is checked, so negative or
			// reversed values reach the remote side as given.
			return Call<BulletinList>("BulletinDO.select", where, record0, record1);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select(string where, string orderBy)
		{
			// Same arity as Select(string, int); the compiler picks this one when the second
			// argument is a string.
			return Call<BulletinList>("BulletinDO.select", where, orderBy);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select(string where, string orderBy, int record1)
		{
			return Call<BulletinList>("BulletinDO.select", where, orderBy, record1);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList Select(string where, string orderBy, int record0, int record1)
		{
			// Argument order on the wire is where, orderBy, record0, record1.
			return Call<BulletinList>("BulletinDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// 关联方法
		/// </summary>

		/// 查找一个Bulletin对象。
		/// <param name="bulletinId">按主键查找</param>
		/// <returns>返回Bulletin类型的Bulletin对象</returns>

		public static Bulletin GetWith(string bulletinId)
		{
			// Calls "getWith" rather than "get"; the key is still the only argument.
			return Call<Bulletin>("BulletinDO.getWith", bulletinId);
		}
		
		/// 查找一个Bulletin对象。
		/// <param name="bulletinId">按主键查找</param>
		/// <param name="version">该对象的版本</param>
		/// <returns>返回Bulletin类型的Bulletin对象</returns>

		public static Bulletin GetWith(string bulletinId, System.DateTime version)
		{
			// The version is forwarded after the key.
			return Call<Bulletin>("BulletinDO.getWith", bulletinId, version);
		}
		
		/// 获取当前条件下的Bulletin记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int CountWith(string where)
		{
			// No empty-where fallback here: null or "" is sent to "BulletinDO.countWith" as is.
			return Call<int>("BulletinDO.countWith", where);
		}
		
		/// 取得一个BulletinList组合对象
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith()
		{
			// The only way to reach "selectWith" with no arguments; SelectWith("") does not
			// redirect here.
			return Call<BulletinList>("BulletinDO.selectWith");
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith(string where)
		{
			// where is forwarded untouched, null included.
			return Call<BulletinList>("BulletinDO.selectWith", where);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith(string where, int record1)
		{
			return Call<BulletinList>("BulletinDO.selectWith", where, record1);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith(string where, int record0, int record1)
		{
			// record0 then record1 after where, unchecked.
			return Call<BulletinList>("BulletinDO.selectWith", where, record0, record1);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith(string where, string orderBy)
		{
			return Call<BulletinList>("BulletinDO.selectWith", where, orderBy);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith(string where, string orderBy, int record1)
		{
			return Call<BulletinList>("BulletinDO.selectWith", where, orderBy, record1);
		}
		
		/// 取得一个BulletinList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回BulletinList类型的值</returns>

		public static BulletinList SelectWith(string where, string orderBy, int record0, int record1)
		{
			// Sends where, orderBy, record0, record1 in that order.
			return Call<BulletinList>("BulletinDO.selectWith", where, orderBy, record0, record1);
		}

		
		//End
	}	
}

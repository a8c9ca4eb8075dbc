/*
 * Forwards CallBackQuestionType lookups, counts and list queries to remote
 * "CallBackQuestionTypeDO.*" methods via the inherited Call and returns the typed reply. Only the
 * plain get/count/select family exists, and Get takes the key alone. Count(string) and
 * Select(string) replace a null or empty where with their parameterless forms; the other overloads
 * pass every argument through unchanged.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class CallBackQuestionTypeProxy : ProxyBase
	{
		/// 通用方法 合计：3
		
		/// 查找一个CallBackQuestionType对象。
		/// <param name="typeId">按主键查找</param>
		/// <returns>返回CallBackQuestionType类型的CallBackQuestionType对象</returns>

		public static CallBackQuestionType Get(string typeId)
		{
			// The key is sent as the single argument.
			return Call<CallBackQuestionType>("CallBackQuestionTypeDO.get", typeId);
		}
		
		/// 获取当前条件下的CallBackQuestionType记录数
		/// <returns>返回int类型的值</returns>

		public static int Count()
		{
			return Call<int>("CallBackQuestionTypeDO.count");
		}
		
		/// 获取当前条件下的CallBackQuestionType记录数
		/// <param name="where">条件</param>
		/// <returns>返回int类型的值</returns>

		public static int Count(string where)
		{
			// Example: Count("") calls "CallBackQuestionTypeDO.count" with no arguments, so it
			// returns the same as Count().
			if(string.IsNullOrEmpty(where)) return Count();
			return Call<int>("CallBackQuestionTypeDO.count", where);
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select()
		{
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select");
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <param name="where">条件语句</param>
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select(string where)
		{
			// Null or empty where falls back to Select(); the wider overloads below send where
			// even when empty.
			if(string.IsNullOrEmpty(where)) return Select();
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select", where);
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select(string where, int record1)
		{
			// record1 follows where; no bound check is made here.
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select", where, record1);
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select(string where, int record0, int record1)
		{
			// record0 then record1 after where, forwarded unchecked.
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select", where, record0, record1);
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select(string where, string orderBy)
		{
			// Chosen over Select(string, int) when the second argument is a string.
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select", where, orderBy);
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <param name="where">条件語句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select(string where, string orderBy, int record1)
		{
			// Order sent: where, orderBy, record1.
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select", where, orderBy, record1);
		}
		
		/// 取得一个CallBackQuestionTypeList组合对象
		/// <param name="where">条件语句</param>
		/// <param name="orderBy">排序字段</param>
		/// <param name="record0">启用记录数</param>
		/// <param name="record1">获取的记录数</param>
		/// <returns>返回CallBackQuestionTypeList类型的值</returns>

		public static CallBackQuestionTypeList Select(string where, string orderBy, int record0, int record1)
		{
			// Order sent: where, orderBy, record0, record1.
			return Call<CallBackQuestionTypeList>("CallBackQuestionTypeDO.select", where, orderBy, record0, record1);
		}

		
		//End
	}	
}

/*
 * Wraps remote operations on per-group store settings as static methods that send a fixed
 * PosGroupActionsDO method name and its arguments in order to the inherited Call. Besides the
 * usual Get, Count and Select overloads, it looks up one record by groupId and fetches a DateTime
 * through MaxVersionByCompanyId. It has no With-suffixed forms.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 门店信息分组下发配置代理类。
	/// </summary>
	public abstract class PosGroupActionsProxy : ProxyBase
	{
 		public static MOD.PosGroupActions Get(String pkId)
		{
			return Call<MOD.PosGroupActions>("PosGroupActionsDO.get", pkId);
		}

 		public static MOD.PosGroupActions Get(String pkId, DateTime version)
		{
			return Call<MOD.PosGroupActions>("PosGroupActionsDO.get", pkId);
		}

              public static int  Count()
		{
			return Call<int>("PosGroupActionsDO.count");
		}
		
		public static int  Count(String where)
		{
              // A null or empty where routes to Count(), so no empty filter argument is sent.
              if (String.IsNullOrEmpty(where))
              {
                  return Count();
              }
			return Call<int>("PosGroupActionsDO.count", where);
		}

		public static MOD.PosGroupActionsList Select()
		{
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select");
		}
		
		public static MOD.PosGroupActionsList Select(String where)
		{
              // Same fallback: a null or empty where goes to Select().
              if (String.IsNullOrEmpty(where))
              {
                  return Select();
              }
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select", where);
		}
		
		public static MOD.PosGroupActionsList Select(String where, int record1)
		{
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select", where, record1);
		}
		
		public static MOD.PosGroupActionsList Select(String where, int record0, int record1)
		{
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select", where, record0, record1);
		}
		
		/// <summary>
		/// where and orderBy are both strings, so the compiler will not catch them swapped.
		/// </summary>
		public static MOD.PosGroupActionsList Select(String where, String orderBy)
		{
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select", where, orderBy);
		}
		
		public static MOD.PosGroupActionsList Select(String where, String orderBy, int record1)
		{
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select", where, orderBy, record1);
		}
		
		public static MOD.PosGroupActionsList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.PosGroupActionsList>("PosGroupActionsDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Returns a single PosGroupActions for groupId, not a list.
		/// </summary>
		public static MOD.PosGroupActions GetByGroupId(String groupId)
		{
			return Call<MOD.PosGroupActions>("PosGroupActionsDO.getByGroupId", groupId);
		}

		/// <summary>
		/// Sends companyId and types the reply as a DateTime.
		/// </summary>
		public static DateTime  MaxVersionByCompanyId(String companyId)
		{
			return Call<DateTime>("PosGroupActionsDO.maxVersionByCompanyId", companyId);
		}
	}
}

/*
 * Wraps remote upgrade-content operations as static methods, each sending a fixed UpgradeContentDO
 * method name and its arguments in order to the inherited Call. Beyond Get, Count and Select, it
 * fetches by versionText either one UpgradeContent or a list, optionally with orderBy. It has no
 * version overload of Get and no With-suffixed forms.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 版本更新信息代理类。
	/// </summary>
	public abstract class UpgradeContentProxy : ProxyBase
	{
 		public static MOD.UpgradeContent Get(String upgradeId)
		{
			return Call<MOD.UpgradeContent>("UpgradeContentDO.get", upgradeId);
		}

              public static int  Count()
		{
			return Call<int>("UpgradeContentDO.count");
		}
		
		public static int  Count(String where)
		{
              // A null or empty where becomes the argument-free Count() call.
              if (String.IsNullOrEmpty(where))
              {
                  return Count();
              }
			return Call<int>("UpgradeContentDO.count", where);
		}

		public static MOD.UpgradeContentList Select()
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select");
		}
		
		public static MOD.UpgradeContentList Select(String where)
		{
              // Same rule: a null or empty where routes to Select().
              if (String.IsNullOrEmpty(where))
              {
                  return Select();
              }
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select", where);
		}
		
		/// <summary>
		/// where goes on as given here; only the one-string overloads rewrite an empty filter.
		/// </summary>
		public static MOD.UpgradeContentList Select(String where, int record1)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select", where, record1);
		}
		
		public static MOD.UpgradeContentList Select(String where, int record0, int record1)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select", where, record0, record1);
		}
		
		public static MOD.UpgradeContentList Select(String where, String orderBy)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select", where, orderBy);
		}
		
		public static MOD.UpgradeContentList Select(String where, String orderBy, int record1)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select", where, orderBy, record1);
		}
		
		public static MOD.UpgradeContentList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Returns a single UpgradeContent for versionText, whereas SelectByVersionText below
		/// returns a list for the same key.
		/// </summary>
		public static MOD.UpgradeContent GetByVersionText(String versionText)
		{
			return Call<MOD.UpgradeContent>("UpgradeContentDO.getByVersionText", versionText);
		}
		
		public static MOD.UpgradeContentList SelectByVersionText(String versionText)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.selectByVersionText", versionText);
		}
		
		/// <summary>
		/// orderBy is sent as a second string after versionText.
		/// </summary>
		public static MOD.UpgradeContentList SelectByVersionText(String versionText, String orderBy)
		{
			return Call<MOD.UpgradeContentList>("UpgradeContentDO.selectByVersionText", versionText, orderBy);
		}
	}
}

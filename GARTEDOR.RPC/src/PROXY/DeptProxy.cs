/*
 * Wraps remote department operations as static methods. Each method picks a fixed method name
 * under DeptDO and hands it, with its arguments in order, to the inherited Call. The reply is
 * typed as a Dept, a DeptList, an int or a DateTime. The one-string Count and Select overloads
 * turn a null or empty filter into their argument-free forms, and the rest pass their values on
 * untouched.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 部门表代理类。
	/// </summary>
	public abstract class DeptProxy : ProxyBase
	{
 		public static MOD.Dept Get(String deptId)
		{
			return Call<MOD.Dept>("DeptDO.get", deptId);
		}

 		public static MOD.Dept Get(String deptId, DateTime version)
		{
			return Call<MOD.Dept>("DeptDO.get", deptId);
		}

              public static int  Count()
		{
			return Call<int>("DeptDO.count");
		}
		
		public static int  Count(String where)
		{
              // A null or empty filter becomes Count(), so the remote side gets no argument rather
              // than an empty one.
              if (String.IsNullOrEmpty(where))
              {
                  return Count();
              }
			return Call<int>("DeptDO.count", where);
		}

		public static MOD.DeptList Select()
		{
			return Call<MOD.DeptList>("DeptDO.select");
		}
		
		public static MOD.DeptList Select(String where)
		{
              if (String.IsNullOrEmpty(where))
              {
                  return Select();
              }
			return Call<MOD.DeptList>("DeptDO.select", where);
		}
		
		/// <summary>
		/// where goes on unchanged here, even when null or empty; record1 is the only int sent.
		/// </summary>
		public static MOD.DeptList Select(String where, int record1)
		{
			return Call<MOD.DeptList>("DeptDO.select", where, record1);
		}
		
		public static MOD.DeptList Select(String where, int record0, int record1)
		{
			return Call<MOD.DeptList>("DeptDO.select", where, record0, record1);
		}
		
		/// <summary>
		/// where and orderBy are both strings, so swapping them still compiles; their order must
		/// match the remote method.
		/// </summary>
		public static MOD.DeptList Select(String where, String orderBy)
		{
			return Call<MOD.DeptList>("DeptDO.select", where, orderBy);
		}
		
		public static MOD.DeptList Select(String where, String orderBy, int record1)
		{
			return Call<MOD.DeptList>("DeptDO.select", where, orderBy, record1);
		}
		
		public static MOD.DeptList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.DeptList>("DeptDO.select", where, orderBy, record0, record1);
		}

		public static DateTime  MaxVersionByCompanyId(String companyId)
		{
			return Call<DateTime>("DeptDO.maxVersionByCompanyId", companyId);
		}
	}
}

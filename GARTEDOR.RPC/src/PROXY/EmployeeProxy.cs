/*
 * Exposes remote employee operations as static methods, each a fixed EmployeeDO method name plus
 * its arguments in order, handed to the inherited Call. Plain Get, Count and Select pair with
 * With-suffixed forms that call separate remote names. Lookups by company and number, card number,
 * login pair or admin flag return one Employee, and MaxVersionByComId returns a DateTime. Only the
 * one-string Count and Select rewrite a null or empty filter into their argument-free calls.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 员工表代理类。
	/// </summary>
	public abstract class EmployeeProxy : ProxyBase
	{
 		public static MOD.Employee Get(String empId)
		{
			return Call<MOD.Employee>("EmployeeDO.get", empId);
		}

 		public static MOD.Employee Get(String empId, DateTime version)
		{
			return Call<MOD.Employee>("EmployeeDO.get", empId);
		}

              public static int  Count()
		{
			return Call<int>("EmployeeDO.count");
		}
		
		public static int  Count(String where)
		{
              // A null or empty where falls back to Count(), which sends no argument at all.
              if (String.IsNullOrEmpty(where))
              {
                  return Count();
              }
			return Call<int>("EmployeeDO.count", where);
		}

		public static MOD.EmployeeList Select()
		{
			return Call<MOD.EmployeeList>("EmployeeDO.select");
		}
		
		public static MOD.EmployeeList Select(String where)
		{
              // Same fallback as Count: a null or empty where calls Select() instead.
              if (String.IsNullOrEmpty(where))
              {
                  return Select();
              }
			return Call<MOD.EmployeeList>("EmployeeDO.select", where);
		}
		
		/// <summary>
		/// Sends where as given plus record1 alone; neither this nor any longer overload has the
		/// empty-filter fallback.
		/// </summary>
		public static MOD.EmployeeList Select(String where, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.select", where, record1);
		}
		
		public static MOD.EmployeeList Select(String where, int record0, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.select", where, record0, record1);
		}
		
		public static MOD.EmployeeList Select(String where, String orderBy)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.select", where, orderBy);
		}
		
		public static MOD.EmployeeList Select(String where, String orderBy, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.select", where, orderBy, record1);
		}
		
		public static MOD.EmployeeList Select(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.select", where, orderBy, record0, record1);
		}

		public static MOD.Employee GetWith(String empId)
		{
			return Call<MOD.Employee>("EmployeeDO.getWith", empId);
		}

 		/// <summary>
 		/// version is sent after empId as a DateTime.
 		/// </summary>
 		public static MOD.Employee GetWith(String empId, DateTime version)
		{
			return Call<MOD.Employee>("EmployeeDO.getWith", empId, version);
		}

		/// <summary>
		/// where is sent as given, with no null or empty check, unlike Count(where).
		/// </summary>
		public static int  CountWith(String where)
		{
			return Call<int>("EmployeeDO.countWith", where);
		}

		public static MOD.EmployeeList SelectWith()
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith");
		}
		
		/// <summary>
		/// No fallback here either: a null or empty where is sent to selectWith as is, not routed
		/// to SelectWith().
		/// </summary>
		public static MOD.EmployeeList SelectWith(String where)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith", where);
		}
		
		public static MOD.EmployeeList SelectWith(String where, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith", where, record1);
		}
		
		public static MOD.EmployeeList SelectWith(String where, int record0, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith", where, record0, record1);
		}
		
		/// <summary>
		/// Both parameters are strings, so swapping where and orderBy still compiles; the
		/// positional order must match the remote method.
		/// </summary>
		public static MOD.EmployeeList SelectWith(String where, String orderBy)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith", where, orderBy);
		}
		
		public static MOD.EmployeeList SelectWith(String where, String orderBy, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith", where, orderBy, record1);
		}
		
		public static MOD.EmployeeList SelectWith(String where, String orderBy, int record0, int record1)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWith", where, orderBy, record0, record1);
		}
		
		public static MOD.Employee GetByComIdAndEmpNo(String comId, String empNo)
		{
			return Call<MOD.Employee>("EmployeeDO.getByComIdAndEmpNo", comId, empNo);
		}
		
		/// <summary>
		/// empNo goes first and password second; both are sent as given.
		/// </summary>
		public static MOD.Employee GetWithByEmpNoAndPassword(String empNo, String password)
		{
			return Call<MOD.Employee>("EmployeeDO.getWithByEmpNoAndPassword", empNo, password);
		}

		public static MOD.Employee GetByComIdAndInsideCardNo(String comId, String insideCardNo)
		{
			return Call<MOD.Employee>("EmployeeDO.getByComIdAndInsideCardNo", comId, insideCardNo);
		}
		
		public static int  CountByEmpIdAndEmpNo(String empId, String empNo)
		{
			return Call<int>("EmployeeDO.countByEmpIdAndEmpNo", empId, empNo);
		}
		
		public static int  CountByEmpId(String empId)
		{
			return Call<int>("EmployeeDO.countByEmpId", empId);
		}

		public static int  CountByEmpNo(String empNo)
		{
			return Call<int>("EmployeeDO.countByEmpNo", empNo);
		}
		
		/// <summary>
		/// isAdmin is an Int32 sent as is, so the meaning of its values is set by the remote side.
		/// </summary>
		public static MOD.Employee GetWithByComIdAndIsAdmin(String comId, Int32 isAdmin)
		{
			return Call<MOD.Employee>("EmployeeDO.getWithByComIdAndIsAdmin", comId, isAdmin);
		}
		
		/// <summary>
		/// isValid likewise goes as an Int32; the overload below adds orderBy as a third argument.
		/// </summary>
		public static MOD.EmployeeList SelectWithByComIdAndIsValid(String comId, Int32 isValid)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWithByComIdAndIsValid", comId, isValid);
		}
		
		public static MOD.EmployeeList SelectWithByComIdAndIsValid(String comId, Int32 isValid, String orderBy)
		{
			return Call<MOD.EmployeeList>("EmployeeDO.selectWithByComIdAndIsValid", comId, isValid, orderBy);
		}

		public static MOD.Employee GetWithByEmpNo(String empNo)
		{
			return Call<MOD.Employee>("EmployeeDO.getWithByEmpNo", empNo);
		}
		
		/// <summary>
		/// Returns the remote result for the given comId, typed as a DateTime.
		/// </summary>
		public static DateTime  MaxVersionByComId(String comId)
		{
			return Call<DateTime>("EmployeeDO.maxVersionByComId", comId);
		}
	}
}

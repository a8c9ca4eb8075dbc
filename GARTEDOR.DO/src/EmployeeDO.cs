using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
	/// <summary>
	/// Data access for Employee rows, on the shared transaction from DatasourceContext. Version
	/// checks, stamping and batch sync work as they do for VipSimple, keyed by EmpId.
	/// </summary>
	public class EmployeeDO
	{
		/// <summary>
		/// 查询 用于分页
		/// </summary>
		/// <param name="cond">where条件</param>
		/// <returns>记录个数</returns>
		public static int count(string cond)
		{
		  // Unboxing throws if the count statement returns null.
		  return (int)DatasourceContext.getTransaction().QueryForObject("Employee.count", cond);
		}
		
		/// <summary>
		/// 查询一个列表
		/// </summary>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select()
		{
		  return select(null, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个列表
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select(string where)
		{
		  return select(where, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select(string where, int? record1)
		{
		  // record0 = 1 marks the first row, so numbering is 1-based.
		  return select(where, null, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select(string where, int? record0, int? record1)
		{
		  return select(where, null, record0, record1);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select(string where, string orderBy)
		{
		  return select(where, orderBy, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select(string where, string orderBy, int? record1)
		{
			return select(where, orderBy, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList select(string where, string orderBy, int? record0, int? record1)
		{
		  SqlParam args = new SqlParam();
		  args.Where = where;
		  args.OrderBy = orderBy;
		  args.Record0 = record0;
		  args.Record1 = record1;
		  
		  return new EmployeeList(DatasourceContext.getTransaction().QueryForList("Employee.select", args));
		}
		
		/// <summary>
		/// 查询一个实体对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static Employee get(string empId)
		{
		  return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.get", empId);
		}
		
		/// <summary>
		/// 查询一个实体对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static Employee get(string empId, DateTime version)
		{
		  Employee args = new Employee();
		  args.EmpId = empId;
		  args.Version = version;
		  
		  // The lookup includes the version, so it is meant to find the row only while its stamp
		  // still matches.
		  return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.get2", args);
		}
		
		/// <summary>
		/// 向表插入一条记录
		/// </summary>
		/// <param name="obj">实体对象</param>
		public static void insert(Employee obj)
		{
		  // This mutates the caller's object. The new stamp is needed afterwards for
		  // version-checked update or delete.
		  obj.Version = System.DateTime.Now;
		  DatasourceContext.getTransaction().Insert("Employee.insert", obj);
		}
		
		/// <summary>
		/// 向表插入一条记录
		/// </summary>
		/// <param name="obj">实体对象</param>
		public static void insertNoVersion(Employee obj)
		{
		  // This keeps the Version the caller set.
		  DatasourceContext.getTransaction().Insert("Employee.insert", obj);
		}
		
		/// <summary>
		/// 删除一条记录
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <returns>删除影响的记录个数，可能为0或者1</returns>
		public static int deleteOne(string empId)
		{
		  return DatasourceContext.getTransaction().Delete("Employee.delete", empId);
		}
		
		/// <summary>
		/// 删除一条记录
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		public static void deleteOne(string empId, DateTime version)
		{
		  Employee args = new Employee();
		  args.EmpId = empId;
		  args.Version = version;
		  // A result other than exactly 1 throws. Zero rows means a stale version or a row that
		  // was already removed.
		  if (DatasourceContext.getTransaction().Delete("Employee.delete2", args) != 1)
		    throw new Exception("并发更新冲突：Employee 已经被别人修改过，本次操作已取消，请核实。(代码：EmployeeDO.deleteOne)");
		}
		
		/// <summary>
		/// 按条件删除
		/// </summary>
		/// <param name="where">删除条件</param>
		/// <returns>删除的记录个数</returns>
		public static int deleteAll (string where)
		{
		  // The condition goes straight into the statement, and one that matches everything
		  // removes all employees.
		  return DatasourceContext.getTransaction().Delete("Employee.deleteOn", where);
		}
		
		/// <summary>
		/// 修改一个对象
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <returns>修改影响的记录个数</returns>
		public static int update(Employee obj)
		{
		  // This stamps a new version without checking the previous one.
		  obj.Version = System.DateTime.Now;
		  return DatasourceContext.getTransaction().Update("Employee.update", obj);
		}
		
		/// <summary>
		/// 修改一个对象
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <returns>修改影响的记录个数</returns>
		public static int updateNoVersion(Employee obj)
		{
		  return DatasourceContext.getTransaction().Update("Employee.update", obj);
		}
		
		/// <summary>
		/// 按版本号修改
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		public static void update(Employee obj, DateTime version)
		{
		  // The new stamp lands on obj before the write. The expected old stamp travels separately
		  // in args.Version. On a conflict obj still keeps the new stamp.
		  obj.Version = System.DateTime.Now;
		  SqlParam args = new SqlParam();
		  args.Version = version;
		  args.Tag = obj;
		  if (DatasourceContext.getTransaction().Update("Employee.update2", args) != 1)
		    throw new Exception("并发更新冲突：Employee 已经被别人修改过，本次操作已取消，请核实。(代码：EmployeeDO.update)");
		}
		
		/// <summary>
		/// 按条件修改
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <param name="where">修改条件</param>
		/// <returns>修改影响的记录个数</returns>
		public static int updateOn(Employee obj, string where)
		{
		  // All matched rows share one timestamp.
		  obj.Version = System.DateTime.Now;
		  SqlParam args = new SqlParam();
		  args.Tag = obj;
		  args.Where = where;
		  return DatasourceContext.getTransaction().Update("Employee.updateOn", args);
		}
		
		
		private static string _pk(Employee obj)
		{
			return obj.EmpId;
		}
		
		/// <summary>
		/// Syncs stored employees from oldList to newList by EmpId: only in new means insert, in
		/// both and unequal means update, only in old means delete. Null lists are treated as
		/// empty.
		/// </summary>
		public static void batch(EmployeeList oldList, EmployeeList newList)
		{
			List<Employee> _insert = new List<Employee>();
			List<Employee> _update = new List<Employee>();
			List<Employee> _delete = new List<Employee>();
			
			Dictionary<string, Employee> oldMap = new Dictionary<string, Employee>();
			if(oldList != null)
			{
				foreach(Employee obj in oldList)
				{
					// Add throws on a repeated or null EmpId.
					oldMap.Add(_pk(obj), obj);
				}
			}
			
			Dictionary<string, Employee> newMap = new Dictionary<string, Employee>();
			if(newList != null)
			{
				foreach(Employee obj in newList)
				{
					newMap.Add(_pk(obj), obj);
					// This relies on oldMap already holding every old key.
					if(oldMap.ContainsKey(_pk(obj)))
					{
						_update.Add(obj);
					}else{
						_insert.Add(obj);
					}
				}
			}
			
			if(oldList != null)
			{
				foreach(Employee obj in oldList)
				{
					if(!newMap.ContainsKey(_pk(obj)))
					{
						_delete.Add(obj);
					}
				}
			}
			
			// Deletes run first, then updates, then inserts. The first conflict exception stops
			// the rest, and earlier statements stay in the transaction.
			foreach(Employee obj in _delete)
			{
			  // The delete is checked against the version loaded with the old object.
			  deleteOne(obj.EmpId, obj.Version);
			}
			
			if(_update.Count > 0)
			{
				foreach(Employee obj in _update)
				{
					// Equals falls back to reference comparison unless Employee overrides it, so a
					// distinct but identical copy is still written.
					if(!oldMap[_pk(obj)].Equals(obj))
					{
						// The argument captures the current stamp before update overwrites
						// obj.Version.
						update(obj, obj.Version);
					}
				}
			}
			
			foreach(Employee obj in _insert)
			{
			  insert(obj);
			}
		}
		
		
		/// <summary>
		/// 查询一个映射对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static Employee getWith(string empId)
		{
		  return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getWith", empId);
		}
		
		/// <summary>
		/// 查询一个映射对象，如果没有查询到结果返回null
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <param name="version">版本号 ，防止并发冲突修改</param>
		/// <returns>查询出的实体对象，如果没有查询到结果返回null</returns>
		public static Employee getWith(string empId, DateTime version)
		{
		  Employee args = new Employee();
		  args.EmpId = empId;
		  args.Version = version;
		  
		  // Same version-matched lookup through getWith2.
		  return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getWith2", args);
		}
		
		
		/// <summary>
		/// 查询 用于分页
		/// </summary>
		/// <param name="cond">where条件</param>
		/// <returns>记录个数</returns>
		public static int countWith(string cond)
		{
		  // A null result throws on unboxing.
		  return (int)DatasourceContext.getTransaction().QueryForObject("Employee.countWith", cond);
		}
		
		/// <summary>
		/// 查询一个映射对象列表
		/// </summary>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith()
		{
		  return selectWith(null, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith(string where)
		{
		  return selectWith(where, null, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith(string where, int? record1)
		{
		  // The start is fixed at 1, so this returns the first rows.
		  return selectWith(where, null, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith(string where, int? record0, int? record1)
		{
		  return selectWith(where, null, record0, record1);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith(string where, string orderBy)
		{
		  return selectWith(where, orderBy, null, null);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith(string where, string orderBy, int? record1)
		{
			return selectWith(where, orderBy, 1, record1);
		}
		
		/// <summary>
		/// 按条件查询一个映射对象列表,并限制结果数目
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <param name="orderBy">排序条件</param>
		/// <param name="record0">从第几个开始</param>
		/// <param name="record1">返回多少条记录</param>
		/// <returns>查询到的列表，如果没有结果返回空列表</returns>
		public static EmployeeList selectWith(string where, string orderBy, int? record0, int? record1)
		{
		  SqlParam args = new SqlParam();
		  args.Where = where;
		  args.OrderBy = orderBy;
		  args.Record0 = record0;
		  args.Record1 = record1;
		  
		  return new EmployeeList(DatasourceContext.getTransaction().QueryForList("Employee.selectWith", args));
		}
		
		/// <summary>
		/// 按条件修改
		/// </summary>
		/// <param name="obj">实体对象</param>
		/// <param name="where">修改条件</param>
		/// <returns>修改影响的记录个数</returns>
		public static int updateWithOn(Employee obj, string where)
		{
		  // Rows matching the condition share this new version.
		  obj.Version = System.DateTime.Now;
		  SqlParam args = new SqlParam();
		  args.Tag = obj;
		  args.Where = where;
		  return DatasourceContext.getTransaction().Update("Employee.updateWithOn", args);
		}

        

		/// <summary>
		/// 按企业ID与雇员当前工号查询 
		/// </summary>
		/// <param name="comId">企业ID</param>
		/// <param name="empNo"> 雇员当前工号 </param>
		/// <returns>查询出的结果</returns>
		public static Employee getByComIdAndEmpNo(string comId, string empNo)
		{		
			Employee args = new Employee();
			args.ComId = comId;
			args.EmpNo = empNo;
			// Returns a single Employee, so the mapped statement is expected to match at most one
			// row for a company and staff number.
			return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getByComIdAndEmpNo", args);
		}
		
		/// <summary>
		/// 按雇员工号查询 
		/// </summary>
		/// <param name="empNo"> 雇员工号 </param>
		/// <returns>查询出的结果</returns>
		public static Employee getWithByEmpNoAndPassword(string empNo, string password)
		{		
			Employee args = new Employee();
			args.EmpNo = empNo;
			args.Password = password;
			// The password is passed to the query exactly as given. Any hashing or comparison rule
			// lives in the mapped statement.
			return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getWithByEmpNoAndPassword", args);
		}
		
		/// <summary>
		/// 按企业ID和内部卡号查询 
		/// </summary>
		/// <param name="comId">  企业ID </param>
		/// <param name="insideCardNo"> 内部卡号 </param>
		/// <returns>查询出的结果</returns>
		public static Employee getByComIdAndInsideCardNo(string comId, string insideCardNo)
		{		
			Employee args = new Employee();
			args.ComId = comId;
			args.InsideCardNo = insideCardNo;
			// Keyed by company plus inside card number, and expected to match at most one row.
			return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getByComIdAndInsideCardNo", args);
		}
		
		/// <summary>
		/// 按雇员ID和雇员工号查询用户个数
		/// </summary>
		/// <param name="empId">雇员ID</param>
		/// <param name="empNo">雇员工号</param>
		/// <returns>符合条件的用户个数</returns>
		public static int countByEmpIdAndEmpNo(string empId, string empNo)
		{			
			Employee args = new Employee();
			args.EmpId = empId;
			args.EmpNo = empNo;
			// Both fields go into one key object. How they combine in the filter is up to the
			// mapped statement.
			return (int)DatasourceContext.getTransaction().QueryForObject("Employee.countByEmpIdAndEmpNo", args);
		}
		
		/// <summary>
		/// 按雇员ID查询用户个数
		/// </summary>
		/// <param name="empId"> 雇员ID</param>
		/// <returns>符合条件的用户个数</returns>
		public static int countByEmpId(string empId)
		{			
			// As with the other counts, a null result throws when unboxed.
			return (int)DatasourceContext.getTransaction().QueryForObject("Employee.countByEmpId", empId);
		}
		
		/// <summary>
		/// 按雇员工号查询用户个数
		/// </summary>
		/// <param name="empNo">雇员工号</param>
		/// <returns>符合条件的用户个数</returns>
		public static int countByEmpNo(string empNo)
		{			
			return (int)DatasourceContext.getTransaction().QueryForObject("Employee.countByEmpNo", empNo);
		}
		
		/// <summary>
		/// 按企业ID和管理权限查询
		/// </summary>
		/// <param name="comId">企业ID</param>
		/// <param name="isAdmin">是否管理员</param>
		/// <returns>查询结果</returns>
		public static Employee getWithByComIdAndIsAdmin(string comId, int isAdmin)
		{
			Employee args = new Employee();
			args.ComId = comId;
			args.IsAdmin = isAdmin;
			// Returns one Employee. If the statement matches several rows for the company and
			// flag, the mapper's single-object rules apply.
			return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getWithByComIdAndIsAdmin", args);
		}
		
		/// <summary>
		/// 按企业ID和是否有效性查询
		/// </summary>
		/// <param name="comId">  企业ID  </param>
		/// <param name="isValid">  是否有效  </param>
		/// <returns>符合条件的结果列表</returns>
		public static EmployeeList selectWithByComIdAndIsValid(string comId, int isValid) 
		{			
			// A null orderBy leaves ordering to the mapped statement.
			return selectWithByComIdAndIsValid(comId, isValid, null);
		}
		
		/// <summary>
		/// 按企业ID和是否有效性查询
		/// </summary>
		/// <param name="comId">  企业ID  </param>
		/// <param name="isValid">  是否有效  </param>
		/// <param name="orderBy">  排序信息  </param>
		/// <returns>符合条件的结果列表</returns>
		public static EmployeeList selectWithByComIdAndIsValid(string comId, int isValid, string orderBy)
		{		
			// The filter travels in Tag and not in Where. No paging values are set, so every
			// matching row is returned.
			SqlParam args = new SqlParam();
			Employee key = new Employee();
			key.ComId = comId;
			key.IsValid = isValid;
			args.Tag = key;
			args.OrderBy = orderBy;
			
			return new EmployeeList(DatasourceContext.getTransaction().QueryForList("Employee.selectWithByComIdAndIsValid", args));
		}
		
		/// <summary>
		/// 按雇员工号查询一个映射对象
		/// </summary>
		/// <param name="empNo">雇员工号</param>
		/// <returns>符合条件的实体对象，如果没有符合条件的结果返回null</returns>
		public static Employee getWithByEmpNo(string empNo)
		{
			return (Employee) DatasourceContext.getTransaction().QueryForObject("Employee.getWithByEmpNo", empNo);
		}

		/// <summary>
		/// 按企业查询出此次新增的一个数据
		/// </summary>
		/// <param name="comId">企业ID</param>
		/// <returns>符合条件的记录时间</returns>
		public static DateTime maxVersionByComId(string comId)
		{
			// Returns DateTime.MinValue when the company has no rows and the statement returns
			// null.
			return DatasourceContext.QueryForMaxVersion("Employee.maxVersionByComId", comId);
		}
		
	}
}

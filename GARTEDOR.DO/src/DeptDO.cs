/*
 * Gives static data access to Dept rows by running named statements on the transaction from
 * DatasourceContext.getTransaction(), passing a string, a Dept or a SqlParam as the argument.
 * Every select overload funnels into one method that packs the filter, order and record range into
 * a SqlParam. Writes come in two kinds: plain ones that return the affected-row count, and
 * version-checked ones that match a DateTime Version and throw unless exactly one row is touched.
 * batch compares an old list with a new one by DeptId and turns the difference into
 * version-checked deletes, updates and inserts, run in that order.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO {
public class DeptDO
{
	/// <summary>
	/// The condition string goes to "Dept.count" unchanged, and the result is unboxed with an int
	/// cast, so a null or non-int result throws instead of yielding zero.
	/// </summary>
	public static int count(string cond) {
		return (int) DatasourceContext.getTransaction().QueryForObject("Dept.count", cond);
	}
	public static DeptList select()
	{
		return select(null, (string)null);
	}
	public static DeptList select(string where)
	{
		return select(where, (string)null);
	}
	/// <summary>
	/// Overloads that take only an end position fix the start at 1, so select(w, 10) sends Record0
	/// = 1 and Record1 = 10; overloads without positions leave both null.
	/// </summary>
	public static DeptList select(string where, int? record1)
	{
		return select(where, null, 1, record1);
	}
	public static DeptList select(string where, int? record0, int? record1)
	{
		return select(where, null, record0, record1);
	}
	public static DeptList select(string where, string orderBy)
	{
		return select(where, orderBy, null, null);
	}
	public static DeptList select(string where, string orderBy, int? record1)
	{
		return select(where, orderBy, 1, record1);
	}
	public static DeptList select(string where, string orderBy, int? record0, int? record1)
	{
		// Every select overload ends here; null arguments stay null in the SqlParam, so the
		// statement gets exactly what the caller passed.
		SqlParam param = new SqlParam();
		param.Where = where;
		param.OrderBy = orderBy;
		param.Record0 = record0;
		param.Record1 = record1;
		return new DeptList(DatasourceContext.getTransaction().QueryForList("Dept.select", param));
	}
	public static Dept get(string deptId)
	{
		return (Dept) DatasourceContext.getTransaction().QueryForObject("Dept.get", deptId);
	} 
	public static Dept get(string deptId, DateTime version)
	{ 
		// A probe Dept carrying only the key and the expected version lets one statement match on
		// both.
		Dept myObj = new Dept();
		myObj.DeptId= deptId;
		myObj.Version= version;
		return (Dept) DatasourceContext.getTransaction().QueryForObject("Dept.get2", myObj);
	}
/// <summary>
///  增加一条Dept记录，同时更新version
/// </summary>
	public static void insert(Dept obj) {
		// Stamping the caller's object means it holds the version written to the row after the
		// call returns.
		obj.Version = DateTime.Now;
		DatasourceContext.getTransaction().Insert("Dept.insert", obj);
	}
/// <summary>
///  增加一条Dept记录，不改动version
/// </summary>
	public static void insertNoVersion(Dept obj) {
		DatasourceContext.getTransaction().Insert("Dept.insert", obj);
	}
	public static int deleteOne(string deptId) {
		return DatasourceContext.getTransaction().Delete("Dept.delete", deptId);
	}
	public static void deleteOne(string deptId, DateTime version) {
		Dept myObj = new Dept();
		myObj.DeptId= deptId;
		myObj.Version= version;
		// Any affected-row count other than one aborts with the concurrency exception, including
		// zero when the version no longer matches.
		if (DatasourceContext.getTransaction().Delete("Dept.delete2", myObj) != 1) {
			throw new Exception("并发更新冲突：Dept 已经被别人修改过，本次操作已取消，请核实。(代码：DeptDO.deleteOne)");
		}
	}
	public static int deleteAll(string where) {
		return DatasourceContext.getTransaction().Delete("Dept.deleteOn", where);
	}
/// <summary>
///  更新一条Dept记录，同时更新version
/// </summary>
	public static int update(Dept obj) {
		obj.Version = DateTime.Now;
		return DatasourceContext.getTransaction().Update("Dept.update", obj);
	}
/// <summary>
///  更新一条Dept记录， 不改动version
/// </summary>
	public static int updateNoVersion(Dept obj) {
		return DatasourceContext.getTransaction().Update("Dept.update", obj);
	}
	public static void update(Dept obj, DateTime version) {
		// DateTime is a value type, so the version parameter keeps the caller's expected timestamp
		// even when it was read from obj.Version, as batch does, before this line overwrites it.
		obj.Version = DateTime.Now;
		SqlParam param = new SqlParam();
		// Version carries the value the row must still have, while Tag carries the new field
		// values and the new version.
		param.Version = version;
		param.Tag = obj;
		if (DatasourceContext.getTransaction().Update("Dept.update2", param) != 1) {
			throw new Exception("并发更新冲突：Dept 已经被别人修改过，本次操作已取消，请核实。(代码：DeptDO.update)");
		}
	}
/// <summary>
///  有条件地更新Dept记录，同时更新version
/// </summary>
	public static int updateOn(Dept obj, string where) {
		obj.Version = DateTime.Now;
		SqlParam param = new SqlParam();
		param.Tag = obj;
		param.Where = where;
		return DatasourceContext.getTransaction().Update("Dept.updateOn", param);
	}
/// <summary>
///  获得用于唯一识别该对象的主键
/// </summary>
	private static string _pk(Dept obj) {
		return obj.DeptId;
	}
/// <summary>
///  提交一批已有的DeptDO 。之所以不是插入一批，是为了能够自动修改id码
/// </summary>
	public static void batch(DeptList oldList, DeptList newList) {
		List<Dept> insertList = new List<Dept>();
		List<Dept> updateList = new List<Dept>();
		List<Dept> deleteList = new List<Dept>();

		// Dictionary.Add throws on a duplicate or null key, and both maps are filled before any
		// write, so a repeated id in either list stops the batch before anything is sent.
		Dictionary<string, Dept> oldMap = new Dictionary<string, Dept>();
		if (oldList != null) {
			foreach (Dept item in oldList) {
				oldMap.Add(_pk(item), item);
			}
		}

		Dictionary<string, Dept> newMap = new Dictionary<string, Dept>();
		if (newList != null) {
			foreach (Dept item in newList) {
				newMap.Add(_pk(item), item);
				if (oldMap.ContainsKey(_pk(item))) {
					updateList.Add(item);
				} else {
					insertList.Add(item);
				}
			}
		}

		if (oldList != null) {
			foreach (Dept item in oldList) {
				// Old items whose key is missing from the new list become deletes; for example,
				// old {A,B} and new {B,C} gives delete A, an update check for B, and insert C.
				if (!newMap.ContainsKey(_pk(item))) {
					deleteList.Add(item);
				}
			}
		}

		// Deletes run first, then changed updates, then inserts; a version conflict in any delete
		// or update throws and skips every later step.
		foreach (Dept item in deleteList) {
			deleteOne(item.DeptId, item.Version);
		}

		if (updateList.Count > 0)
		{
			foreach (Dept newobj in updateList) {
				Dept oldobj = oldMap[_pk(newobj)];
				// Only items that Equals reports as different from their old copy are written, and
				// each is checked against the version the new item carries.
				if (!oldobj.Equals(newobj)) {
					update(newobj, newobj.Version);
				}
			}
		}

		foreach (Dept item in insertList) {
			insert(item);
		}
	}
    /**
     * 指定 CompanyId 求 Version 的最大值
     */
	public static DateTime maxVersionByCompanyId(string companyId)
	{
		// Returns DateTime.MinValue when the query yields null, such as when no rows match.
		return DatasourceContext.QueryForMaxVersion("Dept.maxVersionByCompanyId", companyId);
	}
}
}

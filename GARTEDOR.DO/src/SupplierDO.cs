/*
 * Gives static data access to Supplier rows through named statements on the transaction from
 * DatasourceContext.getTransaction(), following the same pattern as the Dept accessor: select
 * overloads funnel into one SqlParam builder, version-checked writes throw unless exactly one row
 * is affected, and batch compares two lists by SupplierId. A parallel With family (getWith,
 * countWith, selectWith and updateWithOn) takes the same arguments but calls differently named
 * statements. The lookup helpers fill a probe Supplier with only the fields they filter on and
 * pass it to the statement, either on its own or as SqlParam.Tag.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.DO {
public class SupplierDO
{
	/// <summary>
	/// The condition string goes to "Supplier.count" unchanged, and the result is unboxed as int,
	/// so a null or non-int result throws rather than giving zero.
	/// </summary>
	public static int count(string cond) {
		return (int) DatasourceContext.getTransaction().QueryForObject("Supplier.count", cond);
	}
	public static SupplierList select()
	{
		return select(null, (string)null);
	}
	public static SupplierList select(string where)
	{
		return select(where, (string)null);
	}
	/// <summary>
	/// Passing only an end position fixes the start at 1; for example, select(w, 20) sends Record0
	/// = 1 and Record1 = 20.
	/// </summary>
	public static SupplierList select(string where, int? record1)
	{
		return select(where, null, 1, record1);
	}
	public static SupplierList select(string where, int? record0, int? record1)
	{
		return select(where, null, record0, record1);
	}
	public static SupplierList select(string where, string orderBy)
	{
		return select(where, orderBy, null, null);
	}
	public static SupplierList select(string where, string orderBy, int? record1)
	{
		return select(where, orderBy, 1, record1);
	}
	public static SupplierList select(string where, string orderBy, int? record0, int? record1)
	{
		// Every select overload lands here, and any argument left null stays null in the SqlParam
		// sent to "Supplier.select".
		SqlParam param = new SqlParam();
		param.Where = where;
		param.OrderBy = orderBy;
		param.Record0 = record0;
		param.Record1 = record1;
		return new SupplierList(DatasourceContext.getTransaction().QueryForList("Supplier.select", param));
	}
	public static Supplier get(string supplierId)
	{
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.get", supplierId);
	} 
	public static Supplier get(string supplierId, DateTime version)
	{ 
		// The probe carries just the key and the expected version, so "Supplier.get2" can match on
		// both at once.
		Supplier myObj = new Supplier();
		myObj.SupplierId= supplierId;
		myObj.Version= version;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.get2", myObj);
	}
/// <summary>
///  增加一条Supplier记录，同时更新version
/// </summary>
	public static void insert(Supplier obj) {
		// The caller's object is stamped in place, so it holds the stored version after the call.
		obj.Version = DateTime.Now;
		DatasourceContext.getTransaction().Insert("Supplier.insert", obj);
	}
/// <summary>
///  增加一条Supplier记录，不改动version
/// </summary>
	public static void insertNoVersion(Supplier obj) {
		DatasourceContext.getTransaction().Insert("Supplier.insert", obj);
	}
	public static int deleteOne(string supplierId) {
		return DatasourceContext.getTransaction().Delete("Supplier.delete", supplierId);
	}
	public static void deleteOne(string supplierId, DateTime version) {
		Supplier myObj = new Supplier();
		myObj.SupplierId= supplierId;
		myObj.Version= version;
		// Any count other than one throws, whether zero rows matched the id and version or more
		// than one did.
		if (DatasourceContext.getTransaction().Delete("Supplier.delete2", myObj) != 1) {
			throw new Exception("并发更新冲突：Supplier 已经被别人修改过，本次操作已取消，请核实。(代码：SupplierDO.deleteOne)");
		}
	}
	public static int deleteAll(string where) {
		return DatasourceContext.getTransaction().Delete("Supplier.deleteOn", where);
	}
/// <summary>
///  更新一条Supplier记录，同时更新version
/// </summary>
	public static int update(Supplier obj) {
		obj.Version = DateTime.Now;
		return DatasourceContext.getTransaction().Update("Supplier.update", obj);
	}
/// <summary>
///  更新一条Supplier记录， 不改动version
/// </summary>
	public static int updateNoVersion(Supplier obj) {
		return DatasourceContext.getTransaction().Update("Supplier.update", obj);
	}
	public static void update(Supplier obj, DateTime version) {
		// version is a copy of the caller's DateTime, so overwriting obj.Version here leaves the
		// expected timestamp intact even when the caller passed obj.Version, as batch does.
		obj.Version = DateTime.Now;
		SqlParam param = new SqlParam();
		// Version is the value the row must still hold, and Tag supplies the new fields along with
		// the new version.
		param.Version = version;
		param.Tag = obj;
		if (DatasourceContext.getTransaction().Update("Supplier.update2", param) != 1) {
			throw new Exception("并发更新冲突：Supplier 已经被别人修改过，本次操作已取消，请核实。(代码：SupplierDO.update)");
		}
	}
/// <summary>
///  有条件地更新Supplier记录，同时更新version
/// </summary>
	public static int updateOn(Supplier obj, string where) {
		obj.Version = DateTime.Now;
		SqlParam param = new SqlParam();
		param.Tag = obj;
		param.Where = where;
		return DatasourceContext.getTransaction().Update("Supplier.updateOn", param);
	}
/// <summary>
///  获得用于唯一识别该对象的主键
/// </summary>
	private static string _pk(Supplier obj) {
		return obj.SupplierId;
	}
/// <summary>
///  提交一批已有的SupplierDO 。之所以不是插入一批，是为了能够自动修改id码
/// </summary>
	public static void batch(SupplierList oldList, SupplierList newList) {
		List<Supplier> insertList = new List<Supplier>();
		List<Supplier> updateList = new List<Supplier>();
		List<Supplier> deleteList = new List<Supplier>();

		// Both maps are built before any write, and Dictionary.Add throws on a duplicate or null
		// SupplierId, so a bad list fails without touching the database.
		Dictionary<string, Supplier> oldMap = new Dictionary<string, Supplier>();
		if (oldList != null) {
			foreach (Supplier item in oldList) {
				oldMap.Add(_pk(item), item);
			}
		}

		Dictionary<string, Supplier> newMap = new Dictionary<string, Supplier>();
		if (newList != null) {
			foreach (Supplier item in newList) {
				newMap.Add(_pk(item), item);
				if (oldMap.ContainsKey(_pk(item))) {
					updateList.Add(item);
				} else {
					insertList.Add(item);
				}
			}
		}

		if (oldList != null) {
			foreach (Supplier item in oldList) {
				// Keys present only in the old list become deletes; for example, old {S1,S2} and
				// new {S2,S3} deletes S1, checks S2 for changes and inserts S3.
				if (!newMap.ContainsKey(_pk(item))) {
					deleteList.Add(item);
				}
			}
		}

		// Deletes run first, then updates, then inserts; the first concurrency exception stops the
		// loop, and no later writes are issued.
		foreach (Supplier item in deleteList) {
			deleteOne(item.SupplierId, item.Version);
		}

		if (updateList.Count > 0)
		{
			foreach (Supplier newobj in updateList) {
				Supplier oldobj = oldMap[_pk(newobj)];
				// Suppliers that Equals finds unchanged are skipped, and changed ones are updated
				// against the version carried by the new object.
				if (!oldobj.Equals(newobj)) {
					update(newobj, newobj.Version);
				}
			}
		}

		foreach (Supplier item in insertList) {
			insert(item);
		}
	}
/// <summary>
/// 读取对应的被引用对象
/// </summary>
	public static Supplier getWith(string supplierId) {
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getWith", supplierId);
	}
/// <summary>
/// 读取对应的被引用对象
/// </summary>
	public static Supplier getWith(string supplierId, DateTime version) {
		// Same probe shape as get(supplierId, version), but it is sent to the "Supplier.getWith2"
		// statement.
		Supplier myObj = new Supplier();
		myObj.SupplierId = supplierId;
		myObj.Version = version;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getWith2", myObj);
	}

/// <summary>
/// 记录总数=，条件为@@Where
/// </summary>
	public static int countWith(string cond) {
		// The int unboxing cast throws if the statement returns null or a non-int value.
		return (int) DatasourceContext.getTransaction().QueryForObject("Supplier.countWith", cond);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith()
	{
		return selectWith(null, (string)null);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith(string where)
	{
		return selectWith(where, (string)null);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith(string where, int? record1)
	{
		// As with select, giving only an end position fixes the start at 1.
		return selectWith(where, null, 1, record1);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith(string where, int? record0, int? record1)
	{
		return selectWith(where, null, record0, record1);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith(string where, string orderBy)
	{
		return selectWith(where, orderBy, null, null);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith(string where, string orderBy, int? record1)
	{
		return selectWith(where, orderBy, 1, record1);
	}
/// <summary>
/// 获取指定数目的对象列表，条件为@@Where，排序为@@OrderBy，第1个返回的记录索引为@@Record0
/// </summary>
	public static SupplierList selectWith(string where, string orderBy, int? record0, int? record1)
	{
		// All selectWith overloads arrive here and build the same SqlParam as select; only the
		// statement name differs.
		SqlParam param = new SqlParam();
		param.Where = where;
		param.OrderBy = orderBy;
		param.Record0 = record0;
		param.Record1 = record1;
		return new SupplierList(DatasourceContext.getTransaction().QueryForList("Supplier.selectWith", param));
	}
/// <summary>
///  有条件地更新Supplier记录，同时更新version,并会更新被引用对象
/// </summary>
	public static int updateWithOn(Supplier obj, string where) {
		// The version is stamped on the caller's object before the SqlParam is built, so Tag
		// already carries the new timestamp when the statement runs.
		obj.Version = DateTime.Now;
		SqlParam param = new SqlParam();
		param.Tag = obj;
		param.Where = where;
		return DatasourceContext.getTransaction().Update("Supplier.updateWithOn", param);
	}
    /**
     * 获得对象列表，条件为@@IsStop，排序为@@OrderBy
     */
	public static SupplierList selectByIsStop(int isStop)
	{
		return selectByIsStop(isStop, null);
	}
    /**
     * 获得对象列表，条件为@@IsStop，排序为@@OrderBy
     */
	public static SupplierList selectByIsStop(int isStop, string orderBy)
	{
		SqlParam param = new SqlParam();
		// Only IsStop is set on the probe; Where and the record range stay null in the SqlParam,
		// so the filter comes from the tag and the order from orderBy.
		Supplier tag = new Supplier();
		tag.IsStop=isStop;
		param.Tag = tag;
		param.OrderBy = orderBy;
		return new SupplierList(DatasourceContext.getTransaction().QueryForList("Supplier.selectByIsStop", param));
	}
    /**
     * 记录总数=，条件为@@SupplierTypeId
     */
	public static int countBySupplierTypeId(string supplierTypeId)
	{
		// The id is passed as a bare string rather than inside a probe, and the result is unboxed
		// as int.
		return (int) DatasourceContext.getTransaction().QueryForObject("Supplier.countBySupplierTypeId", supplierTypeId);
	}
    /**
     * 获得对象列表，条件为@@SaleType，排序为@@OrderBy
     */
	public static SupplierList selectBySaleType(int saleType)
	{
		return selectBySaleType(saleType, null);
	}
    /**
     * 获得对象列表，条件为@@SaleType，排序为@@OrderBy
     */
	public static SupplierList selectBySaleType(int saleType, string orderBy)
	{
		SqlParam param = new SqlParam();
		// Only SaleType is set on the probe, which follows the same tag-plus-order shape as
		// selectByIsStop.
		Supplier tag = new Supplier();
		tag.SaleType=saleType;
		param.Tag = tag;
		param.OrderBy = orderBy;
		return new SupplierList(DatasourceContext.getTransaction().QueryForList("Supplier.selectBySaleType", param));
	}
    /**
     * 指定 @@CompanyId、@@SupplierName 获得对象
     */
	public static Supplier getBySupplierNameAndCompanyId(string supplierName, string companyId)
	{
		// The probe carries only the name and company fields; a null result from the statement
		// comes back as null through the reference cast.
		Supplier tag = new Supplier();
		tag.SupplierName=supplierName;
		tag.CompanyId=companyId;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getBySupplierNameAndCompanyId", tag);
	}
    /**
     * 指定 @@CompanyId、@@RefComId 获得对象
     */
	public static Supplier getByRefComId(string companyId, string refComId)
	{
		// Takes the same arguments and builds the same probe as getByCompanyIdAndRefComId; the two
		// differ only in the statement they name.
		Supplier tag = new Supplier();
		tag.CompanyId=companyId;
		tag.RefComId=refComId;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getByRefComId", tag);
	}
    /**
     * 指定 @@CompanyId、@@SupplierNo 获得对象
     */
	public static Supplier getBySupplierNoAndCompanyId(string supplierNo, string companyId)
	{
		Supplier tag = new Supplier();
		tag.SupplierNo=supplierNo;
		tag.CompanyId=companyId;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getBySupplierNoAndCompanyId", tag);
	}
    /**
     * 指定 @@CompanyId、@@SupplierNo 获得对象 It's with
     */
	public static Supplier getWithBySupplierNoAndCompanyId(string supplierNo, string companyId)
	{
		// Identical to getBySupplierNoAndCompanyId except that it runs the With variant of the
		// statement.
		Supplier tag = new Supplier();
		tag.SupplierNo=supplierNo;
		tag.CompanyId=companyId;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getWithBySupplierNoAndCompanyId", tag);
	}
    /**
     * 指定 @@CompanyId、@@RefComId 获得对象
     */
	public static Supplier getByCompanyIdAndRefComId(string companyId, string refComId)
	{
		Supplier tag = new Supplier();
		tag.CompanyId=companyId;
		tag.RefComId=refComId;
		return (Supplier) DatasourceContext.getTransaction().QueryForObject("Supplier.getByCompanyIdAndRefComId", tag);
	}
    /**
     * 指定 CompanyId 获得 Balance 之和
     */
	public static Double sumBalanceByCompanyId(string companyId)
	{
		// The result is unboxed as Double, so a null result from the statement throws instead of
		// returning zero.
		return (Double) DatasourceContext.getTransaction().QueryForObject("Supplier.sumBalanceByCompanyId", companyId);
	}
    /**
     * 指定 CompanyId 求 Version 的最大值
     */
	public static DateTime maxVersionByCompanyId(string companyId)
	{
		// Returns DateTime.MinValue when the company has no rows and the statement returns null.
		return DatasourceContext.QueryForMaxVersion("Supplier.maxVersionByCompanyId", companyId);
	}
}
}

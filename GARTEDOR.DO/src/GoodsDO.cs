/*
 * Static data-access helpers for Goods rows: each method hands a named statement such as
 * "Goods.select" and a parameter object to the transaction from
 * DatasourceContext.getTransaction(), then casts or wraps what comes back. Lookups by specific
 * fields send a probe Goods with only those fields set, while list queries carry where, orderBy
 * and record bounds in a SqlParam. Writes keep a Version timestamp: insert and update stamp
 * DateTime.Now onto the object first, and the overloads taking a version throw unless exactly one
 * row was affected. batch compares an old and a new list by GoodsId and sends deletes, then
 * changed updates, then inserts.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.DO
{
	public class GoodsDO
	{
		//根据条件统计Goods
		public static int count(string cond)
		{
			// The query result is unboxed straight to int, so a null or non-int result throws
			// instead of giving zero.
			return (int)DatasourceContext.getTransaction().QueryForObject("Goods.count", cond);
		}

		//查询所有的Goods
		public static GoodsList select() { return select(null, null, null, null); }
		//根据条件查询Goods
		public static GoodsList select(string where) { return select(where, null, null, null); }
		//根据条件查询Goods，取第一条数据
		public static GoodsList select(string where, int? record1) { return select(where, null, 1, record1); }
		//根据条件查询Goods，取其中几条数据
		public static GoodsList select(string where, int? record0, int? record1) { return select(where, null, record0, record1); }
		//根据条件查询Goods，并排序
		public static GoodsList select(string where, string orderBy) { return select(where, orderBy, null, null); }
		//根据条件查询Goods，并排序，取第一条数据
		public static GoodsList select(string where, string orderBy, int? record1) { return select(where, orderBy, 1, record1); }
		//根据条件查询Goods，并排序，取其中几条数据
		public static GoodsList select(string where, string orderBy, int? record0, int? record1)
		{
            // Every shorter select overload ends here with its missing parts as null; the "first
            // rows" overloads fix record0 at 1 and pass the caller's number as record1, so
            // select(w, 5) sends Record0 = 1 and Record1 = 5.
            SqlParam p = new SqlParam();
            p.Where = where; p.OrderBy = orderBy; p.Record0 = record0; p.Record1 = record1;
			return new GoodsList(DatasourceContext.getTransaction().QueryForList("Goods.select", p));
		}


		//根据表的ID获取Goods的任意字段
		public static Goods @get(string goodsId)
		{
			// If the query returns null, the cast passes it through as null, so callers must check
			// before use.
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.get", goodsId);
		}

		//根据表的ID及Version获取Goods的对象
		public static Goods @get(string goodsId, DateTime version)
		{
            // The id and the expected version travel together in a probe Goods whose other fields
            // stay at their defaults.
            Goods tagbean = new Goods();
			tagbean.GoodsId = goodsId;
			tagbean.Version = version;

			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.get2", tagbean);
		}



		//插入一条Goods记录
		public static void insert(Goods obj)
		{
			// The new timestamp is written onto the caller's object, so after the call obj.Version
			// holds the stored version and can be handed to the versioned update or delete.
			obj.Version = DateTime.Now;
            DatasourceContext.getTransaction().Insert("Goods.insert", obj);
		}
		//插入一条Goods记录，不使用并发控制，使用的场合非常有限，IT管理专用
		public static void insertNoVersion(Goods obj)
		{
            // Same statement as insert, but whatever Version the caller already set is stored
            // unchanged.
            DatasourceContext.getTransaction().Insert("Goods.insert", obj);
		}



		//物理删除一条Goods记录，不进行并发控制
		public static int deleteOne(string goodsId)
		{
            // Returns the affected row count with no version check, so a row changed by someone
            // else since it was read is still removed.
            return DatasourceContext.getTransaction().Delete("Goods.delete", goodsId);
		}

		//物理删除一条Goods记录，具有并发控制
		public static void deleteOne(string goodsId, DateTime version)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsId = goodsId;
			tagbean.Version = version;

			// Any affected count other than exactly 1, including 0, is treated as a
			// concurrent-change conflict and throws, leaving the caller to handle the exception.
			if (DatasourceContext.getTransaction().Delete("Goods.delete2", tagbean) != 1)
				throw new Exception("并发更新冲突：Goods 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsDO.deleteOne)");
		}




		//根据条件物理删除0到N条Goods记录。需要特别注意：本函数不具有任何权限控制。
		public static int deleteAll(string where)
		{
			// The where string is handed to the statement unchanged and the number of deleted rows
			// is returned.
			return DatasourceContext.getTransaction().Delete("Goods.deleteOn", where);
		}



		//修改一条Goods记录的全部字段，不进行并发控制
		public static int update(Goods obj)
		{
			// A fresh version is stamped before writing so later versioned calls see the new
			// value; the row count is returned without being checked.
			obj.Version = DateTime.Now;

            return DatasourceContext.getTransaction().Update("Goods.update", obj);
		}

		//修改一条Goods记录的全部字段，不进行并发控制，使用的场合非常有限，IT管理专用
		public static int updateNoVersion(Goods obj)
		{
			return DatasourceContext.getTransaction().Update("Goods.update", obj);
		}


		//修改一条Goods记录的全部字段，具有并发控制
		public static void update(Goods obj, DateTime version)
		{
			// obj.Version is overwritten with the new stamp first, so the version the row must
			// still have has to arrive in the separate version argument; the SqlParam carries
			// both, Tag with the new stamp and Version with the expected old one.
			obj.Version = DateTime.Now;

			SqlParam tagparam = new SqlParam();
			tagparam.Tag = obj;
			tagparam.Version = version;

			// Throws unless exactly one row changed; obj.Version already holds the new stamp even
			// when this throws.
			if (DatasourceContext.getTransaction().Update("Goods.update2", tagparam) != 1)
				throw new Exception("并发更新冲突：Goods 已经被别人修改过，本次操作已取消，请核实。(代码：GoodsDO.update)");
		}


		//根据条件修改Goods记录的全部字段
		public static int updateOn(Goods obj, string where)
		{
			// The timestamp is set on obj before it is wrapped with the where text, so one stamp
			// is sent for the whole call.
			obj.Version = DateTime.Now;

			SqlParam p = new SqlParam();
			p.Tag = obj;
			p.Where = where;

            return DatasourceContext.getTransaction().Update("Goods.updateOn", p);
		}

		private static string _pk(Goods obj)
		{
			// GoodsId is the key batch uses to match old and new items.
			return obj.GoodsId;
		}


		/// <summary>
		/// Reconciles two lists by GoodsId: ids only in newList are inserted, ids only in oldList
		/// are deleted using their own Version, and ids in both are updated only when the old and
		/// new objects are not Equal; a null list counts as empty. For example, old {A, B} and new
		/// {B, C} deletes A, updates B if it differs, and inserts C.
		/// </summary>
		public static void batch(GoodsList oldList, GoodsList newList)
		{
			List<Goods> inserts = new List<Goods>(); //需要插入的新对象
			List<Goods> modify = new List<Goods>(); //可能需要修改的相同对象
			List<Goods> delete = new List<Goods>();
			Dictionary<string, Goods> oldmap = new Dictionary<string, Goods>();

			// Dictionary.Add throws ArgumentException on a repeated GoodsId and
			// ArgumentNullException on a null one, so each list must hold distinct, non-null ids.
			if (oldList != null)
				foreach (Goods o in oldList)
					oldmap.Add(_pk(o), o);

			Dictionary<string, Goods> newmap = new Dictionary<string, Goods>();
			if (newList != null)
				foreach (Goods n in newList)
				{
					newmap.Add(_pk(n), n);

					if (oldmap.ContainsKey(_pk(n)))
						modify.Add(n);
					else
						inserts.Add(n);
				}

			// This second pass over oldList runs only after newmap is complete, so every new id is
			// known before deletes are chosen.
			if (oldList != null)
				foreach (Goods o in oldList)
					if (!newmap.ContainsKey(_pk(o)))
						delete.Add(o);

			// Deletes run first, then updates, then inserts; a conflict thrown partway stops the
			// loop and the statements already sent are not undone here.
			foreach (Goods o in delete)
				deleteOne(o.GoodsId, o.Version);

			// update(o, o.Version) reads the new item's Version before update overwrites it, so
			// each new item must carry the version the row had when it was read; on success it
			// holds the fresh stamp.
			if (modify.Count > 0)
				foreach (Goods o in modify)
					if (!oldmap[_pk(o)].Equals(o))
						update(o, o.Version);

			foreach (Goods o in inserts)
				insert(o);
		}





		//根据表的ID获取Goods的任意字段
		public static Goods getWith(string goodsId)
		{
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWith", goodsId);
		}

		//根据表的ID及Version获取Goods的对象
		public static Goods getWith(string goodsId, DateTime version)
		{
            Goods tagbean = new Goods();
			tagbean.GoodsId = goodsId;
			tagbean.Version = version;

			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWith2", tagbean);
		}


		//根据条件统计Goods
		public static int countWith(string cond)
		{
			// Like count, the result is unboxed to int directly and throws on null.
			return (int)DatasourceContext.getTransaction().QueryForObject("Goods.countWith", cond);
		}
		//查询所有的Goods
		public static GoodsList selectWith() { return selectWith(null, null, null, null); }
		//根据条件查询Goods
		public static GoodsList selectWith(string where) { return selectWith(where, null, null, null); }
		//根据条件查询Goods，取第一条数据
		public static GoodsList selectWith(string where, int? record1) { return selectWith(where, null, 1, record1); }
		//根据条件查询Goods，取其中几条数据
		public static GoodsList selectWith(string where, int? record0, int? record1) { return selectWith(where, null, record0, record1); }
		//根据条件查询Goods，并排序
		public static GoodsList selectWith(string where, string orderBy) { return selectWith(where, orderBy, null, null); }
		//根据条件查询Goods，并排序，取第一条数据
		public static GoodsList selectWith(string where, string orderBy, int? record1) { return selectWith(where, orderBy, 1, record1); }
		//根据条件查询Goods，并排序，取其中几条数据
		public static GoodsList selectWith(string where, string orderBy, int? record0, int? record1)
		{
			// Builds the same parameters as select, including record0 = 1 for the first-rows
			// overloads, but runs the Goods.selectWith statement.
			SqlParam p = new SqlParam();
            p.Where = where; p.OrderBy = orderBy; p.Record0 = record0; p.Record1 = record1;

			return new GoodsList(DatasourceContext.getTransaction().QueryForList("Goods.selectWith", p));
		}


		//根据条件修改Goods记录的全部字段
		public static int updateWithOn(Goods obj, string where)
		{
			// Stamps the version the same way as updateOn before wrapping obj and the where text.
			obj.Version = DateTime.Now;

            SqlParam p = new SqlParam();
            p.Tag = obj;
            p.Where = where;

            return DatasourceContext.getTransaction().Update("Goods.updateWithOn", p);
		}


		public static Goods getWithByGoodsIdAndCompanyId(string goodsId, string companyId)
		{
			// These lookups put the company into CompanyIdOfP on the probe object, next to the one
			// field being searched.
			Goods tagbean = new Goods();
			tagbean.GoodsId = goodsId;
			tagbean.CompanyIdOfP = companyId;
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWithByGoodsIdAndCompanyId", tagbean);
		}

		public static GoodsList selectWithByIsSetAndCompanyId(int isSet, string companyId)
		{
			// Overloads without orderBy pass null for it.
			return selectWithByIsSetAndCompanyId(isSet, companyId, null);
		}
		public static GoodsList selectWithByIsSetAndCompanyId(int isSet, string companyId, string orderBy)
		{
			SqlParam p = new SqlParam();
            // Unlike select, no where text or record bounds are set; the filters ride on the probe
            // Goods in Tag.
            Goods tagbean = new Goods(); tagbean.IsSet = isSet; tagbean.CompanyIdOfP = companyId;
            p.Tag = tagbean;
            p.OrderBy = orderBy;

			return new GoodsList(DatasourceContext.getTransaction().QueryForList("Goods.selectWithByIsSetAndCompanyId", p));
		}

		public static GoodsList selectWithByBarcodeAndCompanyId(string barcode, string companyId)
		{
			return selectWithByBarcodeAndCompanyId(barcode, companyId, null);
		}
		public static GoodsList selectWithByBarcodeAndCompanyId(string barcode, string companyId, string orderBy)
		{
			SqlParam p = new SqlParam();
            Goods tagbean = new Goods(); tagbean.Barcode = barcode; tagbean.CompanyIdOfP = companyId;
            p.Tag = tagbean;
            p.OrderBy = orderBy;

			return new GoodsList(DatasourceContext.getTransaction().QueryForList("Goods.selectWithByBarcodeAndCompanyId", p));
		}

		public static Goods getWithByBarcodeAndCompanyId(string barcode, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.Barcode = barcode;
			tagbean.CompanyIdOfP = companyId;
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWithByBarcodeAndCompanyId", tagbean);
		}

		public static int countByDefaultSupplierIdAndCompanyId(string defaultSupplierId, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.DefaultSupplierId = defaultSupplierId;
			// This count puts the company into CompanyId, not CompanyIdOfP as the getWith and
			// countWith lookups do.
			tagbean.CompanyId = companyId;
			return (int)DatasourceContext.getTransaction().QueryForObject("Goods.countByDefaultSupplierIdAndCompanyId", tagbean);
		}

		public static Goods getWithByGoodsCodeAndCompanyId(string goodsCode, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsCode = goodsCode;
			tagbean.CompanyIdOfP = companyId;
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWithByGoodsCodeAndCompanyId", tagbean);
		}
		public static Goods getWithByGoodsNoAndCompanyId(string goodsNo, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsNo = goodsNo;
			tagbean.CompanyIdOfP = companyId;
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWithByGoodsNoAndCompanyId", tagbean);
		}
		public static GoodsList selectWithByGoodsNoAndCompanyId(string goodsNo, string companyId)
		{
			return selectWithByGoodsNoAndCompanyId(goodsNo, companyId, null);
		}
		public static GoodsList selectWithByGoodsNoAndCompanyId(string goodsNo, string companyId, string orderBy)
		{
			SqlParam p = new SqlParam();
            Goods tagbean = new Goods(); tagbean.GoodsNo = goodsNo; tagbean.CompanyIdOfP = companyId;
            p.Tag = tagbean;
            p.OrderBy = orderBy;

			return new GoodsList(DatasourceContext.getTransaction().QueryForList("Goods.selectWithByGoodsNoAndCompanyId", p));
		}

		public static int countWithByGoodsTypeIdAndCompanyId(string goodsTypeId, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsTypeId = goodsTypeId;
			tagbean.CompanyIdOfP = companyId;
			// Unboxed to int like the other counts, so a null result throws.
			return (int)DatasourceContext.getTransaction().QueryForObject("Goods.countWithByGoodsTypeIdAndCompanyId", tagbean);
		}

		public static int countWithByGoodsNoAndCompanyId(string goodsNo, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsNo = goodsNo;
			tagbean.CompanyIdOfP = companyId;
			return (int)DatasourceContext.getTransaction().QueryForObject("Goods.countWithByGoodsNoAndCompanyId", tagbean);
		}

		public static GoodsList selectWithByGoodsNameAndCompanyId(string goodsName, string companyId)
		{
			return selectWithByGoodsNameAndCompanyId(goodsName, companyId, null);
		}
		public static GoodsList selectWithByGoodsNameAndCompanyId(string goodsName, string companyId, string orderBy)
		{
			SqlParam p = new SqlParam();
            Goods tagbean = new Goods(); tagbean.GoodsName = goodsName; tagbean.CompanyIdOfP = companyId;
            p.Tag = tagbean;
            p.OrderBy = orderBy;

			return new GoodsList(DatasourceContext.getTransaction().QueryForList("Goods.selectWithByGoodsNameAndCompanyId", p));
		}

		public static Goods getWithByGoodsNameAndCompanyId(string goodsName, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsName = goodsName;
			tagbean.CompanyIdOfP = companyId;
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWithByGoodsNameAndCompanyId", tagbean);
		}

		public static Goods getWithByGoodsDescAndCompanyId(string goodsDesc, string companyId)
		{
			Goods tagbean = new Goods();
			tagbean.GoodsDesc = goodsDesc;
			tagbean.CompanyIdOfP = companyId;
			return (Goods)DatasourceContext.getTransaction().QueryForObject("Goods.getWithByGoodsDescAndCompanyId", tagbean);
		}

		///<summary>
		///查询最大映象
		///</summary>
		public static DateTime maxVersion(string where)
		{
			// Returns DateTime.MinValue when the query yields null, such as when no rows match.
			return DatasourceContext.QueryForMaxVersion("Goods.maxVersion", where);
		}
	}
}

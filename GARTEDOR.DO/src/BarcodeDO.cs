#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using GARTEDOR.MOD;
using IBatisNet.DataMapper;

namespace GARTEDOR.DO {	/// <summary>
	/// BarcodeDO(DO)
	/// 条码表的管理类.
	/// </summary>
	public class BarcodeDO {

		/// <summary>
		/// SQ.统计BarcodeList的记录数.
		/// </summary>
		/// <param name="cond">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <returns>记录数</returns>
		public static int count( string cond ) {
			// The cast unboxes to int and throws if the mapped statement returns another numeric
			// type or null.
			return (int)DatasourceContext.getTransaction().QueryForObject( "Barcode.count", cond );
		}
		
		/// <summary>
		/// SQ.检索出所有的BarcodeList记录.
		/// </summary>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select() {
			return select( null, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合,Dictionary.记录集.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select( string where ) {
			return select( where, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回记录下限.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select( string where, int? record1 ) {
			// Shorthand for the range starting at record 1, so record1 alone gives the first
			// record1 rows when Record0 and Record1 are 1-based bounds.
			return select( where, null, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回指定范围的记录.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select( string where, int? record0, int? record1 ) {
			return select( where, null, record0, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合,Dictionary.记录集.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select( string where, string orderBy) {
			return select( where, orderBy, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回记录下限.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select( string where, string orderBy, int? record1 ) {
			return select( where, orderBy, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回指定范围的记录.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList select( string where, string orderBy, int? record0, int? record1) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.select", param) );
		}
		
		/// <summary>
		/// SQ.按主键检索出Barcode.
		/// </summary>
		/// <param name="barcodeId">要获取的记录的条码唯一标识</param>
		/// <returns>Barcode对象</returns>
		public static Barcode get( string barcodeId ) {
			// Returns null when no row has this id.
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.get", barcodeId);
		}

		/// <summary>
		/// SQ.检索出Barcode.
		/// </summary>
		/// <param name="barcodeId">要获取的记录的条码唯一标识</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		/// <returns>Barcode对象</returns>
		public static Barcode get( string barcodeId, DateTime version ) {
			Barcode obj = new Barcode();
			obj.BarcodeId = barcodeId;
			obj.Version = version;
			// Returns null when the row exists but its version differs, so a null result can mean
			// either a missing row or a stale stamp.
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.get2", obj);
		}

		/// <summary>
		/// SQ.插入记录.
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		public static void insert( Barcode obj ) {
			// The stamp is written into the caller's object, so after the call obj.Version holds
			// the value that update2 and delete2 will later check.
			obj.Version = DateTime.Now;
			DatasourceContext.getTransaction().Insert("Barcode.insert", obj);
		}

		/// <summary>
		/// SQ.插入记录(没有版本号).
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		public static void insertNoVersion( Barcode obj ) {
			// Inserts whatever Version the caller put on obj; the object is left unchanged.
			DatasourceContext.getTransaction().Insert("Barcode.insert", obj);
		}

		/// <summary>
		/// SQ.按主键条款删除一条记录.
		/// </summary>
		/// <param name="barcodeId">要获取的记录的条码唯一标识</param>
		/// <returns>删除记录数</returns>
		public static int deleteOne(string barcodeId ) {
			return DatasourceContext.getTransaction().Delete("Barcode.delete", barcodeId);
		}
	
		/// <summary>
		/// SQ.删除指定主键的记录.
		/// </summary>
		/// <param name="barcodeId">要获取的记录的条码唯一标识</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		public static void deleteOne(string barcodeId, DateTime version ) {
			Barcode obj = new Barcode();
			obj.BarcodeId = barcodeId;
			obj.Version = version;
			// Exactly one affected row is required; 0 means the row was changed or removed since
			// it was read, so the method throws instead of returning a count.
			if( DatasourceContext.getTransaction().Delete("Barcode.delete2", obj) != 1 ) {
				throw new Exception("并发更新冲突：Barcode 已经被别人修改过，本次操作已取消，请核实。(代码：BarcodeDO.deleteOne)");
			}
		}

		/// <summary>
		/// SQ.WHERE条款删除记录.
		/// </summary>
		/// <param name="where">WHERE的条件语, 不能使用Dictionary.记录集.</param>
		/// <returns>删除记录数</returns>
		public static int deleteAll( string where ) {
			// The where text goes to the mapped statement unchanged; a condition matching every
			// row deletes them all.
			return DatasourceContext.getTransaction().Delete("Barcode.deleteOn", where);
		}
	
		/// <summary>
		/// SQ.更新指定主键记录.
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		/// <returns>更新记录数</returns>
		public static int update( Barcode obj ) {
			// Sets a fresh stamp but does not check the old one, so a concurrent edit is silently
			// overwritten.
			obj.Version = DateTime.Now;
			return DatasourceContext.getTransaction().Update("Barcode.update", obj);
		}

		/// <summary>
		/// SQ.更新指定主键记录.(不修改版本号)
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		/// <returns>更新记录数</returns>
		public static int updateNoVersion( Barcode obj ) {
			// Leaves obj.Version as given, so the stored stamp becomes whatever value the object
			// carries.
			return DatasourceContext.getTransaction().Update("Barcode.update", obj);
		}
	
		/// <summary>
		/// SQ.指定主键和版本更新记录.
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		public static void update( Barcode obj, DateTime version ) {
			// The new stamp goes on obj, while the expected old stamp travels separately in
			// param.Version; reading obj.Version after this call gives the new stamp, not the one
			// checked.
			obj.Version = DateTime.Now;
			SqlParam param = new SqlParam();
			param.Version = version;
			param.Tag = obj;
			// Any count other than 1 counts as a conflict, including 0 when the id does not exist.
			if( DatasourceContext.getTransaction().Update("Barcode.update2", param) != 1 ) {
				throw new Exception("并发更新冲突：Barcode 已经被别人修改过，本次操作已取消，请核实。(代码：BarcodeDO.update)");
			}
		}

		/// <summary>
		/// SQ.WHERE条款更新指定记录.
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		/// <param name="where">WHERE的条件语, 不能使用Dictionary.记录集.</param>
		/// <returns>更新记录数</returns>
		public static int updateOn( Barcode obj, string where ) {
			// Every matched row gets the same new stamp, and none of their old stamps is checked.
			obj.Version = DateTime.Now;
			SqlParam param = new SqlParam();
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("Barcode.updateOn", param);
		}

		/// <summary>
		/// Key used by batch to match old and new records; two records count as the same row
		/// exactly when their BarcodeId strings are equal.
		/// </summary>
		private static string _pk( Barcode obj ) {
			return obj.BarcodeId;
		}

		/// <summary>
		/// SQ.对记录列表进行批处理
		/// </summary>
		/// <param name="oldList"></param>
		/// <param name="newList"></param>
		public static void batch( BarcodeList oldList, BarcodeList newList ) {

			// batch diffs two snapshots by primary key: keys only in newList are inserted, keys in
			// both are updated when the objects differ, and keys only in oldList are deleted.
			List<Barcode> insertRecords = new List<Barcode>();
			List<Barcode> updateRecords = new List<Barcode>();
			List<Barcode> deleteRecords = new List<Barcode>();

			// Dictionary.Add throws ArgumentException on a repeated key, so a duplicate BarcodeId
			// in oldList aborts the batch before any row is written, and a null BarcodeId throws
			// ArgumentNullException.
			Dictionary<string, Barcode> dic = new Dictionary<string, Barcode>();
			if( oldList != null ) {
				foreach( Barcode item in oldList ) {
					dic.Add( _pk(item), item);
				}
			}
		
			// A null list is treated as empty: a null newList deletes every old record, and a null
			// oldList inserts every new one.
			Dictionary<string, Barcode> dicNew = new Dictionary<string, Barcode>();
			if(newList != null) {
				foreach( Barcode item in newList ) {
					string pk = _pk(item);
					// A duplicate BarcodeId inside newList also throws here, still before any
					// database call.
					dicNew.Add(pk, item);
					
					if(dic.ContainsKey(pk)) {
						updateRecords.Add(item);
					} else {
						insertRecords.Add(item);
					}
				}
			}

			if( oldList != null ) {
				foreach( Barcode item in oldList ) {
					if( ! dicNew.ContainsKey(_pk(item)) ) {
						deleteRecords.Add(item);
					}
				}
			}
		
			// Deletes run first, then updates, then inserts. Each step throws on a version
			// mismatch, and the calls run on the shared transaction from DatasourceContext, so a
			// failure part-way stops the remaining steps.
			foreach( Barcode item in deleteRecords ) {
				// Passes the version held in the old snapshot, so the delete succeeds only if the
				// stored row still carries that stamp.
				BarcodeDO.deleteOne( item.BarcodeId, item.Version );
			}
			if( updateRecords.Count > 0 ) {
				foreach( Barcode item in updateRecords ) {
					// Compares against the old snapshot's object; records for which Equals returns
					// true send no UPDATE and keep their stored version.
					Barcode old = (Barcode)dic[_pk(item)];
					if( ! old.Equals(item) ) {
						// item.Version is passed as the expected stamp, so newList items must
						// carry the version they were loaded with; update then overwrites
						// item.Version with the current time.
						BarcodeDO.update( item, item.Version );
					}
				}
			}
			foreach( Barcode item in insertRecords ) {
				// insert stamps each new record with DateTime.Now, overwriting any Version the
				// caller set.
				BarcodeDO.insert( item );
			}
		}

		/// <summary>
		/// SQ.按主键检索出Barcode,强制从数据库中获取
		/// </summary>
		/// <param name="barcodeId">要获取的记录的条码唯一标识</param>
		/// <returns>Barcode对象</returns>
		public static Barcode getWith( string barcodeId ) {
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.getWith", barcodeId);
		}

		/// <summary>
		/// SQ.检索出Barcode,强制从数据库中获取
		/// </summary>
		/// <param name="barcodeId">要获取的记录的条码唯一标识</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		/// <returns>Barcode对象</returns>
		public static Barcode getWith( string barcodeId, DateTime version ) {
			Barcode obj = new Barcode();
			obj.BarcodeId = barcodeId;
			obj.Version = version;
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.getWith2", obj);
		}

		/// <summary>
		/// SQ.统计BarcodeList的记录数,强制从数据库中获取
		/// </summary>
		/// <param name="cond">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <returns>记录数</returns>
		public static int countWith( string cond ) {
			return (int)DatasourceContext.getTransaction().QueryForObject( "Barcode.countWith", cond );
		}
		
		/// <summary>
		/// SQ.检索出所有的BarcodeList记录,强制从数据库中获取
		/// </summary>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith() {
			return selectWith( null, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合,Dictionary.记录集
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith( string where ) {
			return selectWith( where, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回记录下限
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith( string where, int? record1 ) {
			return selectWith( where, null, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回指定范围的记录
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith( string where, int? record0, int? record1 ) {
			return selectWith( where, null, record0, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合,Dictionary.记录集
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith( string where, string orderBy) {
			return selectWith( where, orderBy, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回记录下限
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith( string where, string orderBy, int? record1 ) {
			return selectWith( where, orderBy, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出BarcodeList集合, 返回指定范围的记录
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWith( string where, string orderBy, int? record0, int? record1) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectWith", param) );
		}
		
		/// <summary>
		/// SQ.WHERE条款更新指定记录.
		/// </summary>
		/// <param name="obj">Barcode对象</param>
		/// <param name="where">WHERE的条件语, 不能使用Dictionary.记录集.</param>
		/// <returns>更新记录数</returns>
		public static int updateWithOn( Barcode obj, string where ) {
			obj.Version = DateTime.Now;
			SqlParam param = new SqlParam();
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("Barcode.updateWithOn", param);
		}

		/// <summary>
		/// SQ.按外键GoodsId检索出BarcodeList集合．
		/// </summary>
		/// <param name="goodsId">要获取的记录的商品ID</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectByGoodsId( string goodsId ) {
			return selectByGoodsId( goodsId, null );
		}

		/// <summary>
		/// SQ.按外键GoodsId检索出BarcodeList集合．
		/// </summary>
		/// <param name="goodsId">要获取的记录的商品ID</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectByGoodsId( string goodsId, string orderBy ) {
			SqlParam param = new SqlParam();
			Barcode tag = new Barcode();
		    tag.GoodsId = goodsId;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectByGoodsId", param) );
		}
			
		/// <summary>
		/// SQ.按索引BarcodeNo检索出BarcodeList集合．
		/// </summary>
		/// <param name="barcodeNo">要获取的记录的条码编号</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectByBarcodeNo( string barcodeNo ) {
			return selectByBarcodeNo( barcodeNo, null );
		}

		/// <summary>
		/// SQ.按索引BarcodeNo检索出BarcodeList集合．
		/// </summary>
		/// <param name="barcodeNo">要获取的记录的条码编号</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectByBarcodeNo( string barcodeNo, string orderBy ) {
			SqlParam param = new SqlParam();
			Barcode tag = new Barcode();
		    tag.BarcodeNo = barcodeNo;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectByBarcodeNo", param) );
		}


		/// <summary>
		/// SQ.按索引BarcodeNo检索出Barcode．
		/// </summary>
		/// <param name="barcodeNo">要获取的记录的条码编号</param>
		/// <returns>Barcode对象</returns>
		public static Barcode getByBarcodeNo( string barcodeNo ) {
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.getByBarcodeNo", barcodeNo);
		}

		/// <summary>
		/// SQ.按索引GoodsId,Color,SizeValue检索出Barcode记录．
		/// </summary>
		/// <param name="goodsId">要获取的记录的商品ID</param>
		/// <param name="color">要获取的记录的颜色</param>
		/// <param name="sizeValue">要获取的记录的尺码</param>
		/// <returns>Barcode对象</returns>
		public static Barcode getWithByGoodsIdAndColorAndSizeValue( string goodsId, string color, string sizeValue ) {
			Barcode tag = new Barcode();
			tag.GoodsId = goodsId;
			tag.Color = color;
			tag.SizeValue = sizeValue;
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.getWithByGoodsIdAndColorAndSizeValue", tag);
		}
			
		/// <summary>
		/// SQ.按条码编号查询条码资料
		/// </summary>
		/// <param name="barcodeNo">条码编号</param>
		/// <returns>条码资料</returns>
		public static Barcode getWithByBarcodeNo( string barcodeNo ) {
			return (Barcode)DatasourceContext.getTransaction().QueryForObject("Barcode.getWithByBarcodeNo", barcodeNo);
		}
			
		/// <summary>
		/// SQ.按外键GoodsId检索出BarcodeList集合．
		/// </summary>
		/// <param name="goodsId">要获取的记录的商品ID</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWithByGoodsId( string goodsId ) {
			return selectWithByGoodsId( goodsId, null );
		}

		/// <summary>
		/// SQ.按外键GoodsId检索出BarcodeList集合．
		/// </summary>
		/// <param name="goodsId">要获取的记录的商品ID</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWithByGoodsId( string goodsId, string orderBy ) {
			SqlParam param = new SqlParam();
			Barcode tag = new Barcode();
		    tag.GoodsId = goodsId;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectWithByGoodsId", param) );
		}

		/// <summary>
		/// SQ.按索引BarcodeNo检索出BarcodeList集合．
		/// </summary>
		/// <param name="barcodeNo">要获取的记录的条码编号</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWithByBarcodeNo( string barcodeNo ) {
			return selectWithByBarcodeNo( barcodeNo, null );
		}

		/// <summary>
		/// SQ.按索引BarcodeNo检索出BarcodeList集合．
		/// </summary>
		/// <param name="barcodeNo">要获取的记录的条码编号</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>BarcodeList集合</returns>
		public static BarcodeList selectWithByBarcodeNo( string barcodeNo, string orderBy ) {
			SqlParam param = new SqlParam();
			Barcode tag = new Barcode();
		    tag.BarcodeNo = barcodeNo;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectWithByBarcodeNo", param) );
		}
			
		/// <summary>
		/// SQ.按款号查询条码信息记录集
		/// </summary>
		/// <param name="goodsNo">要获取的记录的商品款号</param>
		/// <returns>条码资料集</returns>
		public static BarcodeList selectWithByGoodsNo( string goodsNo ) {
			return selectWithByGoodsNo( goodsNo, null );
		}

		/// <summary>
		/// SQ.按款号查询条码信息记录集
		/// </summary>
		/// <param name="goodsNo">要获取的记录的商品款号</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>条码资料集</returns>
		public static BarcodeList selectWithByGoodsNo( string goodsNo, string orderBy ) {
			SqlParam param = new SqlParam();
			Barcode tag = new Barcode();
		    tag.GoodsNoOfG = goodsNo;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectWithByGoodsNo", param) );
		}

		/// <summary>
		/// SQ.按尺寸1、２、３、款号返回这些组合条件的一级索引和二级索引为空条码资料记录集
		/// </summary>
		/// <param name="property1">要获取的记录的商品尺寸属性1</param>
		/// <param name="property2">要获取的记录的商品尺寸属性2</param>
		/// <param name="property3">要获取的记录的商品尺寸属性3</param>
		/// <param name="goodsNo">要获取的记录的商品款号</param>
		/// <returns>条码资料集</returns>
		public static BarcodeList selectWithByProperty1AndProperty2AndProperty3AndGoodsNo( string property1, string property2, string property3, string goodsNo ) {
			return selectWithByProperty1AndProperty2AndProperty3AndGoodsNo( property1, property2, property3, goodsNo, null );
		}

		/// <summary>
		/// SQ.按尺寸1、２、３、款号返回这些组合条件的一级索引和二级索引为空条码资料记录集
		/// </summary>
		/// <param name="property1">要获取的记录的商品尺寸属性1</param>
		/// <param name="property2">要获取的记录的商品尺寸属性2</param>
		/// <param name="property3">要获取的记录的商品尺寸属性3</param>
		/// <param name="goodsNo">要获取的记录的商品款号</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>条码资料集</returns>
		public static BarcodeList selectWithByProperty1AndProperty2AndProperty3AndGoodsNo( string property1, string property2, string property3, string goodsNo, string orderBy ) {
			SqlParam param = new SqlParam();
			Barcode tag = new Barcode();
		    tag.Property1 = property1;
		    tag.Property2 = property2;
		    tag.Property3 = property3;
		    tag.GoodsNoOfG = goodsNo;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new BarcodeList( DatasourceContext.getTransaction().QueryForList("Barcode.selectWithByProperty1AndProperty2AndProperty3AndGoodsNo", param) );
		}


		/// <summary>
		/// SQ.按条件查询这些条件下的条码Dictionary.版本
		/// </summary>
		/// <param name="where">查询条件</param>
		/// <returns>版本日期</returns>
		public static DateTime maxVersion( string where ) {
			// Returns DateTime.MinValue when the query yields null, such as when no rows match.
			return DatasourceContext.QueryForMaxVersion("Barcode.maxVersion", where);
		}

	} // end of BarcodeDO
} // end of namespace
#pragma warning restore 1591

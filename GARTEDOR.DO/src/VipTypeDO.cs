#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using GARTEDOR.MOD;
using IBatisNet.DataMapper;

namespace GARTEDOR.DO {	/// <summary>
	/// VipTypeDO(DO)
	/// 会员类别表的管理类.
	/// </summary>
	public class VipTypeDO {

		/// <summary>
		/// SQ.统计VipTypeList的记录数.
		/// </summary>
		/// <param name="cond">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <returns>记录数</returns>
		public static int count( string cond ) {
			return (int)DatasourceContext.getTransaction().QueryForObject( "VipType.count", cond );
		}
		
		/// <summary>
		/// SQ.检索出所有的VipTypeList记录.
		/// </summary>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select() {
			return select( null, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合,Dictionary.记录集.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select( string where ) {
			return select( where, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回记录下限.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select( string where, int? record1 ) {
			return select( where, null, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回指定范围的记录.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select( string where, int? record0, int? record1 ) {
			return select( where, null, record0, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合,Dictionary.记录集.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select( string where, string orderBy) {
			return select( where, orderBy, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回记录下限.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select( string where, string orderBy, int? record1 ) {
			return select( where, orderBy, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回指定范围的记录.
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList select( string where, string orderBy, int? record0, int? record1) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
			return new VipTypeList( DatasourceContext.getTransaction().QueryForList("VipType.select", param) );
		}
		
		/// <summary>
		/// SQ.按主键检索出VipType.
		/// </summary>
		/// <param name="vipTypeId">要获取的记录的会员类别编号</param>
		/// <returns>VipType对象</returns>
		public static VipType get( string vipTypeId ) {
			// Returns null when no row has this id.
			return (VipType)DatasourceContext.getTransaction().QueryForObject("VipType.get", vipTypeId);
		}

		/// <summary>
		/// SQ.检索出VipType.
		/// </summary>
		/// <param name="vipTypeId">要获取的记录的会员类别编号</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		/// <returns>VipType对象</returns>
		public static VipType get( string vipTypeId, DateTime version ) {
			VipType obj = new VipType();
			obj.VipTypeId = vipTypeId;
			obj.Version = version;
			// Returns null when the row is missing or its version differs.
			return (VipType)DatasourceContext.getTransaction().QueryForObject("VipType.get2", obj);
		}

		/// <summary>
		/// SQ.插入记录.
		/// </summary>
		/// <param name="obj">VipType对象</param>
		public static void insert( VipType obj ) {
			// Overwrites obj.Version with the current time, so the caller's object ends up holding
			// the stored stamp.
			obj.Version = DateTime.Now;
			DatasourceContext.getTransaction().Insert("VipType.insert", obj);
		}

		/// <summary>
		/// SQ.插入记录(没有版本号).
		/// </summary>
		/// <param name="obj">VipType对象</param>
		public static void insertNoVersion( VipType obj ) {
			DatasourceContext.getTransaction().Insert("VipType.insert", obj);
		}

		/// <summary>
		/// SQ.按主键条款删除一条记录.
		/// </summary>
		/// <param name="vipTypeId">要获取的记录的会员类别编号</param>
		/// <returns>删除记录数</returns>
		public static int deleteOne(string vipTypeId ) {
			return DatasourceContext.getTransaction().Delete("VipType.delete", vipTypeId);
		}
	
		/// <summary>
		/// SQ.删除指定主键的记录.
		/// </summary>
		/// <param name="vipTypeId">要获取的记录的会员类别编号</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		public static void deleteOne(string vipTypeId, DateTime version ) {
			VipType obj = new VipType();
			obj.VipTypeId = vipTypeId;
			obj.Version = version;
			// Exactly one affected row is required; 0 means the row was changed or deleted since
			// it was read.
			if( DatasourceContext.getTransaction().Delete("VipType.delete2", obj) != 1 ) {
				throw new Exception("并发更新冲突：VipType 已经被别人修改过，本次操作已取消，请核实。(代码：VipTypeDO.deleteOne)");
			}
		}

		/// <summary>
		/// SQ.WHERE条款删除记录.
		/// </summary>
		/// <param name="where">WHERE的条件语, 不能使用Dictionary.记录集.</param>
		/// <returns>删除记录数</returns>
		public static int deleteAll( string where ) {
			return DatasourceContext.getTransaction().Delete("VipType.deleteOn", where);
		}
	
		/// <summary>
		/// SQ.更新指定主键记录.
		/// </summary>
		/// <param name="obj">VipType对象</param>
		/// <returns>更新记录数</returns>
		public static int update( VipType obj ) {
			// Sets a fresh stamp without checking the stored one, so a concurrent edit is
			// overwritten.
			obj.Version = DateTime.Now;
			return DatasourceContext.getTransaction().Update("VipType.update", obj);
		}

		/// <summary>
		/// SQ.更新指定主键记录.(不修改版本号)
		/// </summary>
		/// <param name="obj">VipType对象</param>
		/// <returns>更新记录数</returns>
		public static int updateNoVersion( VipType obj ) {
			return DatasourceContext.getTransaction().Update("VipType.update", obj);
		}
	
		/// <summary>
		/// SQ.指定主键和版本更新记录.
		/// </summary>
		/// <param name="obj">VipType对象</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		public static void update( VipType obj, DateTime version ) {
			// The new stamp is set on obj and the expected old one is sent as param.Version, so
			// obj.Version no longer shows the stamp that was checked.
			obj.Version = DateTime.Now;
			SqlParam param = new SqlParam();
			param.Version = version;
			param.Tag = obj;
			// Any count other than 1 counts as a conflict, including 0 when the id does not exist.
			if( DatasourceContext.getTransaction().Update("VipType.update2", param) != 1 ) {
				throw new Exception("并发更新冲突：VipType 已经被别人修改过，本次操作已取消，请核实。(代码：VipTypeDO.update)");
			}
		}

		/// <summary>
		/// SQ.WHERE条款更新指定记录.
		/// </summary>
		/// <param name="obj">VipType对象</param>
		/// <param name="where">WHERE的条件语, 不能使用Dictionary.记录集.</param>
		/// <returns>更新记录数</returns>
		public static int updateOn( VipType obj, string where ) {
			// All matched rows receive the same new stamp, and none of their old stamps is
			// checked.
			obj.Version = DateTime.Now;
			SqlParam param = new SqlParam();
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("VipType.updateOn", param);
		}

		/// <summary>
		/// Key used by batch to match old and new records; two records count as the same row
		/// exactly when their VipTypeId strings are equal.
		/// </summary>
		private static string _pk( VipType obj ) {
			return obj.VipTypeId;
		}

		/// <summary>
		/// SQ.对记录列表进行批处理
		/// </summary>
		/// <param name="oldList"></param>
		/// <param name="newList"></param>
		public static void batch( VipTypeList oldList, VipTypeList newList ) {

			// Same sync as the barcode batch: insert keys only in newList, update changed objects
			// with keys in both, and delete keys only in oldList.
			List<VipType> insertRecords = new List<VipType>();
			List<VipType> updateRecords = new List<VipType>();
			List<VipType> deleteRecords = new List<VipType>();

			// A duplicate or null VipTypeId in oldList throws before any row is written.
			Dictionary<string, VipType> dic = new Dictionary<string, VipType>();
			if( oldList != null ) {
				foreach( VipType item in oldList ) {
					dic.Add( _pk(item), item);
				}
			}
		
			// A null newList deletes every old record, and a null oldList inserts every new one.
			Dictionary<string, VipType> dicNew = new Dictionary<string, VipType>();
			if(newList != null) {
				foreach( VipType item in newList ) {
					string pk = _pk(item);
					// A duplicate VipTypeId inside newList throws here, still before any database
					// call.
					dicNew.Add(pk, item);
					
					if(dic.ContainsKey(pk)) {
						updateRecords.Add(item);
					} else {
						insertRecords.Add(item);
					}
				}
			}

			if( oldList != null ) {
				foreach( VipType item in oldList ) {
					if( ! dicNew.ContainsKey(_pk(item)) ) {
						deleteRecords.Add(item);
					}
				}
			}
		
			// Order is deletes, updates, then inserts; a version conflict on any step throws and
			// skips the steps after it.
			foreach( VipType item in deleteRecords ) {
				VipTypeDO.deleteOne( item.VipTypeId, item.Version );
			}
			if( updateRecords.Count > 0 ) {
				foreach( VipType item in updateRecords ) {
					VipType old = (VipType)dic[_pk(item)];
					if( ! old.Equals(item) ) {
						// item.Version must still hold the stamp it was loaded with, or the update
						// throws a conflict.
						VipTypeDO.update( item, item.Version );
					}
				}
			}
			foreach( VipType item in insertRecords ) {
				VipTypeDO.insert( item );
			}
		}

		/// <summary>
		/// SQ.按主键检索出VipType,强制从数据库中获取
		/// </summary>
		/// <param name="vipTypeId">要获取的记录的会员类别编号</param>
		/// <returns>VipType对象</returns>
		public static VipType getWith( string vipTypeId ) {
			return (VipType)DatasourceContext.getTransaction().QueryForObject("VipType.getWith", vipTypeId);
		}

		/// <summary>
		/// SQ.检索出VipType,强制从数据库中获取
		/// </summary>
		/// <param name="vipTypeId">要获取的记录的会员类别编号</param>
		/// <param name="version">要获取的记录的版本日期,指定此条件可以实现Dictionary.并发更新冲突检查.</param>
		/// <returns>VipType对象</returns>
		public static VipType getWith( string vipTypeId, DateTime version ) {
			VipType obj = new VipType();
			obj.VipTypeId = vipTypeId;
			obj.Version = version;
			return (VipType)DatasourceContext.getTransaction().QueryForObject("VipType.getWith2", obj);
		}

		/// <summary>
		/// SQ.统计VipTypeList的记录数,强制从数据库中获取
		/// </summary>
		/// <param name="cond">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <returns>记录数</returns>
		public static int countWith( string cond ) {
			return (int)DatasourceContext.getTransaction().QueryForObject( "VipType.countWith", cond );
		}
		
		/// <summary>
		/// SQ.检索出所有的VipTypeList记录,强制从数据库中获取
		/// </summary>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith() {
			return selectWith( null, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合,Dictionary.记录集
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith( string where ) {
			return selectWith( where, null, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回记录下限
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith( string where, int? record1 ) {
			return selectWith( where, null, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回指定范围的记录
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith( string where, int? record0, int? record1 ) {
			return selectWith( where, null, record0, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合,Dictionary.记录集
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录集.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith( string where, string orderBy) {
			return selectWith( where, orderBy, null, null );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回记录下限
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith( string where, string orderBy, int? record1 ) {
			return selectWith( where, orderBy, 1, record1 );
		}
		
		/// <summary>
		/// SQ.WHERE语句检索出VipTypeList集合, 返回指定范围的记录
		/// </summary>
		/// <param name="where">WHERE的条件语, 可使用Dictionary.记录数.</param>
		/// <param name="orderBy">排序用的表达式, 可使用Dictionary.记录集.</param>
		/// <param name="record0">SQ.返回记录的上限.</param>
		/// <param name="record1">SQ.返回记录的下限.</param>
		/// <returns>VipTypeList集合</returns>
		public static VipTypeList selectWith( string where, string orderBy, int? record0, int? record1) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;
			return new VipTypeList( DatasourceContext.getTransaction().QueryForList("VipType.selectWith", param) );
		}
		
		/// <summary>
		/// SQ.WHERE条款更新指定记录.
		/// </summary>
		/// <param name="obj">VipType对象</param>
		/// <param name="where">WHERE的条件语, 不能使用Dictionary.记录集.</param>
		/// <returns>更新记录数</returns>
		public static int updateWithOn( VipType obj, string where ) {
			obj.Version = DateTime.Now;
			SqlParam param = new SqlParam();
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("VipType.updateWithOn", param);
		}

		/// <summary>
		/// SQ.按会员类别名称统计该名称在本表中的记录数
		/// </summary>
		/// <param name="vipTypeName">会员类别名称</param>
		/// <returns>本表中该名称的记录数(0则没有重Dictionary.)</returns>
		public static int countByVipTypeName( string vipTypeName ) {
			// The cast unboxes to int and throws if the mapped statement returns another type or
			// null.
			return (int)DatasourceContext.getTransaction().QueryForObject("VipType.countByVipTypeName", vipTypeName);
		}
			
		/// <summary>
		/// SQ.按品牌删除行
		/// </summary>
		/// <param name="vipTypeId">会员类别编号</param>
		/// <param name="companyId">品牌</param>
		/// <returns>删除行数</returns>
		public static int deleteByVipTypeIdAndCompanyId( string vipTypeId, string companyId ) {
			VipType tag = new VipType();
			tag.VipTypeId = vipTypeId;
			tag.CompanyId = companyId;
			// Both the id and the company are set on the tag, so a row whose CompanyId differs is
			// not deleted and the method returns 0; this delete checks no version stamp.
			return DatasourceContext.getTransaction().Delete("VipType.deleteByVipTypeIdAndCompanyId", tag);
		}
			
		/// <summary>
		/// SQ.按会员类别名称和品牌统计该名称在同Dictionary.品牌中的记录数
		/// </summary>
		/// <param name="vipTypeName">会员类别名称</param>
		/// <param name="companyId">品牌</param>
		/// <returns>本表中该名称的记录数(0则没有重Dictionary.)</returns>
		public static int countByVipTypeNameAndCompanyId( string vipTypeName, string companyId ) {
			VipType tag = new VipType();
			tag.VipTypeName = vipTypeName;
			tag.CompanyId = companyId;
			return (int)DatasourceContext.getTransaction().QueryForObject("VipType.countByVipTypeNameAndCompanyId", tag);
		}


		/// <summary>
		/// SQ.按品牌查询下属类别
		/// </summary>
		/// <param name="companyId">品牌</param>
		/// <returns>会员类别资料集</returns>
		public static VipTypeList selectByCompanyId( string companyId ) {
			return selectByCompanyId( companyId, null );
		}

		/// <summary>
		/// SQ.按品牌查询下属类别
		/// </summary>
		/// <param name="companyId">品牌</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>会员类别资料集</returns>
		public static VipTypeList selectByCompanyId( string companyId, string orderBy ) {
			SqlParam param = new SqlParam();
			VipType tag = new VipType();
		    tag.CompanyId = companyId;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new VipTypeList( DatasourceContext.getTransaction().QueryForList("VipType.selectByCompanyId", param) );
		}


		/// <summary>
		/// SQ.按品牌编号查询下属会员类别信息
		/// </summary>
		/// <param name="companyId">品牌编号</param>
		/// <returns>会员类别资料集</returns>
		public static VipTypeList selectWithByCompanyId( string companyId ) {
			return selectWithByCompanyId( companyId, null );
		}

		/// <summary>
		/// SQ.按品牌编号查询下属会员类别信息
		/// </summary>
		/// <param name="companyId">品牌编号</param>
		/// <param name="orderBy">排序用的表达式, 可使用记录集.</param>
		/// <returns>会员类别资料集</returns>
		public static VipTypeList selectWithByCompanyId( string companyId, string orderBy ) {
			SqlParam param = new SqlParam();
			VipType tag = new VipType();
		    tag.CompanyId = companyId;
			param.Tag = tag;
			param.OrderBy = orderBy;
			return new VipTypeList( DatasourceContext.getTransaction().QueryForList("VipType.selectWithByCompanyId", param) );
		}


		/// <summary>
		/// SQ.按品牌查询版本
		/// </summary>
		/// <param name="companyId">品牌</param>
		/// <returns>版本日期</returns>
		public static DateTime maxVersionByCompanyId( string companyId ) {
			// Returns DateTime.MinValue when the query yields null, such as for a company with no
			// rows.
			return DatasourceContext.QueryForMaxVersion("VipType.maxVersionByCompanyId", companyId);
		}

	} // end of VipTypeDO
} // end of namespace
#pragma warning restore 1591

/*
 * Gives static data access for Brand records through named "Brand.*" statements run on
 * DatasourceContext.getTransaction(), with optimistic concurrency built on the Version timestamp.
 * insert, update and updateOn stamp Version with DateTime.Now before sending, while the NoVersion
 * variants send the object untouched. The two-argument deleteOne and update pass the version the
 * caller last saw and throw when the affected-row count is not exactly 1. batch compares an old
 * and a new list by brandId and sends its work through those checked calls, so a row changed by
 * someone else since the old list was read stops the batch.
 */
namespace GARTEDOR.DO
{
	using GARTEDOR.MOD ;	
	using System ;
	using System.Collections.Generic ;
	
	/// <summary>
	/// Brand管理类,封装Brand的数据库访问操作
	/// </summary>
	public class BrandDO {  
					
		/// <summary> 统计Brand的记录数 </summary>
		public static int count( string cond ) { 
			// This is an unboxing cast, so a null or non-int result throws.
			return (int)DatasourceContext.getTransaction().QueryForObject("Brand.count",cond); 	
		}
		/// <summary> 查询Brand列表 </summary>
		public static BrandList select() {  return select(null, null, null, null); }
		public static BrandList select(string where) {  return select(where, null, null, null); }
		/// <summary>
		/// Supplying only record1 fixes the start at 1. For example, select(w, 50) sends Record0 =
		/// 1 and Record1 = 50.
		/// </summary>
		public static BrandList select(string where, int? record1 ) {  return select(where, null, 1, record1); }
		public static BrandList select(string where, int? record0, int? record1 ) {  return select(where, null, record0, record1); }
		public static BrandList select(string where, string orderBy) {  return select(where, orderBy, null, null); }		
		public static BrandList select(string where, string orderBy, int? record1 ) {  return select(where, orderBy, 1, record1);}
		public static BrandList select(string where, string orderBy, int? record0, int? record1 ) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;			
			return new BrandList(DatasourceContext.getTransaction().QueryForList("Brand.select",param)); 
		}
		/// <summary>  根据主键获得Brand实例对象</summary>
		public static Brand get(string brandId) {
			return (Brand) DatasourceContext.getTransaction().QueryForObject("Brand.get", brandId ); 
		}
		/// <summary> 根据主键和版本号获得Brand实例对象 </summary>
		public static Brand get(string brandId, DateTime version ) {
			// A Brand instance only carries the key and version as the statement's parameter, and
			// its other fields stay at their defaults.
			Brand obj = new Brand();
			obj.BrandId=brandId;
			obj.Version=version;
			return (Brand) DatasourceContext.getTransaction().QueryForObject("Brand.get2", obj ); 
		} 
		 /// <summary>  插入Brand实例对象记录 </summary>
		public static void insert(Brand obj) {
			// The caller's object is changed: after the call its Version holds the insert time.
			obj.Version = DateTime.Now;
			DatasourceContext.getTransaction().Insert("Brand.insert", obj); 
		}
		/// <summary> 无并发异常的insert </summary>
		public static void insertNoVersion(Brand obj) {
			DatasourceContext.getTransaction().Insert("Brand.insert", obj); 
		}
		/// <summary> 根据主键删除Brand记录 </summary>
		public static int deleteOne(string brandId) {
			return DatasourceContext.getTransaction().Delete( "Brand.delete", brandId );
		}
		///<summary> 删除一个对象，带并发异常检测</summary>
		public static void deleteOne(String brandId, DateTime version){
			Brand obj = new Brand();
			obj.BrandId=brandId;
			obj.Version=version;
			// A count of zero means the key is gone or its version no longer matches. Any count
			// other than 1 throws, and nothing is returned on success.
			if ( DatasourceContext.getTransaction().Delete("Brand.delete2",obj) !=1)
				throw new Exception(
				"并发更新冲突：Brand 已经被别人修改过，本次操作已取消，请核实。(代码：BrandDO.deleteOne)");  
		} 
		/// <summary> 根据where条件删除Brand记录 </summary>
		public static int deleteAll( String where ) {
			return DatasourceContext.getTransaction().Delete( "Brand.deleteOn", where ); 
		} 
		/// <summary> 更新Brand记录  </summary>
		public static int update(Brand obj) {
			obj.Version=DateTime.Now;
			return DatasourceContext.getTransaction().Update("Brand.update", obj); 
		}
		/// <summary>  无并发异常的update </summary>
		public static int updateNoVersion(Brand obj) {
			return DatasourceContext.getTransaction().Update("Brand.update", obj); 
		}
		/// <summary>  根据version进行并发异常检测，带间隙锁 </summary>
		public static void update(Brand obj, DateTime version) {
			// The stamp is written to obj before the statement runs, so obj.Version already holds
			// the new time even when the check fails and the exception is thrown.
			obj.Version=DateTime.Now;
			SqlParam param = new SqlParam(); 
			// param.Version holds the version the caller expects, and Tag holds the object with
			// its fresh stamp, so the statement receives the old and new values side by side.
			param.Version = version; 
			param.Tag = obj;
			if ( DatasourceContext.getTransaction().Update("Brand.update2", param)!=1)
				throw new Exception(
				"并发更新冲突：Brand 已经被别人修改过，本次操作已取消，请核实。(代码：BrandDO.update)"); 
			
		}
		/// <summary>  根据where 条件更新Brand记录 </summary>
		public static int updateOn(Brand obj, string where ) { 
			// Stamps obj before handing it over with the where text, so the caller's object keeps
			// the new time after the call.
			obj.Version=DateTime.Now;
			SqlParam param = new SqlParam(); 
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("Brand.updateOn", param); 
		}

		/// private 用于获得主键的字符串值
		private static string _pk(Brand obj) { 
			return obj.BrandId; 
		}		
		/// <summary> 按需求存盘，（最多）忽略一条记录 </summary> 
		public static void batch(BrandList oldList, BrandList newList) {
			List<Brand> toInsert = new List<Brand>();
			List<Brand> toUpdate = new List<Brand>(); 
			List<Brand> toDelete = new List<Brand>(); 
			// A null list counts as empty. A repeated or null brandId in either list makes
			// Dictionary.Add throw before any statement runs.
			Dictionary<String,Brand> oldMap = new Dictionary<String,Brand>();
			if (oldList != null){
				foreach(Brand obj in oldList) {
					oldMap.Add(_pk(obj),obj); 
				}
			}			
			Dictionary<String,Brand> newMap = new Dictionary<String,Brand>();
			if (newList != null){
				foreach(Brand obj in newList) {
					newMap.Add(_pk(obj),obj); 
					if (oldMap.ContainsKey(_pk(obj))){
						toUpdate.Add(obj);
					} else {
						toInsert.Add(obj);
					}
				}
			}
			if (oldList != null){
				foreach(Brand obj in  oldList) {
					if ( ! newMap.ContainsKey(_pk(obj))){
						toDelete.Add(obj); 
					}
				}
			}
			foreach(Brand obj in toDelete){
				// Uses the version from the old list. If the row changed after that list was read,
				// deleteOne throws and the remaining deletes, updates and inserts are skipped.
				deleteOne(obj.BrandId,obj.Version);   
			}
			if (toUpdate.Count > 0){ 
				foreach(Brand obj in toUpdate){
					if ( ! oldMap[_pk(obj)].Equals(obj)){
						// obj.Version is read as the argument before update overwrites it with
						// DateTime.Now, so the check uses the version the new object came with.
						// For example, if an object read at version T is edited, update matches T
						// and then holds a new stamp in obj.
						update(obj,obj.Version);
					}
				}
			}
			foreach(Brand obj in toInsert){
				// New objects go through insert, so each receives a fresh Version stamp.
				insert(obj); 
			} 
		}
					
		/// <summary>  根据brandName获得Brand实例对象</summary>
		public static Brand getByBrandName(string brandName ) {
			return (Brand) DatasourceContext.getTransaction().QueryForObject("Brand.getByBrandName", brandName ); 
		}
					
		/// <summary> 获得Brand where brandId = ? and version = ? and companyId = ? </summary>
        public static Brand getByBrandIdAndVersionAndCompanyId(string brandId, DateTime version, string companyId)
		{
			// A Brand object is used only to carry the three values the statement matches on.
			Brand para = new Brand();
			para.BrandId = brandId;
			para.Version = version;
			para.CompanyId = companyId;
			return (Brand) DatasourceContext.getTransaction().QueryForObject("Brand.getByBrandIdAndVersionAndCompanyId", para); 
		}
					
		/// <summary> 删除Branddelete from Brand where brandId = ? and version = ? and companyId = ? </summary>
        public static int deleteByBrandIdAndVersionAndCompanyId(string brandId, DateTime version, string companyId)
		{
			Brand para = new Brand();
			para.BrandId = brandId;
			para.Version = version;
			para.CompanyId = companyId;
			// Returns the statement's count unchecked, unlike deleteOne(String, DateTime), which
			// throws on any count other than 1.
			return DatasourceContext.getTransaction().Delete("Brand.deleteByBrandIdAndVersionAndCompanyId", para); 
		}

					
		///<summary>获得the_version的最大值， where 是限定条件；
		///一般由两部分组成：fk=fvalue, version&gt;version_of_ui，例如：nation='Han' and version&gt;100。
		///如果没有记录，返回new Date(0)</summary>
		public static DateTime maxVersion(string where){
			// Returns DateTime.MinValue when the query yields null, such as when no rows match.
			return DatasourceContext.QueryForMaxVersion("Brand.maxVersion",where);
		} 
		
	}
}

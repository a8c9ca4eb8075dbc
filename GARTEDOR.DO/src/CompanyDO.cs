/*
 * Gives static data access for Company records through named "Company.*" statements run on
 * DatasourceContext.getTransaction(). It uses the same version-stamp scheme as BrandDO: stamped
 * inserts and updates, a checked delete and update that throw on any row count other than 1, and
 * unchecked NoVersion variants. batch turns the difference between an old and a new list, keyed by
 * comId, into checked deletes, checked updates and stamped inserts. getWith, countWith, selectWith
 * and updateWithOn mirror the plain methods but call separate "With" statements. Lookups by comId,
 * comNo and parentId complete the class, and the comId and parentId lookups return lists.
 */
namespace GARTEDOR.DO
{
	using GARTEDOR.MOD ;	
	using System ;
	using System.Collections.Generic ;
	
	/// <summary>
	/// Company管理类,封装Company的数据库访问操作
	/// </summary>
	public class CompanyDO {  
					
		/// <summary> 统计Company的记录数 </summary>
		public static int count( string cond ) { 
			// This is an unboxing cast, so a null or non-int result throws.
			return (int)DatasourceContext.getTransaction().QueryForObject("Company.count",cond); 	
		}
		/// <summary> 查询Company列表 </summary>
		public static CompanyList select() {  return select(null, null, null, null); }
		public static CompanyList select(string where) {  return select(where, null, null, null); }
		/// <summary>
		/// When only record1 is given, the range begins at 1. For example, select(w, 10) sends
		/// Record0 = 1 and Record1 = 10.
		/// </summary>
		public static CompanyList select(string where, int? record1 ) {  return select(where, null, 1, record1); }
		public static CompanyList select(string where, int? record0, int? record1 ) {  return select(where, null, record0, record1); }
		public static CompanyList select(string where, string orderBy) {  return select(where, orderBy, null, null); }		
		public static CompanyList select(string where, string orderBy, int? record1 ) {  return select(where, orderBy, 1, record1);}
		public static CompanyList select(string where, string orderBy, int? record0, int? record1 ) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;			
			return new CompanyList(DatasourceContext.getTransaction().QueryForList("Company.select",param)); 
		}
		/// <summary>  根据主键获得Company实例对象</summary>
		public static Company get(string comId) {
			return (Company) DatasourceContext.getTransaction().QueryForObject("Company.get", comId ); 
		}
		/// <summary> 根据主键和版本号获得Company实例对象 </summary>
		public static Company get(string comId, DateTime version ) {
			// A Company object only carries the key and expected version to the statement.
			Company obj = new Company();
			obj.ComId=comId;
			obj.Version=version;
			return (Company) DatasourceContext.getTransaction().QueryForObject("Company.get2", obj ); 
		} 
		 /// <summary>  插入Company实例对象记录 </summary>
		public static void insert(Company obj) {
			// Mutates the caller's object: its Version becomes the insert time.
			obj.Version = DateTime.Now;
			DatasourceContext.getTransaction().Insert("Company.insert", obj); 
		}
		/// <summary> 无并发异常的insert </summary>
		public static void insertNoVersion(Company obj) {
			// Sends obj with whatever Version the caller has already set.
			DatasourceContext.getTransaction().Insert("Company.insert", obj); 
		}
		/// <summary> 根据主键删除Company记录 </summary>
		public static int deleteOne(string comId) {
			return DatasourceContext.getTransaction().Delete( "Company.delete", comId );
		}
		///<summary> 删除一个对象，带并发异常检测</summary>
		public static void deleteOne(String comId, DateTime version){
			Company obj = new Company();
			obj.ComId=comId;
			obj.Version=version;
			// Throws on any count other than 1. A count of zero means the row is missing or its
			// version has moved on.
			if ( DatasourceContext.getTransaction().Delete("Company.delete2",obj) !=1)
				throw new Exception(
				"并发更新冲突：Company 已经被别人修改过，本次操作已取消，请核实。(代码：CompanyDO.deleteOne)");  
		} 
		/// <summary> 根据where条件删除Company记录 </summary>
		public static int deleteAll( String where ) {
			return DatasourceContext.getTransaction().Delete( "Company.deleteOn", where ); 
		} 
		/// <summary> 更新Company记录  </summary>
		public static int update(Company obj) {
			obj.Version=DateTime.Now;
			return DatasourceContext.getTransaction().Update("Company.update", obj); 
		}
		/// <summary>  无并发异常的update </summary>
		public static int updateNoVersion(Company obj) {
			return DatasourceContext.getTransaction().Update("Company.update", obj); 
		}
		/// <summary>  根据version进行并发异常检测，带间隙锁 </summary>
		public static void update(Company obj, DateTime version) {
			// obj.Version changes before the statement runs and stays changed even when the check
			// fails and the exception is raised.
			obj.Version=DateTime.Now;
			SqlParam param = new SqlParam(); 
			// The expected old version travels in param.Version, and the object with its new stamp
			// travels in Tag.
			param.Version = version; 
			param.Tag = obj;
			if ( DatasourceContext.getTransaction().Update("Company.update2", param)!=1)
				throw new Exception(
				"并发更新冲突：Company 已经被别人修改过，本次操作已取消，请核实。(代码：CompanyDO.update)"); 
			
		}
		/// <summary>  根据where 条件更新Company记录 </summary>
		public static int updateOn(Company obj, string where ) { 
			// The caller's object keeps the new stamp after the call.
			obj.Version=DateTime.Now;
			SqlParam param = new SqlParam(); 
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("Company.updateOn", param); 
		}

		/// private 用于获得主键的字符串值
		private static string _pk(Company obj) { 
			return obj.ComId; 
		}		
		/// <summary> 按需求存盘，（最多）忽略一条记录 </summary> 
		public static void batch(CompanyList oldList, CompanyList newList) {
			List<Company> toInsert = new List<Company>();
			List<Company> toUpdate = new List<Company>(); 
			List<Company> toDelete = new List<Company>(); 
			// A null list is taken as empty. A duplicate or null comId throws from Dictionary.Add
			// before anything is written.
			Dictionary<String,Company> oldMap = new Dictionary<String,Company>();
			if (oldList != null){
				foreach(Company obj in oldList) {
					oldMap.Add(_pk(obj),obj); 
				}
			}			
			Dictionary<String,Company> newMap = new Dictionary<String,Company>();
			if (newList != null){
				foreach(Company obj in newList) {
					newMap.Add(_pk(obj),obj); 
					// For example, old {X, Y} and new {Y, Z} put Y in toUpdate and Z in toInsert,
					// and the pass below adds X to toDelete.
					if (oldMap.ContainsKey(_pk(obj))){
						toUpdate.Add(obj);
					} else {
						toInsert.Add(obj);
					}
				}
			}
			// A second pass is needed because newMap holds every new key only after the loop above
			// has finished.
			if (oldList != null){
				foreach(Company obj in  oldList) {
					if ( ! newMap.ContainsKey(_pk(obj))){
						toDelete.Add(obj); 
					}
				}
			}
			foreach(Company obj in toDelete){
				// Each delete is checked against the old list's version. A conflict throws and
				// skips every later step, while statements already issued stay on the transaction.
				deleteOne(obj.ComId,obj.Version);   
			}
			if (toUpdate.Count > 0){ 
				foreach(Company obj in toUpdate){
					// Pairs the old object's Equals reports as equal are skipped. For changed
					// pairs, obj.Version is evaluated as the argument before update restamps obj.
					if ( ! oldMap[_pk(obj)].Equals(obj)){
						update(obj,obj.Version);
					}
				}
			}
			foreach(Company obj in toInsert){
				// Inserted objects get a fresh Version from insert.
				insert(obj); 
			} 
		}
			/// <summary>  获得记录，同时锁定相关记录直到事务结束</summary>
/// <param name="comId">comId</param>
		public static Company getWith(
 string comId		
		) {

			// Passes the same key-only parameter as get but runs the separate Company.getWith
			// statement.
			return (Company) DatasourceContext.getTransaction().QueryForObject("Company.getWith", comId ); 

		}
					
		/// <summary> 统计Company的记录数, 同时锁定相关记录直到事务结束 </summary>
		public static int countWith( string cond ) { 
			return (int)DatasourceContext.getTransaction().QueryForObject("Company.countWith",cond); 	
		}
		/// <summary> 查询Company列表, 同时锁定相关记录直到事务结束 </summary>
		public static CompanyList selectWith() {  return selectWith(null, null, null, null); }
		public static CompanyList selectWith(string where) {  return selectWith(where, null, null, null); }
		public static CompanyList selectWith(string where, int? record1 ) {  return selectWith(where, null, 1, record1); }
		public static CompanyList selectWith(string where, int? record0, int? record1 ) {  return selectWith(where, null, record0, record1); }
		public static CompanyList selectWith(string where, string orderBy) {  return selectWith(where, orderBy, null, null); }		
		public static CompanyList selectWith(string where, string orderBy, int? record1 ) {  return selectWith(where, orderBy, 1, record1);}
		/// <summary>
		/// Builds the same SqlParam as select; only the statement name, Company.selectWith,
		/// differs.
		/// </summary>
		public static CompanyList selectWith(string where, string orderBy, int? record0, int? record1 ) {
			SqlParam param = new SqlParam();
			param.Where = where;
			param.OrderBy = orderBy;
			param.Record0 = record0;
			param.Record1 = record1;			
			return new CompanyList(DatasourceContext.getTransaction().QueryForList("Company.selectWith",param)); 
		}
		/// <summary>  根据主键和版本号获得Company实例对象, 同时锁定相关记录直到事务结束 </summary>
		public static Company getWith(string comId, DateTime version) {
			Company obj = new Company();
			obj.ComId=comId;
			obj.Version=version;
			// Carries the key and version in a Company object, the same way get(comId, version)
			// does.
			return (Company) DatasourceContext.getTransaction().QueryForObject("Company.getWith2", obj ); 
		} 
		/// <summary> 根据where 条件更新Company记录, 同时锁定相关记录直到事务结束 </summary>
		public static int updateWithOn(Company obj, string where ) { 
			// Stamps Version the same way updateOn does and returns the row count unchecked.
			obj.Version=DateTime.Now;
			SqlParam param = new SqlParam(); 
			param.Tag = obj;
			param.Where = where;
			return DatasourceContext.getTransaction().Update("Company.updateWithOn", param);
		}
					
		/// <summary> 查询Company列表 comId </summary>
        public static CompanyList selectByComId(string comId) 
		{  
			// Passes a null orderBy.
			return selectByComId(comId,null); 
		}
        public static CompanyList selectByComId(string comId, string orderBy)
		{
			// Unlike get, the comId is wrapped in a Company object placed in Tag alongside
			// OrderBy, and the result is a list rather than a single object.
			SqlParam param = new SqlParam(); 
			Company entity = new Company();
			entity.ComId = comId;
			param.Tag = entity;
			param.OrderBy=orderBy;
			return new CompanyList(DatasourceContext.getTransaction().QueryForList("Company.selectByComId", param)); 
		}
					
		/// <summary>  根据comNo获得Company实例对象</summary>
		public static Company getByComNo(string comNo ) {
			// The cast gives null when the statement yields null.
			return (Company) DatasourceContext.getTransaction().QueryForObject("Company.getByComNo", comNo ); 
		}
					
		/// <summary> 查询Company列表 parentId </summary>
        public static CompanyList selectByParentId(string parentId) 
		{  
			return selectByParentId(parentId,null); 
		}
        public static CompanyList selectByParentId(string parentId, string orderBy)
		{
			// parentId travels inside a Company object in Tag, with OrderBy beside it, so the
			// statement reads it from the object rather than as a bare string.
			SqlParam param = new SqlParam(); 
			Company entity = new Company();
			entity.ParentId = parentId;
			param.Tag = entity;
			param.OrderBy=orderBy;
			return new CompanyList(DatasourceContext.getTransaction().QueryForList("Company.selectByParentId", param)); 
		}

					
		///<summary>获得the_version的最大值， where 是限定条件；
		///一般由两部分组成：fk=fvalue, version&gt;version_of_ui，例如：nation='Han' and version&gt;100。
		///如果没有记录，返回new Date(0)</summary>
		public static DateTime maxVersion(string where){
			// Returns DateTime.MinValue when the query yields null, such as when no rows match.
			return DatasourceContext.QueryForMaxVersion("Company.maxVersion",where);
		} 
		
	}
}

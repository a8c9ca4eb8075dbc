/*
 * Gives typed, static access to remote PosConfig operations by packing each method's parameters
 * into an object array and passing it, with a fixed operation name, to the inherited Call<T>.
 * Records are keyed by a string pkId. Beside the get, count and select forms and their "With"
 * twins, the region adds lookups by empId, a count by companyId, and two queries that return a
 * DateTime rather than records. The class is abstract, declares no fields and shares no state
 * between calls; only Count(where) and Select(where) check their input.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///PosConfig的proxy
    ///</summary>
    public abstract class PosConfigProxy:ProxyBase
    {
    /// <summary>
    /// pkId is a string and is sent as the only array element.
    /// </summary>
    public static GARTEDOR.MOD.PosConfig Get(string  pkId)
        {
            return Call<GARTEDOR.MOD.PosConfig>("PosConfigDO.get", new object[] {pkId});
        }

    public static GARTEDOR.MOD.PosConfig Get(string  pkId,DateTime version)
        {
            return Call<GARTEDOR.MOD.PosConfig>("PosConfigDO.get", new object[] {pkId});
        }

    /// <summary>
    /// Sends no argument array; Count(where) falls back here when its filter is null or empty.
    /// </summary>
    public static int Count()
        {
            return Call<int>("PosConfigDO.count");
        }

     public static int Count(string where)
        {
          // Example: Count("") and Count(null) call Count(), but Count("  ") sends the whitespace
          // string unchanged.
          if(string.IsNullOrEmpty(where)) return Count();
            return Call<int>("PosConfigDO.count", new object[] {where});
        }

     public static GARTEDOR.MOD.PosConfigList Select()
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select");
        }

    public static GARTEDOR.MOD.PosConfigList Select( string where)
        {
          // A null or empty filter becomes the argument-less select call, matching Count(where).
          if(string.IsNullOrEmpty(where)) return Select();
           return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select", new object[] {where});
        }

    /// <summary>
    /// This and the later overloads send where unchanged, so null reaches the array as a null
    /// element.
    /// </summary>
    public static GARTEDOR.MOD.PosConfigList Select( string where,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select", new object[] {where,record1});
        }

    public static GARTEDOR.MOD.PosConfigList Select( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select", new object[] {where,record0,record1});
        }


    /// <summary>
    /// Select(w, 5) resolves to the int overload and Select(w, "col") to this one; both arrays have
    /// two elements under the same operation name.
    /// </summary>
    public static GARTEDOR.MOD.PosConfigList Select(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select", new object[] {where,orderBy});
        }

    public static GARTEDOR.MOD.PosConfigList Select(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select", new object[] {where,orderBy,record1});
        }

    /// <summary>
    /// All seven Select overloads share the name "PosConfigDO.select" and keep the order where,
    /// orderBy, record0, record1 for whichever are present.
    /// </summary>
    public static GARTEDOR.MOD.PosConfigList Select(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.select", new object[] {where,orderBy,record0,record1});

        }
    #region extends method
        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="pkId">自增ID</param>
    public static GARTEDOR.MOD.PosConfig GetWith(string  pkId)
        {
            return Call<GARTEDOR.MOD.PosConfig>("PosConfigDO.getWith", new object[] {pkId});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="pkId">自增ID</param>
    public static GARTEDOR.MOD.PosConfig GetWith(string  pkId,DateTime version)
        {
            // version is sent after pkId as the second element.
            return Call<GARTEDOR.MOD.PosConfig>("PosConfigDO.getWith", new object[] {pkId,version});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static int CountWith( string where)
        {
            // Unlike Count(where), CountWith has no fallback and sends where even when null or
            // empty.
            return Call<int>("PosConfigDO.countWith", new object[] {where});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
    public static GARTEDOR.MOD.PosConfigList SelectWith()
        {
            // Sends no argument array, like Select().
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith");
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.PosConfigList SelectWith(string  where)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith", new object[] {where});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.PosConfigList SelectWith( string where,int record1)
        {
            // The selectWith overloads repeat the Select shapes element for element under a
            // different operation name.
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith", new object[] {where,record1});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.PosConfigList SelectWith( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith", new object[] {where,record0,record1});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.PosConfigList SelectWith(string  where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith", new object[] {where,orderBy});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.PosConfigList SelectWith(string  where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith", new object[] {where,orderBy,record1});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.PosConfigList SelectWith(string  where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.PosConfigList>("PosConfigDO.selectWith", new object[] {where,orderBy,record0,record1});

        }

        /// <summary>
        /// 根据工号获取PosConfig
        /// </summary>
        /// <param name="empId">工号</param>
    public static GARTEDOR.MOD.PosConfig GetByEmpId(string empId)
        {
            // Looks up by empId rather than pkId, under its own operation name getByEmpId;
            // getWithByEmpId below takes the same single argument.
            return Call<GARTEDOR.MOD.PosConfig>("PosConfigDO.getByEmpId", new object[] {empId});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="empId">员工工号</param>
    public static GARTEDOR.MOD.PosConfig GetWithByEmpId(string empId)
        {
            return Call<GARTEDOR.MOD.PosConfig>("PosConfigDO.getWithByEmpId", new object[] {empId});
        }

        /// <summary>
        /// 根据公司获取PosConfig
        /// </summary>
        /// <param name="companyId">所属公司</param>
    public static int CountWithByCompanyId(string companyId)
        {
            // Returns an int count; only companyId is sent, with no filter string.
            return Call<int>("PosConfigDO.countWithByCompanyId", new object[] {companyId});
        }

        /// <summary>
        /// 获取PosConfig
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static System.DateTime MaxVersion(string where)
        {
            // Call<DateTime> fixes the result to a value type, so callers get a DateTime, never
            // null, for the given where filter.
            return Call<System.DateTime>("PosConfigDO.maxVersion", new object[] {where});
        }

        /// <summary>
        /// 根据公司获取PosConfig
        /// </summary>
        /// <param name="companyId">所属公司</param>
    public static System.DateTime MaxWithVersionByCompanyId(string companyId)
        {
            // Same DateTime result as MaxVersion, but keyed by companyId instead of a where filter
            // and sent under maxWithVersionByCompanyId.
            return Call<System.DateTime>("PosConfigDO.maxWithVersionByCompanyId", new object[] {companyId});
        }

    #endregion
    }
}

/*
 * Gives typed, static access to remote Property1Group operations: each method packs its parameters
 * into an object array and hands it, with a fixed operation name, to the inherited Call<T>. Groups
 * are keyed by a string groupId, and there is a single Get overload with no version parameter. The
 * region adds lookups by the pair groupNo and companyId, one returning a single group and two
 * returning lists. The class is abstract and holds no state.
 */
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///Property1Group的proxy
    ///</summary>
    public abstract class Property1GroupProxy:ProxyBase
    {
    public static GARTEDOR.MOD.Property1Group Get(string  groupId)
        {
            return Call<GARTEDOR.MOD.Property1Group>("Property1GroupDO.get", new object[] {groupId});
        }

    /// <summary>
    /// Sends no argument array; reached directly or from Count(where) with a null or empty filter.
    /// </summary>
    public static int Count()
        {
            return Call<int>("Property1GroupDO.count");
        }

     public static int Count(string where)
        {
          // Example: Count(null) and Count("") return Count(), while any non-empty string, even a
          // single space, is sent as the filter.
          if(string.IsNullOrEmpty(where)) return Count();
            return Call<int>("Property1GroupDO.count", new object[] {where});
        }

     public static GARTEDOR.MOD.Property1GroupList Select()
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select");
        }

    public static GARTEDOR.MOD.Property1GroupList Select( string where)
        {
          // Same fallback: a null or empty where becomes the argument-less select.
          if(string.IsNullOrEmpty(where)) return Select();
           return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select", new object[] {where});
        }

    /// <summary>
    /// The remaining Select overloads send where as is, without the null or empty check.
    /// </summary>
    public static GARTEDOR.MOD.Property1GroupList Select( string where,int record1)
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select", new object[] {where,record1});
        }

    public static GARTEDOR.MOD.Property1GroupList Select( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select", new object[] {where,record0,record1});
        }


    public static GARTEDOR.MOD.Property1GroupList Select(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select", new object[] {where,orderBy});
        }

    public static GARTEDOR.MOD.Property1GroupList Select(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select", new object[] {where,orderBy,record1});
        }

    public static GARTEDOR.MOD.Property1GroupList Select(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.select", new object[] {where,orderBy,record0,record1});

        }
    #region extends method
        /// <summary>
        /// 根据规则编号与所属公司获取数据
        /// </summary>
        /// <param name="groupNo">规则编号</param>
        /// <param name="companyId">所属公司</param>
    public static GARTEDOR.MOD.Property1Group GetWithByGroupNoAndCompanyId(string groupNo,string companyId)
        {
            // Both strings are sent as given, groupNo first and companyId second, and the result
            // is a single group rather than a list.
            return Call<GARTEDOR.MOD.Property1Group>("Property1GroupDO.getWithByGroupNoAndCompanyId", new object[] {groupNo,companyId});
        }

        /// <summary>
        /// 根据规则编号与所属公司获取数据集合
        /// </summary>
        /// <param name="groupNo">规则编号</param>
        /// <param name="companyId">所属公司</param>
    public static GARTEDOR.MOD.Property1GroupList SelectWithByGroupNoAndCompanyId(string groupNo,string companyId)
        {
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.selectWithByGroupNoAndCompanyId", new object[] {groupNo,companyId});
        }

        /// <summary>
        /// 根据规则编号与所属公司获取数据集合
        /// </summary>
        /// <param name="groupNo">规则编号</param>
        /// <param name="companyId">所属公司</param>
    public static GARTEDOR.MOD.Property1GroupList SelectWithByGroupNoAndCompanyId(string groupNo,string companyId,string orderBy)
        {
            // Shares the operation name with the two-argument overload; orderBy is the third
            // element.
            return Call<GARTEDOR.MOD.Property1GroupList>("Property1GroupDO.selectWithByGroupNoAndCompanyId", new object[] {groupNo,companyId,orderBy});
        }

    #endregion
    }
}

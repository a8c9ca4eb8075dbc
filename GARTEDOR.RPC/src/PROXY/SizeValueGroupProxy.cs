/*
 * Gives typed, static access to remote SizeValueGroup operations: each method packs its parameters
 * into an object array and passes it, with a fixed operation name, to the inherited Call<T>.
 * Groups are keyed by a string groupId. The region adds lookups by the pair groupNo and companyId,
 * one returning a single group and two returning lists, with no "With" twins of get, count or
 * select. The class is abstract and keeps no state.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///SizeValueGroup的proxy
    ///</summary>
    public abstract class SizeValueGroupProxy:ProxyBase
    {
    public static GARTEDOR.MOD.SizeValueGroup Get(string  groupId)
        {
            return Call<GARTEDOR.MOD.SizeValueGroup>("SizeValueGroupDO.get", new object[] {groupId});
        }

    public static GARTEDOR.MOD.SizeValueGroup Get(string  groupId,DateTime version)
        {
            return Call<GARTEDOR.MOD.SizeValueGroup>("SizeValueGroupDO.get", new object[] {groupId});
        }

    /// <summary>
    /// Sends no argument array; Count(where) lands here for a null or empty filter.
    /// </summary>
    public static int Count()
        {
            return Call<int>("SizeValueGroupDO.count");
        }

     public static int Count(string where)
        {
          // Example: Count(null) and Count("") become Count(), while Count(" ") is sent with the
          // space as the filter.
          if(string.IsNullOrEmpty(where)) return Count();
            return Call<int>("SizeValueGroupDO.count", new object[] {where});
        }

     public static GARTEDOR.MOD.SizeValueGroupList Select()
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select");
        }

    public static GARTEDOR.MOD.SizeValueGroupList Select( string where)
        {
          // A null or empty filter becomes the argument-less select, as in Count(where).
          if(string.IsNullOrEmpty(where)) return Select();
           return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select", new object[] {where});
        }

    /// <summary>
    /// This and the later overloads send where unchanged, so null stays a null array element.
    /// </summary>
    public static GARTEDOR.MOD.SizeValueGroupList Select( string where,int record1)
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select", new object[] {where,record1});
        }

    public static GARTEDOR.MOD.SizeValueGroupList Select( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select", new object[] {where,record0,record1});
        }


    /// <summary>
    /// Select(w, 1) binds to the int overload and Select(w, "x") to this one, both sent as
    /// two-element arrays under the same name.
    /// </summary>
    public static GARTEDOR.MOD.SizeValueGroupList Select(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select", new object[] {where,orderBy});
        }

    public static GARTEDOR.MOD.SizeValueGroupList Select(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select", new object[] {where,orderBy,record1});
        }

    public static GARTEDOR.MOD.SizeValueGroupList Select(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.select", new object[] {where,orderBy,record0,record1});

        }
    #region extends method
        /// <summary>
        /// 根据规则编号与所属公司获取数据
        /// </summary>
        /// <param name="groupNo">规则编号</param>
        /// <param name="companyId">所属公司</param>
    public static GARTEDOR.MOD.SizeValueGroup GetWithByGroupNoAndCompanyId(string groupNo,string companyId)
        {
            // groupNo is sent first and companyId second, as given, and a single group comes back
            // rather than a list.
            return Call<GARTEDOR.MOD.SizeValueGroup>("SizeValueGroupDO.getWithByGroupNoAndCompanyId", new object[] {groupNo,companyId});
        }

        /// <summary>
        /// 根据规则编号与所属公司获取数据集合
        /// </summary>
        /// <param name="groupNo">规则编号</param>
        /// <param name="companyId">所属公司</param>
    public static GARTEDOR.MOD.SizeValueGroupList SelectWithByGroupNoAndCompanyId(string groupNo,string companyId)
        {
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.selectWithByGroupNoAndCompanyId", new object[] {groupNo,companyId});
        }

        /// <summary>
        /// 根据规则编号与所属公司获取数据集合
        /// </summary>
        /// <param name="groupNo">规则编号</param>
        /// <param name="companyId">所属公司</param>
    public static GARTEDOR.MOD.SizeValueGroupList SelectWithByGroupNoAndCompanyId(string groupNo,string companyId,string orderBy)
        {
            // Same operation name as the two-argument overload, with orderBy added as the third
            // element.
            return Call<GARTEDOR.MOD.SizeValueGroupList>("SizeValueGroupDO.selectWithByGroupNoAndCompanyId", new object[] {groupNo,companyId,orderBy});
        }

    #endregion
    }
}

/*
 * Gives typed, static access to remote MonthlyStockDetail operations: each method packs its
 * parameters into an object array and passes it, with a fixed operation name, to the inherited
 * Call<T>, returning what Call yields. The class is abstract, declares no fields and keeps no
 * state between calls. Plain get, count and select operations come first, and the region below
 * repeats the same shapes under "With" names. Only Count(where) and Select(where) look at their
 * input, sending the argument-less call when the filter is null or empty.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///MonthlyStockDetail的proxy
    ///</summary>
    public abstract class MonthlyStockDetailProxy:ProxyBase
    {
    /// <summary>
    /// The key is an int here, so it is boxed into the object array as its single element.
    /// </summary>
    public static GARTEDOR.MOD.MonthlyStockDetail Get(int detailId)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetail>("MonthlyStockDetailDO.get", new object[] {detailId});
        }

    public static GARTEDOR.MOD.MonthlyStockDetail Get(int detailId,DateTime version)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetail>("MonthlyStockDetailDO.get", new object[] {detailId});
        }

    /// <summary>
    /// Sends no argument array at all; Count(where) also lands here for a null or empty filter.
    /// </summary>
    public static int Count()
        {
            return Call<int>("MonthlyStockDetailDO.count");
        }

     public static int Count(string where)
        {
          // Example: Count(null) and Count("") both become Count(), while Count(" ") is not empty
          // and sends the blank string as the filter.
          if(string.IsNullOrEmpty(where)) return Count();
            return Call<int>("MonthlyStockDetailDO.count", new object[] {where});
        }

     public static GARTEDOR.MOD.MonthlyStockDetailList Select()
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select");
        }

    public static GARTEDOR.MOD.MonthlyStockDetailList Select( string where)
        {
          // Same fallback as Count(where): a null or empty filter turns into the argument-less
          // select call.
          if(string.IsNullOrEmpty(where)) return Select();
           return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select", new object[] {where});
        }

    /// <summary>
    /// From here on, where is sent unchanged, so a null filter becomes a null array element instead
    /// of falling back to Select().
    /// </summary>
    public static GARTEDOR.MOD.MonthlyStockDetailList Select( string where,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select", new object[] {where,record1});
        }

    public static GARTEDOR.MOD.MonthlyStockDetailList Select( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select", new object[] {where,record0,record1});
        }


    /// <summary>
    /// Select(w, 10) binds to the int overload and Select(w, "x") to this one; both send two
    /// elements under the same name and differ only in the second element's type.
    /// </summary>
    public static GARTEDOR.MOD.MonthlyStockDetailList Select(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select", new object[] {where,orderBy});
        }

    public static GARTEDOR.MOD.MonthlyStockDetailList Select(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select", new object[] {where,orderBy,record1});
        }

    /// <summary>
    /// Every Select overload keeps where first and, when present, orderBy, record0 and record1
    /// after it in that order.
    /// </summary>
    public static GARTEDOR.MOD.MonthlyStockDetailList Select(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.select", new object[] {where,orderBy,record0,record1});

        }
    #region extends method
        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="detailId">明细</param>
    public static GARTEDOR.MOD.MonthlyStockDetail GetWith(int detailId)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetail>("MonthlyStockDetailDO.getWith", new object[] {detailId});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="detailId">明细</param>
    public static GARTEDOR.MOD.MonthlyStockDetail GetWith(int detailId,DateTime version)
        {
            // version travels after detailId as the second array element.
            return Call<GARTEDOR.MOD.MonthlyStockDetail>("MonthlyStockDetailDO.getWith", new object[] {detailId,version});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static int CountWith( string where)
        {
            // There is no argument-less countWith overload, and where is sent even when null or
            // empty.
            return Call<int>("MonthlyStockDetailDO.countWith", new object[] {where});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith()
        {
            // Like Select(), this sends no argument array.
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith");
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith(string  where)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith", new object[] {where});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith( string where,int record1)
        {
            // This and the following overloads mirror the matching Select overloads element for
            // element, only under the selectWith name and with no null or empty check on where.
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith", new object[] {where,record1});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith", new object[] {where,record0,record1});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith(string  where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith", new object[] {where,orderBy});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith(string  where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith", new object[] {where,orderBy,record1});
        }

        /// <summary>
        /// 获取MonthlyStockDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.MonthlyStockDetailList SelectWith(string  where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.MonthlyStockDetailList>("MonthlyStockDetailDO.selectWith", new object[] {where,orderBy,record0,record1});

        }

    #endregion
    }
}

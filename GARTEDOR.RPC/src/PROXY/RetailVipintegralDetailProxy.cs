/*
 * Gives typed, static access to remote RetailVipintegralDetail operations: every method packs its
 * parameters into an object array and passes it, with a fixed operation name, to the inherited
 * Call<T>, returning what Call yields. Records are keyed by a string detailId. Besides get, count
 * and select and their "With" twins, the region adds list lookups by billId and two sums that
 * return a double, one keyed by refBillId and one by billId. The class is abstract and keeps no
 * state; only Count(where) and Select(where) inspect their arguments.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///RetailVipintegralDetail的proxy
    ///</summary>
    public abstract class RetailVipintegralDetailProxy:ProxyBase
    {
    /// <summary>
    /// detailId is a string, sent as the sole array element.
    /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetail Get(string  detailId)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetail>("RetailVipintegralDetailDO.get", new object[] {detailId});
        }

    public static GARTEDOR.MOD.RetailVipintegralDetail Get(string  detailId,DateTime version)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetail>("RetailVipintegralDetailDO.get", new object[] {detailId});
        }

    /// <summary>
    /// Sends no argument array; Count(where) comes here when its filter is null or empty.
    /// </summary>
    public static int Count()
        {
            return Call<int>("RetailVipintegralDetailDO.count");
        }

     public static int Count(string where)
        {
          // Example: Count("") and Count(null) call Count(); Count(" ") is not empty and sends the
          // single space as the filter.
          if(string.IsNullOrEmpty(where)) return Count();
            return Call<int>("RetailVipintegralDetailDO.count", new object[] {where});
        }

     public static GARTEDOR.MOD.RetailVipintegralDetailList Select()
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select");
        }

    public static GARTEDOR.MOD.RetailVipintegralDetailList Select( string where)
        {
          // A null or empty filter becomes the argument-less select, as in Count(where).
          if(string.IsNullOrEmpty(where)) return Select();
           return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select", new object[] {where});
        }

    /// <summary>
    /// From this overload on, where is sent as is, so null is passed as a null element rather than
    /// falling back.
    /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetailList Select( string where,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select", new object[] {where,record1});
        }

    public static GARTEDOR.MOD.RetailVipintegralDetailList Select( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select", new object[] {where,record0,record1});
        }


    /// <summary>
    /// Select(w, 20) binds to the int overload and Select(w, "x") to this one; both send two
    /// elements under one operation name, differing in the second element's type.
    /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetailList Select(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select", new object[] {where,orderBy});
        }

    public static GARTEDOR.MOD.RetailVipintegralDetailList Select(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select", new object[] {where,orderBy,record1});
        }

    /// <summary>
    /// Every Select overload keeps where first, followed by orderBy, record0 and record1 in that
    /// order when present.
    /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetailList Select(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.select", new object[] {where,orderBy,record0,record1});

        }
    #region extends method
        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="detailId">主键</param>
    public static GARTEDOR.MOD.RetailVipintegralDetail GetWith(string  detailId)
        {
            // getWith takes the same single key as Get but goes to a separate operation name.
            return Call<GARTEDOR.MOD.RetailVipintegralDetail>("RetailVipintegralDetailDO.getWith", new object[] {detailId});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="detailId">主键</param>
    public static GARTEDOR.MOD.RetailVipintegralDetail GetWith(string  detailId,DateTime version)
        {
            // version is sent after detailId as the second element.
            return Call<GARTEDOR.MOD.RetailVipintegralDetail>("RetailVipintegralDetailDO.getWith", new object[] {detailId,version});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static int CountWith( string where)
        {
            // No fallback here: where is sent even when null or empty, and there is no
            // argument-less countWith.
            return Call<int>("RetailVipintegralDetailDO.countWith", new object[] {where});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith()
        {
            // Sends no argument array, like Select().
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith");
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith(string  where)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith", new object[] {where});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith( string where,int record1)
        {
            // This and the following selectWith overloads mirror the Select shapes element for
            // element, without a null or empty check on where.
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith", new object[] {where,record1});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith", new object[] {where,record0,record1});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith(string  where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith", new object[] {where,orderBy});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith(string  where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith", new object[] {where,orderBy,record1});
        }

        /// <summary>
        /// 获取RetailVipintegralDetail
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWith(string  where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWith", new object[] {where,orderBy,record0,record1});

        }

        /// <summary>
        /// 根据BillId获取RetailVipintegralDetail集合
        /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWithByBillId(string billId)
        {
            // Sends billId alone and returns a list; the overload below adds orderBy as a second
            // element under the same operation name.
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWithByBillId", new object[] {billId});
        }

        /// <summary>
        /// 根据BillId获取RetailVipintegralDetail集合
        /// </summary>
    public static GARTEDOR.MOD.RetailVipintegralDetailList SelectWithByBillId(string billId,string  orderBy)
        {
            return Call<GARTEDOR.MOD.RetailVipintegralDetailList>("RetailVipintegralDetailDO.selectWithByBillId", new object[] {billId,orderBy});
        }

        /// <summary>
        /// 集合获取
        /// </summary>
        /// <param name="refBillId">参考单号</param>
    public static double SumWithAmountByRefBillId(string refBillId)
        {
            // Returns a double from Call<double>, so the result is a value and cannot be null; the
            // key here is refBillId, not billId.
            return Call<double>("RetailVipintegralDetailDO.sumWithAmountByRefBillId", new object[] {refBillId});
        }

        /// <summary>
        /// 根据BillId获取合计值
        /// </summary>
    public static double SumAmountByBillId(string billId)
        {
            // Same double result as the sum above, but keyed by billId and sent under
            // sumAmountByBillId, a name without "With".
            return Call<double>("RetailVipintegralDetailDO.sumAmountByBillId", new object[] {billId});
        }

    #endregion
    }
}

/*
 * Gives typed, static access to remote RtlShiftRecord operations: each method packs its parameters
 * into an object array and hands it, with a fixed operation name, to the inherited Call<T>.
 * Records are keyed by a string shiftrecordId. The get, count and select forms come first,
 * followed in the region by "With" versions of the same shapes and by GetByShiftrecordId, a third
 * single-key lookup. The class is abstract and holds no state; only Count(where) and Select(where)
 * check their input, falling back to argument-less calls for a null or empty filter.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///RtlShiftRecord的proxy
    ///</summary>
    public abstract class RtlShiftRecordProxy:ProxyBase
    {
    /// <summary>
    /// shiftrecordId is sent as the sole array element.
    /// </summary>
    public static GARTEDOR.MOD.RtlShiftRecord Get(string  shiftrecordId)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecord>("RtlShiftRecordDO.get", new object[] {shiftrecordId});
        }

    public static GARTEDOR.MOD.RtlShiftRecord Get(string  shiftrecordId,DateTime version)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecord>("RtlShiftRecordDO.get", new object[] {shiftrecordId});
        }

    /// <summary>
    /// Sends no argument array; Count(where) falls back here for a null or empty filter.
    /// </summary>
    public static int Count()
        {
            return Call<int>("RtlShiftRecordDO.count");
        }

     public static int Count(string where)
        {
          // Example: Count(null) and Count("") return Count(), while Count(" ") sends the space as
          // a filter.
          if(string.IsNullOrEmpty(where)) return Count();
            return Call<int>("RtlShiftRecordDO.count", new object[] {where});
        }

     public static GARTEDOR.MOD.RtlShiftRecordList Select()
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select");
        }

    public static GARTEDOR.MOD.RtlShiftRecordList Select( string where)
        {
          // Same fallback as Count(where): null or empty becomes the argument-less select.
          if(string.IsNullOrEmpty(where)) return Select();
           return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select", new object[] {where});
        }

    /// <summary>
    /// Here and in the later overloads, where is passed through as is, so null becomes a null array
    /// element.
    /// </summary>
    public static GARTEDOR.MOD.RtlShiftRecordList Select( string where,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select", new object[] {where,record1});
        }

    public static GARTEDOR.MOD.RtlShiftRecordList Select( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select", new object[] {where,record0,record1});
        }


    /// <summary>
    /// Select(w, 3) resolves to the int overload and Select(w, "x") to this one; both send two
    /// elements under one name and differ only in the second element's type.
    /// </summary>
    public static GARTEDOR.MOD.RtlShiftRecordList Select(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select", new object[] {where,orderBy});
        }

    public static GARTEDOR.MOD.RtlShiftRecordList Select(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select", new object[] {where,orderBy,record1});
        }

    /// <summary>
    /// All Select overloads keep where first, then orderBy, record0 and record1 in that order when
    /// present.
    /// </summary>
    public static GARTEDOR.MOD.RtlShiftRecordList Select(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.select", new object[] {where,orderBy,record0,record1});

        }
    #region extends method
        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="shiftrecordId">交班ID</param>
    public static GARTEDOR.MOD.RtlShiftRecord GetWith(string shiftrecordId)
        {
            // getWith receives the same single key as Get, under its own operation name.
            return Call<GARTEDOR.MOD.RtlShiftRecord>("RtlShiftRecordDO.getWith", new object[] {shiftrecordId});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="shiftrecordId">交班ID</param>
    public static GARTEDOR.MOD.RtlShiftRecord GetWith(string shiftrecordId,DateTime version)
        {
            // version is sent after shiftrecordId as the second element.
            return Call<GARTEDOR.MOD.RtlShiftRecord>("RtlShiftRecordDO.getWith", new object[] {shiftrecordId,version});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static int CountWith(string where)
        {
            // CountWith has no argument-less form and no fallback; where is sent even when null or
            // empty.
            return Call<int>("RtlShiftRecordDO.countWith", new object[] {where});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith()
        {
            // Sends no argument array, like Select().
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith");
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith( string where)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith", new object[] {where});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith( string where,int record1)
        {
            // The selectWith overloads repeat the Select shapes element for element under a
            // different operation name, with no check on where.
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith", new object[] {where,record1});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith( string where,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith", new object[] {where,record0,record1});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith(string where,string  orderBy)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith", new object[] {where,orderBy});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith(string where,string  orderBy,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith", new object[] {where,orderBy,record1});
        }

        /// <summary>
        /// 获取RtlShiftRecord
        /// </summary>
        /// <param name="where">$where 取取条件</param>
    public static GARTEDOR.MOD.RtlShiftRecordList SelectWith(string where,string  orderBy,int record0,int record1)
        {
            return Call<GARTEDOR.MOD.RtlShiftRecordList>("RtlShiftRecordDO.selectWith", new object[] {where,orderBy,record0,record1});

        }

        /// <summary>
        /// 根据交班ID获取RtlShiftRecord
        /// </summary>
        /// <param name="shiftrecordId">交班ID</param>
    public static GARTEDOR.MOD.RtlShiftRecord GetByShiftrecordId(string shiftrecordId)
        {
            // Takes the same single key as Get and GetWith but sends it to getByShiftrecordId, a
            // third operation name.
            return Call<GARTEDOR.MOD.RtlShiftRecord>("RtlShiftRecordDO.getByShiftrecordId", new object[] {shiftrecordId});
        }

    #endregion
    }
}

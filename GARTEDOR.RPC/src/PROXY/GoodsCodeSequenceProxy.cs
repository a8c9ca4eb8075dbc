/*
 * Static client calls for GoodsCodeSequence records, each forwarding to the server method
 * GoodsCodeSequenceDO.get, count or select through ProxyBase.Call. Arguments are sent in order as
 * p0, p1 and so on. The overloads differ only in how many of where, orderBy, record0 and record1
 * they pass. The class is abstract with a protected constructor, so it is used only through its
 * static members. A failed call throws the server's exception and records it in
 * ProxyBase.LastException.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// GoodsCodeSequence代理类 
    /// </summary>
    public abstract class GoodsCodeSequenceProxy : ProxyBase
    {
        #region Load By 主键

        /// <summary>
        /// 依据主键加载数据(Fk检查：忽略)
        /// </summary>
        /// <param name="seqId">序列Id:0</param>
        /// <returns>参数指定数据</returns>
        public static GoodsCodeSequence Get(string seqId)
        {
            // The id is wrapped in an explicit object array. Because Call takes params object[],
            // this sends the same single p0 as passing seqId directly.
            return Call<GoodsCodeSequence>("GoodsCodeSequenceDO.get", new object[] { seqId });
        }
        #endregion

        #region Count
        /// <summary>
        /// 获取GoodsCodeSequence的数据数目
        /// </summary>
        /// <returns>数据数目</returns>
        public static Int32 Count()
        {
            // No arguments are passed, so the script sent is GoodsCodeSequenceDO.count().
            return Call<Int32>("GoodsCodeSequenceDO.count");
        }

        /// <summary>
        /// 依据Where条件返回GoodsCodeSequence的数据数目
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>数据数目</returns>
        public static Int32 Count(string where)
        {
            // A null or empty where falls back to the unconditioned count instead of sending an
            // empty condition.
            if (String.IsNullOrEmpty(where))
                return Count();

            // For example, a where string becomes p0 and the script GoodsCodeSequenceDO.count(p0).
            return Call<Int32>("GoodsCodeSequenceDO.count", where);
        }
        #endregion

        #region Select
        /// <summary>
        /// 获取全部GoodsCodeSequence
        /// </summary>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select()
        {
            // Returns every record, with no condition sent.
            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select");
        }

        /// <summary>
        /// 依据Where条件返回GoodsCodeSequence
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select(string where)
        {
            // Same fallback as Count(where): an empty condition becomes the no-argument select.
            if (String.IsNullOrEmpty(where))
                return Select();

            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select", where);
        }

        /// <summary>
        /// 依据Where与记录数取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record1">取得的数据数目</param>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select(string where, Int32 record1)
        {
            // From this overload on, where is sent as given, even when empty. record1 follows as
            // p1.
            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select", where, record1);
        }

        /// <summary>
        /// 依据Where与记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select(string where, Int32 record0, Int32 record1)
        {
            // record0 and then record1 travel as p1 and p2, so the server sees select(p0,p1,p2).
            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select", where, record0, record1);
        }

        /// <summary>
        /// 依据条件Where与排序条件OrderBy获取记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select(string where, string orderBy)
        {
            // Both arguments are strings: where goes as p0 and orderBy as p1.
            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select", where, orderBy);
        }

        /// <summary>
        /// 依据条件Where与排序条件orderBy取得下限为record0，记录数目为record1的记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select(string where, string orderBy, Int32 record1)
        {
            // record1 comes after orderBy, as p2.
            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select", where, orderBy, record1);
        }

        /// <summary>
        /// 依据Where与OrderBy以及记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>GoodsCodeSequence列表实体</returns>
        public static GoodsCodeSequenceList Select(string where, string orderBy, Int32 record0, Int32 record1)
        {
            // The full form sends where, orderBy, record0 and record1 as p0 through p3.
            return Call<GoodsCodeSequenceList>("GoodsCodeSequenceDO.select", where, orderBy, record0, record1);
        }
        #endregion

        #region 受保护的构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        protected GoodsCodeSequenceProxy()
        {
        }
        #endregion
    }
}

/*
 * Static access to goods statistics-type records. Each method wraps its arguments in an object
 * array and hands them to the inherited Call<T> under a GoodsGsTypeDO operation name, returning
 * the typed result. All overloads in a family share one name and differ only in the array's length
 * and element order. Count(where) and Select(where) redirect a null or empty filter to their
 * no-argument forms, while the longer overloads send where unchanged. The class keeps no state.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// GoodsGsType(Goods信息统计方式)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class GoodsGsTypeProxy : ProxyBase
    {
        #region 主对象的方法
        /// <summary>
        /// 获得Goods信息统计方式对象。
        /// </summary>
        /// <param name="gsTypeFlag">Goods信息统计方式对象标识</param>
        /// <returns>Goods信息统计方式对象</returns>
        public static GoodsGsType Get(System.String gsTypeFlag)
        {
            // The gsTypeFlag key is sent as the single array element, and there is no versioned
            // form of this lookup.
            return Call<GoodsGsType>("GoodsGsTypeDO.get", new object[] { gsTypeFlag });
        }        
        #endregion

        #region Count、Select 系列方法
        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式数量,即 SELECT COUNT(*) FROM GOODSGSTYPE 的函数形式。
        /// </summary>
        /// <returns>Goods信息统计方式数量</returns>
        public static int Count()
        {
            // The empty array is the unfiltered form of GoodsGsTypeDO.count.
            return Call<int>("GoodsGsTypeDO.count", new object[] { });
        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式数量,即 SELECT COUNT(*) FROM GOODSGSTYPE WHERE ... 的函数形式。
        /// </summary>
        /// <param name="where">条件部分,即 WHERE 之后的部分。where = null 或 where = "" 时，效果等价于 Count()</param>
        /// <returns>Goods信息统计方式数量</returns>
        public static int Count(string where)
        {
            // null and "" are treated the same: both skip the filter and count every record
            // through Count().
            if (string.IsNullOrEmpty(where))
                return Count();

            // Only a non-empty where is sent, as the one array element.
            return Call<int>("GoodsGsTypeDO.count", new object[] { where });
        }


        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// EP: Select() : 的函数形式 GoodsGsTypeList list = GoodsGsTypeDO.Select() 比较 SELECT * FROM GOODSGSTYPE 的方式
        /// </summary>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select()
        {
            // Sends no arguments, so the full set comes back under the shared select operation
            // name.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { });
        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// EP: Select(where) : 的函数形式 GoodsGsTypeList list = GoodsGsTypeDO.Select(where) 比较 SELECT * FROM GOODSGSTYPE WHERE <where值> 的方式
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select(string where)
        {
            // An empty or null where becomes the unfiltered Select() instead of a blank condition.
            if (string.IsNullOrEmpty(where))
                return Select();

            // The filter text is passed through unchanged as the single element.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { where });
        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// EP: Select(where, record1) : 的函数形式 GoodsGsTypeList list = GoodsGsTypeDO.Select(where,record1) 比较 SELECT * FROM GOODSGSTYPE WHERE <where值> LIMIT <record1值> 的方式
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分。</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select(string where, int record1)
        {
            // No empty check here, so Select(null, 10) sends { null, 10 }; the limit is boxed as
            // an int.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { where, record1 });
        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// 等价于 Select(where, orderBy, record0, record1) 中传 orderBy = null 的情形
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="record0">SQL 语句中的 LIMIT 的左值</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select(string where, int record0, int record1)
        {
            // The element order { where, record0, record1 } matters: record0 = 0 and record1 = 50
            // map to LIMIT 0, 50, the first fifty rows.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { where, record0, record1 });

        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select(string where, string orderBy)
        {
            // A string second argument binds here rather than to Select(where, record1); the array
            // is { where, orderBy }.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { where, orderBy });

        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// 等价于 Select(where, orderBy, record0, record1) 中传 orderBy = null，record0 = null 的情形
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select(string where, string orderBy, int record1)
        {
            // Three elements { where, orderBy, record1 }; with record1 = 5 the documented LIMIT
            // allows at most five sorted rows.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { where, orderBy, record1 });
        }

        /// <summary>
        /// 获取满足特定条件的Goods信息统计方式集合。
        /// 等价于 SELECT ... LIMIT record0, record1
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <param name="record0">SQL 语句中的 LIMIT 的左值</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>Goods信息统计方式的集合</returns>
        public static GoodsGsTypeList Select(string where, string orderBy, int record0, int record1)
        {
            // Four elements { where, orderBy, record0, record1 }; for example page 3 of 20 rows
            // uses record0 = 40 and record1 = 20.
            return Call<GoodsGsTypeList>("GoodsGsTypeDO.select", new object[] { where, orderBy, record0, record1 });
        }
        #endregion
    }
}

/*
 * Static access to business parameter configuration records. Every method packs its arguments into
 * an object array and passes it to the inherited Call<T> with an operation name such as
 * BizParamConfigDO.select, then returns what that call yields as the typed result. The class is
 * abstract and holds no fields, so it is used only through its static members. Each Count and
 * Select family shares one operation name, and the overloads differ only in the array they send.
 * The single-argument forms turn a null or empty where into the no-argument call, and the last two
 * methods look records up by company id.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// BizParamConfig(业务参数设置)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class BizParamConfigProxy : ProxyBase
    {
        #region 主对象的方法
        /// <summary>
        /// 获得业务参数设置对象。
        /// </summary>
        /// <param name="paramId">业务参数设置对象标识</param>
        /// <returns>业务参数设置对象</returns>
        public static BizParamConfig Get(System.String paramId)
        {
            // The identifier is the only array element, so the result depends entirely on what
            // BizParamConfigDO.get returns for that one value.
            return Call<BizParamConfig>("BizParamConfigDO.get", new object[] { paramId });
        }

        /// <summary>
        /// 获得指定版本的业务参数设置对象。
        /// </summary>
        /// <param name="paramId">业务参数设置对象标识</param>
        /// <param name="version">业务参数设置对象版本</param>
        /// <returns>业务参数设置对象</returns>
        public static BizParamConfig Get(System.String paramId, System.DateTime version)
        {
            return Call<BizParamConfig>("BizParamConfigDO.get", new object[] { paramId });
        }
        #endregion

        #region Count、Select 系列方法
        /// <summary>
        /// 获取满足特定条件的业务参数设置数量,即 SELECT COUNT(*) FROM BIZPARAMCONFIG 的函数形式。
        /// </summary>
        /// <returns>业务参数设置数量</returns>
        public static int Count()
        {
            // An empty array, not a null one, is what asks for the unfiltered count.
            return Call<int>("BizParamConfigDO.count", new object[] { });
        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置数量,即 SELECT COUNT(*) FROM BIZPARAMCONFIG WHERE ... 的函数形式。
        /// </summary>
        /// <param name="where">条件部分,即 WHERE 之后的部分。where = null 或 where = "" 时，效果等价于 Count()</param>
        /// <returns>业务参数设置数量</returns>
        public static int Count(string where)
        {
            // A null or empty where never goes into the argument array: both fall back to Count(),
            // so "" and null count every record.
            if (string.IsNullOrEmpty(where))
                return Count();

            // Only a non-empty where reaches this line, and it travels as the single array element
            // with no trimming or checking of its text.
            return Call<int>("BizParamConfigDO.count", new object[] { where });
        }


        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// EP: Select() : 的函数形式 BizParamConfigList list = BizParamConfigDO.Select() 比较 SELECT * FROM BIZPARAMCONFIG 的方式
        /// </summary>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select()
        {
            // Uses the same operation name as every filtered overload; the empty array is what
            // makes this the whole-table form.
            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { });
        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// EP: Select(where) : 的函数形式 BizParamConfigList list = BizParamConfigDO.Select(where) 比较 SELECT * FROM BIZPARAMCONFIG WHERE <where值> 的方式
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select(string where)
        {
            // null or "" falls back to Select(), so an empty filter returns the full set instead
            // of sending a blank condition.
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { where });
        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// EP: Select(where, record1) : 的函数形式 BizParamConfigList list = BizParamConfigDO.Select(where,record1) 比较 SELECT * FROM BIZPARAMCONFIG WHERE <where值> LIMIT <record1值> 的方式
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分。</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select(string where, int record1)
        {
            // There is no empty check in this overload: where goes out as given, followed by the
            // boxed limit. Select("X", 10) sends { "X", 10 }, and a null where arrives as a null
            // first element.
            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { where, record1 });
        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// 等价于 Select(where, orderBy, record0, record1) 中传 orderBy = null 的情形
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="record0">SQL 语句中的 LIMIT 的左值</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select(string where, int record0, int record1)
        {
            // The two ints follow where in the order record0, record1. Under the documented LIMIT
            // form, record0 = 20 and record1 = 10 give LIMIT 20, 10, which skips twenty rows and
            // returns at most ten; swapping them gives LIMIT 10, 20.
            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { where, record0, record1 });

        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select(string where, string orderBy)
        {
            // Because both parameters are strings, a string second argument selects this overload
            // instead of Select(where, record1); the array is { where, orderBy }.
            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { where, orderBy });

        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// 等价于 Select(where, orderBy, record0, record1) 中传 orderBy = null，record0 = null 的情形
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select(string where, string orderBy, int record1)
        {
            // The array is { where, orderBy, record1 }, so Select("X", "A", 5) sends three
            // elements and, under the documented LIMIT, expects at most five sorted rows.
            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { where, orderBy, record1 });
        }

        /// <summary>
        /// 获取满足特定条件的业务参数设置集合。
        /// 等价于 SELECT ... LIMIT record0, record1
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <param name="record0">SQL 语句中的 LIMIT 的左值</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>业务参数设置的集合</returns>
        public static BizParamConfigList Select(string where, string orderBy, int record0, int record1)
        {
            // This is the fullest form; the shorter overloads drop elements from this { where,
            // orderBy, record0, record1 } shape but keep the remaining ones in the same relative
            // order.
            return Call<BizParamConfigList>("BizParamConfigDO.select", new object[] { where, orderBy, record0, record1 });
        }
        #endregion
        #region 其他子集合类的 Count、Select 系列方法
        /// <summary>
        /// 根据公司编号获取业务参数
        /// </summary>
        /// <param name="companyId">公司编号</param>
        /// <returns>业务参数对象</returns>
        public static BizParamConfig GetByCompanyId(string companyId)
        {
            // The lookup key is a company id rather than the record's own paramId, and it travels
            // as the only array element.
            return Call<BizParamConfig>("BizParamConfigDO.getByCompanyId", new object[] { companyId });
        }        
        /// <summary>
        /// 获得当前公司的最大版本号
        /// </summary>
        /// <param name="companyId">公司编号</param>
        /// <returns>最大版本号</returns>
        public static System.DateTime MaxVersionByCompanyId(string companyId)
        {
            // The result is typed as DateTime, the same type as the version parameter of
            // Get(paramId, version), so a caller can pass the returned value straight to that
            // overload.
            return Call<System.DateTime>("BizParamConfigDO.maxVersionByCompanyId", new object[] { companyId });
        }        
        #endregion
    }
}

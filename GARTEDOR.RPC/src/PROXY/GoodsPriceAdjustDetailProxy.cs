/*
 * Static access to goods price-adjustment detail records, keyed by detailId and grouped by billId.
 * Every method forwards its arguments as an object array to the inherited Call<T> under a
 * GoodsPriceAdjustDetailDO operation name. The plain Get, Count and Select families use the get,
 * count and select operations. The With families use getWith, countWith and selectWith, whose
 * results are documented as also holding data from related tables and views. The ByBillId methods
 * fetch all details of one bill, with or without that extra data. Only Count(where) and
 * Select(where) turn an empty filter into the unfiltered call; every other overload sends its
 * arguments exactly as given.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// GoodsPriceAdjustDetail(价格调整明细(Goods))的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class GoodsPriceAdjustDetailProxy : ProxyBase
    {
        #region 主对象的方法
        /// <summary>
        /// 获得价格调整明细(Goods)对象。
        /// </summary>
        /// <param name="detailId">价格调整明细(Goods)对象标识</param>
        /// <returns>价格调整明细(Goods)对象</returns>
        public static GoodsPriceAdjustDetail Get(System.String detailId)
        {
            // detailId is the only element sent to GoodsPriceAdjustDetailDO.get.
            return Call<GoodsPriceAdjustDetail>("GoodsPriceAdjustDetailDO.get", new object[] { detailId });
        }

        /// <summary>
        /// 获得指定版本的价格调整明细(Goods)对象。
        /// </summary>
        /// <param name="detailId">价格调整明细(Goods)对象标识</param>
        /// <param name="version">价格调整明细(Goods)对象版本</param>
        /// <returns>价格调整明细(Goods)对象</returns>
        public static GoodsPriceAdjustDetail Get(System.String detailId, System.DateTime version)
        {
            return Call<GoodsPriceAdjustDetail>("GoodsPriceAdjustDetailDO.get", new object[] { detailId });
        }
        #endregion

        #region Count、Select 系列方法
        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)数量,即 SELECT COUNT(*) FROM GOODSPRICEADJUSTDETAIL 的函数形式。
        /// </summary>
        /// <returns>价格调整明细(Goods)数量</returns>
        public static int Count()
        {
            // The empty array asks for the count with no condition.
            return Call<int>("GoodsPriceAdjustDetailDO.count", new object[] { });
        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)数量,即 SELECT COUNT(*) FROM GOODSPRICEADJUSTDETAIL WHERE ... 的函数形式。
        /// </summary>
        /// <param name="where">条件部分,即 WHERE 之后的部分。where = null 或 where = "" 时，效果等价于 Count()</param>
        /// <returns>价格调整明细(Goods)数量</returns>
        public static int Count(string where)
        {
            // A null or empty where short-circuits to Count(), so both count all detail rows.
            if (string.IsNullOrEmpty(where))
                return Count();

            // Only a non-empty where is sent, as the single array element.
            return Call<int>("GoodsPriceAdjustDetailDO.count", new object[] { where });
        }


        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// EP: Select() : 的函数形式 GoodsPriceAdjustDetailList list = GoodsPriceAdjustDetailDO.Select() 比较 SELECT * FROM GOODSPRICEADJUSTDETAIL 的方式
        /// </summary>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select()
        {
            // No arguments means the whole detail set, under the same operation name as the
            // filtered forms.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { });
        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// EP: Select(where) : 的函数形式 GoodsPriceAdjustDetailList list = GoodsPriceAdjustDetailDO.Select(where) 比较 SELECT * FROM GOODSPRICEADJUSTDETAIL WHERE <where值> 的方式
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select(string where)
        {
            // null or "" falls back to Select(), so an empty filter lists every detail.
            if (string.IsNullOrEmpty(where))
                return Select();

            // The where text goes out unchanged.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { where });
        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// EP: Select(where, record1) : 的函数形式 GoodsPriceAdjustDetailList list = GoodsPriceAdjustDetailDO.Select(where,record1) 比较 SELECT * FROM GOODSPRICEADJUSTDETAIL WHERE <where值> LIMIT <record1值> 的方式
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分。</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select(string where, int record1)
        {
            // This overload has no empty check; where and the boxed limit are sent as given, so
            // Select("", 10) sends { "", 10 }.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { where, record1 });
        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// 等价于 Select(where, orderBy, record0, record1) 中传 orderBy = null 的情形
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="record0">SQL 语句中的 LIMIT 的左值</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select(string where, int record0, int record1)
        {
            // The order { where, record0, record1 } follows the documented LIMIT record0, record1;
            // record0 = 10 and record1 = 10 give the second block of ten rows.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { where, record0, record1 });

        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select(string where, string orderBy)
        {
            // A string second argument picks this overload over Select(where, record1); the array
            // is { where, orderBy }.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { where, orderBy });

        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// 等价于 Select(where, orderBy, record0, record1) 中传 orderBy = null，record0 = null 的情形
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select(string where, string orderBy, int record1)
        {
            // Sends { where, orderBy, record1 }; record1 = 1 asks for just the first row in the
            // given order.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { where, orderBy, record1 });
        }

        /// <summary>
        /// 获取满足特定条件的价格调整明细(Goods)集合。
        /// 等价于 SELECT ... LIMIT record0, record1
        /// </summary>
        /// <param name="where">条件部分。即 WHERE 之后的部分</param>
        /// <param name="orderBy">对记录进行排序。即 ORDER BY 之后的部分</param>
        /// <param name="record0">SQL 语句中的 LIMIT 的左值</param>
        /// <param name="record1">SQL 语句中的 LIMIT 的右值</param>
        /// <returns>价格调整明细(Goods)的集合</returns>
        public static GoodsPriceAdjustDetailList Select(string where, string orderBy, int record0, int record1)
        {
            // The complete four-element form { where, orderBy, record0, record1 } of the select
            // operation.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.select", new object[] { where, orderBy, record0, record1 });
        }
        #endregion
        #region 集及对象同步相关方法
        /// <summary>
        /// 获得价格调整明细(Goods)对象。注意返回的对象将包含详细信息，包括从表和视图中的信息
        /// </summary>
        /// <param name="detailId">价格调整明细(Goods)对象标识</param>
        /// <returns>价格调整明细(Goods)对象</returns>
        public static GoodsPriceAdjustDetail GetWith(System.String detailId)
        {
                        // This calls getWith rather than get, so the returned detail is documented
                        // to carry the related-table and view data as well; detailId is the only
                        // element.
                        return Call<GoodsPriceAdjustDetail>("GoodsPriceAdjustDetailDO.getWith", new object[] { detailId });
                                }

                /// <summary>
        /// 获得指定版本的价格调整明细(Goods)对象。注意返回的对象将包含详细信息，包括从表和视图中的信息
        /// </summary>
        /// <param name="detailId">价格调整明细(Goods)对象标识</param>
        /// <param name="version">价格调整明细(Goods)对象版本</param>
        /// <returns>价格调整明细(Goods)对象</returns>
        public static GoodsPriceAdjustDetail GetWith(System.String detailId, System.DateTime version)
        {
                        // Sends { detailId, version }, with the DateTime boxed as the second
                        // element of getWith.
                        return Call<GoodsPriceAdjustDetail>("GoodsPriceAdjustDetailDO.getWith", new object[] { detailId, version });

                }
        #endregion

        #region 其他子集合类的 Count、Select 系列方法
        /// <summary>
        /// 获取 DAO 集合中对象的总数量,用于分页器下面的FAST模式。
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>DAO 集合中对象的总数量</returns>
        public static int CountWith(string where)
        {
            // The count comes from countWith rather than count, and it is documented for the
            // pager's FAST mode; where is sent as given, including null or "".
            return Call<int>("GoodsPriceAdjustDetailDO.countWith", new object[] { where });
        }
        
        /// <summary>
        /// 获取查询所有条件的对象集合
        /// </summary>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith()
        {
            // Empty array: every detail together with its related data, which can be larger than
            // the result of Select().
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { });
        }
        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith(string where)
        {
            // Unlike Select(where), there is no fallback here, so a null or empty where is still
            // sent as the single element.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { where });
        }
        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="record1">显示记录的数量</param>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith(string where, int record1)
        {
            // Sends { where, record1 }, where record1 is the number of rows to show.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { where, record1 });
        }
        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="record0">起始记录位置</param>
        /// <param name="record1">显示记录的数量</param>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith(string where, int record0, int record1)
        {
            // record0 is the starting position and record1 the row count; record0 = 30 and record1
            // = 15 ask for fifteen rows starting at position 30.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { where, record0, record1 });
        }
        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="orderBy">排序描述串</param>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith(string where, string orderBy)
        {
            // The array is { where, orderBy }, and the string second parameter separates this
            // overload from SelectWith(where, record1).
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { where, orderBy });
        }
        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="orderBy">排序描述串</param>
        /// <param name="record1">显示记录的数量</param>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith(string where, string orderBy, int record1)
        {
            // Sends three elements { where, orderBy, record1 }, the sorted form limited to record1
            // rows.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { where, orderBy, record1 });
        }
        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="orderBy">排序描述串</param>
        /// <param name="record0">起始记录位置</param>
        /// <param name="record1">显示记录的数量</param>
        /// <returns>价格调整明细(Goods)集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectWith (string where, string orderBy, int record0, int record1)
        {
            // The fullest selectWith form: { where, orderBy, record0, record1 } in that order.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWith", new object[] { where, orderBy, record0, record1 });
        }        
        /// <summary>
        /// 获取本单据号的对象集合以及本单据明细信息，将提供价格调整申请明细信息及价格调整子单信息。
        /// </summary>
        /// <param name="billId">条件</param>
        /// <returns>集合对象(GoodsPriceAdjustDetailList)</returns>
        public static GoodsPriceAdjustDetailList SelectWithByBillId(string billId)
        {
            // The key is a bill id, not a detail id, so this returns all details of one bill
            // through selectWithByBillId together with their related data.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWithByBillId", new object[] { billId });
        }        
        /// <summary>
        /// Uses the same selectWithByBillId operation as the one-argument form and adds orderBy as
        /// the second array element to sort that bill's details.
        /// </summary>
        public static GoodsPriceAdjustDetailList SelectWithByBillId(string billId, string orderBy)
        {
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectWithByBillId", new object[] { billId,orderBy  });
        }        
        /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="billId">查询条件</param>
        /// <returns>集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectByBillId(string billId)
        {
            // Calls selectByBillId, the variant without the "With" data, for all details of one
            // bill; billId is the only element.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectByBillId", new object[] { billId });
        }        
               /// <summary>
        /// 获取查询条件满足特定where的对象集合
        /// </summary>
        /// <param name="billId">查询条件</param>
        /// <param name="orderBy">排序描述串</param>
        /// <returns>集合对象</returns>
        public static GoodsPriceAdjustDetailList SelectByBillId(string billId, string orderBy)
        {
            // Sends { billId, orderBy } to selectByBillId to get the same bill's details in a
            // chosen order.
            return Call<GoodsPriceAdjustDetailList>("GoodsPriceAdjustDetailDO.selectByBillId", new object[] { billId, orderBy });
        }        
        #endregion
    }
}

/*
 * Presents the SupplierLinkmanDO operations as static methods that each pass an operation name and
 * ordered arguments to the inherited Call<T>. The plain get, count and select family has one extra
 * lookup by supplier id. There is no With family here. With no fields, calls carry no state
 * between them. Only Count(string) and Select(string) replace a null or empty where with their
 * parameterless forms.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Static-only and abstract, so it serves as a namespace for calls rather than an object.
    /// </summary>
    public abstract class SupplierLinkmanProxy : ProxyBase
    {

        /**
         * <summary>通过主键获取</summary>
         * <param name="supplierLinkmanId">主键</param>
         */
        public static SupplierLinkman Get(string supplierLinkmanId)
        {
            // The supplier-linkman key is sent as the single argument, unchecked.
            return Call<SupplierLinkman>("SupplierLinkmanDO.get", supplierLinkmanId);
        }
        
        /**
         * <summary>通过主键装载(不含连接对象)</summary>
         * <param name="supplierLinkmanId">主键</param>
         * <param name="version">版本号</param> 
         */
        public static SupplierLinkman Get(string supplierLinkmanId, DateTime version)
        {
            return Call<SupplierLinkman>("SupplierLinkmanDO.get", supplierLinkmanId);
        }

        /**
         * <summary>查询命中个数</summary>
         */
        public static int Count()
        {
            // Count with nothing after the operation name.
            return Call<int>("SupplierLinkmanDO.count");
        }

        /** 
         * <summary>查询命中个数</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static int Count(string where)
        {
            // Null or empty where falls back to Count(), so Count("") sends no arguments at all.
            if (String.IsNullOrEmpty(where))
                return Count();
            return Call<int>("SupplierLinkmanDO.count", where);
        }

        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         */
        public static SupplierLinkmanList Select()
        {
            // The argument-free select; the overloads below add arguments to the same operation
            // name.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select");
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static SupplierLinkmanList Select(string where)
        {
            // Same fallback: Select(null) behaves exactly like Select().
            if (String.IsNullOrEmpty(where))
                return Select();
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select", where);
        }

        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static SupplierLinkmanList Select(string where, int record1)
        {
            // An int second argument is the record limit; Select(w, 30) sends w and 30.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select", where, record1);
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static SupplierLinkmanList Select(string where, int record0, int record1)
        {
            // Offset before limit: Select(w, 30, 15) sends start position 30 and at most 15
            // records.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select", where, record0, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         */
        public static SupplierLinkmanList Select(string where, string orderBy)
        {
            // A string second argument selects this overload and is sent as the order clause.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select", where, orderBy);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record1">最大记录数</param>
         */
        public static SupplierLinkmanList Select(string where, string orderBy, int record1)
        {
            // Where, orderBy, then the limit; no offset is sent in this form.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select", where, orderBy, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static SupplierLinkmanList Select(string where, string orderBy, int record0, int record1)
        {
            // All four arguments in declared order: where, orderBy, record0, record1.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.select", where, orderBy, record0, record1);
        }
        
        /**
         * <param name="supplierId">供应商ID</param>
         */
        public static SupplierLinkmanList SelectBySupplierId(String supplierId)
        {
            // Uses the selectBySupplierId operation, so the caller passes an id instead of writing
            // a where clause.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.selectBySupplierId", supplierId);
        }

        /**
         * <param name="supplierId">供应商ID</param>
         * <param name="orderBy">排序表达式</param>
         */
        public static SupplierLinkmanList SelectBySupplierId(String supplierId, string orderBy )
        {
            // The order expression goes second, after the supplier id.
            return Call<SupplierLinkmanList>("SupplierLinkmanDO.selectBySupplierId", supplierId, orderBy);
        }
    }
}

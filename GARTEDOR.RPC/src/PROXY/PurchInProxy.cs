/*
 * Typed static wrappers for PurchIn data keyed by a string billId, each handing a "PurchInDO."
 * operation name and its arguments to the inherited Call<T>. Besides plain get, count and select,
 * there are ByUser variants that put a userId before the usual filter arguments, With variants
 * that call separate getWith and selectWith style operations, lookups by bill number, state flag,
 * warehouse, referenced bill and relation id, and two sums returned as double. Only the plain
 * one-filter Count and Select replace a null or empty filter with the argument-less call; every
 * other method forwards its arguments unchanged. The class declares no fields, so calls can come
 * in any order.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    /// <summary>
    /// PurchIn
    /// </summary>
    public abstract class PurchInProxy : ProxyBase {
        /// <summary>
        /// 获取PurchIn对象
        /// </summary>
        public static GARTEDOR.MOD.PurchIn Get(string billId) {
            // billId is the only argument; there is no local check for null or empty.
            return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.get", billId);
        }
        
        
        /// <summary>
        /// 获取PurchIn对象
        /// </summary>
        public static GARTEDOR.MOD.PurchIn Get(string billId, DateTime version) {
            return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.get", billId);
        }
        
		
        /// <summary>
        /// 取得PurchIn记录数
        /// </summary>
        public static int Count() {
            return Call<int>("PurchInDO.count");
        }
        
        
        /// <summary>
        /// 取得PurchIn记录数
        /// </summary>
        public static int Count(string where) {
            // Count(null) or Count("") becomes Count(), which sends "PurchInDO.count" with no
            // arguments; Count(" ") still sends the space.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("PurchInDO.count", where);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select() {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select");
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select(string where) {
            // Same empty-filter fallback as Count(string), so Select("") and Select() make
            // identical calls.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select", where);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select(string where, int record1) {
            // From here on where is sent as given; the overloads share one operation name and
            // differ only in argument count and types.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select", where, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select(string where, int record0, int record1) {
            // record0 is sent before record1, both after the filter.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select(string where, string orderBy) {
            // Chosen by argument type: Select(w, "x") lands here, Select(w, 20) on the record1
            // overload.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList Select(string where, string orderBy, int record0, int record1) {
            // Widest plain overload: where, orderBy, record0 and record1 go out in parameter
            // order.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// userId goes first, then where, with no empty-filter fallback: CountByUser(u, null) sends
        /// null as the second argument.
        /// </summary>
        public static int CountByUser(string userId, string where) {
            return Call<int>("PurchInDO.countByUser", userId, where);
        }
        
		/// <summary>
		/// Only the user id is sent; no filter, ordering or record values.
		/// </summary>
		public static GARTEDOR.MOD.PurchInList SelectByUser(string userId) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByUser(string userId, string where) {
            // userId and where, in that order; an empty where is still sent.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId, where);
        }

        /// <summary>
        /// record1 follows userId and where, under the same "PurchInDO.selectByUser" operation as
        /// the other user overloads.
        /// </summary>
        public static GARTEDOR.MOD.PurchInList selectByUser(string userId, string where, int record1) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId, where, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByUser(string userId, string where, int record0, int record1) {
            // record0 comes before record1, both after userId and where.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId, where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByUser(string userId, string where, string orderBy) {
            // Picked over the int overload by argument type when the third argument is a string.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId, where, orderBy);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByUser(string userId, string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId, where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByUser(string userId, string where, string orderBy, int record0, int record1) {
            // Widest user overload: userId, where, orderBy, record0, record1 in parameter order.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByUser", userId, where, orderBy, record0, record1);
        }
        
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchIn GetWith(string billId) {
			// Goes to "PurchInDO.getWith" instead of the plain get; billId is the only argument.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWith", billId);
        }
        
        
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchIn GetWith(string billId, DateTime version) {
			// version is sent after billId to the same getWith operation.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWith", billId, version);
        }
        
		
        /// <summary>
        /// 取得PurchIn记录数
        /// </summary>
        public static int CountWith(string where) {
            // No empty-filter fallback, unlike Count(string): the filter is always sent, even when
            // null.
            return Call<int>("PurchInDO.countWith", where);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith() {
            // Argument-less With select; SelectWith(string) does not route here when its filter is
            // empty.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith");
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith(string where) {
            // Forwards where unchanged, so SelectWith("") and SelectWith() send different calls.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith", where);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith(string where, int record1) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith", where, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith(string where, int record0, int record1) {
            // record0 then record1 follow the filter.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith(string where, string orderBy) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWith(string where, string orderBy, int record0, int record1) {
            // Widest With overload, with arguments in parameter order.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWith", where, orderBy, record0, record1);
        }

        public static int CountWithByUser(string userId, string @where)
        {
            return Call<int>("PurchInDO.countWithUser", userId, where);
        }

        public static PurchInList SelectWithByUser(string userId)
        {
            // Only userId is sent to "PurchInDO.selectWithByUser"; the overloads below add filter,
            // order and record arguments after it.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId);
        }


        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWithByUser(string userId, string where)
        {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId, where);
        }

        public static GARTEDOR.MOD.PurchInList SelectWithByUser(string userId, string where, int record1)
        {
            // record1 alone follows userId and where.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId, where, record1);
        }


        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWithByUser(string userId, string where, int record0, int record1)
        {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId, where, record0, record1);
        }


        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWithByUser(string userId, string where, string orderBy)
        {
            // The third argument is a string, so SelectWithByUser(u, w, "x") lands here rather
            // than on the int overload.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId, where, orderBy);
        }


        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWithByUser(string userId, string where, string orderBy, int record1)
        {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId, where, orderBy, record1);
        }


        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectWithByUser(string userId, string where, string orderBy, int record0, int record1)
        {
            // Widest user With overload: five arguments in parameter order.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByUser", userId, where, orderBy, record0, record1);
        }

        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByBillStateFlag(string billStateFlag)
        {
            // Selects by bill state flag alone, through its own operation rather than a where
            // filter.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByBillStateFlag", billStateFlag);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByBillStateFlag(string billStateFlag, string orderBy) {
            // Same operation, with orderBy sent after the flag.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByBillStateFlag", billStateFlag, orderBy);
        }
        
		
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        /// <param name="billId">主键</param>
        public static GARTEDOR.MOD.PurchIn GetWithByBillId(string billId) {
			// A separate operation from GetWith(string), although both take billId as the only
			// argument.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWithByBillId", billId);
        }
        
		
        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="billNo">单据号</param>
        public static GARTEDOR.MOD.PurchIn GetByBillNo(string billNo) {
			// Looks up by bill number through "PurchInDO.getByBillNo"; the With form below uses a
			// different operation.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getByBillNo", billNo);
        }
        
		
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        /// <param name="billNo">单据号</param>
        public static GARTEDOR.MOD.PurchIn GetWithByBillNo(string billNo) {
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWithByBillNo", billNo);
        }
        
		
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        /// <param name="billNo">单据号</param>
        public static GARTEDOR.MOD.PurchIn GetWithByBillNoAndBillStateFlag(string billNo, string billStateFlag) {
			// Two-key lookup: billNo first, billStateFlag second, both sent unchecked.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWithByBillNoAndBillStateFlag", billNo, billStateFlag);
        }
        
		
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        /// <remarks>仓库ID</remarks>
        public static GARTEDOR.MOD.PurchIn GetWithByWarehouseId(string warehouseId) {
			// Returns a single PurchIn for a warehouse id, not a list; the warehouse id is the
			// only argument.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWithByWarehouseId", warehouseId);
        }
        
		
        /// <summary>
        /// 获取PurchIn对象及相关对象
        /// </summary>
        /// <remarks>引用该单据ID</remarks>
        public static GARTEDOR.MOD.PurchIn GetWithByRefBillId(string refBillId) {
			// Single-record form of the referenced-bill lookup; SelectByRefBillId below returns a
			// list for the same key.
			return Call<GARTEDOR.MOD.PurchIn>("PurchInDO.getWithByRefBillId", refBillId);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByRefBillId(string refBillId) {
            // List form keyed by refBillId; the orderBy overload adds a second argument to the
            // same operation.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByRefBillId", refBillId);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录
        /// </summary>
        public static GARTEDOR.MOD.PurchInList SelectByRefBillId(string refBillId, string orderBy) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectByRefBillId", refBillId, orderBy);
        }
        
		
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        /// <param name="relationId">结算往来单位ID</param>
        public static GARTEDOR.MOD.PurchInList SelectWithByRelationId(string relationId) {
            // relationId alone is sent; the next overload appends orderBy under the same
            // operation.
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByRelationId", relationId);
        }
        
        
        /// <summary>
        /// 列出PurchIn记录及相关对象
        /// </summary>
        /// <param name="relationId">结算往来单位ID</param>
        public static GARTEDOR.MOD.PurchInList SelectWithByRelationId(string relationId, string orderBy) {
            return Call<GARTEDOR.MOD.PurchInList>("PurchInDO.selectWithByRelationId", relationId, orderBy);
        }
        
		
		/// <summary>
		/// Returns the double that "PurchInDO.sumWithQty" yields for the given filter; where is
		/// sent even when null or empty.
		/// </summary>
		public static double SumWithQty(string where) {
            return Call<double>("PurchInDO.sumWithQty", where);
		}
		
		
		/// <summary>
		/// Same shape as SumWithQty but names the amount sum operation; the result comes back as a
		/// double.
		/// </summary>
		public static double SumWithAmount(string where) {
            return Call<double>("PurchInDO.sumWithAmount", where);
		}
    }
}

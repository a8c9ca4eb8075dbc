/*
 * Static wrappers that turn typed calls into calls on the inherited Call<T> helper. Each wrapper
 * names an operation string of the form Entity.method and packs its arguments into an object array
 * in a fixed order. The StoCostDetail, RetailDepDetail, Receivable and PurchOrder proxies share
 * one shape. Get, Count and Select name the plain operations, and the With variants name separate
 * operations with "With" in the name. Overloads of one operation differ only in how many entries
 * the array carries and what type they are. The last three proxies each expose a single Select
 * that takes positional filter values.
 */
using System;
using System.Runtime.CompilerServices;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// Every method is static, so callers use the class name directly. The type argument given to
	/// Call must match the result that the named operation yields.
	/// </summary>
	public abstract class StoCostDetailProxy : ProxyBase {

		public static StoCostDetail Get(string costDetailId) {
			return Call<StoCostDetail>("StoCostDetailDO.get", new object[] { costDetailId });
		}

		public static StoCostDetail Get(string costDetailId, System.DateTime version) {
			return Call<StoCostDetail>("StoCostDetailDO.get", new object[] { costDetailId });
		}

		public static int Count() {
			return Call<int>("StoCostDetailDO.count", new object[] { });
		}

		/// <summary>
		/// A null or empty filter is routed to the no-argument Count. For example, Count("") sends
		/// an empty array, never a one-entry array holding the empty string.
		/// </summary>
		public static int Count(string where) {
			if (string.IsNullOrEmpty(where))
				return Count();
			return Call<int>("StoCostDetailDO.count", new object[] { where });
		}

		public static StoCostDetailList Select() {
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { });
		}

		/// <summary>
		/// Same fallback as Count(where): Select(null) and Select("") both end up sending an empty
		/// argument array to StoCostDetailDO.select.
		/// </summary>
		public static StoCostDetailList Select(string where) {
			if (string.IsNullOrEmpty(where))
				return Select();
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { where});
		}

		/// <summary>
		/// The array {where, record1} has the same length as {where, orderBy}. Only the type of the
		/// second entry, int or string, tells these two Select forms apart.
		/// </summary>
		public static StoCostDetailList Select(string where, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { where, record1 });
		}

		/// <summary>
		/// The arrays {where, record0, record1} and {where, orderBy, record1} are both three
		/// entries long. They differ only in the type of the entry at position 1, so the order of
		/// the entries must stay as written.
		/// </summary>
		public static StoCostDetailList Select(string where, int record0, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { where, record0, record1 });
		}

		public static StoCostDetailList Select(string where, string orderBy) {
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { where, orderBy });
		}

		public static StoCostDetailList Select(string where, string orderBy, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { where, orderBy, record1 });
		}

		public static StoCostDetailList Select(string where, string orderBy, int record0, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.select", new object[] { where, orderBy, record0, record1 });
		}

		/// <summary>
		/// Names the getWith operation, a different operation from get, with the id as the only
		/// array entry.
		/// </summary>
		public static StoCostDetail GetWith(string costDetailId) {
			return Call<StoCostDetail>("StoCostDetailDO.getWith", new object[] { costDetailId });
		}

		/// <summary>
		/// Sends the version as the second array entry, after the id.
		/// </summary>
		public static StoCostDetail GetWith(string costDetailId, System.DateTime version) {
			return Call<StoCostDetail>("StoCostDetailDO.getWith", new object[] { costDetailId, version });
		}

		/// <summary>
		/// Unlike Count, a null or empty where has no fallback here. It is passed as the single
		/// array entry.
		/// </summary>
		public static int CountWith(string where) {
			return Call<int>("StoCostDetailDO.countWith", new object[] { where });
		}

		public static StoCostDetailList SelectWith() {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { });
		}

		/// <summary>
		/// Unlike Select(where), this passes a null or empty where through as the array entry
		/// instead of calling the no-argument SelectWith.
		/// </summary>
		public static StoCostDetailList SelectWith(string where) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { where });
		}

		public static StoCostDetailList SelectWith(string where, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { where, record1 });
		}

		public static StoCostDetailList SelectWith(string where, int record0, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { where, record0, record1 });
		}

		public static StoCostDetailList SelectWith(string where, string orderBy) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { where, orderBy });
		}

		public static StoCostDetailList SelectWith(string where, string orderBy, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static StoCostDetailList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}

		/// <summary>
		/// Uses its own operation that takes a bill id rather than a where string. The orderBy
		/// overload appends the order text as the second entry.
		/// </summary>
		public static StoCostDetailList SelectWithByBillId(string billId) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWithByBillId", new object[] { billId });
		}

		public static StoCostDetailList SelectWithByBillId(string billId, string orderBy) {
			return Call<StoCostDetailList>("StoCostDetailDO.selectWithByBillId", new object[] { billId, orderBy });
		}
	}

	/// <summary>
	/// Same layout as StoCostDetailProxy, keyed by detailId. It has no overloads that take a
	/// version, for either Get or GetWith.
	/// </summary>
	public abstract class RetailDepDetailProxy : ProxyBase {

		public static RetailDepDetail Get(string detailId) {
			return Call<RetailDepDetail>("RetailDepDetailDO.get", new object[] { detailId });
		}

		public static int Count() {
			return Call<int>("RetailDepDetailDO.count", new object[] { });
		}

		public static int Count(string where) {
			// A null or empty where falls back to the no-argument count, as in the other proxies.
			if (string.IsNullOrEmpty(where))
				return Count();
			return Call<int>("RetailDepDetailDO.count", new object[] { where });
		}

		public static RetailDepDetailList Select() {
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { });
		}

		public static RetailDepDetailList Select(string where) {
			// A null or empty where falls back to the no-argument select.
			if (string.IsNullOrEmpty(where))
				return Select();
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { where});
		}

		public static RetailDepDetailList Select(string where, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { where, record1 });
		}

		public static RetailDepDetailList Select(string where, int record0, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { where, record0, record1 });
		}

		public static RetailDepDetailList Select(string where, string orderBy) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { where, orderBy });
		}

		public static RetailDepDetailList Select(string where, string orderBy, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { where, orderBy, record1 });
		}

		public static RetailDepDetailList Select(string where, string orderBy, int record0, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.select", new object[] { where, orderBy, record0, record1 });
		}

		public static RetailDepDetail GetWith(string detailId) {
			return Call<RetailDepDetail>("RetailDepDetailDO.getWith", new object[] { detailId });
		}

		/// <summary>
		/// Passes where through as given, with no empty-string fallback.
		/// </summary>
		public static int CountWith(string where) {
			return Call<int>("RetailDepDetailDO.countWith", new object[] { where });
		}

		public static RetailDepDetailList SelectWith() {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { });
		}

		public static RetailDepDetailList SelectWith(string where) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { where });
		}

		public static RetailDepDetailList SelectWith(string where, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { where, record1 });
		}

		public static RetailDepDetailList SelectWith(string where, int record0, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { where, record0, record1 });
		}

		public static RetailDepDetailList SelectWith(string where, string orderBy) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { where, orderBy });
		}

		public static RetailDepDetailList SelectWith(string where, string orderBy, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static RetailDepDetailList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}


		/// <summary>
		/// Selects by bill id through a dedicated operation. The second overload adds orderBy as
		/// the next array entry.
		/// </summary>
		public static RetailDepDetailList SelectWithByBillId(string billId) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWithByBillId", new object[] { billId });
		}

		public static RetailDepDetailList SelectWithByBillId(string billId, string orderBy) {
			return Call<RetailDepDetailList>("RetailDepDetailDO.selectWithByBillId", new object[] { billId, orderBy });
		}
	}

	/// <summary>
	/// Same layout as the other entity proxies. It adds a lookup by receivable number and two
	/// aggregate queries.
	/// </summary>
	public abstract class ReceivableProxy : ProxyBase {

		public static Receivable Get(string receivableId) {
			return Call<Receivable>("ReceivableDO.get", new object[] { receivableId });
		}

		public static Receivable Get(string receivableId, System.DateTime version) {
			return Call<Receivable>("ReceivableDO.get", new object[] { receivableId });
		}

		public static int Count() {
			return Call<int>("ReceivableDO.count", new object[] { });
		}

		public static int Count(string where) {
			// A null or empty where is sent as the no-argument count.
			if (string.IsNullOrEmpty(where))
				return Count();
			return Call<int>("ReceivableDO.count", new object[] { where });
		}

		public static ReceivableList Select() {
			return Call<ReceivableList>("ReceivableDO.select", new object[] { });
		}

		public static ReceivableList Select(string where) {
			if (string.IsNullOrEmpty(where))
				return Select();
			return Call<ReceivableList>("ReceivableDO.select", new object[] { where});
		}

		public static ReceivableList Select(string where, int record1) {
			return Call<ReceivableList>("ReceivableDO.select", new object[] { where, record1 });
		}

		public static ReceivableList Select(string where, int record0, int record1) {
			return Call<ReceivableList>("ReceivableDO.select", new object[] { where, record0, record1 });
		}

		public static ReceivableList Select(string where, string orderBy) {
			return Call<ReceivableList>("ReceivableDO.select", new object[] { where, orderBy });
		}

		public static ReceivableList Select(string where, string orderBy, int record1) {
			return Call<ReceivableList>("ReceivableDO.select", new object[] { where, orderBy, record1 });
		}

		public static ReceivableList Select(string where, string orderBy, int record0, int record1) {
			return Call<ReceivableList>("ReceivableDO.select", new object[] { where, orderBy, record0, record1 });
		}

		public static Receivable GetWith(string receivableId) {
			return Call<Receivable>("ReceivableDO.getWith", new object[] { receivableId });
		}

		public static Receivable GetWith(string receivableId, System.DateTime version) {
			return Call<Receivable>("ReceivableDO.getWith", new object[] { receivableId, version });
		}

		public static int CountWith(string where) {
			return Call<int>("ReceivableDO.countWith", new object[] { where });
		}

		public static ReceivableList SelectWith() {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { });
		}

		public static ReceivableList SelectWith(string where) {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { where });
		}

		public static ReceivableList SelectWith(string where, int record1) {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { where, record1 });
		}

		public static ReceivableList SelectWith(string where, int record0, int record1) {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { where, record0, record1 });
		}

		public static ReceivableList SelectWith(string where, string orderBy) {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { where, orderBy });
		}

		public static ReceivableList SelectWith(string where, string orderBy, int record1) {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static ReceivableList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<ReceivableList>("ReceivableDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}

		/// <summary>
		/// Looks up by receivable number rather than by id, using the getWithByReceivableNo
		/// operation.
		/// </summary>
		public static Receivable GetWithByReceivableNo(string receivableNo) {
			return Call<Receivable>("ReceivableDO.getWithByReceivableNo", new object[] { receivableNo });
		}

		/// <summary>
		/// Returns the operation's result as double. The where string is sent as given, with no
		/// fallback for an empty filter.
		/// </summary>
		public static double SumEstaAmt(string where) {
			return Call<double>("ReceivableDO.sumEstaAmt", new object[] { where });
		}

		/// <summary>
		/// Same pattern as SumEstaAmt, under the sumMatchedAmt operation name.
		/// </summary>
		public static double SumMatchedAmt(string where) {
			return Call<double>("ReceivableDO.sumMatchedAmt", new object[] { where });
		}
	}

	/// <summary>
	/// Entity proxy keyed by billId. It adds lookups by bill number and by relation id, and two
	/// aggregate sums.
	/// </summary>
	public abstract class PurchOrderProxy : ProxyBase {

		public static PurchOrder Get(string billId) {
			return Call<PurchOrder>("PurchOrderDO.get", new object[] { billId });
		}

		public static PurchOrder Get(string billId, System.DateTime version) {
			return Call<PurchOrder>("PurchOrderDO.get", new object[] { billId });
		}

		public static int Count() {
			return Call<int>("PurchOrderDO.count", new object[] { });
		}

		public static int Count(string where) {
			// A null or empty where is sent as the no-argument count.
			if (string.IsNullOrEmpty(where))
				return Count();
			return Call<int>("PurchOrderDO.count", new object[] { where });
		}

		public static PurchOrderList Select() {
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { });
		}

		public static PurchOrderList Select(string where) {
			if (string.IsNullOrEmpty(where))
				return Select();
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { where});
		}

		public static PurchOrderList Select(string where, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { where, record1 });
		}

		public static PurchOrderList Select(string where, int record0, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { where, record0, record1 });
		}

		public static PurchOrderList Select(string where, string orderBy) {
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { where, orderBy });
		}

		public static PurchOrderList Select(string where, string orderBy, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { where, orderBy, record1 });
		}

		public static PurchOrderList Select(string where, string orderBy, int record0, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.select", new object[] { where, orderBy, record0, record1 });
		}

		public static PurchOrder GetWith(string billId) {
			return Call<PurchOrder>("PurchOrderDO.getWith", new object[] { billId });
		}

		public static PurchOrder GetWith(string billId, System.DateTime version) {
			return Call<PurchOrder>("PurchOrderDO.getWith", new object[] { billId, version });
		}

		public static int CountWith(string where) {
			return Call<int>("PurchOrderDO.countWith", new object[] { where });
		}

		public static PurchOrderList SelectWith() {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { });
		}

		public static PurchOrderList SelectWith(string where) {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { where });
		}

		public static PurchOrderList SelectWith(string where, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { where, record1 });
		}

		public static PurchOrderList SelectWith(string where, int record0, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { where, record0, record1 });
		}

		public static PurchOrderList SelectWith(string where, string orderBy) {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { where, orderBy });
		}

		public static PurchOrderList SelectWith(string where, string orderBy, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static PurchOrderList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<PurchOrderList>("PurchOrderDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}


		/// <summary>
		/// Names getWithByBillId, a separate operation from getWith, even though both take a bill
		/// id as their only entry.
		/// </summary>
		public static PurchOrder GetWithByBillId(string billId) {
			return Call<PurchOrder>("PurchOrderDO.getWithByBillId", new object[] { billId });
		}

		/// <summary>
		/// Looks up by bill number through getByBillNo, with the number as the only entry.
		/// </summary>
		public static PurchOrder GetByBillNo(string billNo) {
			return Call<PurchOrder>("PurchOrderDO.getByBillNo", new object[] { billNo });
		}


		/// <summary>
		/// The plain and With lookups by relation id name two different operations and take the
		/// same single argument.
		/// </summary>
		public static PurchOrder GetByRelationId(string relationId) {
			return Call<PurchOrder>("PurchOrderDO.getByRelationId", new object[] { relationId });
		}

		public static PurchOrder GetWithByRelationId(string relationId) {
			return Call<PurchOrder>("PurchOrderDO.getWithByRelationId", new object[] { relationId });
		}

		/// <summary>
		/// Both sums return double and pass where as given, with no fallback for an empty filter.
		/// </summary>
		public static double SumWithRecQty(string where) {
			return Call<double>("PurchOrderDO.sumWithRecQty", new object[] { where });
		}

		public static double SumWithRecAmount(string where) {
			return Call<double>("PurchOrderDO.sumWithRecAmount", new object[] { where });
		}
	}

	/// <summary>
	/// Exposes only Select. The operation name has no DO suffix, and the arguments are positional
	/// rather than a where clause.
	/// </summary>
	public abstract class FranchiseeStockProxy : ProxyBase {

		/// <summary>
		/// The array order must match the parameter order: supplier company id, filter text, then
		/// the two int flags, which are sent as ints.
		/// </summary>
		public static FranchiseeStockList Select(string varSupCompId, string varAnd, int varIncludeSelf, int varShowColor) {
			return Call<FranchiseeStockList>("FranchiseeStock.select", new object[] { varSupCompId, varAnd, varIncludeSelf, varShowColor });
		}

	}

	public abstract class CustomerContractDetailsQueryProxy : ProxyBase {

		/// <summary>
		/// The four string arguments are packed in parameter order, and none of them is checked for
		/// null or empty.
		/// </summary>
		public static CustomerContractDetailsQueryList Select(string varRevervable, string varReceived, string varMatch, string varCompanyId) {
			return Call<CustomerContractDetailsQueryList>("CustomerContractDetailsQuery.select", new object[] { varRevervable, varReceived, varMatch, varCompanyId });
		}

	}

	public abstract class CustomerAccountQueryProxy : ProxyBase {

		/// <summary>
		/// The seven strings are sent in parameter order. The two dates are strings, so their
		/// format is left entirely to the caller.
		/// </summary>
		public static CustomerAccountQueryList Select(string varRevervable, string varReceived, string varCustomer, string varMatch, string varCompanyId, string varBeginDate, string varEndDate) {
			return Call<CustomerAccountQueryList>("CustomerAccountQuery.select", new object[] { varRevervable, varReceived, varCustomer, varMatch, varCompanyId, varBeginDate, varEndDate });
		}

	}
}

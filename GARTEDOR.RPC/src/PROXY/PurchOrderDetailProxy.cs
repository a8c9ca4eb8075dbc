/*
 * Accessors for PurchOrderDetail rows, in which each method names a "PurchOrderDetailDO"
 * operation. It passes its parameters as an ordered object array to the inherited Call<T> and
 * returns a single detail, a PurchOrderDetailList, an int count or a double sum. The plain and
 * "With" families mirror each other's argument shapes. The bill-keyed selects take a billId plus
 * an optional orderBy, and the six sum methods each take only a filter string. Only Count(where)
 * and Select(where) rewrite their input, replacing a null or empty filter with the no-argument
 * call.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class PurchOrderDetailProxy : ProxyBase {
		public static GARTEDOR.MOD.PurchOrderDetail Get(string detailId) {
			return Call<GARTEDOR.MOD.PurchOrderDetail>("PurchOrderDetailDO.get", new object[]{detailId});
		}

		public static GARTEDOR.MOD.PurchOrderDetail Get(string detailId, System.DateTime version) {
			return Call<GARTEDOR.MOD.PurchOrderDetail>("PurchOrderDetailDO.get", new object[]{detailId});
		}

		public static int Count() {
			return Call<int>("PurchOrderDetailDO.count", new object[0]);
		}

		public static int Count(string where) {
			// The emptiness test covers both null and "", so both of them reach Count().
			if(string.IsNullOrEmpty(where))
				return Count();
			else
				return Call<int>("PurchOrderDetailDO.count", new object[]{where});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList Select() {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[0]);
		}

		public static GARTEDOR.MOD.PurchOrderDetailList Select(string where) {
			if(string.IsNullOrEmpty(where))
				return Select();
			else
				return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[]{where});
		}

		/// <summary>
		/// This sends a two-element array to the same name as Select(where, orderBy), so only the
		/// int type of record1 distinguishes the call.
		/// </summary>
		public static GARTEDOR.MOD.PurchOrderDetailList Select(string where, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList Select(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList Select(string where, string orderBy) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList Select(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList Select(string where, string orderBy, int record0, int record1) {
			// Four arguments go out in fixed order: where, orderBy, record0, record1.
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetail GetWith(string detailId) {
			return Call<GARTEDOR.MOD.PurchOrderDetail>("PurchOrderDetailDO.getWith", new object[]{detailId});
		}

		public static GARTEDOR.MOD.PurchOrderDetail GetWith(string detailId, System.DateTime version) {
			// Sends version along with the id, two elements in all.
			return Call<GARTEDOR.MOD.PurchOrderDetail>("PurchOrderDetailDO.getWith", new object[]{detailId, version});
		}

		public static int CountWith(string where) {
			// where is not tested here, so a null or empty filter goes out unchanged.
			return Call<int>("PurchOrderDetailDO.countWith", new object[]{where});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith() {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[0]);
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith(string where) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[]{where});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith(string where, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith(string where, string orderBy) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWith", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectByBillId(string billId) {
			// A keyed lookup by billId: this form sends only the id, and the overload below adds
			// orderBy as a second element.
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectByBillId", new object[]{billId});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectByBillId(string billId, string orderBy) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectByBillId", new object[]{billId, orderBy});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWithByBillId(string billId) {
			// Mirrors SelectByBillId in both overloads but targets "selectWithByBillId".
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWithByBillId", new object[]{billId});
		}

		public static GARTEDOR.MOD.PurchOrderDetailList SelectWithByBillId(string billId, string orderBy) {
			return Call<GARTEDOR.MOD.PurchOrderDetailList>("PurchOrderDetailDO.selectWithByBillId", new object[]{billId, orderBy});
		}

		public static double SumWithQty(string where) {
			// Each SumWith method sends only the filter and returns Call's result as a double;
			// none substitutes a default for an empty filter.
			return Call<double>("PurchOrderDetailDO.sumWithQty", new object[]{where});
		}

		public static double SumWithRecQty(string where) {
			return Call<double>("PurchOrderDetailDO.sumWithRecQty", new object[]{where});
		}

		public static double SumWithRecAmount(string where) {
			return Call<double>("PurchOrderDetailDO.sumWithRecAmount", new object[]{where});
		}

		public static double SumWithReturnAmount(string where) {
			return Call<double>("PurchOrderDetailDO.sumWithReturnAmount", new object[]{where});
		}

		public static double SumWithReturnQty(string where) {
			return Call<double>("PurchOrderDetailDO.sumWithReturnQty", new object[]{where});
		}

		public static double SumWithAmount(string where) {
			return Call<double>("PurchOrderDetailDO.sumWithAmount", new object[]{where});
		}

    }
}

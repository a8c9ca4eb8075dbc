/*
 * Static wrappers that turn each lookup, count and list query for FifoOut records into a call on a
 * "FifoOutDO" operation. Each method packs its parameters, in declared order, into an object array
 * and passes it with the operation name to the inherited Call<T>. It returns the result as the
 * model, its list type or an int. The class holds no state, so its methods can be called in any
 * order. The "With" methods go to separately named operations with the same argument shapes, and
 * MaxFlowId returns one int for a filter.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class FifoOutProxy : ProxyBase {
		public static GARTEDOR.MOD.FifoOut Get(string outDetailId) {
			return Call<GARTEDOR.MOD.FifoOut>("FifoOutDO.get", new object[]{outDetailId});
		}

		public static GARTEDOR.MOD.FifoOut Get(string outDetailId, System.DateTime version) {
			return Call<GARTEDOR.MOD.FifoOut>("FifoOutDO.get", new object[]{outDetailId});
		}

		/// <summary>
		/// Sends an empty argument array; this is also the call that Count(where) falls back to.
		/// </summary>
		public static int Count() {
			return Call<int>("FifoOutDO.count", new object[0]);
		}

		public static int Count(string where) {
			// A null or empty filter is routed to the zero-argument overload, so Count(null),
			// Count("") and Count() send the identical call.
			if(string.IsNullOrEmpty(where))
				return Count();
			else
				return Call<int>("FifoOutDO.count", new object[]{where});
		}

		public static GARTEDOR.MOD.FifoOutList Select() {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[0]);
		}

		public static GARTEDOR.MOD.FifoOutList Select(string where) {
			// As with Count, a null or empty where falls back to the parameterless Select, so an
			// empty filter string is never sent on this path.
			if(string.IsNullOrEmpty(where))
				return Select();
			else
				return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[]{where});
		}

		/// <summary>
		/// This overload and Select(where, orderBy) both send two elements to "FifoOutDO.select";
		/// only the runtime type of the second one tells them apart, int here and string there.
		/// Unlike Select(where), where is not checked for empty.
		/// </summary>
		public static GARTEDOR.MOD.FifoOutList Select(string where, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[]{where, record1});
		}

		/// <summary>
		/// record0 and record1 follow where in that order, giving a three-element array.
		/// </summary>
		public static GARTEDOR.MOD.FifoOutList Select(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.FifoOutList Select(string where, string orderBy) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.FifoOutList Select(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.FifoOutList Select(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.FifoOut GetWith(string outDetailId) {
			return Call<GARTEDOR.MOD.FifoOut>("FifoOutDO.getWith", new object[]{outDetailId});
		}

		public static GARTEDOR.MOD.FifoOut GetWith(string outDetailId, System.DateTime version) {
			// The version value is included as a second element, so this call carries two
			// arguments while GetWith(outDetailId) carries one.
			return Call<GARTEDOR.MOD.FifoOut>("FifoOutDO.getWith", new object[]{outDetailId, version});
		}

		public static int CountWith(string where) {
			// There is no empty-filter fallback here: where goes to "countWith" as given, null
			// included.
			return Call<int>("FifoOutDO.countWith", new object[]{where});
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith() {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[0]);
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith(string where) {
			// where is sent unchanged, so an empty string reaches "selectWith" rather than being
			// redirected to the parameterless SelectWith.
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[]{where});
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith(string where, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith(string where, string orderBy) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.FifoOutList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.FifoOutList>("FifoOutDO.selectWith", new object[]{where, orderBy, record0, record1});
		}

		public static int MaxFlowId(string where) {
			return Call<int>("FifoOutDO.maxFlowId", new object[]{where});
		}

    }
}

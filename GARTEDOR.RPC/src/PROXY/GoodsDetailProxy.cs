/*
 * Static façade for GoodsDetail data in which each method names a "GoodsDetailDO" operation. It
 * hands its parameters, in declared order, to the inherited Call<T>, which returns the single
 * model, a GoodsDetailList or a scalar. Only Count(where) and Select(where) inspect their input,
 * swapping a null or empty filter for the argument-free call; the other methods forward values
 * untouched. Besides the get, count and select groups and their "With" counterparts, the class
 * adds a parent-keyed list query and MaxVersion, which returns a DateTime.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class GoodsDetailProxy : ProxyBase {

		public static GARTEDOR.MOD.GoodsDetail Get(string detailId) {
			return Call<GARTEDOR.MOD.GoodsDetail>("GoodsDetailDO.get", new object[]{detailId});
		}

		public static GARTEDOR.MOD.GoodsDetail Get(string detailId, System.DateTime version) {
			return Call<GARTEDOR.MOD.GoodsDetail>("GoodsDetailDO.get", new object[]{detailId});
		}

		public static int Count() {
			return Call<int>("GoodsDetailDO.count", new object[0]);
		}

		public static int Count(string where) {
			// Count(null), Count("") and Count() all end in the same zero-argument call.
			if(string.IsNullOrEmpty(where))
				return Count();
			else
				return Call<int>("GoodsDetailDO.count", new object[]{where});
		}

		public static GARTEDOR.MOD.GoodsDetailList Select() {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[0]);
		}

		public static GARTEDOR.MOD.GoodsDetailList Select(string where) {
			// The guard keeps the one-argument form for non-empty filters only.
			if(string.IsNullOrEmpty(where))
				return Select();
			else
				return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[]{where});
		}

		/// <summary>
		/// This overload and Select(string, string) build two-element arrays for the same operation
		/// name, and the second element's type is their only difference. A literal null second
		/// argument binds to the string overload, since null does not convert to int.
		/// </summary>
		public static GARTEDOR.MOD.GoodsDetailList Select(string where, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList Select(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList Select(string where, string orderBy) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[]{where, orderBy});
		}

		/// <summary>
		/// The elements go in the order where, orderBy, record1. They are positional, so reordering
		/// them here changes what each value means to the receiver.
		/// </summary>
		public static GARTEDOR.MOD.GoodsDetailList Select(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList Select(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.GoodsDetail GetWith(string detailId) {
			return Call<GARTEDOR.MOD.GoodsDetail>("GoodsDetailDO.getWith", new object[]{detailId});
		}

		public static GARTEDOR.MOD.GoodsDetail GetWith(string detailId, System.DateTime version) {
			// The version is passed through as a second element, unlike GetWith(detailId), which
			// sends one.
			return Call<GARTEDOR.MOD.GoodsDetail>("GoodsDetailDO.getWith", new object[]{detailId, version});
		}

		public static int CountWith(string where) {
			return Call<int>("GoodsDetailDO.countWith", new object[]{where});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith() {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[0]);
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith(string where) {
			// In contrast to Select(where) there is no null or empty check, so an empty where is
			// sent to "selectWith" as an empty string.
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[]{where});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith(string where, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith(string where, string orderBy) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWith", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWithByParentId(string parentId) {
			// Keyed by parentId rather than a free-form filter; the overload below appends orderBy
			// as a second element.
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWithByParentId", new object[]{parentId});
		}

		public static GARTEDOR.MOD.GoodsDetailList SelectWithByParentId(string parentId, string orderBy) {
			return Call<GARTEDOR.MOD.GoodsDetailList>("GoodsDetailDO.selectWithByParentId", new object[]{parentId, orderBy});
		}

		public static System.DateTime MaxVersion(string where) {
			// Returns whatever DateTime Call produces for the filter; where is not checked for
			// null or empty first.
			return Call<System.DateTime>("GoodsDetailDO.maxVersion", new object[]{where});
		}

    }
}

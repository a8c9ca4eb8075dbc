/*
 * Static gateway from callers to "RetailAllDisPromotionDO" operations for RetailAllDisPromotion
 * records. Each method wraps its parameters, in declared order, in an object array and returns
 * what the inherited Call<T> yields as the record, its list type or an int. Get, Count and Select
 * come in plain and "With" forms with matching argument shapes. Both forms also have company-keyed
 * list queries, each with an optional sort string. Apart from Count(where) and Select(where),
 * which send the no-argument call for a null or empty filter, no method alters or checks its
 * input.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class RetailAllDisPromotionProxy : ProxyBase {
		public static GARTEDOR.MOD.RetailAllDisPromotion Get(string pkId) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotion>("RetailAllDisPromotionDO.get", new object[]{pkId});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotion Get(string pkId, System.DateTime version) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotion>("RetailAllDisPromotionDO.get", new object[]{pkId});
		}

		public static int Count() {
			return Call<int>("RetailAllDisPromotionDO.count", new object[0]);
		}

		public static int Count(string where) {
			// null and "" both collapse to the unfiltered count.
			if(string.IsNullOrEmpty(where))
				return Count();
			else
				return Call<int>("RetailAllDisPromotionDO.count", new object[]{where});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select() {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[0]);
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select(string where) {
			// The same collapse applies to Select, so an empty filter sends the parameterless
			// call.
			if(string.IsNullOrEmpty(where))
				return Select();
			else
				return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[]{where});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select(string where, int record1) {
			// Shares the operation name and element count with Select(where, orderBy); the int
			// record1 versus the string orderBy is the only difference in what is sent.
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select(string where, string orderBy) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList Select(string where, string orderBy, int record0, int record1) {
			// where, orderBy, record0 and record1 go out in this order.
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotion GetWith(string pkId) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotion>("RetailAllDisPromotionDO.getWith", new object[]{pkId});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotion GetWith(string pkId, System.DateTime version) {
			// Here the version is part of the payload, which makes this a two-element call.
			return Call<GARTEDOR.MOD.RetailAllDisPromotion>("RetailAllDisPromotionDO.getWith", new object[]{pkId, version});
		}

		public static int CountWith(string where) {
			// Passes where verbatim; unlike Count(where), there is no fallback for an empty
			// filter.
			return Call<int>("RetailAllDisPromotionDO.countWith", new object[]{where});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith() {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[0]);
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith(string where) {
			// There is no fallback to SelectWith() for an empty where.
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[]{where});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith(string where, int record1) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith(string where, string orderBy) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWith(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWith", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWithByCompanyId(string companyId) {
			// Takes a company id instead of a filter string, and forwards companyId without a null
			// check.
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWithByCompanyId", new object[]{companyId});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectWithByCompanyId(string companyId, string orderBy) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectWithByCompanyId", new object[]{companyId, orderBy});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectByCompanyId(string companyId) {
			// Same key and optional sort as SelectWithByCompanyId, but aimed at
			// "selectByCompanyId".
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectByCompanyId", new object[]{companyId});
		}

		public static GARTEDOR.MOD.RetailAllDisPromotionList SelectByCompanyId(string companyId, string orderBy) {
			return Call<GARTEDOR.MOD.RetailAllDisPromotionList>("RetailAllDisPromotionDO.selectByCompanyId", new object[]{companyId, orderBy});
		}

    }
}

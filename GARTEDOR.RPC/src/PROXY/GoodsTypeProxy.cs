/*
 * Sends GoodsType reads to "GoodsTypeDO" operations through the inherited Call<T>, packing
 * parameters in order into an object array. Count and Select have overloads for filter, order and
 * record arguments, and an empty filter collapses to the argument-free form. Two further lookups
 * fetch a single type by name or by id plus company id, and MaxVersion returns a DateTime.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class GoodsTypeProxy : ProxyBase {
		public static GARTEDOR.MOD.GoodsType Get(string goodsTypeId) {
			return Call<GARTEDOR.MOD.GoodsType>("GoodsTypeDO.get", new object[]{goodsTypeId});
		}

		public static GARTEDOR.MOD.GoodsType Get(string goodsTypeId, System.DateTime version) {
			return Call<GARTEDOR.MOD.GoodsType>("GoodsTypeDO.get", new object[]{goodsTypeId});
		}

		public static int Count() {
			return Call<int>("GoodsTypeDO.count", new object[0]);
		}

		public static int Count(string where) {
			// A null or empty where turns into the no-argument count call.
			if(string.IsNullOrEmpty(where))
				return Count();
			else
				return Call<int>("GoodsTypeDO.count", new object[]{where});
		}

		public static GARTEDOR.MOD.GoodsTypeList Select() {
			return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[0]);
		}

		public static GARTEDOR.MOD.GoodsTypeList Select(string where) {
			if(string.IsNullOrEmpty(where))
				return Select();
			else
				return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[]{where});
		}

		/// <summary>
		/// It uses the same operation name and argument count as Select(where, orderBy); only the
		/// second element's type, int versus string, differs.
		/// </summary>
		public static GARTEDOR.MOD.GoodsTypeList Select(string where, int record1) {
			return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[]{where, record1});
		}

		public static GARTEDOR.MOD.GoodsTypeList Select(string where, int record0, int record1) {
			return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[]{where, record0, record1});
		}

		public static GARTEDOR.MOD.GoodsTypeList Select(string where, string orderBy) {
			return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[]{where, orderBy});
		}

		public static GARTEDOR.MOD.GoodsTypeList Select(string where, string orderBy, int record1) {
			return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[]{where, orderBy, record1});
		}

		public static GARTEDOR.MOD.GoodsTypeList Select(string where, string orderBy, int record0, int record1) {
			return Call<GARTEDOR.MOD.GoodsTypeList>("GoodsTypeDO.select", new object[]{where, orderBy, record0, record1});
		}

		public static GARTEDOR.MOD.GoodsType GetByGoodsTypeName(string goodsTypeName) {
			return Call<GARTEDOR.MOD.GoodsType>("GoodsTypeDO.getByGoodsTypeName", new object[]{goodsTypeName});
		}

		public static GARTEDOR.MOD.GoodsType GetByGoodsTypeIdAndCompanyId(string goodsTypeId, string companyId) {
			// Both keys are sent, goodsTypeId first and companyId second; swapped arguments would
			// still compile, because both are strings.
			return Call<GARTEDOR.MOD.GoodsType>("GoodsTypeDO.getByGoodsTypeIdAndCompanyId", new object[]{goodsTypeId, companyId});
		}

		public static System.DateTime MaxVersion(string where) {
			// The filter string is passed as is, with no empty check.
			return Call<System.DateTime>("GoodsTypeDO.maxVersion", new object[]{where});
		}

    }
}

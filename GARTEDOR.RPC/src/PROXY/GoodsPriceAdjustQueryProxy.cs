/*
 * Forwards a filter string unchanged to the "GoodsPriceAdjustQuery.select" operation and returns
 * its list result.
 */
namespace GARTEDOR.RPC.PROXY {
    public abstract class GoodsPriceAdjustQueryProxy : ProxyBase {
		public static GARTEDOR.MOD.GoodsPriceAdjustQueryList Select(string varWhere) {
			return Call<GARTEDOR.MOD.GoodsPriceAdjustQueryList>("GoodsPriceAdjustQuery.select", new object[]{varWhere});
		}

    }
}

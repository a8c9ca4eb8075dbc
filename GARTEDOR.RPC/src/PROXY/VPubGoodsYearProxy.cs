/*
 * Static stubs that count and list VPubGoodsYear rows through remote VPubGoodsYearDO methods via
 * the inherited Call. Optional where text, order-by text and int record arguments are sent in the
 * order given, and no state is kept between calls.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class VPubGoodsYearProxy: ProxyBase
    {
        public static int Count()
        {
            return Call<int>("VPubGoodsYearDO.count");

        }
        public static int Count(string where)
        {

            // A null or empty where falls back to the parameterless Count, so no where argument is
            // sent.
            if (string.IsNullOrEmpty(where))
                return Count();
            return Call<int>("VPubGoodsYearDO.count", where);
        }
        public static VPubGoodsYearList Select()
        {
            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select");
        }
        public static VPubGoodsYearList Select(string where)
        {

            // Same fallback for Select: a null or empty where means the parameterless call.
            if (string.IsNullOrEmpty(where))
                return Select();
            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select", where);
        }
        /// <summary>
        /// Here and below, where is sent as given even when null or empty.
        /// </summary>
        public static VPubGoodsYearList Select(string where, int record1)
        {

            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select", where, record1);
        }
        public static VPubGoodsYearList Select(string where, int record0, int record1)
        {
            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select", where, record0, record1);
        }
        /// <summary>
        /// A string second argument makes C# pick this overload over Select(where, int).
        /// </summary>
        public static VPubGoodsYearList Select(string where, string orderBy)
        {

            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select", where, orderBy);

        }
        public static VPubGoodsYearList Select(string where, string orderBy, int record1)
        {
            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select", where, orderBy, record1);
        }
        public static VPubGoodsYearList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<VPubGoodsYearList>("VPubGoodsYearDO.select", where, orderBy, record0, record1);
        }
    }

   
}

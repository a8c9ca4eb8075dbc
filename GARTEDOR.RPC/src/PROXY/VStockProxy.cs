/*
 * Static stubs that count and list VStock rows through remote VStockDO methods via the inherited
 * Call. Where text, order-by text and int record arguments are sent in the order given, and
 * nothing is kept between calls.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class VStockProxy: ProxyBase
    {
        public static int Count()
        {
            return Call<int>("VStockDO.count");

        }
        public static int Count(string where)
        {

            // A null or empty where falls back to the parameterless Count, so no where argument is
            // sent.
            if (string.IsNullOrEmpty(where))
                return Count();
            return Call<int>("VStockDO.count", where);
        }
        public static VStockList Select()
        {
            return Call<VStockList>("VStockDO.select");
        }
        public static VStockList Select(string where)
        {

            // Same fallback for Select when where is null or empty.
            if (string.IsNullOrEmpty(where))
                return Select();
            return Call<VStockList>("VStockDO.select", where);
        }
        /// <summary>
        /// Here and below, where is sent as given even when null or empty.
        /// </summary>
        public static VStockList Select(string where, int record1)
        {

            return Call<VStockList>("VStockDO.select", where, record1);
        }
        public static VStockList Select(string where, int record0, int record1)
        {
            return Call<VStockList>("VStockDO.select", where, record0, record1);
        }
        public static VStockList Select(string where, string orderBy)
        {

            return Call<VStockList>("VStockDO.select", where, orderBy);

        }
        public static VStockList Select(string where, string orderBy, int record1)
        {
            return Call<VStockList>("VStockDO.select", where, orderBy, record1);
        }
        public static VStockList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<VStockList>("VStockDO.select", where, orderBy, record0, record1);
        }
    }

   
}

/*
 * Static wrappers that send named GoodsWarehouseTempDO operations through the inherited Call<T>.
 * Each method passes its arguments to Call<T> in declared order and returns the result as the
 * requested type. Get fetches one item by goods id, Count returns an int, and the Select overloads
 * return a GoodsWarehouseTempList. Only the one-argument Count and Select turn a null or empty
 * where into their no-argument forms; all other overloads send their values as given.
 */
namespace GARTEDOR.RPC.PROXY
{
    using GARTEDOR.MOD;
   
    public abstract class GoodsWarehouseTempProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static GoodsWarehouseTemp Get(string goodsId)
        {
            return Call<GoodsWarehouseTemp>("GoodsWarehouseTempDO.get", goodsId);
        }


        public static int Count()
        {
            return Call<int>("GoodsWarehouseTempDO.count");
        }

        public static int Count(string where)
        {
            // A null or empty filter sends no argument at all instead of an empty string, so the
            // operation receives the plain count call.
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("GoodsWarehouseTempDO.count", where);
        }

        public static GoodsWarehouseTempList Select()
        {
            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select");
        }

        public static GoodsWarehouseTempList Select(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select", where);
        }

        public static GoodsWarehouseTempList Select(string where, int record1)
        {
            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select", where, record1);
        }

        /// <summary>
        /// record0 and record1 are sent exactly as given; this method does not check their order or
        /// sign.
        /// </summary>
        public static GoodsWarehouseTempList Select(string where, int record0, int record1)
        {
            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select", where, record0, record1);
        }

        public static GoodsWarehouseTempList Select(string where, string orderBy)
        {
            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select", where, orderBy);
        }

        public static GoodsWarehouseTempList Select(string where, string orderBy, int record1)
        {
            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select", where, orderBy, record1);
        }

        public static GoodsWarehouseTempList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<GoodsWarehouseTempList>("GoodsWarehouseTempDO.select", where, orderBy, record0, record1);
        }

    }
}

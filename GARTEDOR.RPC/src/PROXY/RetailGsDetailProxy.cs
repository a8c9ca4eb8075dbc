/*
 * Static wrappers over the RetailGsDetailDO operations. Each method forwards an operation name and
 * its arguments, in declared order, to the inherited Call<T> and returns a RetailGsDetail, a
 * RetailGsDetailList or an int. The plain family (Get, Count, Select) and the With family
 * (GetWith, CountWith, SelectWith) share the same argument shapes and differ only in operation
 * name. SelectWithByBillId keys the With family on a bill id. Only Count(where) and Select(where)
 * turn a null or empty filter into their no-argument forms; all other overloads send their values
 * as given.
 */
namespace GARTEDOR.RPC.PROXY
{
    using GARTEDOR.MOD;
   
    public abstract class RetailGsDetailProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static RetailGsDetail Get(string detailId)
        {
            return Call<RetailGsDetail>("RetailGsDetailDO.get", detailId);
        }


        public static int Count()
        {
            return Call<int>("RetailGsDetailDO.count");
        }

        public static int Count(string where)
        {
            // A null or empty where calls Count() instead, so the operation receives no filter.
            // For example, Count("") becomes RetailGsDetailDO.count with no arguments.
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("RetailGsDetailDO.count", where);
        }

        public static RetailGsDetailList Select()
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.select");
        }

        public static RetailGsDetailList Select(string where)
        {
            // The same fallback as Count(where): null or empty becomes the no-argument select.
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<RetailGsDetailList>("RetailGsDetailDO.select", where);
        }

        /// <summary>
        /// One number sends where and record1. The overload below inserts record0 before record1,
        /// so each count of numbers maps to a different argument layout.
        /// </summary>
        public static RetailGsDetailList Select(string where, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.select", where, record1);
        }

        public static RetailGsDetailList Select(string where, int record0, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.select", where, record0, record1);
        }

        /// <summary>
        /// A string second argument selects this overload, which sends where then orderBy.
        /// </summary>
        public static RetailGsDetailList Select(string where, string orderBy)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.select", where, orderBy);
        }

        public static RetailGsDetailList Select(string where, string orderBy, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.select", where, orderBy, record1);
        }

        public static RetailGsDetailList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Uses the getWith operation with the detail id. The only difference from Get is the
        /// operation name.
        /// </summary>
        public static RetailGsDetail GetWith(string detailId)
        {
            return Call<RetailGsDetail>("RetailGsDetailDO.getWith", detailId);
        }


        /// <summary>
        /// where is sent even when null or empty; unlike Count(where), there is no fallback to a
        /// no-argument form.
        /// </summary>
        public static int CountWith(string where)
        {
            return Call<int>("RetailGsDetailDO.countWith", where);
        }

        public static RetailGsDetailList SelectWith()
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith");
        }

        /// <summary>
        /// No empty-filter check here, so a null or empty where is sent to selectWith as it is.
        /// </summary>
        public static RetailGsDetailList SelectWith(string where)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith", where);
        }

        public static RetailGsDetailList SelectWith(string where, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith", where, record1);
        }

        /// <summary>
        /// record0 and record1 are sent exactly as given, with no check on their order or sign.
        /// </summary>
        public static RetailGsDetailList SelectWith(string where, int record0, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith", where, record0, record1);
        }

        public static RetailGsDetailList SelectWith(string where, string orderBy)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith", where, orderBy);
        }

        public static RetailGsDetailList SelectWith(string where, string orderBy, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith", where, orderBy, record1);
        }

        public static RetailGsDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWith", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Keys the With family on a bill id instead of a where string.
        /// </summary>
        public static RetailGsDetailList SelectWithByBillId(string billId)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWithByBillId", billId);
        }

        /// <summary>
        /// Adds orderBy after billId, under the same selectWithByBillId operation name.
        /// </summary>
        public static RetailGsDetailList SelectWithByBillId(string billId, string orderBy)
        {
            return Call<RetailGsDetailList>("RetailGsDetailDO.selectWithByBillId", billId, orderBy);
        }

    }
}

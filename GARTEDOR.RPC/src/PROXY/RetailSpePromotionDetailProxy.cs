/*
 * Static wrappers over the RetailSpePromotionDetailDO operations. Each method forwards an
 * operation name and its arguments, in declared order, to the inherited Call<T> and returns a
 * RetailSpePromotionDetail, a RetailSpePromotionDetailList or an int. The plain family (Get,
 * Count, Select) and the With family (GetWith, CountWith, SelectWith) use the same argument shapes
 * but different operation names. Get and GetWith each have an overload that also takes a DateTime.
 * Only Count(where) and Select(where) turn a null or empty filter into their no-argument forms.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class RetailSpePromotionDetailProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static RetailSpePromotionDetail Get(string detailId)
        {
            return Call<RetailSpePromotionDetail>("RetailSpePromotionDetailDO.get", detailId);
        }

        public static RetailSpePromotionDetail Get(string detailId, DateTime version)
        {
            return Call<RetailSpePromotionDetail>("RetailSpePromotionDetailDO.get", detailId);
        }

        public static int Count()
        {
            return Call<int>("RetailSpePromotionDetailDO.count");
        }

        public static int Count(string where)
        {
            // A null or empty where falls back to Count(), so no filter argument is sent. For
            // example, Count(null) becomes RetailSpePromotionDetailDO.count alone.
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("RetailSpePromotionDetailDO.count", where);
        }

        public static RetailSpePromotionDetailList Select()
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select");
        }

        public static RetailSpePromotionDetailList Select(string where)
        {
            // Same fallback as Count(where), applied to select.
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select", where);
        }

        /// <summary>
        /// One number sends where then record1. The two-number overload puts record0 between them,
        /// so argument positions change with the overload.
        /// </summary>
        public static RetailSpePromotionDetailList Select(string where, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select", where, record1);
        }

        public static RetailSpePromotionDetailList Select(string where, int record0, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select", where, record0, record1);
        }

        /// <summary>
        /// A string second argument picks this overload, which sends where then orderBy.
        /// </summary>
        public static RetailSpePromotionDetailList Select(string where, string orderBy)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select", where, orderBy);
        }

        public static RetailSpePromotionDetailList Select(string where, string orderBy, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select", where, orderBy, record1);
        }

        /// <summary>
        /// All five values go in this order: where, orderBy, record0, record1. None of them is
        /// checked here.
        /// </summary>
        public static RetailSpePromotionDetailList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Same argument as Get, but it uses the getWith operation name.
        /// </summary>
        public static RetailSpePromotionDetail GetWith(string detailId)
        {
            return Call<RetailSpePromotionDetail>("RetailSpePromotionDetailDO.getWith", detailId);
        }

        public static RetailSpePromotionDetail GetWith(string detailId, DateTime version)
        {
            // Sends version as a second argument after detailId to getWith.
            return Call<RetailSpePromotionDetail>("RetailSpePromotionDetailDO.getWith", detailId, version);
        }

        public static int CountWith(string where)
        {
            // where is sent even when null or empty; this method has no fallback like
            // Count(where).
            return Call<int>("RetailSpePromotionDetailDO.countWith", where);
        }

        public static RetailSpePromotionDetailList SelectWith()
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith");
        }

        /// <summary>
        /// No empty-filter check, so a null or empty where reaches selectWith unchanged.
        /// </summary>
        public static RetailSpePromotionDetailList SelectWith(string where)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith", where);
        }

        public static RetailSpePromotionDetailList SelectWith(string where, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith", where, record1);
        }

        /// <summary>
        /// record0 and record1 are sent as given, with no check on their order or sign.
        /// </summary>
        public static RetailSpePromotionDetailList SelectWith(string where, int record0, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith", where, record0, record1);
        }

        public static RetailSpePromotionDetailList SelectWith(string where, string orderBy)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith", where, orderBy);
        }

        public static RetailSpePromotionDetailList SelectWith(string where, string orderBy, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith", where, orderBy, record1);
        }

        public static RetailSpePromotionDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<RetailSpePromotionDetailList>("RetailSpePromotionDetailDO.selectWith", where, orderBy, record0, record1);
        }

    }
}

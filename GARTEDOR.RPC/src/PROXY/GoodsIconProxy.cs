/*
 * Forwards the GoodsIconDO remote operations through the inherited Call as static methods,
 * returning a GoodsIcon, a GoodsIconList, or an int count. The single-item lookups take a goods id
 * and have no version overload. Select and count come in plain and With forms, and a count by
 * goods id completes the set.
 */
using System;



using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class GoodsIconProxy:ProxyBase {

        public static GoodsIcon Get(String goodsId) {
            return Call<GoodsIcon>("GoodsIconDO.get",goodsId);
        }

        public static int Count() {
            return Call<int>("GoodsIconDO.count");
        }

        /// <summary>
        /// A null or empty where falls back to Count(), so no empty filter is sent.
        /// </summary>
        public static int Count(String where) {
            if(string.IsNullOrEmpty(where)) return Count();	
            return Call<int>("GoodsIconDO.count",where);
        }

        public static GoodsIconList Select() {
            return Call<GoodsIconList>("GoodsIconDO.select");
        }

        /// <summary>
        /// Select("") and Select(null) both become Select() through this check.
        /// </summary>
        public static GoodsIconList Select(String where) {
            if(string.IsNullOrEmpty(where)) return Select();	

            return Call<GoodsIconList>("GoodsIconDO.select",where);
        }

        /// <summary>
        /// From here on where is forwarded unchanged, followed by the int arguments in declared
        /// order.
        /// </summary>
        public static GoodsIconList Select(String where,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.select",where,record1);
        }

        public static GoodsIconList Select(String where,int record0,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.select",where,record0,record1);
        }

        /// <summary>
        /// orderBy is sent second, ahead of any int arguments.
        /// </summary>
        public static GoodsIconList Select(String where, String orderBy) {
            return Call<GoodsIconList>("GoodsIconDO.select",where,orderBy);
        }

        public static GoodsIconList Select(String where, String orderBy,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.select",where,orderBy,record1);
        }

        public static GoodsIconList Select(String where, String orderBy,int record0,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.select",where,orderBy,record0,record1);
        }

        public static GoodsIcon GetWith(String goodsId) {
            return Call<GoodsIcon>("GoodsIconDO.getWith",goodsId);
        }

        /// <summary>
        /// No fallback: a null or empty where reaches countWith as given.
        /// </summary>
        public static int CountWith(String where) {
            return Call<int>("GoodsIconDO.countWith",where);
        }

        public static GoodsIconList SelectWith() {
            return Call<GoodsIconList>("GoodsIconDO.selectWith");
        }

        /// <summary>
        /// Unlike Select(String), an empty where is passed through to selectWith.
        /// </summary>
        public static GoodsIconList SelectWith(String where) {
            return Call<GoodsIconList>("GoodsIconDO.selectWith",where);
        }

        public static GoodsIconList SelectWith(String where,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.selectWith",where,record1);
        }

        public static GoodsIconList SelectWith(String where,int record0,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.selectWith",where,record0,record1);
        }

        public static GoodsIconList SelectWith(String where, String orderBy) {
            return Call<GoodsIconList>("GoodsIconDO.selectWith",where,orderBy);
        }

        public static GoodsIconList SelectWith(String where, String orderBy,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.selectWith",where,orderBy,record1);
        }

        public static GoodsIconList SelectWith(String where, String orderBy,int record0,int record1) {
            return Call<GoodsIconList>("GoodsIconDO.selectWith",where,orderBy,record0,record1);
        }

        /// <summary>
        /// Returns the remote count for one goods id as an int; the id is the same key that Get and
        /// GetWith take.
        /// </summary>
        public static int CountByGoodsId(String goodsId) {
            return Call<int>("GoodsIconDO.countByGoodsId",goodsId);
        }
        /// <summary>
        /// A protected constructor on an abstract class limits use to the static members.
        /// </summary>
        protected GoodsIconProxy() {}
    }
}

/*
 * Maps the GoodsBizPropertyDO remote operations to static methods. Each forwards an operation name
 * plus arguments to the inherited Call and returns a GoodsBizProperty, a GoodsBizPropertyList, an
 * int count, or a DateTime. Alongside generic get, count and select, it adds company-scoped
 * lookups by goods id, goods number or barcode, and a per-company maximum version. The class holds
 * no state of its own.
 */
using System;



using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class GoodsBizPropertyProxy:ProxyBase {

        public static GoodsBizProperty Get(String propertyId) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.get",propertyId);
        }

        public static GoodsBizProperty Get(String propertyId,DateTime version) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.get",propertyId);
        }

        public static int Count() {
            return Call<int>("GoodsBizPropertyDO.count");
        }

        /// <summary>
        /// A null or empty where is redirected to Count(), so no empty filter string is sent.
        /// </summary>
        public static int Count(String where) {
            if(string.IsNullOrEmpty(where)) return Count();	
            return Call<int>("GoodsBizPropertyDO.count",where);
        }

        public static GoodsBizPropertyList Select() {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select");
        }

        /// <summary>
        /// Same redirect as Count(String): Select("") becomes Select().
        /// </summary>
        public static GoodsBizPropertyList Select(String where) {
            if(string.IsNullOrEmpty(where)) return Select();	

            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select",where);
        }

        /// <summary>
        /// These overloads send where unchanged, even when empty, followed by the int arguments in
        /// declared order.
        /// </summary>
        public static GoodsBizPropertyList Select(String where,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select",where,record1);
        }

        public static GoodsBizPropertyList Select(String where,int record0,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select",where,record0,record1);
        }

        /// <summary>
        /// orderBy always sits right after where, ahead of any int arguments.
        /// </summary>
        public static GoodsBizPropertyList Select(String where, String orderBy) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select",where,orderBy);
        }

        public static GoodsBizPropertyList Select(String where, String orderBy,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select",where,orderBy,record1);
        }

        public static GoodsBizPropertyList Select(String where, String orderBy,int record0,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.select",where,orderBy,record0,record1);
        }

        /// <summary>
        /// GetWith and the other With methods call separate With operations, using the same
        /// arguments as their plain counterparts.
        /// </summary>
        public static GoodsBizProperty GetWith(String propertyId) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.getWith",propertyId);
        }

        public static GoodsBizProperty GetWith(String propertyId,DateTime version) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.getWith",propertyId,version);
        }

        /// <summary>
        /// There is no where-less CountWith and no fallback is applied; the filter is forwarded as
        /// given.
        /// </summary>
        public static int CountWith(String where) {
            return Call<int>("GoodsBizPropertyDO.countWith",where);
        }

        public static GoodsBizPropertyList SelectWith() {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith");
        }

        /// <summary>
        /// Unlike Select(String), a null or empty where is sent to selectWith as is.
        /// </summary>
        public static GoodsBizPropertyList SelectWith(String where) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith",where);
        }

        public static GoodsBizPropertyList SelectWith(String where,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith",where,record1);
        }

        public static GoodsBizPropertyList SelectWith(String where,int record0,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith",where,record0,record1);
        }

        public static GoodsBizPropertyList SelectWith(String where, String orderBy) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith",where,orderBy);
        }

        public static GoodsBizPropertyList SelectWith(String where, String orderBy,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith",where,orderBy,record1);
        }

        public static GoodsBizPropertyList SelectWith(String where, String orderBy,int record0,int record1) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWith",where,orderBy,record0,record1);
        }

        /// <summary>
        /// Lists rows for one company id; the second overload appends orderBy after companyId.
        /// </summary>
        public static GoodsBizPropertyList SelectWithByCompanyId(String companyId) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWithByCompanyId",companyId);
        }


        public static GoodsBizPropertyList SelectWithByCompanyId(String companyId, String orderBy) {
            return Call<GoodsBizPropertyList>("GoodsBizPropertyDO.selectWithByCompanyId",companyId,orderBy);
        }

        /// <summary>
        /// The three company-scoped getters share one shape: companyId first, then a goods id,
        /// goods number or barcode, each calling its own getWithBy operation.
        /// </summary>
        public static GoodsBizProperty GetWithByCompanyIdAndGoodsId(String companyId,String goodsId) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.getWithByCompanyIdAndGoodsId",companyId,goodsId);
        }

        public static GoodsBizProperty GetWithByCompanyIdAndGoodsNo(String companyId,String goodsNo) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.getWithByCompanyIdAndGoodsNo",companyId,goodsNo);
        }

        public static GoodsBizProperty GetWithByCompanyIdAndBarcode(String companyId,String barcode) {
            return Call<GoodsBizProperty>("GoodsBizPropertyDO.getWithByCompanyIdAndBarcode",companyId,barcode);
        }

        /// <summary>
        /// Returns the remote maxVersionByCompanyId result as a DateTime, the same type the version
        /// overloads of Get and GetWith accept.
        /// </summary>
        public static DateTime MaxVersionByCompanyId(string companyId) {
            return Call<DateTime>("GoodsBizPropertyDO.maxVersionByCompanyId", companyId);
        }
        /// <summary>
        /// Abstract with a protected constructor, so the class is used only through its static
        /// members.
        /// </summary>
        protected GoodsBizPropertyProxy() {}
    }
}

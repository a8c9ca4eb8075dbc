/*
 * Exposes the GoodsWarehouseDO get, count and select operations, plus a barcode lookup, as static
 * methods that forward to the inherited Call. It has no With operations and no version overloads.
 */
using System;



using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class GoodsWarehouseProxy:ProxyBase {

        public static GoodsWarehouse Get(String goodsId) {
            return Call<GoodsWarehouse>("GoodsWarehouseDO.get",goodsId);
        }

        public static int Count() {
            return Call<int>("GoodsWarehouseDO.count");
        }

        /// <summary>
        /// A null or empty where falls back to Count() instead of sending an empty filter.
        /// </summary>
        public static int Count(String where) {
            if(string.IsNullOrEmpty(where)) return Count();	
            return Call<int>("GoodsWarehouseDO.count",where);
        }

        public static GoodsWarehouseList Select() {
            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select");
        }

        /// <summary>
        /// Same fallback for Select; the overloads below forward where as given.
        /// </summary>
        public static GoodsWarehouseList Select(String where) {
            if(string.IsNullOrEmpty(where)) return Select();	

            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select",where);
        }

        public static GoodsWarehouseList Select(String where,int record1) {
            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select",where,record1);
        }

        public static GoodsWarehouseList Select(String where,int record0,int record1) {
            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select",where,record0,record1);
        }

        public static GoodsWarehouseList Select(String where, String orderBy) {
            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select",where,orderBy);
        }

        public static GoodsWarehouseList Select(String where, String orderBy,int record1) {
            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select",where,orderBy,record1);
        }

        public static GoodsWarehouseList Select(String where, String orderBy,int record0,int record1) {
            return Call<GoodsWarehouseList>("GoodsWarehouseDO.select",where,orderBy,record0,record1);
        }

        /// <summary>
        /// Looks up one GoodsWarehouse by barcode instead of goods id, calling getByBarcode.
        /// </summary>
        public static GoodsWarehouse GetByBarcode(String barcode) {
            return Call<GoodsWarehouse>("GoodsWarehouseDO.getByBarcode",barcode);
        }
        /// <summary>
        /// Abstract with a protected constructor, so it is reached only through static members.
        /// </summary>
        protected GoodsWarehouseProxy() {}
    }
}

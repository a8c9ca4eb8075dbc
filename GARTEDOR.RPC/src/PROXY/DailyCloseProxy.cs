/*
 * Wraps the remote DailyCloseDO operations as static methods, each passing an operation name and
 * its arguments to the inherited Call and returning the typed result: one DailyClose, a
 * DailyCloseList, or an int. Nothing is cached or shared here. Besides generic get, count and
 * select, it offers lookups keyed by warehouse id and an int date.
 */
using System;



using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class DailyCloseProxy:ProxyBase {

        public static DailyClose Get(String closeId) {
            return Call<DailyClose>("DailyCloseDO.get",closeId);
        }

        public static DailyClose Get(String closeId,DateTime version) {
            return Call<DailyClose>("DailyCloseDO.get",closeId);
        }

        public static int Count() {
            return Call<int>("DailyCloseDO.count");
        }

        /// <summary>
        /// A null or empty where falls back to Count(), sending no filter argument; the other
        /// overloads forward where unchanged.
        /// </summary>
        public static int Count(String where) {
            if(string.IsNullOrEmpty(where)) return Count();	
            return Call<int>("DailyCloseDO.count",where);
        }

        public static DailyCloseList Select() {
            return Call<DailyCloseList>("DailyCloseDO.select");
        }

        /// <summary>
        /// Same empty-where fallback as Count(String); Select(null) and Select("") both end up as a
        /// plain select call.
        /// </summary>
        public static DailyCloseList Select(String where) {
            if(string.IsNullOrEmpty(where)) return Select();	

            return Call<DailyCloseList>("DailyCloseDO.select",where);
        }

        /// <summary>
        /// No fallback here: where is sent even if empty, and the int arguments follow it in
        /// declared order.
        /// </summary>
        public static DailyCloseList Select(String where,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.select",where,record1);
        }

        public static DailyCloseList Select(String where,int record0,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.select",where,record0,record1);
        }

        /// <summary>
        /// orderBy is placed second, before any int arguments, in every overload that takes it.
        /// </summary>
        public static DailyCloseList Select(String where, String orderBy) {
            return Call<DailyCloseList>("DailyCloseDO.select",where,orderBy);
        }

        public static DailyCloseList Select(String where, String orderBy,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.select",where,orderBy,record1);
        }

        public static DailyCloseList Select(String where, String orderBy,int record0,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.select",where,orderBy,record0,record1);
        }

        public static DailyClose GetWith(String closeId) {
            return Call<DailyClose>("DailyCloseDO.getWith",closeId);
        }

        public static DailyClose GetWith(String closeId,DateTime version) {
            return Call<DailyClose>("DailyCloseDO.getWith",closeId,version);
        }

        /// <summary>
        /// CountWith forwards where to countWith as given, including null or empty.
        /// </summary>
        public static int CountWith(String where) {
            return Call<int>("DailyCloseDO.countWith",where);
        }

        public static DailyCloseList SelectWith() {
            return Call<DailyCloseList>("DailyCloseDO.selectWith");
        }

        public static DailyCloseList SelectWith(String where) {
            return Call<DailyCloseList>("DailyCloseDO.selectWith",where);
        }

        public static DailyCloseList SelectWith(String where,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.selectWith",where,record1);
        }

        public static DailyCloseList SelectWith(String where,int record0,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.selectWith",where,record0,record1);
        }

        public static DailyCloseList SelectWith(String where, String orderBy) {
            return Call<DailyCloseList>("DailyCloseDO.selectWith",where,orderBy);
        }

        public static DailyCloseList SelectWith(String where, String orderBy,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.selectWith",where,orderBy,record1);
        }

        public static DailyCloseList SelectWith(String where, String orderBy,int record0,int record1) {
            return Call<DailyCloseList>("DailyCloseDO.selectWith",where,orderBy,record0,record1);
        }

        /// <summary>
        /// Sends warehouseId then an int date; GetWithByWarehouseIdAndDate below takes the same
        /// pair but calls the getWith operation.
        /// </summary>
        public static DailyClose GetByWarehouseIdAndDate(String warehouseId,int date) {
            return Call<DailyClose>("DailyCloseDO.getByWarehouseIdAndDate",warehouseId,date);
        }

        public static DailyClose GetWithByWarehouseIdAndDate(String warehouseId,int date) {
            return Call<DailyClose>("DailyCloseDO.getWithByWarehouseIdAndDate",warehouseId,date);
        }

        /// <summary>
        /// Returns an int from maxDateByWarehouseIdAndStateFlag, the same int type the date lookups
        /// above take.
        /// </summary>
        public static int MaxDateByWarehouseIdAndStateFlag(String warehouseId,int stateFlag) {
            return Call<int>("DailyCloseDO.maxDateByWarehouseIdAndStateFlag",warehouseId,stateFlag);
        }
        /// <summary>
        /// A protected constructor on an abstract class leaves the type as a holder for static
        /// calls only.
        /// </summary>
        protected DailyCloseProxy() {}
    }
}

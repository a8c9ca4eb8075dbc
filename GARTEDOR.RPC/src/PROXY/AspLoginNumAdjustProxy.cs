/*
 * Exposes the remote AspLoginNumAdjustDO operations as static methods. Each one hands an operation
 * name and its arguments to the inherited Call and gets back a typed result: one
 * AspLoginNumAdjust, an AspLoginNumAdjustList, or an int count. No state is kept here. Overloads
 * of the same operation differ only in which trailing arguments they send, in the order the
 * parameters are declared.
 */
using System;



using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class AspLoginNumAdjustProxy:ProxyBase {

        public static AspLoginNumAdjust Get(String billId) {
            return Call<AspLoginNumAdjust>("AspLoginNumAdjustDO.get",billId);
        }

        public static AspLoginNumAdjust Get(String billId,DateTime version) {
            return Call<AspLoginNumAdjust>("AspLoginNumAdjustDO.get",billId);
        }

        public static int Count() {
            return Call<int>("AspLoginNumAdjustDO.count");
        }

        /// <summary>
        /// A null or empty filter is routed to the parameterless Count, so the remote side receives
        /// no where argument at all; Count("") therefore sends only the operation name.
        /// </summary>
        public static int Count(String where) {
            if(string.IsNullOrEmpty(where)) return Count();	
            return Call<int>("AspLoginNumAdjustDO.count",where);
        }

        public static AspLoginNumAdjustList Select() {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select");
        }

        /// <summary>
        /// Same fallback as Count(String): a null or empty where calls Select() instead of sending
        /// an empty filter.
        /// </summary>
        public static AspLoginNumAdjustList Select(String where) {
            if(string.IsNullOrEmpty(where)) return Select();	

            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select",where);
        }

        /// <summary>
        /// From here on where is sent as given, with no empty-string fallback, followed by the int
        /// arguments in declared order; Select("x", 10) sends "x" then 10.
        /// </summary>
        public static AspLoginNumAdjustList Select(String where,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select",where,record1);
        }

        public static AspLoginNumAdjustList Select(String where,int record0,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select",where,record0,record1);
        }

        /// <summary>
        /// In every overload that takes it, orderBy goes right after where and ahead of any int
        /// arguments, so this is the order the remote operation receives.
        /// </summary>
        public static AspLoginNumAdjustList Select(String where, String orderBy) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select",where,orderBy);
        }

        public static AspLoginNumAdjustList Select(String where, String orderBy,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select",where,orderBy,record1);
        }

        public static AspLoginNumAdjustList Select(String where, String orderBy,int record0,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.select",where,orderBy,record0,record1);
        }

        public static AspLoginNumAdjust GetWith(String billId) {
            return Call<AspLoginNumAdjust>("AspLoginNumAdjustDO.getWith",billId);
        }

        public static AspLoginNumAdjust GetWith(String billId,DateTime version) {
            return Call<AspLoginNumAdjust>("AspLoginNumAdjustDO.getWith",billId,version);
        }

        /// <summary>
        /// CountWith has no where-less overload and no fallback: a null or empty where is forwarded
        /// unchanged to countWith.
        /// </summary>
        public static int CountWith(String where) {
            return Call<int>("AspLoginNumAdjustDO.countWith",where);
        }

        public static AspLoginNumAdjustList SelectWith() {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith");
        }

        /// <summary>
        /// Unlike Select(String), this sends where to selectWith even when it is null or empty.
        /// </summary>
        public static AspLoginNumAdjustList SelectWith(String where) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith",where);
        }

        public static AspLoginNumAdjustList SelectWith(String where,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith",where,record1);
        }

        public static AspLoginNumAdjustList SelectWith(String where,int record0,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith",where,record0,record1);
        }

        public static AspLoginNumAdjustList SelectWith(String where, String orderBy) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith",where,orderBy);
        }

        public static AspLoginNumAdjustList SelectWith(String where, String orderBy,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith",where,orderBy,record1);
        }

        public static AspLoginNumAdjustList SelectWith(String where, String orderBy,int record0,int record1) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWith",where,orderBy,record0,record1);
        }

        /// <summary>
        /// Filters by customer id on the remote side; the overload below appends orderBy after
        /// customerId.
        /// </summary>
        public static AspLoginNumAdjustList SelectWithByCustomerId(String customerId) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWithByCustomerId",customerId);
        }


        public static AspLoginNumAdjustList SelectWithByCustomerId(String customerId, String orderBy) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWithByCustomerId",customerId,orderBy);
        }

        /// <summary>
        /// Returns the remote count for one bill id as a plain int.
        /// </summary>
        public static int CountByBillId(string billId) {
            return Call<int>("AspLoginNumAdjustDO.countByBillId", billId);
        }

        /// <summary>
        /// Sends customerId then billStatusFlag, both as strings; the next overload adds orderBy as
        /// a third argument.
        /// </summary>
        public static AspLoginNumAdjustList SelectWithByCustomerIdAndBillStatusFlag(String customerId,String billStatusFlag) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWithByCustomerIdAndBillStatusFlag",customerId,billStatusFlag);
        }

        public static AspLoginNumAdjustList SelectWithByCustomerIdAndBillStatusFlag(String customerId,String billStatusFlag, String orderBy) {
            return Call<AspLoginNumAdjustList>("AspLoginNumAdjustDO.selectWithByCustomerIdAndBillStatusFlag",customerId,billStatusFlag,orderBy);
        }
        /// <summary>
        /// An abstract class with a protected constructor is never instantiated from outside, so it
        /// is reached only through its static methods.
        /// </summary>
        protected AspLoginNumAdjustProxy() {}
    }
}

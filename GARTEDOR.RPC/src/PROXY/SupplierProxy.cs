/*
 * Static wrappers that send supplier lookups through ProxyBase.Call under SupplierDO operation
 * names, forwarding their arguments in declared order. Get, Count and Select, and their With
 * counterparts, share the where, orderBy, record0 and record1 overload shapes. Only Count(where)
 * and Select(where) replace a null or empty where with their parameterless calls. The remaining
 * methods cover lookups by stop flag, sale type, supplier type, name, number or reference company
 * within a company, plus a Double balance sum and a DateTime per company. The class is abstract
 * and holds no state.
 */
using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class SupplierProxy : ProxyBase
    {

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="supplierId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.Supplier Get(String supplierId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.get", supplierId);
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="supplierId">
        /// </param>
        /// <param name="version">DateTime</param>
        /// <returns></returns>
        public static GARTEDOR.MOD.Supplier Get(String supplierId, DateTime version)
        {
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.get", supplierId);
        }



        public static int Count()
        {
            return ProxyBase.Call<int>("SupplierDO.count");
        }

        public static int Count(String where)
        {
            // A null or empty where falls back to Count(), so no where argument is sent.
            return string.IsNullOrEmpty(where) ? Count() : 
            ProxyBase.Call<int>("SupplierDO.count", where);
        }

        public static GARTEDOR.MOD.SupplierList Select()
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select");
        }

        public static GARTEDOR.MOD.SupplierList Select(String where)
        {
            // Same fallback as Count(where), routed to the parameterless Select.
            return string.IsNullOrEmpty(where) ? Select() : 
            ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select", where);
        }

        public static GARTEDOR.MOD.SupplierList Select(String where, int record1)
        {
            // From here on, where is forwarded unchanged even when empty; record1 follows it.
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select", where, record1);
        }

        public static GARTEDOR.MOD.SupplierList Select(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select", where, record0, record1);
        }

        public static GARTEDOR.MOD.SupplierList Select(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select", where, orderBy);
        }

        public static GARTEDOR.MOD.SupplierList Select(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select", where, orderBy, record1);
        }

        public static GARTEDOR.MOD.SupplierList Select(String where, String orderBy, int record0, int record1)
        {
            // The arguments are sent in the order where, orderBy, record0, record1.
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.select", where, orderBy, record0, record1);
        }



        /// <summary>
        /// GetWith
        /// </summary>
        /// <param name="supplierId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.Supplier GetWith(String supplierId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getWith", supplierId);
        }

        /// <summary>
        /// GetWith
        /// </summary>
        /// <param name="supplierId">
        /// </param>
        /// <param name="version">DateTime</param>
        /// <returns></returns>
        public static GARTEDOR.MOD.Supplier GetWith(String supplierId, DateTime version)
        {
            // Sends supplierId and version as two arguments to getWith.
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getWith", supplierId, version);
        }




        public static int CountWith(String where)
        {
            // CountWith forwards where as given, with no empty-string fallback and no
            // parameterless overload.
            return ProxyBase.Call<int>("SupplierDO.countWith", where);
        }

        public static GARTEDOR.MOD.SupplierList SelectWith()
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith");
        }

        public static GARTEDOR.MOD.SupplierList SelectWith(String where)
        {
            // SelectWith(where) does not redirect an empty where to SelectWith(); it is sent as
            // is.
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith", where);
        }

        public static GARTEDOR.MOD.SupplierList SelectWith(String where, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith", where, record1);
        }

        public static GARTEDOR.MOD.SupplierList SelectWith(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith", where, record0, record1);
        }

        public static GARTEDOR.MOD.SupplierList SelectWith(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith", where, orderBy);
        }

        public static GARTEDOR.MOD.SupplierList SelectWith(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith", where, orderBy, record1);
        }

        public static GARTEDOR.MOD.SupplierList SelectWith(String where, String orderBy, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectWith", where, orderBy, record0, record1);
        }


        public static GARTEDOR.MOD.SupplierList SelectByIsStop(Int32 isStop)
        {
            // isStop is an Int32 passed straight through; this class does not check its range.
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectByIsStop", isStop);
        }

        public static GARTEDOR.MOD.SupplierList SelectByIsStop(Int32 isStop, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectByIsStop", isStop, orderBy);
        }



        public static int CountBySupplierTypeId(String supplierTypeId)
        {
            // Returns only a count for the supplier type id, not the matching suppliers.
            return ProxyBase.Call<int>("SupplierDO.countBySupplierTypeId", supplierTypeId);
        }


        public static GARTEDOR.MOD.SupplierList SelectBySaleType(Int32 saleType)
        {
            // saleType is passed through as an Int32; the orderBy overload adds it as a second
            // argument.
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectBySaleType", saleType);
        }

        public static GARTEDOR.MOD.SupplierList SelectBySaleType(Int32 saleType, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.SupplierList>("SupplierDO.selectBySaleType", saleType, orderBy);
        }



        public static GARTEDOR.MOD.Supplier GetBySupplierNameAndCompanyId(String supplierName, String companyId)
        {
            // The name comes first and the company id second, the reverse of GetByRefComId's
            // order.
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getBySupplierNameAndCompanyId", supplierName, companyId);
        }

        public static GARTEDOR.MOD.Supplier GetByRefComId(String companyId, String refComId)
        {
            // The company id comes first and refComId second; GetByCompanyIdAndRefComId takes the
            // same two arguments in the same order but calls a different operation name.
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getByRefComId", companyId, refComId);
        }

        public static GARTEDOR.MOD.Supplier GetBySupplierNoAndCompanyId(String supplierNo, String companyId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getBySupplierNoAndCompanyId", supplierNo, companyId);
        }

        public static GARTEDOR.MOD.Supplier GetWithBySupplierNoAndCompanyId(String supplierNo, String companyId)
        {
            // Uses the With operation for number plus company lookup, unlike
            // GetBySupplierNoAndCompanyId above, which uses the plain one.
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getWithBySupplierNoAndCompanyId", supplierNo, companyId);
        }

        public static GARTEDOR.MOD.Supplier GetByCompanyIdAndRefComId(String companyId, String refComId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.Supplier>("SupplierDO.getByCompanyIdAndRefComId", companyId, refComId);
        }



        public static Double SumBalanceByCompanyId(String companyId)
        {
            // The balance total returns as a Double and carries floating-point rounding; the
            // company id is forwarded unchanged.
            return ProxyBase.Call<Double>("SupplierDO.sumBalanceByCompanyId", companyId);
        }

        public static DateTime MaxVersionByCompanyId(String companyId)
        {
            // The result is a DateTime value type, so a returned call never yields null.
            return ProxyBase.Call<DateTime>("SupplierDO.maxVersionByCompanyId", companyId);
        }
    }
}

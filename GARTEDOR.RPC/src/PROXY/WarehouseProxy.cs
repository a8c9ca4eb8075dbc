/*
 * Static wrappers that map each Warehouse query onto a named remote WarehouseDO operation, handing
 * the operation name and an object array of the method's parameters, in declaration order, to
 * ProxyBase.Call. Besides get/count/select and their getWith/countWith/selectWith counterparts, it
 * covers lookups keyed on warehouseNo, companyId, warehouseType, isStop, priceTypeId and
 * refCustomerId, plus a maxVersion query. The class holds no fields, so nothing is shared between
 * calls and each method makes exactly one ProxyBase.Call. The protected constructor on the
 * abstract class leaves only the static members usable.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class WarehouseProxy:ProxyBase
    {
        /// <summary>
        /// Sends warehouseId as the only argument to WarehouseDO.get.
        /// </summary>
        public static Warehouse Get(String warehouseId)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.get", new Object[]{warehouseId});
        }

        public static Warehouse Get(String warehouseId, DateTime version)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.get", new Object[]{ warehouseId });
        }
        
        public static int Count()
        {
            return ProxyBase.Call<int>("WarehouseDO.count", new Object[]{});
        }
        /// <summary>
        /// A null or empty where is redirected to Count(), which sends an empty argument array; any
        /// other filter is sent as the single element.
        /// </summary>
        public static int Count(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Count();
            return ProxyBase.Call<int>("WarehouseDO.count", new Object[]{where});
        }

        public static WarehouseList Select()
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{});
        }
        /// <summary>
        /// Uses the same fallback as Count(where): null or empty routes to Select().
        /// </summary>
        public static WarehouseList Select(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Select();
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{where});
        }
        /// <summary>
        /// These overloads send where unchanged, with the extra integers and orderBy appended in
        /// parameter order; for example, Select(w, 10) yields the two-element array {w, 10}.
        /// </summary>
        public static WarehouseList Select(String where, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{where, record1});
        }
        public static WarehouseList Select(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{where, record0, record1});
        }
        public static WarehouseList Select(String where, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{where, orderBy});
        }
        public static WarehouseList Select(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{where, orderBy, record1});
        }
        public static WarehouseList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.select", new Object[]{where, orderBy, record0, record1});
        }

        public static Warehouse GetWith(String warehouseId)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.getWith", new Object[]{warehouseId});
        }

        /// <summary>
        /// Includes version as a second array element after warehouseId, so the getWith operation
        /// receives both values.
        /// </summary>
        public static Warehouse GetWith(String warehouseId, DateTime version)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.getWith", new Object[]{warehouseId, version});
        }

        /// <summary>
        /// Forwards where as given; unlike Count(where), there is no fallback for a null or empty
        /// filter.
        /// </summary>
        public static int CountWith(String where)
        {
            return ProxyBase.Call<int>("WarehouseDO.countWith", new Object[]{where});
        }

        /// <summary>
        /// The SelectWith overloads mirror the Select shapes one for one but target
        /// WarehouseDO.selectWith and skip the empty-filter check.
        /// </summary>
        public static WarehouseList SelectWith()
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{});
        }
        public static WarehouseList SelectWith(String where)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{where});
        }
        public static WarehouseList SelectWith(String where, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{where, record1});
        }
        public static WarehouseList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{where, record0, record1});
        }
        public static WarehouseList SelectWith(String where, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{where, orderBy});
        }
        public static WarehouseList SelectWith(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{where, orderBy, record1});
        }
        public static WarehouseList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWith", new Object[]{where, orderBy, record0, record1});
        }

        /// <summary>
        /// Sends warehouseNo then companyId, in that order, to the remote lookup.
        /// </summary>
        public static Warehouse GetByWarehouseNoAndCompanyId(String warehouseNo, String companyId)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.getByWarehouseNoAndCompanyId", new Object[]{warehouseNo, companyId});
        }

        /// <summary>
        /// Filters on warehouseType and companyId; the three-argument overload appends orderBy as
        /// the third element.
        /// </summary>
        public static WarehouseList SelectByWarehouseTypeAndCompanyId(String warehouseType, String companyId)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectByWarehouseTypeAndCompanyId", new Object[]{warehouseType, companyId});
        }
        public static WarehouseList SelectByWarehouseTypeAndCompanyId(String warehouseType, String companyId, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectByWarehouseTypeAndCompanyId", new Object[]{warehouseType, companyId, orderBy});
        }

        /// <summary>
        /// isStop travels as a boxed Int32 in the argument array alongside warehouseType.
        /// </summary>
        public static WarehouseList SelectByWarehouseTypeAndIsStop(String warehouseType, Int32 isStop)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectByWarehouseTypeAndIsStop", new Object[]{warehouseType, isStop});
        }
        public static WarehouseList SelectByWarehouseTypeAndIsStop(String warehouseType, Int32 isStop, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectByWarehouseTypeAndIsStop", new Object[]{warehouseType, isStop, orderBy});
        }

        /// <summary>
        /// Single-key With query by warehouseType, optionally ordered by orderBy as a second
        /// element.
        /// </summary>
        public static WarehouseList SelectWithByWarehouseType(String warehouseType)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByWarehouseType", new Object[]{warehouseType});
        }
        public static WarehouseList SelectWithByWarehouseType(String warehouseType, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByWarehouseType", new Object[]{warehouseType, orderBy});
        }

        /// <summary>
        /// Same pattern, keyed on priceTypeId.
        /// </summary>
        public static WarehouseList SelectWithByPriceTypeId(String priceTypeId)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByPriceTypeId", new Object[]{priceTypeId});
        }
        public static WarehouseList SelectWithByPriceTypeId(String priceTypeId, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByPriceTypeId", new Object[]{priceTypeId, orderBy});
        }

        /// <summary>
        /// Returns a single Warehouse from WarehouseDO.getWithByWarehouseNo given only warehouseNo;
        /// the next method narrows the same kind of lookup with companyId.
        /// </summary>
        public static Warehouse GetWithByWarehouseNo(String warehouseNo)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.getWithByWarehouseNo", new Object[]{warehouseNo});
        }

        public static Warehouse GetWithByWarehouseNoAndCompanyId(String warehouseNo, String companyId)
        {
            return ProxyBase.Call<Warehouse>("WarehouseDO.getWithByWarehouseNoAndCompanyId", new Object[]{warehouseNo, companyId});
        }

        /// <summary>
        /// List queries keyed on refCustomerId, with an optional orderBy appended as the second
        /// argument.
        /// </summary>
        public static WarehouseList SelectWithByRefCustomerId(String refCustomerId)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByRefCustomerId", new Object[]{refCustomerId});
        }
        public static WarehouseList SelectWithByRefCustomerId(String refCustomerId, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByRefCustomerId", new Object[]{refCustomerId, orderBy});
        }

        /// <summary>
        /// Same shape, keyed on companyId.
        /// </summary>
        public static WarehouseList SelectWithByCompanyId(String companyId)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByCompanyId", new Object[]{companyId});
        }
        public static WarehouseList SelectWithByCompanyId(String companyId, String orderBy)
        {
            return ProxyBase.Call<WarehouseList>("WarehouseDO.selectWithByCompanyId", new Object[]{companyId, orderBy});
        }

        /// <summary>
        /// Returns a DateTime, a value type, so the result of this method can never be null; where
        /// is sent as the only argument.
        /// </summary>
        public static DateTime MaxVersion(String where)
        {
            return ProxyBase.Call<DateTime>("WarehouseDO.maxVersion", new Object[]{where});
        }
        protected WarehouseProxy(){}
    }
}

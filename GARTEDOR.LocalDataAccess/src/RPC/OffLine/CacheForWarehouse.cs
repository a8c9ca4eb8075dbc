/*
 * Static read helpers over WarehouseDO: fetch one warehouse by id, list warehouses of a given
 * type, or list all warehouses of a company. Each method forwards its argument to one WarehouseDO
 * call and returns the result as is.
 */
using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForWarehouse
    {
        /// <summary>
        /// 根据Id得到仓库
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <returns>WareHouse</returns>
        public static Warehouse GetWareHouseById(string wareHouseId)
        {
            return WarehouseDO.getWith(wareHouseId);
        }


        /// <summary>
        /// 根据仓库类型，查询所有的仓库信息
        /// </summary>
        /// <param name="warehouseType">仓库类型</param>
        /// <returns>WarehouseList</returns>
        public static WarehouseList SelectWareHouseByType(string warehouseType)
        {
            // Passes 0 as the IsStop argument, so the type is the only caller-supplied filter.
            return WarehouseDO.selectByWarehouseTypeAndIsStop(warehouseType, 0);
        }

        public static WarehouseList SelectAll(string companyId)
        {
            return WarehouseDO.selectWithByCompanyId(companyId);
        }
    }
}

/*
 * Static lookups over the warehouse records kept in the offline base store. Every method reads the
 * full warehouse list from the OffLineDBForBase singleton through FirstAll and filters it in
 * memory. The two Get methods expect their key to be unique and throw a CacheException when it
 * matches more than once. Otherwise they return the result of FirstOrDefault. The Select methods
 * copy matching records, or all of them, into a new WarehouseList. No state is kept between calls.
 */
#region
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;

using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;
#endregion

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForWarehouse
    {
        /// <summary>
        /// For example, two warehouses numbered "W01" make this throw. One gives that warehouse.
        /// None gives whatever FirstOrDefault returns, with no exception.
        /// </summary>
        public static Warehouse GetWareHouseByNo(
            string wareHouseNo
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Warehouse>>(
                    );

            if(LinQ_VS_05.Count(dataResult,
                (eachGoods)=>
                    {
                        return eachGoods.WarehouseNo == wareHouseNo;
                    }
                    )>1)
                   throw new CacheException(
                       string.Format(
                       "仓库编号为:{0}的数量大于一个",
                       wareHouseNo));

            else
                return LinQ_VS_05.FirstOrDefault(dataResult,
                (eachGoods)=>
                    {
                        return eachGoods.WarehouseNo == wareHouseNo;
                    }
                    );
        }

        /// <summary>
        /// Same two-pass check as GetWareHouseByNo, keyed on WarehouseId. The exception text is the
        /// same one used for the number lookup, with the id filled in.
        /// </summary>
        public static Warehouse GetWareHouseById(
            string wareHouseId
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Warehouse>>(
                    );

            if (LinQ_VS_05.Count(dataResult,
                (eachGoods) =>
                {
                    return eachGoods.WarehouseId == wareHouseId;
                }
                ) > 1)
                throw new CacheException(
                    string.Format(
                    "仓库编号为:{0}的数量大于一个",
                    wareHouseId));

            else
                return LinQ_VS_05.FirstOrDefault(dataResult,
                (eachGoods) =>
                {
                    return eachGoods.WarehouseId == wareHouseId;
                }
                );
        }

        /// <summary>
        /// Returns every warehouse whose type equals the argument exactly. The result is empty when
        /// none match, and no uniqueness is required.
        /// </summary>
        public static WarehouseList SelectWareHouseByType(
            string warehouseType
            )
        {
            var dataResult =
               Single<OffLineDBForBase>.Instance.FirstAll<List<Warehouse>>(
                   );

            var queryResult = new WarehouseList();

            dataResult.ForEach(
                (eachBarcode) =>
                {
                    if (eachBarcode.WarehouseType == warehouseType)
                        queryResult.Add(eachBarcode);
                }
                );

            return queryResult;
        }

        /// <summary>
        /// Names are compared with string ==, so case and spacing must match exactly. Several
        /// warehouses sharing a name all come back.
        /// </summary>
        public static WarehouseList SelectWareHouseByName(
            string wareHouseName
            )
        {
            var dataResult =
                Single<OffLineDBForBase>.Instance.FirstAll<List<Warehouse>>(
                    );

            var queryResult = new WarehouseList();

            dataResult.ForEach(
                (eachBarcode) =>
                {
                    if (eachBarcode.WarehouseName == wareHouseName)
                        queryResult.Add(eachBarcode);
                }
                );

            return queryResult;
        }

        /// <summary>
        /// Copies every record into a new WarehouseList, so adding to or removing from the result
        /// leaves the list FirstAll returned unchanged.
        /// </summary>
        public static WarehouseList SelectAll()
        {
            var dataResult =
             Single<OffLineDBForBase>.Instance.FirstAll<List<Warehouse>>(
                 );

            var queryResult = new WarehouseList();

            dataResult.ForEach(
                (eachBarcode) =>
                {
                    queryResult.Add(eachBarcode);
                }
                );

            return queryResult;
        }
    }
}

/*
 * A delegate that turns an object into text, and enums; in WarehouseType, Shop, 店铺, Store and 零售
 * all equal S, so they compare equal to S.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    public delegate String GetTextHandler<T>(T obj);

    public enum OrganizationTypeEnum
    {
        Null,
        Company,
        Department,
        Warehouse,
        Shop,
    }

    public enum WarehouseType {
        Default,
        W,
        S,
        POSShop,
        /// <summary>
        /// 店铺的其他写法，同 S
        /// </summary>
        Shop = S,
        店铺 = S,
        Store = S,
        零售 = S
    }      
}

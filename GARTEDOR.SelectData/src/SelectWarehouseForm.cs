/*
 * Grid picker for warehouses and shops with several public entry points. They differ only in the
 * type filter and in whether data permissions apply, and all of them go through the private Show.
 * Query chooses the source list, then filters it in memory by stop flag, type and search key.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择仓库、店铺：本公司未停用的仓库（类型 W）和店铺（其他类型）；带数据权限时只列出登录员工有权限的
    /// </summary>
    public class SelectWarehouseForm : SelectGridForm
    {
        /// <summary>
        /// "W" 只列仓库，"S" 只列店铺，null 两者都列
        /// </summary>
        private readonly string warehouseType;
        private readonly bool isDataPopedom;

        private SelectWarehouseForm(string warehouseType, bool isDataPopedom)
            : base(warehouseType == "W" ? "请选择仓库" : warehouseType == "S" ? "请选择店铺" : "请选择仓库或店铺", false,
                "WarehouseNo", "编号", "WarehouseName", "名称", "Address", "地址", "Tel", "电话")
        {
            this.warehouseType = warehouseType;
            this.isDataPopedom = isDataPopedom;
        }

        protected override IList Query(string key)
        {
            // If permissions are on and the user's AllShopPurview is 0, the list comes from a SQL
            // clause limited to warehouses this employee may see. Otherwise the company's whole
            // warehouse list is loaded, so a nonzero AllShopPurview bypasses the restriction.
            WarehouseList list = isDataPopedom && Global.User.AllShopPurview == 0
                ? WarehouseProxy.SelectWith(DataPurview.GetWarehouseSqlClause("w.warehouse_id", Global.User.EmpId), "w.warehouse_no")
                : WarehouseProxy.SelectWithByCompanyId(Global.User.ComId, "w.warehouse_no");
            return Filter(list, delegate(Warehouse w)
            {
                // Type rule: "W" keeps rows whose WarehouseType is "W". Any other non-null value,
                // such as "S", keeps every row that is not "W". Null keeps all rows.
                return w.IsStop == 0
                    && (warehouseType == null || (warehouseType == "W") == (w.WarehouseType == "W"))
                    && Like(key, w.WarehouseNo, w.WarehouseName);
            });
        }

        private static bool Show(string warehouseType, bool isDataPopedom, out Warehouse warehouse)
        {
            using (SelectWarehouseForm form = new SelectWarehouseForm(warehouseType, isDataPopedom))
            {
                // Returns the grid row as it is, without reading it again, unlike the supplier and
                // bill pickers.
                warehouse = form.ShowDialog() == System.Windows.Forms.DialogResult.OK ? (Warehouse)form.Selected : null;
            }
            return warehouse != null;
        }

        /// <summary>
        /// 选择有权限的仓库或店铺
        /// </summary>
        public static bool Get(out Warehouse warehouse)
        {
            // This overload turns permissions on; the overload below lets the caller turn them
            // off.
            return Show(null, true, out warehouse);
        }

        public static bool Get(out Warehouse warehouse, bool isDataPopedom)
        {
            return Show(null, isDataPopedom, out warehouse);
        }

        /// <summary>
        /// 选择仓库
        /// </summary>
        public static bool GetWarehouses(out Warehouse warehouse)
        {
            // The plain warehouse list and shop list skip the permission check.
            return Show("W", false, out warehouse);
        }

        /// <summary>
        /// 选择店铺
        /// </summary>
        public static bool GetShops(out Warehouse warehouse)
        {
            return Show("S", false, out warehouse);
        }

        /// <summary>
        /// 选择有权限的店铺
        /// </summary>
        public static bool GetShopByPrivilege(out Warehouse warehouse)
        {
            return Show("S", true, out warehouse);
        }

        public static Warehouse GetWarehouseById(string warehouseId)
        {
            return WarehouseProxy.GetWith(warehouseId);
        }
    }
}

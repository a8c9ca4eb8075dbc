/*
 * Query request for choosing warehouses. ActionMode picks a plain query or a privilege-based one,
 * and the fields hold a comma-separated type list, a warehouse number and a data-permission flag.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.WarehouseSelectRequest")]
    public class WarehouseSelectRequest : QueryRequest
    {
        public WarehouseSelectRequest.ActionType ActionMode;
        /// <summary>
        /// * 查询条件，用，分割:
        /// 9，表示在全部仓库中选择
        /// 0，1，... 
        /// </summary>
        public string WarehouseType;
        /// <summary>
        /// 查询条件
        /// Warehouse.NO    仓库编号
        /// </summary>
        public string WarehouseNo;
        /// <summary>
        /// 数据权限
        /// </summary>
        public bool IsDataPopedom;

        /// <summary>
        /// Query and QueryByPrivilege are the only modes; IsDataPopedom is a separate flag beside
        /// them.
        /// </summary>
        public enum ActionType
        {
            Query,
            QueryByPrivilege
        }
    }
}

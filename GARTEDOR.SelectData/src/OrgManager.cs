/*
 * Static helpers that wrap organisation entities in RPC request objects and send them through one
 * Call helper. Each helper maps the shared Insert/Update choice onto its own request's action
 * enum. Call shows the response's exception on failure, so callers only check the returned value
 * or flag. Warehouses and shops share one request type and differ only in the action sent.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 保存组织架构中的公司、部门、仓库、店铺和员工；保存失败时提示错误
    /// </summary>
    public static class OrgManager
    {
        public enum ActionType
        {
            Insert,
            Update
        }

        private static bool Call<T>(Request request, out T value)
        {
            Response<T> response = Rpc.Call<T>(request);
            // On failure the out value is default(T) and the error has already been shown to the
            // user before false is returned.
            value = response.IsDone ? response.Value : default(T);
            if (!response.IsDone) CommonTools.ShowError(response.Exception);
            return response.IsDone;
        }

        /// <summary>
        /// 返回保存后的部门，失败时为 null
        /// </summary>
        public static Dept SaveDept(Dept dept, ActionType action)
        {
            DeptRequest request = new DeptRequest();
            // Any value other than Insert maps to Update.
            request.ActionMode = action == ActionType.Insert ? DeptRequest.ActionType.Insert : DeptRequest.ActionType.Update;
            request.Dept = dept;
            Dept saved;
            // Only the out value is returned, so the caller cannot tell a failed call from a
            // successful one that returned no department.
            Call(request, out saved);
            return saved;
        }

        /// <summary>
        /// 返回保存后的公司，失败时为 null
        /// </summary>
        public static Company SaveCompany(Company company, ActionType action)
        {
            CompanyRequest request = new CompanyRequest();
            // As with departments, anything but Insert is sent as Update.
            request.Action = action == ActionType.Insert ? Actions.Insert : Actions.Update;
            request.Company = company;
            Company saved;
            Call(request, out saved);
            return saved;
        }

        /// <summary>
        /// 保存仓库，成功时 vo 换为保存后的
        /// </summary>
        public static bool SaveWarehouse(ref WarehouseVO vo, ActionType action)
        {
            return SaveWarehouse(ref vo, action == ActionType.Insert ? WarehouseRequest.ActionType.Insert : WarehouseRequest.ActionType.Update);
        }

        /// <summary>
        /// 保存店铺，成功时 vo 换为保存后的
        /// </summary>
        public static bool SaveShop(ref WarehouseVO vo, ActionType action)
        {
            // Shops go through the warehouse request using the shop-specific actions.
            return SaveWarehouse(ref vo, action == ActionType.Insert ? WarehouseRequest.ActionType.InsertShop : WarehouseRequest.ActionType.UpdateShop);
        }

        private static bool SaveWarehouse(ref WarehouseVO vo, WarehouseRequest.ActionType action)
        {
            WarehouseRequest request = new WarehouseRequest();
            request.ActionMode = action;
            request.WarehouseVO = vo;
            WarehouseVO saved;
            if (!Call(request, out saved)) return false;
            // A successful reply without a value keeps the caller's vo and still returns true.
            if (saved != null) vo = saved;
            return true;
        }

        /// <summary>
        /// 保存员工的主表（所属部门、仓库等）
        /// </summary>
        public static bool SaveEmployee(Employee employee)
        {
            EmployeeRequest request = new EmployeeRequest();
            // Always sends UpdateMaster; the returned employee is discarded, so the caller keeps
            // its own object.
            request.Action = EmployeeRequest.ActionType.UpdateMaster;
            request.Employee = employee;
            Employee saved;
            return Call(request, out saved);
        }
    }
}

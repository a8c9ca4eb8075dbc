/*
 * Sends an employee header update through Rpc.Call with the UpdateMaster action. Any completed
 * call returns true without reading the returned bool, and a failed call rethrows its exception to
 * the caller.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.RPC;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class EmployeeHandler
    {
        public static bool UpdateMaster(Employee Employee)
        {
            EmployeeRequest request = new EmployeeRequest();
            request.Employee = Employee;
            request.Action = EmployeeRequest.ActionType.UpdateMaster;
            Response<bool> result = Rpc.Call<bool>(request);

            if (result.IsDone)
            {
                return true;
            }
            else
            {
                throw result.Exception;
            }
        }
    }
}

/*
 * Sends customer changes to the server through Rpc.Call and turns the Response into a bool. A
 * failed call rethrows its exception to the caller instead of showing it.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class CustomerHandler
    {
        public static bool Update(CustomerVO customer)
        {
            CustomerRequest request = new CustomerRequest();
            request.CustomerVO = customer;
            request.ActionMode = CustomerRequest.ActionType.Update;

            // Update expects the saved CustomerVO back. A completed call with a null value counts
            // as a failed save and shows a message instead of throwing.
            Response<CustomerVO> result = Rpc.Call<CustomerVO>(request);

            if (result.IsDone)
            {
                if (result.Value != null)
                    return true;
                else
                {
                    CommonTools.ShowMsg("保存失败");
                    return false;
                }
            }
            else
            {
                throw result.Exception;
            }
        }

        public static bool UpdateMaster(Customer customer)
        {
            CustomerRequest request = new CustomerRequest();
            request.Customer = customer;
            request.ActionMode = CustomerRequest.ActionType.UpdateMaster;
            // Only IsDone decides the result, so any completed call returns true whatever bool the
            // server put in Value.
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

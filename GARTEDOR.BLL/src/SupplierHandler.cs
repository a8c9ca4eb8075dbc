/*
 * Sends supplier changes to the server through Rpc.Call and turns the Response into a bool. Failed
 * calls rethrow their exception instead of showing it.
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
    public class SupplierHandler
    {
        public static bool Update(SupplierVO Supplier)
        {
            SupplierRequest request = new SupplierRequest();
            request.SupplierVO = Supplier;
            request.ActionMode = SupplierRequest.ActionType.Update;

            // The full SupplierVO is expected back. A completed call with a null value is treated
            // as a failed save and shows a message to the user instead of throwing.
            Response<SupplierVO> result = Rpc.Call<SupplierVO>(request);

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

        public static bool UpdateMaster(Supplier Supplier)
        {
            SupplierRequest request = new SupplierRequest();
            request.Supplier = Supplier;
            request.ActionMode = SupplierRequest.ActionType.UpdateMaster;
            // Only IsDone decides the result, so the bool the server returns is not read.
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

/*
 * Sends a warehouse header update through Rpc.Call with the UpdateMaster action. Any completed
 * call returns true without reading the returned bool, and a failed call rethrows its exception to
 * the caller.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class WarehouseHandler
    {
        public static bool UpdateMaster(Warehouse warehouse)
        {
            WarehouseRequest request = new WarehouseRequest();
            request.Warehouse = warehouse;
            request.ActionMode = WarehouseRequest.ActionType.UpdateMaster;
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

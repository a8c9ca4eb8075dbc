/*
 * Asks the server to generate a voucher for a bill by sending the type id and bill id in a create
 * request. A completed call returns true and a failed one rethrows its exception.
 */
using System;

using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class CwVoucherCreateHandler
    {
        public static bool CreateVoucher(string typeId, string billId)
        {
            CwVoucherCreateRequest request = new CwVoucherCreateRequest();
            request.Action = CwVoucherCreateRequest.ActionType.Create;
            request.typeId = typeId;
            request.billId = billId;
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

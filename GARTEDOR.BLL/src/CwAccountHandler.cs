/*
 * Each method wraps one account-related write in a CwAccountRequest, uses ActionMode to pick the
 * server action and blocks on Rpc.Call. Success means only that the call completed: the bool in
 * Value is never read. A failed call rethrows its Exception instead of returning false.
 */
using System;

using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BLL
{
    public class CwAccountHandler
    {
        public static bool Save(K3Account acc)
        {
            CwAccountRequest request = new CwAccountRequest();
            // Update here and UpdateSimple in SaveSimple send the same K3Account payload; only
            // ActionMode tells the server which kind of save to run.
            request.ActionMode = CwAccountRequest.ActionType.Update;
            request.K3Account = acc;

            Response<bool> result = Rpc.Call<bool>(request);
            if (result.IsDone)
            {
                return true;
            }
            else
            {
                // Rethrowing hands the server-side exception to the caller, so code calling these
                // methods needs its own handling.
                throw result.Exception;
            }
        }

        public static bool SaveSimple(K3Account acc)
        {
            CwAccountRequest request = new CwAccountRequest();
            request.ActionMode = CwAccountRequest.ActionType.UpdateSimple;
            request.K3Account = acc;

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

        public static bool Delete(string accountId)
        {
            CwAccountRequest request = new CwAccountRequest();
            request.ActionMode = CwAccountRequest.ActionType.Delete;
            // Delete carries just the key in PkId and leaves the request's entity properties
            // unset.
            request.PkId = accountId;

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

        public static bool SaveItemDetailV(K3ItemDetailV acc)
        {
            CwAccountRequest request = new CwAccountRequest();
            // SaveItemDetailV and SaveVoucherGroup reuse the account request type, each setting
            // its own payload property together with a matching ActionMode.
            request.ActionMode = CwAccountRequest.ActionType.SaveItemDetailV;
            request.K3ItemDetailV = acc;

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

        public static bool SaveVoucherGroup(K3VoucherGroup acc)
        {
            CwAccountRequest request = new CwAccountRequest();
            request.ActionMode = CwAccountRequest.ActionType.SaveK3VoucherGroup;
            request.K3VoucherGroup = acc;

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

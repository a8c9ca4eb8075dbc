/*
 * Wraps UserPosActionsQuery.select. It sends one user id string to the inherited Call and returns
 * a UserPosActionsQueryList.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class UserPosActionsQueryProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static UserPosActionsQueryList Select(String varUserId)
        {
            return Call<UserPosActionsQueryList>("UserPosActionsQuery.select", varUserId);
        }

    }
}

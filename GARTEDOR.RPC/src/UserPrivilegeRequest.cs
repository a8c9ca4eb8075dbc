/*
 * BillRequest subtype whose UserId, Module and Acl start as empty strings and are never null
 * unless reassigned.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.UserPrivilegeRequest")]
    public class UserPrivilegeRequest : BillRequest
    {
        public String UserId = "";
        public String Module = "";
        public String Acl = "";
        public UserPrivilegeList UserPrivilegeList;
    }
}

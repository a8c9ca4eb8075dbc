// Stand-in for the application server (stubs/AppServer): the requests of VIP members (025 VIPManageUI).
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void VipTables(Dictionary<string, DoTable> tables)
        {
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleVip(Request request, Session session, out object result)
        {
            result = null;
            if (request is VipCardListRequest && ((VipCardListRequest)request).ActionMode == VipCardListRequest.ActionType.GetCombolist)
            {
                DataPack pack = new DataPack();
                pack["Vip类型"] = proxy.Select("VipTypeDO", "1 = 1");
                result = pack;
                return true;
            }
            return false;
        }
    }
}

// Stand-in for the application server (stubs/AppServer): the till's requests of offline selling, returns, the daily
// close and receiving goods (014 PosUI).
using System.Collections.Generic;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void PosOfflineTables(Dictionary<string, DoTable> tables)
        {
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandlePosOffline(Request request, Session session, out object result)
        {
            result = null;
            return false;
        }
    }
}

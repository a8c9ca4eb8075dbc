/*
 * Tryapp user query narrowed by begin and end dates, user name and Comp, all held as strings.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.TryappUserQueryRequest")]
    public class TryappUserQueryRequest : QueryRequest
    {
        public string BeginDate;
        public string EndDate;
        public string UserName;
        public string Comp;
    }
}

/*
 * Request whose ActionMode is Query, Save or Batch. It carries a module name, one HelpMap and a
 * HelpMapList that starts as an empty list rather than null.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.HelpMapRequest")]
    public class HelpMapRequest : Request
    {
        public ActionType ActionMode;
        public string ModuleName;
        public HelpMap HelpMap;
        public HelpMapList HelpMapList = new HelpMapList();
        public enum ActionType
        {
            Query,
            Save,
            Batch
        }
    }
}

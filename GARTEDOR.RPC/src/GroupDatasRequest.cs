/*
 * Request whose Action picks Query or Save and which carries one GroupDatas, a GroupDatasList and
 * a GroupId that starts as an empty string rather than null.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.GroupDatasRequest")]
    public class GroupDatasRequest : Request
    {
        public ActionType Action;
        public GroupDatas GroupDatas;
        public GroupDatasList GroupDatasList;
        public string GroupId = "";

        public enum ActionType
        {
            Query,
            Save
        }
    }
}

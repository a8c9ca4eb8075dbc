/*
 * Request that queries or saves UserViews for UserId, carrying one view, a full list, and lists of
 * added and removed views.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.UserViewsRequest")]
    public class UserViewsRequest : Request
    {
        public enum ActionType
        {
            Query,
            Save
        }

        public ActionType Action;
        public string UserId = "";
        public UserViews UserViews;
        public UserViewsList UserViewsList;
        public UserViewsList AddedList;
        public UserViewsList RemovedList;
    }
}

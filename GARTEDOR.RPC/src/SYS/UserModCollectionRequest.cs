/*
 * Request for ModCollection entries: ActionMode picks Query, Insert, Delete, Update or Sort, and
 * the fields carry one ModCollection, a list and an EmpId.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.UserModCollectionRequest")]
    public class UserModCollectionRequest : Request
    {
        public enum ActionType
        {
            Query,
            Insert,
            Delete,
            Update,
            Sort
        }

        public ActionType ActionMode;

        public ModCollection ModCollection;

        public ModCollectionList ModCollectionList;

        public string EmpId;
    }
}

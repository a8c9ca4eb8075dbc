/*
 * Keeps a list of UserGroup items subscribed to their Changed events, so that edits inside any
 * item reach the list's own notifications. Each insert, set and remove hook attaches or detaches
 * Item_Changed, sets IsModified and raises the matching ListChangedEventArgs. Item_Changed then
 * turns field flags into OnItemChange calls and uses the edit flags to settle the base list's
 * newItem. The subscription has to follow every way an item enters or leaves the list, or a
 * removed item would go on marking the list modified.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserGroupList")]
    public class UserGroupList : AbstractList<UserGroup>
    {

        public UserGroupList()
        {
        }

        public UserGroupList(System.Collections.Generic.IEnumerable<UserGroup> list)
        {
            // Items go through AddRange, so each one passes the insert hook and gets its handler.
            AddRange(list);
        }

        public UserGroupList(System.Collections.IList list)
        {
            // The foreach casts each element to UserGroup, so an element of another type throws
            // InvalidCastException part way, with the earlier items already added; null elements
            // pass the cast.
            foreach (UserGroup item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Only unhooks the handlers and raises no ListChanged. Null entries are skipped
            // because they never got a handler.
            foreach (UserGroup item in this.List)
                if (item != null)
                    item.Changed -= new UserGroup.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UserGroup item = value as UserGroup;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription per item: if the same
                // instance is inserted again, the -= drops the earlier handler, and on a fresh
                // item it does nothing, so each field change calls Item_Changed once.
                item.Changed -= new UserGroup.ChangedHandler(Item_Changed);
                item.Changed += new UserGroup.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UserGroup src, UserGroup.EventFlag flag)
        {
            switch (flag)
            {
                case UserGroup.EventFlag.BeginEdit:
                    break;
                // When newItem finishes its edit it becomes an ordinary row; EndEdit from other
                // items changes nothing.
                case UserGroup.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the edit of newItem takes it back out of the list, while cancelling
                // an existing item only restores its fields and leaves it in place.
                case UserGroup.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every field flag counts as a change: the list is marked modified and
                // OnItemChange receives the item.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UserGroup item = value as UserGroup;
            if (item != null)
                item.Changed -= new UserGroup.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is reference comparison on object: assigning the same instance back raises
            // nothing and leaves IsModified alone, while an equal but distinct instance still
            // swaps handlers and raises ItemChanged.
            if (oldValue == newValue)
                return;

            UserGroup oldItem = oldValue as UserGroup;
            // This local hides the inherited newItem inside this method, so the code here only
            // touches the item being stored.
            UserGroup newItem = newValue as UserGroup;
            if (oldItem != null)
                oldItem.Changed -= new UserGroup.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UserGroup.ChangedHandler(Item_Changed);
                newItem.Changed += new UserGroup.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of UserPosActionsQuery items and relays their changes. The insert, set and remove
 * hooks keep exactly one Item_Changed subscription on each item that is in the list, mark the list
 * modified and raise ItemAdded, ItemChanged or ItemDeleted with the index. Item_Changed passes
 * field changes on to OnItemChange and, on the edit flags, either keeps or discards the base
 * list's newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserPosActionsQueryList")]
    public class UserPosActionsQueryList : AbstractList<UserPosActionsQuery>
    {

        public UserPosActionsQueryList()
        {
        }

        public UserPosActionsQueryList(System.Collections.Generic.IEnumerable<UserPosActionsQuery> list)
        {
            // AddRange sends every element through the insert hook, so each item is subscribed.
            AddRange(list);
        }

        public UserPosActionsQueryList(System.Collections.IList list)
        {
            // Each element is cast to UserPosActionsQuery; a wrong type throws
            // InvalidCastException after the earlier items are already in the list.
            foreach (UserPosActionsQuery item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Detaches every handler before the items go, so cleared items no longer mark this
            // list modified.
            foreach (UserPosActionsQuery item in this.List)
                if (item != null)
                    item.Changed -= new UserPosActionsQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UserPosActionsQuery item = value as UserPosActionsQuery;
            if (item != null)
            {
                // The -= before += keeps an item that was already subscribed, for instance
                // inserted twice, from calling Item_Changed twice per change.
                item.Changed -= new UserPosActionsQuery.ChangedHandler(Item_Changed);
                item.Changed += new UserPosActionsQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UserPosActionsQuery src, UserPosActionsQuery.EventFlag flag)
        {
            switch (flag)
            {
                case UserPosActionsQuery.EventFlag.BeginEdit:
                    break;
                // EndEdit on the pending newItem commits it by forgetting the reference; the item
                // stays in the list.
                case UserPosActionsQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled newItem is removed from the list again; any other cancelled item
                // stays, with its fields restored by the item itself.
                case UserPosActionsQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any Fld flag marks the list modified and passes the changed item on to
                // OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UserPosActionsQuery item = value as UserPosActionsQuery;
            if (item != null)
                item.Changed -= new UserPosActionsQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the very same instance at an index is a no-op: no handler swap, no
            // IsModified, no ItemChanged.
            if (oldValue == newValue)
                return;

            UserPosActionsQuery oldItem = oldValue as UserPosActionsQuery;
            // This local shadows the inherited newItem within this method.
            UserPosActionsQuery newItem = newValue as UserPosActionsQuery;
            if (oldItem != null)
                oldItem.Changed -= new UserPosActionsQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UserPosActionsQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new UserPosActionsQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of UserPrivilege items whose change events feed the list's own notifications.
 * Inserting, replacing or removing an item attaches or detaches Item_Changed, sets IsModified and
 * raises the matching ListChangedEventArgs with the index. Item_Changed forwards field changes to
 * OnItemChange and settles the base list's newItem on EndEdit or CancelEdit, removing a new row
 * whose edit was cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserPrivilegeList")]
    public class UserPrivilegeList : AbstractList<UserPrivilege>
    {

        /// <summary>
        /// Only an empty list can be built here; items are added afterwards and subscribed by the
        /// insert hook.
        /// </summary>
        public UserPrivilegeList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every item before the list empties, with null entries skipped; no
            // ListChanged event is raised here.
            foreach (UserPrivilege item in this.List)
                if (item != null)
                    item.Changed -= new UserPrivilege.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UserPrivilege item = value as UserPrivilege;
            if (item != null)
            {
                // Detaching first leaves exactly one subscription even if this instance was
                // subscribed before.
                item.Changed -= new UserPrivilege.ChangedHandler(Item_Changed);
                item.Changed += new UserPrivilege.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UserPrivilege src, UserPrivilege.EventFlag flag)
        {
            switch (flag)
            {
                case UserPrivilege.EventFlag.BeginEdit:
                    break;
                // Ending the edit of newItem simply stops tracking it as new.
                case UserPrivilege.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the edit of newItem removes that row; for any other item the cancel
                // only restores its fields.
                case UserPrivilege.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags mark the list modified and pass the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UserPrivilege item = value as UserPrivilege;
            if (item != null)
                item.Changed -= new UserPrivilege.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance written back raises no event and leaves IsModified unchanged.
            if (oldValue == newValue)
                return;

            UserPrivilege oldItem = oldValue as UserPrivilege;
            // This local hides the inherited newItem here.
            UserPrivilege newItem = newValue as UserPrivilege;
            if (oldItem != null)
                oldItem.Changed -= new UserPrivilege.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UserPrivilege.ChangedHandler(Item_Changed);
                newItem.Changed += new UserPrivilege.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Maintains a typed list of UserActions records and keeps a Changed subscription on each record
 * while it belongs to the list. Each insert, replace or remove sets IsModified and raises the
 * matching ListChangedEventArgs for the index. Record-level field changes come back through
 * Item_Changed and go on to OnItemChange. Commit or cancel of the record held in newItem releases
 * it; cancel also takes it out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserActionsList")]
    public class UserActionsList : AbstractList<UserActions>
    {

        public UserActionsList()
        {
        }

        protected override void OnClear()
        {
            // Every non-null member is unsubscribed before the clear takes effect.
            foreach (UserActions item in this.List)
                if (item != null)
                    item.Changed -= new UserActions.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UserActions item = value as UserActions;
            if (item != null)
            {
                // The detach before the attach prevents a second subscription, which would
                // otherwise double every notification.
                item.Changed -= new UserActions.ChangedHandler(Item_Changed);
                item.Changed += new UserActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UserActions src, UserActions.EventFlag flag)
        {
            switch (flag)
            {
                case UserActions.EventFlag.BeginEdit:
                    break;
                case UserActions.EventFlag.EndEdit:
                    // Only the record held in newItem is released on commit; other records'
                    // commits are ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UserActions.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The removal fires OnRemoveComplete, which unsubscribes the record and
                        // reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag, such as FldAction or FldPkId, marks the list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UserActions item = value as UserActions;
            if (item != null)
                item.Changed -= new UserActions.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance stored again changes nothing and reports nothing.
            if (oldValue == newValue)
                return;

            UserActions oldItem = oldValue as UserActions;
            UserActions newItem = newValue as UserActions;
            if (oldItem != null)
                oldItem.Changed -= new UserActions.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UserActions.ChangedHandler(Item_Changed);
                newItem.Changed += new UserActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

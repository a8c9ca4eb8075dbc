/*
 * Keeps LoginLogQuery items in a typed list while subscribing to each item's Changed event. Insert
 * and set hooks attach Item_Changed, and remove and clear hooks detach it. Each structural change
 * sets IsModified and raises a ListChangedEventArgs for the index involved. Item_Changed commits
 * or drops the inherited pending newItem depending on the edit flag.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LoginLogQueryList")]
    public class LoginLogQueryList : AbstractList<LoginLogQuery>
    {

        public LoginLogQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (LoginLogQuery item in this.List)
                if (item != null)
                    item.Changed -= new LoginLogQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            LoginLogQuery item = value as LoginLogQuery;
            if (item != null)
            {
                // Removing before adding leaves exactly one handler when an instance is inserted
                // twice; removing one that is not attached does nothing.
                item.Changed -= new LoginLogQuery.ChangedHandler(Item_Changed);
                item.Changed += new LoginLogQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(LoginLogQuery src, LoginLogQuery.EventFlag flag)
        {
            switch (flag)
            {
                case LoginLogQuery.EventFlag.BeginEdit:
                    break;
                case LoginLogQuery.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem forgets the reference and keeps the
                    // item.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case LoginLogQuery.EventFlag.CancelEdit:
                    // Cancelling the pending item clears newItem and removes the item from List,
                    // undoing an uncommitted add.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // All declared LoginLogQuery flags are handled above, so this branch runs only
                    // for undeclared values.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            LoginLogQuery item = value as LoginLogQuery;
            if (item != null)
                item.Changed -= new LoginLogQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back raises nothing and leaves
            // IsModified untouched.
            if (oldValue == newValue)
                return;

            LoginLogQuery oldItem = oldValue as LoginLogQuery;
            // Hides the inherited newItem within this method only.
            LoginLogQuery newItem = newValue as LoginLogQuery;
            if (oldItem != null)
                oldItem.Changed -= new LoginLogQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new LoginLogQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new LoginLogQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

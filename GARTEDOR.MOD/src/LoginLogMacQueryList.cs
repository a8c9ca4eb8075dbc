/*
 * Keeps LoginLogMacQuery items in a typed list wired to their Changed events. Insert and set hooks
 * attach Item_Changed, while remove and clear hooks detach it. Each structural change sets
 * IsModified and raises a ListChangedEventArgs for the affected index. Item_Changed reacts to edit
 * flags by committing or dropping the inherited pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LoginLogMacQueryList")]
    public class LoginLogMacQueryList : AbstractList<LoginLogMacQuery>
    {

        public LoginLogMacQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (LoginLogMacQuery item in this.List)
                if (item != null)
                    item.Changed -= new LoginLogMacQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            LoginLogMacQuery item = value as LoginLogMacQuery;
            if (item != null)
            {
                // Detaching first guarantees one subscription even when the same instance is
                // inserted twice; removing an absent handler is a no-op.
                item.Changed -= new LoginLogMacQuery.ChangedHandler(Item_Changed);
                item.Changed += new LoginLogMacQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(LoginLogMacQuery src, LoginLogMacQuery.EventFlag flag)
        {
            switch (flag)
            {
                case LoginLogMacQuery.EventFlag.BeginEdit:
                    break;
                case LoginLogMacQuery.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem just clears that reference, so the
                    // item stays as a committed entry.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case LoginLogMacQuery.EventFlag.CancelEdit:
                    // Cancelling the pending item clears newItem and takes the item out of List,
                    // so an uncommitted add disappears.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every declared LoginLogMacQuery flag is handled above, so this branch runs
                    // only for values outside the enum's members.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            LoginLogMacQuery item = value as LoginLogMacQuery;
            if (item != null)
                item.Changed -= new LoginLogMacQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The == compares references; storing the same instance again raises nothing and
            // leaves IsModified unchanged.
            if (oldValue == newValue)
                return;

            LoginLogMacQuery oldItem = oldValue as LoginLogMacQuery;
            // This local hides the inherited newItem here and names only the incoming value.
            LoginLogMacQuery newItem = newValue as LoginLogMacQuery;
            if (oldItem != null)
                oldItem.Changed -= new LoginLogMacQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new LoginLogMacQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new LoginLogMacQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

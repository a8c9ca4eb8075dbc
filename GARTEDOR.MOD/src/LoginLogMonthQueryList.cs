/*
 * Keeps LoginLogMonthQuery items in a typed list and follows each item's Changed event while the
 * item belongs to the list. Inserting or replacing attaches Item_Changed, and removing or clearing
 * detaches it. Each structural change sets IsModified and raises a ListChangedEventArgs with the
 * affected index. Item_Changed commits or drops the inherited pending newItem according to the
 * item's edit flag.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LoginLogMonthQueryList")]
    public class LoginLogMonthQueryList : AbstractList<LoginLogMonthQuery>
    {

        public LoginLogMonthQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (LoginLogMonthQuery item in this.List)
                if (item != null)
                    item.Changed -= new LoginLogMonthQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            LoginLogMonthQuery item = value as LoginLogMonthQuery;
            if (item != null)
            {
                // Removing before adding keeps a single handler when the same instance is inserted
                // again, since removing a handler that is not attached changes nothing.
                item.Changed -= new LoginLogMonthQuery.ChangedHandler(Item_Changed);
                item.Changed += new LoginLogMonthQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(LoginLogMonthQuery src, LoginLogMonthQuery.EventFlag flag)
        {
            switch (flag)
            {
                case LoginLogMonthQuery.EventFlag.BeginEdit:
                    break;
                case LoginLogMonthQuery.EventFlag.EndEdit:
                    // Only the pending newItem is affected; ending its edit clears the reference
                    // and leaves the item in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case LoginLogMonthQuery.EventFlag.CancelEdit:
                    // Cancelling the pending item clears newItem and removes the item from List,
                    // so an add that was never committed does not stay.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // LoginLogMonthQuery declares only the three flags handled above, so this runs
                    // only for values outside those members.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            LoginLogMonthQuery item = value as LoginLogMonthQuery;
            if (item != null)
                item.Changed -= new LoginLogMonthQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The == compares references; assigning the same instance to its slot raises no event
            // and leaves IsModified as it was.
            if (oldValue == newValue)
                return;

            LoginLogMonthQuery oldItem = oldValue as LoginLogMonthQuery;
            // This local shadows the inherited newItem inside this method.
            LoginLogMonthQuery newItem = newValue as LoginLogMonthQuery;
            if (oldItem != null)
                oldItem.Changed -= new LoginLogMonthQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new LoginLogMonthQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new LoginLogMonthQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

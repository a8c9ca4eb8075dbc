/*
 * Keeps LoginLog items in a typed list and subscribes to each item's Changed event for as long as
 * the item sits in the list. Insertion and replacement attach Item_Changed, while removal and
 * clearing detach it. Every structural change sets IsModified and raises a ListChangedEventArgs
 * with the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LoginLogList")]
    public class LoginLogList : AbstractList<LoginLog>
    {

        public LoginLogList()
        {
        }

        protected override void OnClear()
        {
            foreach (LoginLog item in this.List)
                if (item != null)
                    item.Changed -= new LoginLog.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            LoginLog item = value as LoginLog;
            if (item != null)
            {
                // The remove-then-add pair keeps a single subscription even if the same instance
                // is inserted again, because removing a handler that is not attached does nothing.
                item.Changed -= new LoginLog.ChangedHandler(Item_Changed);
                item.Changed += new LoginLog.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(LoginLog src, LoginLog.EventFlag flag)
        {
            switch (flag)
            {
                case LoginLog.EventFlag.BeginEdit:
                    break;
                case LoginLog.EventFlag.EndEdit:
                    // EndEdit on the inherited pending newItem only forgets that reference,
                    // leaving the item in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case LoginLog.EventFlag.CancelEdit:
                    // CancelEdit on the pending item also removes it from List, undoing an add
                    // that was never committed.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags count as item changes: the list is marked modified and
                    // OnItemChange receives the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            LoginLog item = value as LoginLog;
            if (item != null)
                item.Changed -= new LoginLog.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison, so writing the same instance back raises no ItemChanged and
            // leaves IsModified alone.
            if (oldValue == newValue)
                return;

            LoginLog oldItem = oldValue as LoginLog;
            // Shadows the inherited newItem within this method only.
            LoginLog newItem = newValue as LoginLog;
            if (oldItem != null)
                oldItem.Changed -= new LoginLog.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new LoginLog.ChangedHandler(Item_Changed);
                newItem.Changed += new LoginLog.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

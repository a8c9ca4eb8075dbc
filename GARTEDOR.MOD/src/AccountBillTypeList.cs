/*
 * Binding list of AccountBillType. It subscribes to each item's Changed event when the item is
 * inserted or set in, and unsubscribes when the item is removed, replaced or cleared. Item_Changed
 * turns field changes into an ItemChanged notification and IsModified. It also finishes AddNew:
 * EndEdit keeps the new item and CancelEdit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AccountBillTypeList")]
    public class AccountBillTypeList : AbstractList<AccountBillType>
    {

        public AccountBillTypeList()
        {
        }

        protected override void OnClear()
        {
            // Runs before the clear, while the items are still present, so every subscription is
            // released.
            foreach (AccountBillType item in this.List)
                if (item != null)
                    item.Changed -= new AccountBillType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AccountBillType item = value as AccountBillType;
            if (item != null)
            {
                // Removing the handler first guarantees a single subscription even if the same
                // item is inserted twice.
                item.Changed -= new AccountBillType.ChangedHandler(Item_Changed);
                item.Changed += new AccountBillType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AccountBillType src, AccountBillType.EventFlag flag)
        {
            switch (flag)
            {
                case AccountBillType.EventFlag.BeginEdit:
                    break;
                case AccountBillType.EventFlag.EndEdit:
                    // EndEdit on the AddNew item turns it into a normal item; EndEdit on other
                    // items is ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AccountBillType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removes only the item created by AddNew, which runs OnRemoveComplete,
                        // unhooks the item and raises ItemDeleted. Cancelling an edit of an
                        // existing item leaves it in the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the list modified and raises ItemChanged at the item's
                    // position.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AccountBillType item = value as AccountBillType;
            if (item != null)
                item.Changed -= new AccountBillType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance again changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            AccountBillType oldItem = oldValue as AccountBillType;
            // This local newItem hides the inherited field of the same name inside this method.
            AccountBillType newItem = newValue as AccountBillType;
            if (oldItem != null)
                oldItem.Changed -= new AccountBillType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AccountBillType.ChangedHandler(Item_Changed);
                newItem.Changed += new AccountBillType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // Raised directly rather than through OnItemChanged, like the other overrides here.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

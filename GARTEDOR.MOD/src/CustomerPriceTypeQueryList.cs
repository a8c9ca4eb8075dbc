/*
 * Collects CustomerPriceTypeQuery items and ties the list's modified state to them by handling
 * each item's Changed event. Subscription follows membership: items are attached on insert or set
 * and detached on remove, replace or clear. Structural changes set IsModified and raise ItemAdded,
 * ItemDeleted or ItemChanged at the index, while the handler uses EndEdit and CancelEdit to stop
 * tracking newItem and, on cancel, to remove it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerPriceTypeQueryList")]
    public class CustomerPriceTypeQueryList : AbstractList<CustomerPriceTypeQuery>
    {

        public CustomerPriceTypeQueryList()
        {
        }

        protected override void OnClear()
        {
            // Detaching each item keeps cleared items from triggering Item_Changed later.
            foreach (CustomerPriceTypeQuery item in this.List)
                if (item != null)
                    item.Changed -= new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerPriceTypeQuery item = value as CustomerPriceTypeQuery;
            if (item != null)
            {
                // Removing the handler first ensures the item is subscribed exactly once.
                item.Changed -= new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
                item.Changed += new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerPriceTypeQuery src, CustomerPriceTypeQuery.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerPriceTypeQuery.EventFlag.BeginEdit:
                    break;
                case CustomerPriceTypeQuery.EventFlag.EndEdit:
                    // Compares references, so only the tracked instance is released from newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerPriceTypeQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Undoes the insertion of a tracked new item whose edit was cancelled.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag beyond the edit-cycle ones marks the list modified and is passed on
                    // through OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CustomerPriceTypeQuery item = value as CustomerPriceTypeQuery;
            if (item != null)
                item.Changed -= new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            // Reports the deletion at the index the item occupied.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same reference back at an index changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            CustomerPriceTypeQuery oldItem = oldValue as CustomerPriceTypeQuery;
            // This local variable hides the inherited newItem field, so the replace path leaves
            // the tracked item as it is.
            CustomerPriceTypeQuery newItem = newValue as CustomerPriceTypeQuery;
            if (oldItem != null)
                oldItem.Changed -= new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerPriceTypeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

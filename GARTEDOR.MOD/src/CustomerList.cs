/*
 * Holds Customer items and turns their Changed notifications into list state. The list subscribes
 * to an item when it is inserted or set, and unsubscribes when the item is removed, replaced or
 * the list is cleared. Insert, remove and replace set IsModified and raise ItemAdded, ItemDeleted
 * or ItemChanged at the index. Item notifications other than BeginEdit, EndEdit and CancelEdit
 * mark the list modified and go to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerList")]
    public class CustomerList : AbstractList<Customer>
    {

        public CustomerList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes each held customer so that it stops reaching Item_Changed once it is
            // cleared from the list.
            foreach (Customer item in this.List)
                if (item != null)
                    item.Changed -= new Customer.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Customer item = value as Customer;
            if (item != null)
            {
                // The remove-then-add pair guarantees one handler per customer even if it is
                // inserted again.
                item.Changed -= new Customer.ChangedHandler(Item_Changed);
                item.Changed += new Customer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Customer src, Customer.EventFlag flag)
        {
            switch (flag)
            {
                case Customer.EventFlag.BeginEdit:
                    break;
                case Customer.EventFlag.EndEdit:
                    // EndEdit on the tracked new customer just stops tracking it; the customer
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Customer.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // CancelEdit on the tracked new customer removes it from the list again.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Customer item = value as Customer;
            if (item != null)
                item.Changed -= new Customer.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing an element with the same reference does nothing.
            if (oldValue == newValue)
                return;

            Customer oldItem = oldValue as Customer;
            // This local variable hides the inherited newItem field.
            Customer newItem = newValue as Customer;
            if (oldItem != null)
                oldItem.Changed -= new Customer.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Customer.ChangedHandler(Item_Changed);
                newItem.Changed += new Customer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

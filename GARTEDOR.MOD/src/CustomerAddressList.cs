/*
 * Keeps a list of CustomerAddress items subscribed to their Changed events, so that edits inside
 * an item show up as changes of the list. Every insert or replace attaches the list to the
 * incoming item, and every remove, replace or clear detaches it from the outgoing one, so an item
 * is observed only while the list holds it. Field-level item changes mark the list modified and go
 * to OnItemChange, while insert, remove and replace raise ItemAdded, ItemDeleted or ItemChanged at
 * the affected index. Cancelling the edit of the item held in newItem takes that item back out of
 * the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerAddressList")]
    public class CustomerAddressList : AbstractList<CustomerAddress>
    {

        public CustomerAddressList()
        {
        }

        protected override void OnClear()
        {
            // Detaches from every held item, skipping null slots, so cleared items stop reaching
            // Item_Changed; no modified mark or list event is raised here.
            foreach (CustomerAddress item in this.List)
                if (item != null)
                    item.Changed -= new CustomerAddress.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerAddress item = value as CustomerAddress;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even when the same
                // instance was already attached, because delegates with the same target and method
                // compare equal.
                item.Changed -= new CustomerAddress.ChangedHandler(Item_Changed);
                item.Changed += new CustomerAddress.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerAddress src, CustomerAddress.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerAddress.EventFlag.BeginEdit:
                    break;
                case CustomerAddress.EventFlag.EndEdit:
                    // Reference identity is checked, so a different item with equal field values
                    // never clears newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerAddress.EventFlag.CancelEdit:
                    // A cancelled edit on newItem removes it from the list, so a row that was
                    // added and then cancelled leaves no entry behind.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit-cycle flags counts as a data change of
                    // the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CustomerAddress item = value as CustomerAddress;
            if (item != null)
                item.Changed -= new CustomerAddress.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This compares object references, so putting the same instance back at its index
            // changes no subscription and raises no event.
            if (oldValue == newValue)
                return;

            CustomerAddress oldItem = oldValue as CustomerAddress;
            CustomerAddress newItem = newValue as CustomerAddress;
            if (oldItem != null)
                oldItem.Changed -= new CustomerAddress.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerAddress.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerAddress.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

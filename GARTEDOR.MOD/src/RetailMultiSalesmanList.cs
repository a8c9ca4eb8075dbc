/*
 * Keeps a list of RetailMultiSalesman items subscribed to each item's Changed event for exactly as
 * long as each item sits in the list. The insert, set and remove hooks attach or detach
 * Item_Changed, set IsModified and raise a ListChanged notification carrying the affected index.
 * Item_Changed then turns an item's field changes into a list-level change, and uses the
 * edit-lifecycle flags to clear the inherited newItem reference or take that item back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMultiSalesmanList")]
    public class RetailMultiSalesmanList : AbstractList<RetailMultiSalesman>
    {

        public RetailMultiSalesmanList()
        {
        }

        protected override void OnClear()
        {
            // Every current item is detached before the entries go away, and null entries are
            // skipped. This hook neither sets IsModified nor raises ListChanged.
            foreach (RetailMultiSalesman item in this.List)
                if (item != null)
                    item.Changed -= new RetailMultiSalesman.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailMultiSalesman item = value as RetailMultiSalesman;
            if (item != null)
            {
                // Detaching first keeps the subscription single, since removing a handler that is
                // not attached does nothing. An item that was already subscribed still gets only
                // one Item_Changed call per change.
                item.Changed -= new RetailMultiSalesman.ChangedHandler(Item_Changed);
                item.Changed += new RetailMultiSalesman.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailMultiSalesman src, RetailMultiSalesman.EventFlag flag)
        {
            switch (flag)
            {
                case RetailMultiSalesman.EventFlag.BeginEdit:
                    break;
                case RetailMultiSalesman.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit on the item still held in newItem clears that reference and
                // removes the item from the list. Cancelled edits on other items are ignored.
                case RetailMultiSalesman.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every field flag counts as a modification of the list as well as of the item.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailMultiSalesman item = value as RetailMultiSalesman;
            if (item != null)
                item.Changed -= new RetailMultiSalesman.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so putting the same instance back into its own slot
            // causes no handler change and no ItemChanged event.
            if (oldValue == newValue)
                return;

            RetailMultiSalesman oldItem = oldValue as RetailMultiSalesman;
            RetailMultiSalesman newItem = newValue as RetailMultiSalesman;
            if (oldItem != null)
                oldItem.Changed -= new RetailMultiSalesman.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailMultiSalesman.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailMultiSalesman.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

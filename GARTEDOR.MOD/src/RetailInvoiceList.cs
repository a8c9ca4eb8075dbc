/*
 * Typed list of RetailInvoice items that hooks each member's Changed event while the member
 * belongs to the list. Inserts, replacements and removals set IsModified and raise ItemAdded,
 * ItemChanged or ItemDeleted at their index. Clear unhooks every member first. From the items,
 * only the edit-cycle flags do anything: EndEdit commits the entry held in newItem and CancelEdit
 * removes it. Any other flag would mark the list modified and go to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailInvoiceList")]
    public class RetailInvoiceList : AbstractList<RetailInvoice>
    {

        public RetailInvoiceList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes each current item while it can still be reached; null entries are
            // skipped.
            foreach (RetailInvoice item in this.List)
                if (item != null)
                    item.Changed -= new RetailInvoice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailInvoice item = value as RetailInvoice;
            if (item != null)
            {
                // Removing first ensures one subscription per item even when the item was already
                // subscribed.
                item.Changed -= new RetailInvoice.ChangedHandler(Item_Changed);
                item.Changed += new RetailInvoice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailInvoice src, RetailInvoice.EventFlag flag)
        {
            switch (flag)
            {
                case RetailInvoice.EventFlag.BeginEdit:
                    break;
                case RetailInvoice.EventFlag.EndEdit:
                    // EndEdit from an invoice other than the pending entry leaves the list
                    // unchanged.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailInvoice.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is dropped before removal, so the cancelled invoice is no longer
                        // pending while it is removed.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached only by flags outside the three edit flags; it marks the list
                    // modified and forwards the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailInvoice item = value as RetailInvoice;
            if (item != null)
                item.Changed -= new RetailInvoice.ChangedHandler(Item_Changed);
            // Once detached, the removed invoice's later edit events no longer reach this list.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality means storing the same instance again raises nothing and leaves
            // IsModified alone.
            if (oldValue == newValue)
                return;

            RetailInvoice oldItem = oldValue as RetailInvoice;
            // This local is the replacement element; it is unrelated to the pending newItem used
            // in Item_Changed.
            RetailInvoice newItem = newValue as RetailInvoice;
            if (oldItem != null)
                oldItem.Changed -= new RetailInvoice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailInvoice.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailInvoice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

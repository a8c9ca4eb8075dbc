/*
 * Keeps an ordered collection of AuditAmountSalePriceQtyOfStoIoDetail objects and relays their
 * edit events. Insert and replace attach Item_Changed to each element's Changed event exactly
 * once, and remove and clear detach it. Each structural change sets IsModified and raises
 * ListChanged carrying the affected index. Since elements raise only edit flags, Item_Changed
 * ignores BeginEdit. On EndEdit or CancelEdit it keeps or removes the element held in newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditAmountSalePriceQtyOfStoIoDetailList")]
    public class AuditAmountSalePriceQtyOfStoIoDetailList : AbstractList<AuditAmountSalePriceQtyOfStoIoDetail>
    {

        public AuditAmountSalePriceQtyOfStoIoDetailList()
        {
        }

        /// <summary>
        /// Unsubscribes from each non-null element. The method itself neither raises a list event
        /// nor marks the list modified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditAmountSalePriceQtyOfStoIoDetail item in this.List)
                if (item != null)
                    item.Changed -= new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditAmountSalePriceQtyOfStoIoDetail item = value as AuditAmountSalePriceQtyOfStoIoDetail;
            if (item != null)
            {
                // Removing then adding keeps exactly one subscription per element, even when one
                // object is inserted at two positions.
                item.Changed -= new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
                item.Changed += new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // The index reported with ItemAdded is the position the element was inserted at.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditAmountSalePriceQtyOfStoIoDetail src, AuditAmountSalePriceQtyOfStoIoDetail.EventFlag flag)
        {
            switch (flag)
            {
                case AuditAmountSalePriceQtyOfStoIoDetail.EventFlag.BeginEdit:
                    break;
                case AuditAmountSalePriceQtyOfStoIoDetail.EventFlag.EndEdit:
                    // The element held in newItem is kept when its edit ends, and the reference is
                    // cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditAmountSalePriceQtyOfStoIoDetail.EventFlag.CancelEdit:
                    // The element held in newItem is removed when its edit is cancelled. The
                    // removal runs OnRemoveComplete, which detaches it and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // No field flags exist in this element type, so no named flag reaches this branch.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // Detaching here stops a removed element from marking this list modified through later
            // edit events.
            AuditAmountSalePriceQtyOfStoIoDetail item = value as AuditAmountSalePriceQtyOfStoIoDetail;
            if (item != null)
                item.Changed -= new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compared by reference, so putting the same object back into its slot raises no
            // ItemChanged.
            if (oldValue == newValue)
                return;

            AuditAmountSalePriceQtyOfStoIoDetail oldItem = oldValue as AuditAmountSalePriceQtyOfStoIoDetail;
            AuditAmountSalePriceQtyOfStoIoDetail newItem = newValue as AuditAmountSalePriceQtyOfStoIoDetail;
            // The old element is unsubscribed and the new one subscribed once before ItemChanged
            // is raised for the slot.
            if (oldItem != null)
                oldItem.Changed -= new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditAmountSalePriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps an ordered collection of AuditAmountPriceQtyOfStoIoDetail objects and relays their edit
 * events. Inserting or replacing an element attaches Item_Changed to its Changed event exactly
 * once, and removing or clearing detaches it. Each structural change sets IsModified and raises
 * ListChanged with the position. Because the element type raises only edit flags, Item_Changed
 * does nothing for BeginEdit. For EndEdit or CancelEdit it settles the element held in newItem,
 * keeping it or removing it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditAmountPriceQtyOfStoIoDetailList")]
    public class AuditAmountPriceQtyOfStoIoDetailList : AbstractList<AuditAmountPriceQtyOfStoIoDetail>
    {

        public AuditAmountPriceQtyOfStoIoDetailList()
        {
        }

        /// <summary>
        /// Only unsubscribes the handler from each non-null element. Clearing raises no list event
        /// and sets no modified mark here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditAmountPriceQtyOfStoIoDetail item in this.List)
                if (item != null)
                    item.Changed -= new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditAmountPriceQtyOfStoIoDetail item = value as AuditAmountPriceQtyOfStoIoDetail;
            if (item != null)
            {
                // Detaching first guarantees one subscription. Without it, inserting the same
                // object twice would make each Changed event call Item_Changed twice.
                item.Changed -= new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
                item.Changed += new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditAmountPriceQtyOfStoIoDetail src, AuditAmountPriceQtyOfStoIoDetail.EventFlag flag)
        {
            switch (flag)
            {
                case AuditAmountPriceQtyOfStoIoDetail.EventFlag.BeginEdit:
                    break;
                case AuditAmountPriceQtyOfStoIoDetail.EventFlag.EndEdit:
                    // The element held in newItem stays in the list once its edit ends, and the
                    // reference is cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditAmountPriceQtyOfStoIoDetail.EventFlag.CancelEdit:
                    // When the element held in newItem cancels its edit, the reference is cleared
                    // and the element is removed. The removal passes through OnRemoveComplete.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // The element type defines no field flags, so no named flag lands here.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// Detaches the removed element, marks the list modified and reports ItemDeleted at the
        /// index it occupied.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            AuditAmountPriceQtyOfStoIoDetail item = value as AuditAmountPriceQtyOfStoIoDetail;
            if (item != null)
                item.Changed -= new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality: reassigning the same object to its slot returns early, with no
            // event and no modified mark.
            if (oldValue == newValue)
                return;

            AuditAmountPriceQtyOfStoIoDetail oldItem = oldValue as AuditAmountPriceQtyOfStoIoDetail;
            AuditAmountPriceQtyOfStoIoDetail newItem = newValue as AuditAmountPriceQtyOfStoIoDetail;
            // The old element is detached and the new one attached once, so only elements
            // currently in the list feed Item_Changed.
            if (oldItem != null)
                oldItem.Changed -= new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditAmountPriceQtyOfStoIoDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

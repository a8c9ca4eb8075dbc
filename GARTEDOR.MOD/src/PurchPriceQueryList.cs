/*
 * Keeps each PurchPriceQuery item subscribed to its Changed event while it is in the list, and
 * detaches it when it leaves. Insert, remove and replace mark the list modified and raise
 * ListChanged with the matching change type and index. Item_Changed ties the edit cycle of the
 * item held in newItem to the list: ending the edit keeps the item, and cancelling it removes the
 * item.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchPriceQueryList")]
    public class PurchPriceQueryList : AbstractList<PurchPriceQuery>
    {

        public PurchPriceQueryList()
        {
        }

        /// <summary>
        /// Only detaches handlers from the items about to be cleared. It sets no flag and raises no
        /// event itself.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PurchPriceQuery item in this.List)
                if (item != null)
                    item.Changed -= new PurchPriceQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurchPriceQuery item = value as PurchPriceQuery;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even if the item was
                // already hooked, so one change never runs the handler twice.
                item.Changed -= new PurchPriceQuery.ChangedHandler(Item_Changed);
                item.Changed += new PurchPriceQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurchPriceQuery src, PurchPriceQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PurchPriceQuery.EventFlag.BeginEdit:
                    break;
                case PurchPriceQuery.EventFlag.EndEdit:
                    // Only the item held in newItem is affected. Once its edit ends, newItem is
                    // cleared and the item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurchPriceQuery.EventFlag.CancelEdit:
                    // Cancelling the edit of that item removes it from the list again. Cancelling
                    // on any other item changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field-change flags mark the list modified and are passed on through
                // OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PurchPriceQuery item = value as PurchPriceQuery;
            if (item != null)
                item.Changed -= new PurchPriceQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting a slot to the same reference is a no-op: no handler changes, no modified
            // flag and no event.
            if (oldValue == newValue)
                return;

            PurchPriceQuery oldItem = oldValue as PurchPriceQuery;
            // This local newItem is the incoming element. It is separate from the newItem used in
            // Item_Changed.
            PurchPriceQuery newItem = newValue as PurchPriceQuery;
            if (oldItem != null)
                oldItem.Changed -= new PurchPriceQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurchPriceQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PurchPriceQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

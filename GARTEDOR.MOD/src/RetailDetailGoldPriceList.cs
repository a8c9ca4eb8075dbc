/*
 * Holds a typed list of RetailDetailGoldPrice items and keeps Item_Changed subscribed to each
 * item's Changed event while the item is in the list. It turns both list edits and item field
 * edits into IsModified plus list notifications. The insert, set and remove hooks attach or detach
 * the handler and raise the matching ListChanged type at the affected index, and Clear detaches
 * every item first. Edit-cycle flags are checked against newItem: EndEdit keeps that pending entry
 * and CancelEdit takes it back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDetailGoldPriceList")]
    public class RetailDetailGoldPriceList : AbstractList<RetailDetailGoldPrice>
    {

        public RetailDetailGoldPriceList()
        {
        }

        protected override void OnClear()
        {
            // Runs while the items are still in List, so each one can be reached and unsubscribed;
            // null entries are skipped.
            foreach (RetailDetailGoldPrice item in this.List)
                if (item != null)
                    item.Changed -= new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailDetailGoldPrice item = value as RetailDetailGoldPrice;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the item was
                // already attached, because delegates with the same target and method compare
                // equal.
                item.Changed -= new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
                item.Changed += new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailDetailGoldPrice src, RetailDetailGoldPrice.EventFlag flag)
        {
            switch (flag)
            {
                case RetailDetailGoldPrice.EventFlag.BeginEdit:
                    break;
                case RetailDetailGoldPrice.EventFlag.EndEdit:
                    // Committing the pending new item only clears the newItem reference; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailDetailGoldPrice.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before the removal, so the item is no longer the
                        // pending entry while it is being taken out.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags means a field value really changed,
                    // so the list is marked modified and the item is passed to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailDetailGoldPrice item = value as RetailDetailGoldPrice;
            if (item != null)
                item.Changed -= new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back at an index raises nothing and leaves IsModified as
            // it was.
            if (oldValue == newValue)
                return;

            RetailDetailGoldPrice oldItem = oldValue as RetailDetailGoldPrice;
            // This local holds the incoming element; it is not the pending newItem that
            // Item_Changed checks.
            RetailDetailGoldPrice newItem = newValue as RetailDetailGoldPrice;
            if (oldItem != null)
                oldItem.Changed -= new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailDetailGoldPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Typed list of StockAlertForGoods that subscribes to each item's Changed event while the item is
 * in the list. It unsubscribes when the item is removed, replaced or cleared. Item events feed
 * back into the list: EndEdit of the pending newItem clears that marker, CancelEdit of it removes
 * the item, and any other flag marks the list modified. Insert, remove and set raise ListChanged
 * with ItemAdded, ItemDeleted or ItemChanged at the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockAlertForGoodsList")]
    public class StockAlertForGoodsList : AbstractList<StockAlertForGoods>
    {

        public StockAlertForGoodsList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes every item so cleared items stop calling back into this list. No
            // ListChanged or IsModified update is made here.
            foreach (StockAlertForGoods item in this.List)
                if (item != null)
                    item.Changed -= new StockAlertForGoods.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StockAlertForGoods item = value as StockAlertForGoods;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even if the item was
                // already subscribed, so one change does not run Item_Changed twice.
                item.Changed -= new StockAlertForGoods.ChangedHandler(Item_Changed);
                item.Changed += new StockAlertForGoods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StockAlertForGoods src, StockAlertForGoods.EventFlag flag)
        {
            switch (flag)
            {
                case StockAlertForGoods.EventFlag.BeginEdit:
                    break;
                case StockAlertForGoods.EventFlag.EndEdit:
                    // A pending new row that finishes editing stays in the list. Only the newItem
                    // marker is cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockAlertForGoods.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Discards a new row whose edit was cancelled by removing it from the
                        // list.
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
            StockAlertForGoods item = value as StockAlertForGoods;
            if (item != null)
                item.Changed -= new StockAlertForGoods.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting the same reference again is a no-op: no event is raised and IsModified is
            // untouched.
            if (oldValue == newValue)
                return;

            StockAlertForGoods oldItem = oldValue as StockAlertForGoods;
            // This local hides the newItem that Item_Changed tests, so assigning it does not
            // change that one.
            StockAlertForGoods newItem = newValue as StockAlertForGoods;
            if (oldItem != null)
                oldItem.Changed -= new StockAlertForGoods.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StockAlertForGoods.ChangedHandler(Item_Changed);
                newItem.Changed += new StockAlertForGoods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Collects WholeSalePriceQuery items and attaches Item_Changed to each item while it is in the
 * list. The insert, set and remove hooks adjust that subscription, set IsModified and raise
 * ListChanged for the affected index. When the item tracked in the inherited newItem finishes its
 * edit it stays, and when its edit is cancelled it is removed from the list again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.WholeSalePriceQueryList")]
    public class WholeSalePriceQueryList : AbstractList<WholeSalePriceQuery>
    {

        public WholeSalePriceQueryList()
        {
        }

        /// <summary>
        /// Clearing detaches every item's handler; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (WholeSalePriceQuery item in this.List)
                if (item != null)
                    item.Changed -= new WholeSalePriceQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            WholeSalePriceQuery item = value as WholeSalePriceQuery;
            if (item != null)
            {
                // Detach then attach, so a repeated insert of one instance leaves a single
                // handler.
                item.Changed -= new WholeSalePriceQuery.ChangedHandler(Item_Changed);
                item.Changed += new WholeSalePriceQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(WholeSalePriceQuery src, WholeSalePriceQuery.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit needs no action at list level.
                case WholeSalePriceQuery.EventFlag.BeginEdit:
                    break;
                case WholeSalePriceQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case WholeSalePriceQuery.EventFlag.CancelEdit:
                    // Cancelling any other item's edit leaves the list alone; only the tracked new
                    // item is removed.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Other flags mean an item field changed, so the list records the modification
                    // and hands the item to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            WholeSalePriceQuery item = value as WholeSalePriceQuery;
            // Removed items are detached so later edits on them no longer mark this list modified.
            if (item != null)
                item.Changed -= new WholeSalePriceQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance returns without events; a different instance, null
            // included, is swapped in.
            if (oldValue == newValue)
                return;

            WholeSalePriceQuery oldItem = oldValue as WholeSalePriceQuery;
            // This local shadows the inherited newItem inside this method only.
            WholeSalePriceQuery newItem = newValue as WholeSalePriceQuery;
            if (oldItem != null)
                oldItem.Changed -= new WholeSalePriceQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new WholeSalePriceQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new WholeSalePriceQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

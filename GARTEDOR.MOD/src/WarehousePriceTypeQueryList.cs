/*
 * Holds WarehousePriceTypeQuery items and keeps the list subscribed to each item's Changed event
 * for as long as the item sits in it. Every insert, replacement and removal updates the
 * subscription, sets IsModified and raises ListChanged with ItemAdded, ItemChanged or ItemDeleted
 * at the affected index. Item edit events settle the inherited newItem: EndEdit keeps it, and
 * CancelEdit removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.WarehousePriceTypeQueryList")]
    public class WarehousePriceTypeQueryList : AbstractList<WarehousePriceTypeQuery>
    {

        public WarehousePriceTypeQueryList()
        {
        }

        /// <summary>
        /// Unsubscribes every remaining item; without this, cleared items would keep calling
        /// Item_Changed on this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (WarehousePriceTypeQuery item in this.List)
                if (item != null)
                    item.Changed -= new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            WarehousePriceTypeQuery item = value as WarehousePriceTypeQuery;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps one handler per item when an instance is
                // already attached.
                item.Changed -= new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
                item.Changed += new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Called by each contained item's Changed event, with the item itself as src.
        /// </summary>
        void Item_Changed(WarehousePriceTypeQuery src, WarehousePriceTypeQuery.EventFlag flag)
        {
            switch (flag)
            {
                case WarehousePriceTypeQuery.EventFlag.BeginEdit:
                    break;
                case WarehousePriceTypeQuery.EventFlag.EndEdit:
                    // Only the item tracked as newItem is affected; ending edits on other items
                    // changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case WarehousePriceTypeQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Example: an item that was added and tracked as newItem, and whose edit
                        // is then cancelled, is removed again, so the list returns to its earlier
                        // contents.
                        this.List.Remove(src);
                    }
                    break;
                // WarehousePriceTypeQuery declares only edit flags, so this branch runs only for
                // values outside them.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            WarehousePriceTypeQuery item = value as WarehousePriceTypeQuery;
            if (item != null)
                item.Changed -= new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references, so only putting the same instance back into its own slot skips
            // the work.
            if (oldValue == newValue)
                return;

            WarehousePriceTypeQuery oldItem = oldValue as WarehousePriceTypeQuery;
            WarehousePriceTypeQuery newItem = newValue as WarehousePriceTypeQuery;
            // The old item is detached first so it no longer reports to this list after being
            // replaced.
            if (oldItem != null)
                oldItem.Changed -= new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new WarehousePriceTypeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

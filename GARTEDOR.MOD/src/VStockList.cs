/*
 * Keeps a typed list of VStock items and subscribes its Item_Changed to each item's Changed event.
 * Inserts and replacements attach the handler and removals and clears detach it. Each insert,
 * removal or replacement sets IsModified and raises ListChanged at the index. Because VStock
 * raises only edit flags, Item_Changed in practice only settles the base list's pending newItem:
 * EndEdit keeps it and CancelEdit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VStockList")]
    public class VStockList : AbstractList<VStock>
    {

        public VStockList()
        {
        }

        protected override void OnClear()
        {
            // Detaches handlers from all current items, skipping nulls; it does not mark the list
            // modified or raise ListChanged.
            foreach (VStock item in this.List)
                if (item != null)
                    item.Changed -= new VStock.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VStock item = value as VStock;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps this list to a single handler per item.
                item.Changed -= new VStock.ChangedHandler(Item_Changed);
                item.Changed += new VStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VStock src, VStock.EventFlag flag)
        {
            switch (flag)
            {
                case VStock.EventFlag.BeginEdit:
                    break;
                case VStock.EventFlag.EndEdit:
                    // An EndEdit from the pending new item confirms it; the item stays where it
                    // was inserted.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VStock.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Clearing newItem before Remove means the removal runs with no pending
                        // item left. OnRemoveComplete then unsubscribes it and raises ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // VStock defines no field flags, so no defined flag reaches this branch.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VStock item = value as VStock;
            if (item != null)
                item.Changed -= new VStock.ChangedHandler(Item_Changed);
            // Removal always marks the list modified, even when the removed entry was null.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance stored again counts as no change: no subscription work and no
            // ItemChanged.
            if (oldValue == newValue)
                return;

            VStock oldItem = oldValue as VStock;
            // This local shadows the newItem field, which therefore stays unchanged on a
            // replacement.
            VStock newItem = newValue as VStock;
            if (oldItem != null)
                oldItem.Changed -= new VStock.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VStock.ChangedHandler(Item_Changed);
                newItem.Changed += new VStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a bindable list of SaleOrderDetailQuery items in step with the edit events those items
 * raise. Each insert or replacement subscribes Item_Changed to the item's Changed event. Each
 * removal, replacement or clear unsubscribes it, so the list only listens to items it currently
 * holds. Insert, remove and replace mark the list modified and raise a ListChanged event that
 * carries the affected index. Item_Changed uses the edit events to settle the pending newItem:
 * committing it keeps it, and cancelling it takes it back out. Any other flag marks the list
 * modified and is passed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleOrderDetailQueryList")]
    public class SaleOrderDetailQueryList : AbstractList<SaleOrderDetailQuery>
    {

        public SaleOrderDetailQueryList()
        {
        }

        protected override void OnClear()
        {
            // Every held item is detached before the list empties, so items that have been cleared
            // no longer call back into this list.
            foreach (SaleOrderDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SaleOrderDetailQuery item = value as SaleOrderDetailQuery;
            if (item != null)
            {
                // Removing before adding keeps at most one Item_Changed subscription on an item,
                // even if the same item is inserted twice. Delegates built from the same target
                // and method compare equal, so the removal matches the earlier subscription.
                item.Changed -= new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SaleOrderDetailQuery src, SaleOrderDetailQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SaleOrderDetailQuery.EventFlag.BeginEdit:
                    break;
                case SaleOrderDetailQuery.EventFlag.EndEdit:
                    // ReferenceEquals compares identity, so a different item whose values happen
                    // to equal newItem's does not clear it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SaleOrderDetailQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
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
            SaleOrderDetailQuery item = value as SaleOrderDetailQuery;
            if (item != null)
                item.Changed -= new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            SaleOrderDetailQuery oldItem = oldValue as SaleOrderDetailQuery;
            SaleOrderDetailQuery newItem = newValue as SaleOrderDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SaleOrderDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

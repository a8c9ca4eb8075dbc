/*
 * Keeps a typed list of SupplierRanksDetailQuery rows hooked to their edit events. When a row is
 * added or set in a slot, Item_Changed is subscribed to its Changed event. When a row is removed
 * or replaced, Item_Changed is unsubscribed. Each of these changes sets IsModified and raises
 * ListChanged with the index and change type.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierRanksDetailQueryList")]
    public class SupplierRanksDetailQueryList : AbstractList<SupplierRanksDetailQuery>
    {

        public SupplierRanksDetailQueryList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from each row still listed; nothing else happens on clear here.
            foreach (SupplierRanksDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierRanksDetailQuery item = value as SupplierRanksDetailQuery;
            if (item != null)
            {
                // Unsubscribing before subscribing guarantees a single handler even when the row
                // is inserted more than once.
                item.Changed -= new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierRanksDetailQuery src, SupplierRanksDetailQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierRanksDetailQuery.EventFlag.BeginEdit:
                    break;
                case SupplierRanksDetailQuery.EventFlag.EndEdit:
                    // When the row held in newItem commits its edit, the row stays and newItem is
                    // cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierRanksDetailQuery.EventFlag.CancelEdit:
                    // When the row held in newItem cancels its edit, it is removed. The Remove
                    // triggers OnRemoveComplete, which detaches the row and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Flags beyond the edit steps set IsModified and forward the row to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SupplierRanksDetailQuery item = value as SupplierRanksDetailQuery;
            if (item != null)
                item.Changed -= new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference in and out means no change, so the method returns without any event.
            if (oldValue == newValue)
                return;

            SupplierRanksDetailQuery oldItem = oldValue as SupplierRanksDetailQuery;
            // Local variable that hides the newItem from Item_Changed; here it is just the value
            // being set.
            SupplierRanksDetailQuery newItem = newValue as SupplierRanksDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierRanksDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

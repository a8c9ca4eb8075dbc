/*
 * Holds SupplierPrice elements and keeps an Item_Changed subscription on each one for as long as
 * it is in the list. The insert and set hooks subscribe, and the remove, set and clear hooks
 * unsubscribe. Each add, delete or replacement sets IsModified and raises ListChanged for the
 * index. Item_Changed uses the edit flags and the inherited newItem to keep or drop a pending
 * added row.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierPriceList")]
    public class SupplierPriceList : AbstractList<SupplierPrice>
    {

        public SupplierPriceList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from each non-null element before the list is emptied.
            foreach (SupplierPrice item in this.List)
                if (item != null)
                    item.Changed -= new SupplierPrice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierPrice item = value as SupplierPrice;
            if (item != null)
            {
                // Removing the delegate first prevents a double subscription when an instance is
                // inserted that is already attached.
                item.Changed -= new SupplierPrice.ChangedHandler(Item_Changed);
                item.Changed += new SupplierPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierPrice src, SupplierPrice.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierPrice.EventFlag.BeginEdit:
                    break;
                case SupplierPrice.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierPrice.EventFlag.CancelEdit:
                    // When the cancelled item is the pending newItem, clearing newItem and
                    // removing src from List undoes the addition. Otherwise, a cancel leaves the
                    // list unchanged.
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
            SupplierPrice item = value as SupplierPrice;
            if (item != null)
                item.Changed -= new SupplierPrice.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Placing the same instance back into its slot is treated as no change at all: no
            // handler changes, no IsModified mark and no ListChanged event.
            if (oldValue == newValue)
                return;

            SupplierPrice oldItem = oldValue as SupplierPrice;
            SupplierPrice newItem = newValue as SupplierPrice;
            if (oldItem != null)
                oldItem.Changed -= new SupplierPrice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierPrice.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

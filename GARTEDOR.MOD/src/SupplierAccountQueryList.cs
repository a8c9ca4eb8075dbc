/*
 * Binds SupplierAccountQuery items to this list through their Changed event, so that changes made
 * inside an element set IsModified and are passed to OnItemChange. Items are subscribed to
 * Item_Changed when they are inserted or placed into a slot, and unsubscribed when they are
 * removed, replaced or cleared, so the subscriptions always follow the list's contents. Each of
 * these operations also sets IsModified and raises a ListChangedEventArgs of type ItemAdded,
 * ItemDeleted or ItemChanged for the index involved.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierAccountQueryList")]
    public class SupplierAccountQueryList : AbstractList<SupplierAccountQuery>
    {

        public SupplierAccountQueryList()
        {
        }

        protected override void OnClear()
        {
            // Runs over the items that List still holds, so their handlers are detached before
            // they leave. Null entries are skipped.
            foreach (SupplierAccountQuery item in this.List)
                if (item != null)
                    item.Changed -= new SupplierAccountQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierAccountQuery item = value as SupplierAccountQuery;
            if (item != null)
            {
                // Detaching first makes the attach idempotent. If the same instance is inserted at
                // two positions, it still has only one Item_Changed subscription.
                item.Changed -= new SupplierAccountQuery.ChangedHandler(Item_Changed);
                item.Changed += new SupplierAccountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Only CancelEdit changes the list's contents here. When src is the pending newItem, it is
        /// dropped from List, so an added row whose edit is cancelled does not remain. EndEdit just
        /// forgets the pending item.
        /// </summary>
        void Item_Changed(SupplierAccountQuery src, SupplierAccountQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierAccountQuery.EventFlag.BeginEdit:
                    break;
                case SupplierAccountQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierAccountQuery.EventFlag.CancelEdit:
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
            SupplierAccountQuery item = value as SupplierAccountQuery;
            if (item != null)
                item.Changed -= new SupplierAccountQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Both values are objects, so == compares references. Only a different instance, or a
            // change to or from null, goes on to rewire handlers and notify.
            if (oldValue == newValue)
                return;

            SupplierAccountQuery oldItem = oldValue as SupplierAccountQuery;
            SupplierAccountQuery newItem = newValue as SupplierAccountQuery;
            if (oldItem != null)
                oldItem.Changed -= new SupplierAccountQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierAccountQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierAccountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of K3Voucher items and subscribes Item_Changed to each item's Changed event, so
 * changes inside an item and changes to membership both set IsModified and go out as
 * notifications. Insert and set attach the handler, while remove, set and clear detach it, so only
 * current members are listened to. EndEdit and CancelEdit from the pending newItem either keep it
 * or take it out of the list, and any other flag counts as a field change.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherList")]
    public class K3VoucherList : AbstractList<K3Voucher>
    {

        public K3VoucherList()
        {
        }

        /// <summary>
        /// Unhooks each voucher ahead of the clear; it does not touch IsModified or raise
        /// ListChanged itself.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3Voucher item in this.List)
                if (item != null)
                    item.Changed -= new K3Voucher.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3Voucher item = value as K3Voucher;
            if (item != null)
            {
                // Detaching before attaching means a voucher never receives this handler twice
                // from the same list.
                item.Changed -= new K3Voucher.ChangedHandler(Item_Changed);
                item.Changed += new K3Voucher.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // ItemAdded is reported at the inserted position.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3Voucher src, K3Voucher.EventFlag flag)
        {
            switch (flag)
            {
                // Nothing has changed yet when an edit begins.
                case K3Voucher.EventFlag.BeginEdit:
                    break;
                case K3Voucher.EventFlag.EndEdit:
                    // An ended edit on the pending new voucher makes it a normal member of the
                    // list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3Voucher.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending voucher is removed, which in turn unsubscribes it
                        // via OnRemoveComplete.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // All remaining flags are field changes and are passed on through
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3Voucher item = value as K3Voucher;
            if (item != null)
                item.Changed -= new K3Voucher.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality of the two objects: re-setting the same voucher is a no-op.
            if (oldValue == newValue)
                return;

            K3Voucher oldItem = oldValue as K3Voucher;
            K3Voucher newItem = newValue as K3Voucher;
            if (oldItem != null)
                oldItem.Changed -= new K3Voucher.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3Voucher.ChangedHandler(Item_Changed);
                // The new voucher ends with a single subscription; the old one was released above.
                newItem.Changed += new K3Voucher.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of K3VoucherTBill items and follows each member's Changed event, so that field
 * edits and insert, remove and set operations all set IsModified and go out as notifications.
 * Membership and subscription move together: an item is hooked when it is inserted or set, and
 * unhooked when it is removed, replaced or cleared. The pending newItem is committed by its
 * EndEdit, while its CancelEdit takes it back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTBillList")]
    public class K3VoucherTBillList : AbstractList<K3VoucherTBill>
    {

        public K3VoucherTBillList()
        {
        }

        /// <summary>
        /// Unsubscribes every bill before the list empties; this step sets no flag and sends no
        /// ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherTBill item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherTBill.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherTBill item = value as K3VoucherTBill;
            if (item != null)
            {
                // The handler delegates compare equal by method and target, so the removal guards
                // against a second subscription from this list.
                item.Changed -= new K3VoucherTBill.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherTBill.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // Reports ItemAdded at the index where the bill was inserted.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3VoucherTBill src, K3VoucherTBill.EventFlag flag)
        {
            switch (flag)
            {
                // An edit starting changes nothing yet.
                case K3VoucherTBill.EventFlag.BeginEdit:
                    break;
                case K3VoucherTBill.EventFlag.EndEdit:
                    // Ending the edit of the pending new bill commits it to the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherTBill.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending bill is dropped, and OnRemoveComplete then
                        // unsubscribes it and sends ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the list modified and forward the changed bill to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherTBill item = value as K3VoucherTBill;
            if (item != null)
                item.Changed -= new K3VoucherTBill.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference check, so re-setting the same bill leaves subscriptions and events
            // untouched.
            if (oldValue == newValue)
                return;

            K3VoucherTBill oldItem = oldValue as K3VoucherTBill;
            K3VoucherTBill newItem = newValue as K3VoucherTBill;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherTBill.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // The replacement bill ends with exactly one handler from this list.
                newItem.Changed -= new K3VoucherTBill.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherTBill.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

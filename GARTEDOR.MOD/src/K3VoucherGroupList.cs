/*
 * Keeps a list of K3VoucherGroup items and listens to each item's Changed event, so that a field
 * edit on one group and an insert, removal or replacement of a group all set IsModified and pass a
 * ListChanged or item-change notice on. Subscriptions follow membership: items are attached when
 * they enter through insert or set, and detached when they leave through remove, set or clear. The
 * edit flags from a group decide the fate of the pending newItem, which is committed on EndEdit
 * and removed on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherGroupList")]
    public class K3VoucherGroupList : AbstractList<K3VoucherGroup>
    {

        public K3VoucherGroupList()
        {
        }

        /// <summary>
        /// Detaches every group before the list is emptied; here no modified flag is set and no
        /// ListChanged is sent.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherGroup item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherGroup.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherGroup item = value as K3VoucherGroup;
            if (item != null)
            {
                // Unsubscribing first keeps a group from holding two copies of this handler, which
                // would report each change twice.
                item.Changed -= new K3VoucherGroup.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherGroup.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // Reports ItemAdded at the index the group was inserted at.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3VoucherGroup src, K3VoucherGroup.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit carries no data change and needs no action.
                case K3VoucherGroup.EventFlag.BeginEdit:
                    break;
                case K3VoucherGroup.EventFlag.EndEdit:
                    // Only the very instance held as newItem counts; its edit ending makes it a
                    // normal member of the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherGroup.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled new group leaves the list at once; OnRemoveComplete then
                        // unsubscribes it and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the list modified and hand the changed group to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherGroup item = value as K3VoucherGroup;
            if (item != null)
                item.Changed -= new K3VoucherGroup.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance put back into its slot: handlers and events stay as they are.
            if (oldValue == newValue)
                return;

            K3VoucherGroup oldItem = oldValue as K3VoucherGroup;
            K3VoucherGroup newItem = newValue as K3VoucherGroup;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherGroup.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // The incoming group gets exactly one subscription, while the outgoing one lost
                // its own above.
                newItem.Changed -= new K3VoucherGroup.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherGroup.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

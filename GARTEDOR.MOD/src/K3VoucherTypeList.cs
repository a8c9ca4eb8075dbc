/*
 * Keeps a list of K3VoucherType items and holds one Item_Changed subscription on each member.
 * Structural changes set IsModified and raise ListChanged with the index and the kind of change.
 * Field changes on a member are passed to OnItemChange after the list is marked modified. When the
 * item referenced by newItem cancels its edit it is removed from the list, and when it ends its
 * edit the reference is dropped.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTypeList")]
    public class K3VoucherTypeList : AbstractList<K3VoucherType>
    {

        public K3VoucherTypeList()
        {
        }

        /// <summary>
        /// Unsubscribes the current members before clearing; nothing is marked or raised here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherType item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherType.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Detach-then-attach keeps a single subscription per item, even for an instance that is
        /// already subscribed.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherType item = value as K3VoucherType;
            if (item != null)
            {
                item.Changed -= new K3VoucherType.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs no action. EndEdit and CancelEdit matter only for the newItem instance,
        /// and other flags mean a field changed.
        /// </summary>
        void Item_Changed(K3VoucherType src, K3VoucherType.EventFlag flag)
        {
            switch (flag)
            {
                case K3VoucherType.EventFlag.BeginEdit:
                    break;
                case K3VoucherType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The resulting OnRemoveComplete unsubscribes the item and reports
                        // ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// Unsubscribes the removed item, sets IsModified and raises ItemDeleted for the index it
        /// held.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherType item = value as K3VoucherType;
            if (item != null)
                item.Changed -= new K3VoucherType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// A slot set to the item it already holds returns without marking or events. A different
        /// value moves the subscription from the old item to the new one.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            K3VoucherType oldItem = oldValue as K3VoucherType;
            K3VoucherType newItem = newValue as K3VoucherType;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3VoucherType.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

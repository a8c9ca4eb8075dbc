/*
 * Keeps a list of K3VoucherTplEntry items tied to the list itself. Each item that is inserted or
 * set in gets Item_Changed on its Changed event, and each item that is removed, replaced or
 * cleared loses it. Inserts, removals and replacements set IsModified and raise ListChanged with
 * the affected index. Field changes on an item are passed on through OnItemChange. When the item
 * held in newItem cancels its edit it is removed from the list, and when it ends its edit newItem
 * is just cleared.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTplEntryList")]
    public class K3VoucherTplEntryList : AbstractList<K3VoucherTplEntry>
    {

        public K3VoucherTplEntryList()
        {
        }

        /// <summary>
        /// Only detaches the handler from each non-null item. This hook neither sets IsModified nor
        /// raises ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherTplEntry item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherTplEntry.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Removing before adding leaves exactly one subscription even when the same instance was
        /// already attached, because removing a handler that is not subscribed does nothing.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherTplEntry item = value as K3VoucherTplEntry;
            if (item != null)
            {
                item.Changed -= new K3VoucherTplEntry.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherTplEntry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored. EndEdit and CancelEdit act only when the sender is the same
        /// instance as newItem. Every field flag marks the list modified.
        /// </summary>
        void Item_Changed(K3VoucherTplEntry src, K3VoucherTplEntry.EventFlag flag)
        {
            switch (flag)
            {
                case K3VoucherTplEntry.EventFlag.BeginEdit:
                    break;
                case K3VoucherTplEntry.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherTplEntry.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing the item runs OnRemoveComplete, which detaches this handler and
                        // raises ItemDeleted.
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
        /// Detaches the removed item so that its later changes no longer reach this list.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherTplEntry item = value as K3VoucherTplEntry;
            if (item != null)
                item.Changed -= new K3VoucherTplEntry.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// A reference-equal replacement returns at once, so setting a slot to the item it already
        /// holds raises no ItemChanged and leaves IsModified alone.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            K3VoucherTplEntry oldItem = oldValue as K3VoucherTplEntry;
            K3VoucherTplEntry newItem = newValue as K3VoucherTplEntry;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherTplEntry.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3VoucherTplEntry.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherTplEntry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of K3VoucherEntry items tied to their Changed events, so that a field edit inside
 * an item, as well as an insert, removal or replacement of an item, marks the list as modified and
 * reaches its change notifications. Items are subscribed on insert or set and unsubscribed on
 * remove, set or clear, always with Item_Changed as the one handler. Item_Changed also settles the
 * pending newItem: ending its edit keeps it in the list, while cancelling its edit takes it out
 * again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherEntryList")]
    public class K3VoucherEntryList : AbstractList<K3VoucherEntry>
    {

        public K3VoucherEntryList()
        {
        }

        /// <summary>
        /// Only detaches the handlers before the items go; it neither sets IsModified nor passes a
        /// ListChanged event on here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherEntry item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherEntry.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherEntry item = value as K3VoucherEntry;
            if (item != null)
            {
                // A handler built from the same method and target compares equal, so removing
                // first leaves at most one subscription from this list on the item, even if it was
                // already attached.
                item.Changed -= new K3VoucherEntry.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherEntry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // ItemAdded carries the position the item landed at; inserting into a three-item list
            // at 1 reports index 1.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3VoucherEntry src, K3VoucherEntry.EventFlag flag)
        {
            switch (flag)
            {
                // Starting an edit changes no data, so the list ignores it.
                case K3VoucherEntry.EventFlag.BeginEdit:
                    break;
                case K3VoucherEntry.EventFlag.EndEdit:
                    // Reference test: only the pending new item is committed by ending its edit,
                    // and an equal but distinct entry leaves newItem alone.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherEntry.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the pending new item drops it again, and the
                        // removal runs OnRemoveComplete, which detaches this handler.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every other flag is a field change inside an item, so the list counts as
                    // modified too.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherEntry item = value as K3VoucherEntry;
            if (item != null)
                item.Changed -= new K3VoucherEntry.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares the boxed objects by reference: putting the same instance back raises
            // nothing, while an equal but distinct instance is still swapped in and reported.
            if (oldValue == newValue)
                return;

            K3VoucherEntry oldItem = oldValue as K3VoucherEntry;
            K3VoucherEntry newItem = newValue as K3VoucherEntry;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherEntry.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3VoucherEntry.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherEntry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

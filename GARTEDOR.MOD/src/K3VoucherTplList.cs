/*
 * Keeps a list of K3VoucherTpl records whose Changed events are routed to the list's Item_Changed
 * while they are members. Adding, removing or replacing a record sets IsModified and raises the
 * matching ListChanged event. A change to a record's fields sets IsModified and calls
 * OnItemChange. A record held in newItem is removed from the list when its edit is cancelled, and
 * newItem is cleared when its edit is ended.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTplList")]
    public class K3VoucherTplList : AbstractList<K3VoucherTpl>
    {

        public K3VoucherTplList()
        {
        }

        /// <summary>
        /// Unsubscribes each non-null record as the list is cleared.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherTpl item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherTpl.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// The removal first prevents a double subscription when the same record instance is added
        /// again.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherTpl item = value as K3VoucherTpl;
            if (item != null)
            {
                item.Changed -= new K3VoucherTpl.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherTpl.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Reacts only to the record referenced by newItem for EndEdit and CancelEdit. Field flags
        /// from any member mark the list modified.
        /// </summary>
        void Item_Changed(K3VoucherTpl src, K3VoucherTpl.EventFlag flag)
        {
            switch (flag)
            {
                case K3VoucherTpl.EventFlag.BeginEdit:
                    break;
                case K3VoucherTpl.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherTpl.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Going through List.Remove runs OnRemoveComplete, which unsubscribes the
                        // record and raises ItemDeleted.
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
        /// A removed record stops reporting to this list, and ItemDeleted carries its former index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherTpl item = value as K3VoucherTpl;
            if (item != null)
                item.Changed -= new K3VoucherTpl.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// Assigning the same record to its own slot returns before any event. A different value
        /// swaps the subscriptions and raises ItemChanged.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            K3VoucherTpl oldItem = oldValue as K3VoucherTpl;
            K3VoucherTpl newItem = newValue as K3VoucherTpl;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherTpl.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3VoucherTpl.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherTpl.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

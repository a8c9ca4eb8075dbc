/*
 * Keeps a list of K3VoucherTplField items and keeps the list's Item_Changed handler subscribed to
 * exactly the items currently in it. Inserts, removals and replacements set IsModified and raise
 * ListChanged with ItemAdded, ItemDeleted or ItemChanged at the given index. Field edits on an
 * item set IsModified and go to OnItemChange. A newItem whose edit is cancelled is dropped from
 * the list, and one whose edit is ended is just released from newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTplFieldList")]
    public class K3VoucherTplFieldList : AbstractList<K3VoucherTplField>
    {

        public K3VoucherTplFieldList()
        {
        }

        /// <summary>
        /// Unsubscribes every non-null item before the list empties. No ListChanged event or
        /// modified flag is raised from here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherTplField item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherTplField.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Unsubscribes first and then subscribes, so inserting an instance that is already
        /// attached still gives one handler, not two.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherTplField item = value as K3VoucherTplField;
            if (item != null)
            {
                item.Changed -= new K3VoucherTplField.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherTplField.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit flags pass through without marking the list. Only field flags set IsModified and
        /// call OnItemChange.
        /// </summary>
        void Item_Changed(K3VoucherTplField src, K3VoucherTplField.EventFlag flag)
        {
            switch (flag)
            {
                case K3VoucherTplField.EventFlag.BeginEdit:
                    break;
                case K3VoucherTplField.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherTplField.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // This removal runs OnRemoveComplete, so the cancelled item is
                        // unsubscribed and ItemDeleted is raised.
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
        /// Unsubscribes the removed item, marks the list and reports ItemDeleted at its old index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherTplField item = value as K3VoucherTplField;
            if (item != null)
                item.Changed -= new K3VoucherTplField.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// The same reference put back in its slot is a no-op. Otherwise the old item is
        /// unsubscribed, the new one is subscribed once, and ItemChanged is raised.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            K3VoucherTplField oldItem = oldValue as K3VoucherTplField;
            K3VoucherTplField newItem = newValue as K3VoucherTplField;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherTplField.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3VoucherTplField.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherTplField.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

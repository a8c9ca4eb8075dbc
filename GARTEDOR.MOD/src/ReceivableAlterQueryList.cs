/*
 * Keeps each ReceivableAlterQuery in the list subscribed to its Changed event. Field edits then
 * mark the list modified and are forwarded through OnItemChange, while inserts, removals and
 * replacements mark it modified and raise list-change notifications with the affected index. An
 * edit that ends in CancelEdit on the item tracked as newItem removes that item from the list
 * again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivableAlterQueryList")]
    public class ReceivableAlterQueryList : AbstractList<ReceivableAlterQuery>
    {

        public ReceivableAlterQueryList()
        {
        }

        /// <summary>
        /// Detaches the handler from every remaining item so cleared records stop reporting into
        /// this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ReceivableAlterQuery item in this.List)
                if (item != null)
                    item.Changed -= new ReceivableAlterQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReceivableAlterQuery item = value as ReceivableAlterQuery;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even when the item was
                // already attached, since removing an absent handler does nothing.
                item.Changed -= new ReceivableAlterQuery.ChangedHandler(Item_Changed);
                item.Changed += new ReceivableAlterQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs no action. EndEdit on the tracked newItem commits it by clearing the
        /// reference, and CancelEdit on it also drops it from List, which in turn runs
        /// OnRemoveComplete. Any field flag marks the list modified and hands the item to
        /// OnItemChange.
        /// </summary>
        void Item_Changed(ReceivableAlterQuery src, ReceivableAlterQuery.EventFlag flag)
        {
            switch (flag)
            {
                case ReceivableAlterQuery.EventFlag.BeginEdit:
                    break;
                case ReceivableAlterQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReceivableAlterQuery.EventFlag.CancelEdit:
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
            ReceivableAlterQuery item = value as ReceivableAlterQuery;
            if (item != null)
                item.Changed -= new ReceivableAlterQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference to a slot leaves subscriptions as they are and raises
            // nothing.
            if (oldValue == newValue)
                return;

            ReceivableAlterQuery oldItem = oldValue as ReceivableAlterQuery;
            // This local shadows the newItem member used in Item_Changed, so the code below never
            // touches the tracked pending item.
            ReceivableAlterQuery newItem = newValue as ReceivableAlterQuery;
            if (oldItem != null)
                oldItem.Changed -= new ReceivableAlterQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReceivableAlterQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new ReceivableAlterQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

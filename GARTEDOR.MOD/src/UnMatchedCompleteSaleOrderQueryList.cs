/*
 * Holds UnMatchedCompleteSaleOrderQuery items in a typed list and keeps this list subscribed to
 * each item's Changed event while the item is a member. Insert, replace and remove each mark the
 * list modified and raise ItemAdded, ItemChanged or ItemDeleted with the index involved. Item edit
 * notifications come back through Item_Changed. There, EndEdit or CancelEdit from the item held in
 * newItem releases it, and a cancel also removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UnMatchedCompleteSaleOrderQueryList")]
    public class UnMatchedCompleteSaleOrderQueryList : AbstractList<UnMatchedCompleteSaleOrderQuery>
    {

        public UnMatchedCompleteSaleOrderQueryList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes every non-null item before the clear, so former members stop calling
            // Item_Changed.
            foreach (UnMatchedCompleteSaleOrderQuery item in this.List)
                if (item != null)
                    item.Changed -= new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UnMatchedCompleteSaleOrderQuery item = value as UnMatchedCompleteSaleOrderQuery;
            if (item != null)
            {
                // Detach-then-attach keeps a single subscription even if this handler was already
                // attached to the item.
                item.Changed -= new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
                item.Changed += new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Receives every flag an item raises; BeginEdit is ignored and only non-edit flags mark
        /// the list modified.
        /// </summary>
        void Item_Changed(UnMatchedCompleteSaleOrderQuery src, UnMatchedCompleteSaleOrderQuery.EventFlag flag)
        {
            switch (flag)
            {
                case UnMatchedCompleteSaleOrderQuery.EventFlag.BeginEdit:
                    break;
                case UnMatchedCompleteSaleOrderQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UnMatchedCompleteSaleOrderQuery.EventFlag.CancelEdit:
                    // Only the item held in newItem is dropped on cancel; cancelling an edit on
                    // any other member leaves the list as it is.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing the item triggers OnRemoveComplete, which detaches the handler
                        // and raises ItemDeleted for its index.
                        this.List.Remove(src);
                    }
                    break;
                // Field-change flags mark the list modified and forward the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UnMatchedCompleteSaleOrderQuery item = value as UnMatchedCompleteSaleOrderQuery;
            if (item != null)
                item.Changed -= new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the very same instance at the index is a no-op: no handler churn, no event,
            // no modified mark.
            if (oldValue == newValue)
                return;

            UnMatchedCompleteSaleOrderQuery oldItem = oldValue as UnMatchedCompleteSaleOrderQuery;
            // A local variable; the newItem checked in Item_Changed is not changed here.
            UnMatchedCompleteSaleOrderQuery newItem = newValue as UnMatchedCompleteSaleOrderQuery;
            if (oldItem != null)
                oldItem.Changed -= new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new UnMatchedCompleteSaleOrderQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a typed list of UnAuditBillQuery items and subscribes to each item's Changed event, so
 * that edits made inside an item reach the list. Every insert, replace or remove sets IsModified
 * and raises a ListChangedEventArgs of the matching kind with the affected index. Item_Changed
 * turns an item's field changes into OnItemChange calls, and it handles edit commit and cancel for
 * the item held in newItem. Handlers are attached when an item enters the list and detached when
 * it leaves or the list is cleared.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UnAuditBillQueryList")]
    public class UnAuditBillQueryList : AbstractList<UnAuditBillQuery>
    {

        public UnAuditBillQueryList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from every current item before the clear, so the cleared items
            // no longer call back into this list; null entries are skipped.
            foreach (UnAuditBillQuery item in this.List)
                if (item != null)
                    item.Changed -= new UnAuditBillQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UnAuditBillQuery item = value as UnAuditBillQuery;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription, so an item whose handler
                // is already attached still raises Item_Changed only once per change.
                item.Changed -= new UnAuditBillQuery.ChangedHandler(Item_Changed);
                item.Changed += new UnAuditBillQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UnAuditBillQuery src, UnAuditBillQuery.EventFlag flag)
        {
            switch (flag)
            {
                // Edit-lifecycle flags leave IsModified alone; only EndEdit or CancelEdit on the
                // item held in newItem does anything.
                case UnAuditBillQuery.EventFlag.BeginEdit:
                    break;
                case UnAuditBillQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UnAuditBillQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of that item takes it out of the list, which runs
                        // OnRemoveComplete and so detaches its handler.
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
            UnAuditBillQuery item = value as UnAuditBillQuery;
            if (item != null)
                item.Changed -= new UnAuditBillQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: writing the same instance back into a slot raises no event and
            // leaves IsModified unchanged.
            if (oldValue == newValue)
                return;

            UnAuditBillQuery oldItem = oldValue as UnAuditBillQuery;
            UnAuditBillQuery newItem = newValue as UnAuditBillQuery;
            if (oldItem != null)
                oldItem.Changed -= new UnAuditBillQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UnAuditBillQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new UnAuditBillQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

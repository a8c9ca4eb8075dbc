/*
 * Keeps a typed list of PayableAlterQuery items and ties each member's Changed event to
 * Item_Changed, so changes inside items surface as list-level state. The insert, set and remove
 * hooks move that subscription along with membership, and each raises ListChanged with the
 * affected index. OnClear only unhooks. Item_Changed links the items' edit cycle to newItem:
 * ending an edit releases it, and cancelling an edit also takes that item out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PayableAlterQueryList")]
    public class PayableAlterQueryList : AbstractList<PayableAlterQuery>
    {

        public PayableAlterQueryList()
        {
        }

        protected override void OnClear()
        {
            // Every item still in List loses its subscription here, and null entries are skipped.
            // No ListChanged event or IsModified change is raised on clear.
            foreach (PayableAlterQuery item in this.List)
                if (item != null)
                    item.Changed -= new PayableAlterQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PayableAlterQuery item = value as PayableAlterQuery;
            if (item != null)
            {
                // Unhooking first keeps at most one subscription per item, so an instance inserted
                // again still reports each change once.
                item.Changed -= new PayableAlterQuery.ChangedHandler(Item_Changed);
                item.Changed += new PayableAlterQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PayableAlterQuery src, PayableAlterQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PayableAlterQuery.EventFlag.BeginEdit:
                    break;
                case PayableAlterQuery.EventFlag.EndEdit:
                    // EndEdit only matters for the instance held in newItem, matched by reference.
                    // Committing it clears newItem, and the item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PayableAlterQuery.EventFlag.CancelEdit:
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
            PayableAlterQuery item = value as PayableAlterQuery;
            if (item != null)
                item.Changed -= new PayableAlterQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance back to its slot does nothing: there is no rehooking and
            // no ItemChanged event.
            if (oldValue == newValue)
                return;

            PayableAlterQuery oldItem = oldValue as PayableAlterQuery;
            PayableAlterQuery newItem = newValue as PayableAlterQuery;
            if (oldItem != null)
                oldItem.Changed -= new PayableAlterQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PayableAlterQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PayableAlterQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

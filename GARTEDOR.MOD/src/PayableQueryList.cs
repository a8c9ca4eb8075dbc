/*
 * Maintains a list of PayableQuery items whose Changed events drive list notifications. Each
 * insert, replace and remove re-points the Item_Changed subscription and raises ListChanged with
 * the index. Edit-cycle events from an item matter only when it is the instance held in newItem.
 * Any other flag marks the list modified and forwards the item to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PayableQueryList")]
    public class PayableQueryList : AbstractList<PayableQuery>
    {

        public PayableQueryList()
        {
        }

        protected override void OnClear()
        {
            // Handlers are detached here so that items leaving on clear no longer call back into
            // this list.
            foreach (PayableQuery item in this.List)
                if (item != null)
                    item.Changed -= new PayableQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PayableQuery item = value as PayableQuery;
            if (item != null)
            {
                item.Changed -= new PayableQuery.ChangedHandler(Item_Changed);
                // The -= before += keeps the subscription single even when the same instance is
                // inserted again.
                item.Changed += new PayableQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PayableQuery src, PayableQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PayableQuery.EventFlag.BeginEdit:
                    break;
                case PayableQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PayableQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // On cancel, the pending item is taken out of List once newItem has been
                        // cleared. Items not held in newItem stay where they are.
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
            PayableQuery item = value as PayableQuery;
            if (item != null)
                item.Changed -= new PayableQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison. Assigning the same instance back skips rehooking and
            // the ItemChanged event, but a different instance is always treated as a replacement.
            if (oldValue == newValue)
                return;

            PayableQuery oldItem = oldValue as PayableQuery;
            PayableQuery newItem = newValue as PayableQuery;
            if (oldItem != null)
                oldItem.Changed -= new PayableQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PayableQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PayableQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

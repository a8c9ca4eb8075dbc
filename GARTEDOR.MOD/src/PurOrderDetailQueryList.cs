/*
 * Maintains a list of PurOrderDetailQuery objects and keeps each one subscribed to Item_Changed
 * for as long as it is a member. The insert, remove and set hooks adjust the subscription, set
 * IsModified and raise a ListChanged event carrying the index. Item_Changed turns an item's flags
 * into list behaviour: field flags forward to OnItemChange, EndEdit keeps a pending new item, and
 * CancelEdit discards it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurOrderDetailQueryList")]
    public class PurOrderDetailQueryList : AbstractList<PurOrderDetailQuery>
    {

        public PurOrderDetailQueryList()
        {
        }

        protected override void OnClear()
        {
            // Each remaining item is unhooked before the list empties, since the cleared items
            // would otherwise keep notifying this list.
            foreach (PurOrderDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new PurOrderDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurOrderDetailQuery item = value as PurOrderDetailQuery;
            if (item != null)
            {
                // The remove-then-add pair guarantees one subscription per item; a duplicate
                // insert of the same object does not double its notifications.
                item.Changed -= new PurOrderDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new PurOrderDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// The flag decides the action. A BeginEdit needs no response, EndEdit and CancelEdit act
        /// only on the item referenced by newItem, and any other flag sets IsModified and is
        /// forwarded to OnItemChange.
        /// </summary>
        void Item_Changed(PurOrderDetailQuery src, PurOrderDetailQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PurOrderDetailQuery.EventFlag.BeginEdit:
                    break;
                case PurOrderDetailQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurOrderDetailQuery.EventFlag.CancelEdit:
                    // If the cancelled item is the pending one, it is removed from the list; for
                    // example, adding a row and cancelling its first edit leaves the list as it
                    // was before.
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
            PurOrderDetailQuery item = value as PurOrderDetailQuery;
            if (item != null)
                item.Changed -= new PurOrderDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality stops a self-assignment from unhooking and rehooking the same
            // item and from reporting a change.
            if (oldValue == newValue)
                return;

            PurOrderDetailQuery oldItem = oldValue as PurOrderDetailQuery;
            // This local shadows the newItem used in Item_Changed and refers only to the incoming
            // value.
            PurOrderDetailQuery newItem = newValue as PurOrderDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new PurOrderDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurOrderDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PurOrderDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of ReceiveMatchDetail items subscribed to their Changed events. Inserts, removals
 * and replaced slots each set IsModified and raise ListChanged with the index involved. A field
 * change inside any item also sets IsModified, and is passed on to OnItemChange. Insert and set
 * attach Item_Changed exactly once and removal and clear detach it, while an item's edit flags
 * only settle the pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceiveMatchDetailList")]
    public class ReceiveMatchDetailList : AbstractList<ReceiveMatchDetail>
    {

        public ReceiveMatchDetailList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every item before the list is emptied, so an item still referenced
            // elsewhere no longer reaches this list; null slots are skipped.
            foreach (ReceiveMatchDetail item in this.List)
                if (item != null)
                    item.Changed -= new ReceiveMatchDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReceiveMatchDetail item = value as ReceiveMatchDetail;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even when the object was
                // already attached, for example when it is inserted a second time, so one item
                // event yields one Item_Changed call.
                item.Changed -= new ReceiveMatchDetail.ChangedHandler(Item_Changed);
                item.Changed += new ReceiveMatchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReceiveMatchDetail src, ReceiveMatchDetail.EventFlag flag)
        {
            switch (flag)
            {
                case ReceiveMatchDetail.EventFlag.BeginEdit:
                    break;
                case ReceiveMatchDetail.EventFlag.EndEdit:
                    // EndEdit from the pending newItem only clears the reference; the item stays
                    // in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReceiveMatchDetail.EventFlag.CancelEdit:
                    // CancelEdit from the pending newItem discards it: the reference is dropped
                    // first, then the item leaves the list.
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
            ReceiveMatchDetail item = value as ReceiveMatchDetail;
            if (item != null)
                item.Changed -= new ReceiveMatchDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: the same object written back into its own slot returns here
            // with no re-subscription, no IsModified and no ItemChanged event.
            if (oldValue == newValue)
                return;

            ReceiveMatchDetail oldItem = oldValue as ReceiveMatchDetail;
            ReceiveMatchDetail newItem = newValue as ReceiveMatchDetail;
            if (oldItem != null)
                oldItem.Changed -= new ReceiveMatchDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReceiveMatchDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new ReceiveMatchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a bindable list of K3ItemDetailV items that subscribes to each member's Changed event and
 * unsubscribes when it leaves. Insert, remove and replace hooks set IsModified and raise
 * ItemAdded, ItemDeleted or ItemChanged with the affected index. Edit events from items either
 * commit or cancel the list's pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3ItemDetailVList")]
    public class K3ItemDetailVList : AbstractList<K3ItemDetailV>
    {

        public K3ItemDetailVList()
        {
        }

        protected override void OnClear()
        {
            // This only unsubscribes, so items that were cleared away can no longer reach this
            // list. Null entries are passed over.
            foreach (K3ItemDetailV item in this.List)
                if (item != null)
                    item.Changed -= new K3ItemDetailV.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3ItemDetailV item = value as K3ItemDetailV;
            if (item != null)
            {
                // Removing the handler before adding it keeps exactly one subscription per item,
                // even if the same item is inserted again.
                item.Changed -= new K3ItemDetailV.ChangedHandler(Item_Changed);
                item.Changed += new K3ItemDetailV.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3ItemDetailV src, K3ItemDetailV.EventFlag flag)
        {
            switch (flag)
            {
                case K3ItemDetailV.EventFlag.BeginEdit:
                    break;
                case K3ItemDetailV.EventFlag.EndEdit:
                    // Ending the edit of the pending item keeps it and clears newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3ItemDetailV.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the pending item removes it through List, which brings it
                        // back through the removal hook so it is unsubscribed and ItemDeleted is
                        // raised.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag counts as a data change: the list becomes modified and
                    // OnItemChange receives the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3ItemDetailV item = value as K3ItemDetailV;
            if (item != null)
                item.Changed -= new K3ItemDetailV.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference check: storing the instance already at the index changes nothing
            // and raises no event.
            if (oldValue == newValue)
                return;

            K3ItemDetailV oldItem = oldValue as K3ItemDetailV;
            K3ItemDetailV newItem = newValue as K3ItemDetailV;
            if (oldItem != null)
                oldItem.Changed -= new K3ItemDetailV.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3ItemDetailV.ChangedHandler(Item_Changed);
                newItem.Changed += new K3ItemDetailV.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

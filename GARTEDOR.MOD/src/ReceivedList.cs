/*
 * Keeps a typed list of Received items in step with its members: each item added or put in a slot
 * is subscribed to through Item_Changed, and each one removed or replaced is unsubscribed. Every
 * insert, removal or replacement sets IsModified and raises OnListChanged at the slot's index,
 * with ItemAdded, ItemDeleted or ItemChanged. Field changes reported by an item set IsModified and
 * go to OnItemChange. Edit events matter only for the item held in newItem: ending its edit clears
 * newItem, and cancelling it also takes the item out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivedList")]
    public class ReceivedList : AbstractList<Received>
    {

        public ReceivedList()
        {
        }

        protected override void OnClear()
        {
            foreach (Received item in this.List)
                if (item != null)
                    item.Changed -= new Received.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Received item = value as Received;
            if (item != null)
            {
                // Removing first means an item inserted twice, or already subscribed, still ends
                // up with a single handler from this list, so one field change is not reported
                // twice.
                item.Changed -= new Received.ChangedHandler(Item_Changed);
                item.Changed += new Received.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Received src, Received.EventFlag flag)
        {
            switch (flag)
            {
                case Received.EventFlag.BeginEdit:
                    break;
                case Received.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Received.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // newItem is cleared before the removal, so the cancelled item is no
                        // longer held in newItem once it leaves the list.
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
            Received item = value as Received;
            if (item != null)
                item.Changed -= new Received.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back in its slot changes nothing, so no subscription
            // work, flag or event follows.
            if (oldValue == newValue)
                return;

            Received oldItem = oldValue as Received;
            Received newItem = newValue as Received;
            if (oldItem != null)
                oldItem.Changed -= new Received.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Received.ChangedHandler(Item_Changed);
                newItem.Changed += new Received.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

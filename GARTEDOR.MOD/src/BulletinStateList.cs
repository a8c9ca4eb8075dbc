/*
 * Keeps a list of BulletinState items wired to their Changed events, so edits to any item mark the
 * list modified and are passed on through the list's own notifications. Insert and set subscribe
 * the list's handler, remove and clear unsubscribe it, and insert, remove and set each raise a
 * matching ListChanged event. Item_Changed also keeps or drops the pending item held in newItem
 * when its edit ends or is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinStateList")]
    public class BulletinStateList : AbstractList<BulletinState>
    {

        public BulletinStateList()
        {
        }

        /// <summary>
        /// Unsubscribes every item still in List so cleared items no longer reach Item_Changed;
        /// null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BulletinState item in this.List)
                if (item != null)
                    item.Changed -= new BulletinState.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BulletinState item = value as BulletinState;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if this item was
                // already subscribed, because delegates to the same method on the same list
                // compare equal.
                item.Changed -= new BulletinState.ChangedHandler(Item_Changed);
                item.Changed += new BulletinState.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BulletinState src, BulletinState.EventFlag flag)
        {
            switch (flag)
            {
                case BulletinState.EventFlag.BeginEdit:
                    break;
                // Ending the edit of the pending item keeps it in the list and only clears
                // newItem.
                case BulletinState.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the pending item's edit removes it from List, undoing the add;
                // cancelling the edit of any other item leaves the list alone.
                case BulletinState.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field changes mark the list modified and are handed to OnItemChange; the three
                // edit flags never mark it.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BulletinState item = value as BulletinState;
            if (item != null)
                item.Changed -= new BulletinState.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: storing the same instance back into its own slot does nothing
            // and raises no ListChanged.
            if (oldValue == newValue)
                return;

            BulletinState oldItem = oldValue as BulletinState;
            // This local newItem hides the newItem compared in Item_Changed and never changes it.
            BulletinState newItem = newValue as BulletinState;
            if (oldItem != null)
                oldItem.Changed -= new BulletinState.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BulletinState.ChangedHandler(Item_Changed);
                newItem.Changed += new BulletinState.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

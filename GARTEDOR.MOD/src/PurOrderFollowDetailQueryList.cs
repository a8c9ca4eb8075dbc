/*
 * Holds PurOrderFollowDetailQuery items and relays their changes to list-level state. Each member
 * is subscribed to Item_Changed on insert or set and unsubscribed on remove, set or clear, and
 * every structural change sets IsModified and raises a ListChanged event of the matching type with
 * the index. Item_Changed uses newItem to settle a pending new item when its edit session ends or
 * is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurOrderFollowDetailQueryList")]
    public class PurOrderFollowDetailQueryList : AbstractList<PurOrderFollowDetailQuery>
    {

        public PurOrderFollowDetailQueryList()
        {
        }

        protected override void OnClear()
        {
            // Clearing would otherwise leave old items subscribed and still able to raise
            // Item_Changed on this list.
            foreach (PurOrderFollowDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurOrderFollowDetailQuery item = value as PurOrderFollowDetailQuery;
            if (item != null)
            {
                // Subscribing only after an unsubscribe keeps the handler count at one per item
                // even if the item is added more than once.
                item.Changed -= new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Three cases matter: BeginEdit is ignored, EndEdit or CancelEdit from the item held in
        /// newItem settles it, and every other flag marks the list modified and reaches
        /// OnItemChange with the item.
        /// </summary>
        void Item_Changed(PurOrderFollowDetailQuery src, PurOrderFollowDetailQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PurOrderFollowDetailQuery.EventFlag.BeginEdit:
                    break;
                case PurOrderFollowDetailQuery.EventFlag.EndEdit:
                    // A committed pending item stays in the list; dropping the newItem reference
                    // means a later cancel will no longer remove it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurOrderFollowDetailQuery.EventFlag.CancelEdit:
                    // Only a pending item is removed on cancel; an existing item whose edit is
                    // cancelled stays in the list with its restored values.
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
            PurOrderFollowDetailQuery item = value as PurOrderFollowDetailQuery;
            if (item != null)
                item.Changed -= new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference on both sides means nothing was replaced, so the method returns
            // before touching subscriptions or raising an event.
            if (oldValue == newValue)
                return;

            PurOrderFollowDetailQuery oldItem = oldValue as PurOrderFollowDetailQuery;
            // The local newItem here hides the newItem that Item_Changed compares with.
            PurOrderFollowDetailQuery newItem = newValue as PurOrderFollowDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PurOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

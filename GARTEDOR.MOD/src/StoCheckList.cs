/*
 * Keeps a bindable list of StoCheck items wired to each item's Changed event. Inserting or
 * replacing an item subscribes Item_Changed exactly once, while removal and clearing unsubscribe
 * it. Each structural change sets IsModified and raises ListChanged with its index. Item events
 * steer the pending entry in newItem: EndEdit forgets it, and CancelEdit forgets it and removes
 * it. Any other item flag marks the list modified and goes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheckList")]
    public class StoCheckList : AbstractList<StoCheck>
    {

        public StoCheckList()
        {
        }

        /// <summary>
        /// Detaches handlers only. Clearing raises no ListChanged notice from here and leaves
        /// IsModified as it was.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoCheck item in this.List)
                if (item != null)
                    item.Changed -= new StoCheck.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoCheck item = value as StoCheck;
            if (item != null)
            {
                // Unsubscribing first means that re-inserting an instance that is already in the
                // list does not double its notifications.
                item.Changed -= new StoCheck.ChangedHandler(Item_Changed);
                item.Changed += new StoCheck.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoCheck src, StoCheck.EventFlag flag)
        {
            switch (flag)
            {
                case StoCheck.EventFlag.BeginEdit:
                    break;
                case StoCheck.EventFlag.EndEdit:
                    // Compared by reference, so only the very instance held as pending is
                    // released.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoCheck.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Abandoning the edit of the pending entry removes it from the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag outside the three edit-lifecycle ones is treated as a field change
                    // of the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StoCheck item = value as StoCheck;
            if (item != null)
                item.Changed -= new StoCheck.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // A reference comparison. Assigning the same instance to its own slot is a no-op, with
            // no event and no IsModified change.
            if (oldValue == newValue)
                return;

            StoCheck oldItem = oldValue as StoCheck;
            StoCheck newItem = newValue as StoCheck;
            if (oldItem != null)
                oldItem.Changed -= new StoCheck.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoCheck.ChangedHandler(Item_Changed);
                newItem.Changed += new StoCheck.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Tracks FifoOut items in a typed list and keeps Item_Changed attached to exactly the items it
 * currently holds. Inserts, removals and replacements set IsModified and raise ListChanged as
 * ItemAdded, ItemDeleted or ItemChanged with the index, so bound views follow the list.
 * Field-level events from an item set IsModified and go to OnItemChange; edit-session events only
 * decide what happens to the item referenced by newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FifoOutList")]
    public class FifoOutList : AbstractList<FifoOut>
    {

        public FifoOutList()
        {
        }

        protected override void OnClear()
        {
            foreach (FifoOut item in this.List)
                if (item != null)
                    item.Changed -= new FifoOut.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FifoOut item = value as FifoOut;
            if (item != null)
            {
                item.Changed -= new FifoOut.ChangedHandler(Item_Changed);
                item.Changed += new FifoOut.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FifoOut src, FifoOut.EventFlag flag)
        {
            switch (flag)
            {
                case FifoOut.EventFlag.BeginEdit:
                    break;
                case FifoOut.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the edit of the item held in newItem removes it from List as well as
                // clearing the reference; cancelling any other item leaves it in place.
                case FifoOut.EventFlag.CancelEdit:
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
            FifoOut item = value as FifoOut;
            if (item != null)
                item.Changed -= new FifoOut.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same instance back at its own index returns early, so IsModified is not
            // set and no ItemChanged is raised.
            if (oldValue == newValue)
                return;

            FifoOut oldItem = oldValue as FifoOut;
            // This local shadows the newItem used by Item_Changed; here it is only the incoming
            // value.
            FifoOut newItem = newValue as FifoOut;
            if (oldItem != null)
                oldItem.Changed -= new FifoOut.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FifoOut.ChangedHandler(Item_Changed);
                newItem.Changed += new FifoOut.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

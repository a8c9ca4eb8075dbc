/*
 * Keeps a typed list of FifoIn items subscribed to their Changed events while they are in it, and
 * turns list operations and item events into the list's own change notifications. Inserting or
 * replacing an item attaches Item_Changed, and removing or clearing detaches it. Every insert,
 * remove or replace sets IsModified and raises ListChanged with the matching ListChangedType and
 * index. Field edits on a member item also set IsModified and go to OnItemChange, while
 * edit-session flags only affect the item held in newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FifoInList")]
    public class FifoInList : AbstractList<FifoIn>
    {

        public FifoInList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every non-null item before the clear so cleared items no longer call back
            // into this list; no ListChanged is raised and IsModified is not set here.
            foreach (FifoIn item in this.List)
                if (item != null)
                    item.Changed -= new FifoIn.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FifoIn item = value as FifoIn;
            if (item != null)
            {
                // Removing the handler first means inserting the same instance twice still leaves
                // one handler, so one field edit is not reported twice; removing a handler that
                // was never attached does nothing.
                item.Changed -= new FifoIn.ChangedHandler(Item_Changed);
                item.Changed += new FifoIn.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FifoIn src, FifoIn.EventFlag flag)
        {
            switch (flag)
            {
                case FifoIn.EventFlag.BeginEdit:
                    break;
                case FifoIn.EventFlag.EndEdit:
                    // Ending the edit of the item held in newItem only clears that reference; the
                    // item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FifoIn.EventFlag.CancelEdit:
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
            FifoIn item = value as FifoIn;
            if (item != null)
                item.Changed -= new FifoIn.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            FifoIn oldItem = oldValue as FifoIn;
            FifoIn newItem = newValue as FifoIn;
            if (oldItem != null)
                oldItem.Changed -= new FifoIn.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FifoIn.ChangedHandler(Item_Changed);
                newItem.Changed += new FifoIn.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

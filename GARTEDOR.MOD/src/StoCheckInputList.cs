/*
 * Keeps a bindable list of StoCheckInput items in step with the items' own Changed events. Each
 * insert or replace subscribes Item_Changed to the item exactly once, and each removal or clear
 * unsubscribes it. Every structural change sets IsModified and raises a ListChanged notice
 * carrying the affected index. Edit events coming back from an item steer the pending entry held
 * in newItem: ending its edit forgets it, and cancelling its edit also takes it out of the list.
 * Any other flag from an item marks the list modified and passes the item to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheckInputList")]
    public class StoCheckInputList : AbstractList<StoCheckInput>
    {

        public StoCheckInputList()
        {
        }

        /// <summary>
        /// Only detaches the handler from the items still held, so items that are cleared away stop
        /// reporting to this list. It raises no ListChanged notice and does not touch IsModified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoCheckInput item in this.List)
                if (item != null)
                    item.Changed -= new StoCheckInput.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoCheckInput item = value as StoCheckInput;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription, even when the same
                // instance is inserted twice, so one edit of that item is not reported to the list
                // twice. Removing a handler that was never attached has no effect.
                item.Changed -= new StoCheckInput.ChangedHandler(Item_Changed);
                item.Changed += new StoCheckInput.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoCheckInput src, StoCheckInput.EventFlag flag)
        {
            switch (flag)
            {
                case StoCheckInput.EventFlag.BeginEdit:
                    break;
                case StoCheckInput.EventFlag.EndEdit:
                    // A reference test rather than Equals, so only the exact pending instance is
                    // forgotten, never another entry that merely compares equal to it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoCheckInput.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of the pending entry takes it back out of the list, so
                        // an entry whose edit is abandoned does not stay behind.
                        this.List.Remove(src);
                    }
                    break;
                // Every flag other than the three edit-lifecycle ones counts as a field change of
                // the item.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StoCheckInput item = value as StoCheckInput;
            if (item != null)
                item.Changed -= new StoCheckInput.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares the two objects by reference. Putting the same instance back at its own
            // index therefore raises nothing and leaves IsModified as it was.
            if (oldValue == newValue)
                return;

            StoCheckInput oldItem = oldValue as StoCheckInput;
            StoCheckInput newItem = newValue as StoCheckInput;
            if (oldItem != null)
                oldItem.Changed -= new StoCheckInput.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoCheckInput.ChangedHandler(Item_Changed);
                newItem.Changed += new StoCheckInput.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

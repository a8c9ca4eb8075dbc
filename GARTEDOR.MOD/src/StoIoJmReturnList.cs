/*
 * Tracks StoIoJmReturn entries as a bindable list whose members each hold exactly one Changed
 * subscription back to it while they are in the list. Inserting, replacing, removing and clearing
 * maintain that subscription, mark the list modified and raise ListChanged with the index. Member
 * events arrive in Item_Changed: the end or cancel of an edit settles newItem, and other flags
 * mark the list modified and go to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoJmReturnList")]
    public class StoIoJmReturnList : AbstractList<StoIoJmReturn>
    {

        public StoIoJmReturnList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each remaining entry, so entries removed by the clear no longer report into
            // this list.
            foreach (StoIoJmReturn item in this.List)
                if (item != null)
                    item.Changed -= new StoIoJmReturn.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoJmReturn item = value as StoIoJmReturn;
            if (item != null)
            {
                // Unhooking before hooking keeps a single subscription when the same entry is
                // inserted again.
                item.Changed -= new StoIoJmReturn.ChangedHandler(Item_Changed);
                item.Changed += new StoIoJmReturn.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoJmReturn src, StoIoJmReturn.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoJmReturn.EventFlag.BeginEdit:
                    break;
                case StoIoJmReturn.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoJmReturn.EventFlag.CancelEdit:
                    // Cancelling the edit of the entry held in newItem removes that entry again.
                    // newItem is cleared first, and the removal then runs OnRemoveComplete, which
                    // detaches the entry and raises ItemDeleted.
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
            StoIoJmReturn item = value as StoIoJmReturn;
            if (item != null)
                item.Changed -= new StoIoJmReturn.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing an entry with itself does nothing and raises no event.
            if (oldValue == newValue)
                return;

            StoIoJmReturn oldItem = oldValue as StoIoJmReturn;
            StoIoJmReturn newItem = newValue as StoIoJmReturn;
            if (oldItem != null)
                oldItem.Changed -= new StoIoJmReturn.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoJmReturn.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoJmReturn.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

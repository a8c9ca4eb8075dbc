/*
 * Maintains a bindable list of StoIoReportMove records in which each record is subscribed once to
 * the list's Item_Changed while it belongs to the list. Insert and replace attach the
 * subscription, remove and clear detach it, and each of these marks the list modified and raises
 * ListChanged for the index. Record events are handled in Item_Changed, which resolves newItem on
 * EndEdit or CancelEdit and treats any other flag as a modification passed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoReportMoveList")]
    public class StoIoReportMoveList : AbstractList<StoIoReportMove>
    {

        public StoIoReportMoveList()
        {
        }

        protected override void OnClear()
        {
            // Releases every remaining record from this list's handler, so cleared records do not
            // call back into it.
            foreach (StoIoReportMove item in this.List)
                if (item != null)
                    item.Changed -= new StoIoReportMove.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoReportMove item = value as StoIoReportMove;
            if (item != null)
            {
                // Removing the handler first means a record inserted twice is still subscribed
                // only once.
                item.Changed -= new StoIoReportMove.ChangedHandler(Item_Changed);
                item.Changed += new StoIoReportMove.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoReportMove src, StoIoReportMove.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoReportMove.EventFlag.BeginEdit:
                    break;
                case StoIoReportMove.EventFlag.EndEdit:
                    // Ending the edit of the record in newItem commits it, so newItem is cleared
                    // and the record stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoReportMove.EventFlag.CancelEdit:
                    // Cancelling the edit of the record in newItem takes it out of the list. The
                    // removal goes through OnRemoveComplete, which unsubscribes the record and
                    // raises ItemDeleted.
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
            StoIoReportMove item = value as StoIoReportMove;
            if (item != null)
                item.Changed -= new StoIoReportMove.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance again changes nothing, so it returns before any event is
            // raised.
            if (oldValue == newValue)
                return;

            StoIoReportMove oldItem = oldValue as StoIoReportMove;
            StoIoReportMove newItem = newValue as StoIoReportMove;
            if (oldItem != null)
                oldItem.Changed -= new StoIoReportMove.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoReportMove.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoReportMove.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

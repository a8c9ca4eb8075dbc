/*
 * Keeps a typed list of RtlShiftRecordAmountQuery items, each subscribed to its Changed event, so
 * that edits on any member come back into the list's own IsModified flag and change notifications.
 * The insert, set and remove hooks attach or detach Item_Changed and then report ItemAdded,
 * ItemChanged or ItemDeleted with the affected index. Item_Changed turns an item's edit events
 * into list actions: a cancelled edit on the pending newItem removes that item again. Clearing
 * only detaches the handlers.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RtlShiftRecordAmountQueryList")]
    public class RtlShiftRecordAmountQueryList : AbstractList<RtlShiftRecordAmountQuery>
    {

        public RtlShiftRecordAmountQueryList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every item before the list empties, so cleared items no longer call back
            // into this list; null entries are skipped.
            foreach (RtlShiftRecordAmountQuery item in this.List)
                if (item != null)
                    item.Changed -= new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RtlShiftRecordAmountQuery item = value as RtlShiftRecordAmountQuery;
            if (item != null)
            {
                // Subtracting before adding keeps at most one subscription per item, even when the
                // same object is inserted twice. Subtracting a handler that isn't attached does
                // nothing.
                item.Changed -= new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
                item.Changed += new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RtlShiftRecordAmountQuery src, RtlShiftRecordAmountQuery.EventFlag flag)
        {
            switch (flag)
            {
                case RtlShiftRecordAmountQuery.EventFlag.BeginEdit:
                    break;
                case RtlShiftRecordAmountQuery.EventFlag.EndEdit:
                    // Ending an edit on the pending new item keeps it in the list and only drops
                    // the pending reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RtlShiftRecordAmountQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the pending new item undoes its insertion by
                        // removing it from the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every field flag marks the list modified and passes the changed item on to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RtlShiftRecordAmountQuery item = value as RtlShiftRecordAmountQuery;
            if (item != null)
                item.Changed -= new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is reference comparison on object, so putting the same instance back at its
            // index changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            RtlShiftRecordAmountQuery oldItem = oldValue as RtlShiftRecordAmountQuery;
            // This local hides the newItem field, so replacing an entry never touches the
            // pending-item reference.
            RtlShiftRecordAmountQuery newItem = newValue as RtlShiftRecordAmountQuery;
            if (oldItem != null)
                oldItem.Changed -= new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new RtlShiftRecordAmountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

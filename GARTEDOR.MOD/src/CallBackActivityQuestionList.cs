/*
 * Holds CallBackActivityQuestion records and stays subscribed to each one's Changed event while it
 * is a member. Inserts and slot replacements attach Item_Changed, and removals and Clear detach
 * it. Each insert, removal or replacement sets IsModified and raises OnListChanged with ItemAdded,
 * ItemDeleted or ItemChanged at the affected index. Item_Changed passes Fld changes to
 * OnItemChange. For the record referenced by newItem, it keeps the record on EndEdit or drops it
 * from the list on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackActivityQuestionList")]
    public class CallBackActivityQuestionList : AbstractList<CallBackActivityQuestion>
    {

        public CallBackActivityQuestionList()
        {
        }

        /// <summary>
        /// Clearing only unsubscribes the current records. It does not set IsModified or raise a
        /// list event.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CallBackActivityQuestion item in this.List)
                if (item != null)
                    item.Changed -= new CallBackActivityQuestion.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackActivityQuestion item = value as CallBackActivityQuestion;
            if (item != null)
            {
                // The prior removal guarantees one handler per record. Otherwise a re-inserted
                // record would notify the list twice for each change.
                item.Changed -= new CallBackActivityQuestion.ChangedHandler(Item_Changed);
                item.Changed += new CallBackActivityQuestion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Field flags fall to the default branch, which marks the list modified. Edit flags only
        /// resolve the pending record.
        /// </summary>
        void Item_Changed(CallBackActivityQuestion src, CallBackActivityQuestion.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackActivityQuestion.EventFlag.BeginEdit:
                    break;
                case CallBackActivityQuestion.EventFlag.EndEdit:
                    // Ending the edit of the pending record commits it in place.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CallBackActivityQuestion.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending record withdraws it: newItem is cleared,
                    // then the record is removed from the list.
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

        /// <summary>
        /// The removed record is unsubscribed so it no longer affects this list.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackActivityQuestion item = value as CallBackActivityQuestion;
            if (item != null)
                item.Changed -= new CallBackActivityQuestion.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality here means the same record was stored again. Nothing is rewired
            // or raised.
            if (oldValue == newValue)
                return;

            CallBackActivityQuestion oldItem = oldValue as CallBackActivityQuestion;
            // Shadows the newItem reference that Item_Changed tests. Only the replaced slot's
            // subscriptions change.
            CallBackActivityQuestion newItem = newValue as CallBackActivityQuestion;
            if (oldItem != null)
                oldItem.Changed -= new CallBackActivityQuestion.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackActivityQuestion.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackActivityQuestion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of CallBackQuestionAnswer records, each subscribed through Item_Changed while it is
 * in the list. Inserting or replacing attaches the handler, and removing or clearing detaches it.
 * Each insert, removal or replacement sets IsModified and raises OnListChanged with the matching
 * change type and index. Field changes on a record reach OnItemChange. Edit events on the record
 * held in newItem either confirm it or remove it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackQuestionAnswerList")]
    public class CallBackQuestionAnswerList : AbstractList<CallBackQuestionAnswer>
    {

        public CallBackQuestionAnswerList()
        {
        }

        /// <summary>
        /// Detaches every non-null record. It sets no modified flag and raises no list event.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CallBackQuestionAnswer item in this.List)
                if (item != null)
                    item.Changed -= new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackQuestionAnswer item = value as CallBackQuestionAnswer;
            if (item != null)
            {
                // Unsubscribing before subscribing ensures one handler per record, even for a
                // record inserted again.
                item.Changed -= new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
                item.Changed += new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored. EndEdit and CancelEdit settle the pending newItem, and every Fld
        /// flag marks the list modified and goes to OnItemChange.
        /// </summary>
        void Item_Changed(CallBackQuestionAnswer src, CallBackQuestionAnswer.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackQuestionAnswer.EventFlag.BeginEdit:
                    break;
                case CallBackQuestionAnswer.EventFlag.EndEdit:
                    // The pending record's edit is confirmed, so it stops being pending and stays
                    // in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CallBackQuestionAnswer.EventFlag.CancelEdit:
                    // The pending record's edit is cancelled, so it is dropped from the list after
                    // newItem is cleared.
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
        /// The removed record is unsubscribed before ItemDeleted is raised.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackQuestionAnswer item = value as CallBackQuestionAnswer;
            if (item != null)
                item.Changed -= new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same instance again is a no-op, detected by reference comparison.
            if (oldValue == newValue)
                return;

            CallBackQuestionAnswer oldItem = oldValue as CallBackQuestionAnswer;
            // This local hides the newItem reference that Item_Changed checks, so a slot
            // replacement never changes which record is pending.
            CallBackQuestionAnswer newItem = newValue as CallBackQuestionAnswer;
            if (oldItem != null)
                oldItem.Changed -= new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackQuestionAnswer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps CallBackQuestion items subscribed to their Changed events and turns both list edits and
 * item edits into IsModified and ListChanged notifications. The insert, set and remove hooks
 * attach or detach Item_Changed and report the slot they touched. Item_Changed turns edit-session
 * flags into a commit or a rollback of the item held in newItem, and passes field changes on to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackQuestionList")]
    public class CallBackQuestionList : AbstractList<CallBackQuestion>
    {

        public CallBackQuestionList()
        {
        }

        protected override void OnClear()
        {
            // This only unsubscribes. It does not set IsModified and does not raise ListChanged.
            foreach (CallBackQuestion item in this.List)
                if (item != null)
                    item.Changed -= new CallBackQuestion.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackQuestion item = value as CallBackQuestion;
            if (item != null)
            {
                // Removing the handler before adding it keeps each item to one Item_Changed
                // subscription, even if the item is inserted twice. Delegates built from the same
                // method and target compare equal, so the fresh delegate matches the one already
                // attached.
                item.Changed -= new CallBackQuestion.ChangedHandler(Item_Changed);
                item.Changed += new CallBackQuestion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // Reports the insert position: inserting at slot 2 raises ItemAdded with index 2.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CallBackQuestion src, CallBackQuestion.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit session leaves the list unchanged.
                case CallBackQuestion.EventFlag.BeginEdit:
                    break;
                case CallBackQuestion.EventFlag.EndEdit:
                    // Ending the edit of the item held in newItem commits it by dropping that
                    // reference. Edits on any other item pass through untouched.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CallBackQuestion.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The cancelled item leaves the list, and the removal runs
                        // OnRemoveComplete, which unsubscribes it and raises ItemDeleted.
                        // Unsubscribing inside this callback is fine, because the running
                        // invocation already holds the delegate it read.
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag marks the list modified and hands the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackQuestion item = value as CallBackQuestion;
            if (item != null)
                item.Changed -= new CallBackQuestion.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison. Putting the same instance back in its slot raises
            // nothing, but a distinct instance that is Equal still goes through.
            if (oldValue == newValue)
                return;

            CallBackQuestion oldItem = oldValue as CallBackQuestion;
            // This local shadows the newItem reference that Item_Changed uses, so replacing a slot
            // never alters that reference.
            CallBackQuestion newItem = newValue as CallBackQuestion;
            if (oldItem != null)
                oldItem.Changed -= new CallBackQuestion.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackQuestion.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackQuestion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

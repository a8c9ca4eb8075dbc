/*
 * Keeps a list of ErrorLog records subscribed to each record's Changed event. The handler is added
 * on insert or set and removed on remove, replace or clear. Field edits on a record mark the list
 * modified and go to OnItemChange. Inserts, removals and replacements mark it modified and raise
 * OnListChanged with the index. Cancelling the edit of the record held in newItem removes that
 * record from the list again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ErrorLogList")]
    public class ErrorLogList : AbstractList<ErrorLog>
    {

        public ErrorLogList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers; clearing marks nothing and raises no list event here.
            foreach (ErrorLog item in this.List)
                if (item != null)
                    item.Changed -= new ErrorLog.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ErrorLog item = value as ErrorLog;
            if (item != null)
            {
                // Detaching first means a record inserted twice still carries a single handler
                // from this list.
                item.Changed -= new ErrorLog.ChangedHandler(Item_Changed);
                item.Changed += new ErrorLog.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ErrorLog src, ErrorLog.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit neither marks the list nor notifies anyone.
                case ErrorLog.EventFlag.BeginEdit:
                    break;
                case ErrorLog.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ErrorLog.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The removal passes through OnRemoveComplete, which detaches the handler
                        // and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                // Reached by any field flag. For example, setting LogLevel on a contained record
                // ends up here.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ErrorLog item = value as ErrorLog;
            if (item != null)
                item.Changed -= new ErrorLog.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Re-setting the same object at its index changes no handlers and raises no event.
            if (oldValue == newValue)
                return;

            ErrorLog oldItem = oldValue as ErrorLog;
            // Within this method, this local hides the newItem field; it holds the incoming value.
            ErrorLog newItem = newValue as ErrorLog;
            if (oldItem != null)
                oldItem.Changed -= new ErrorLog.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ErrorLog.ChangedHandler(Item_Changed);
                newItem.Changed += new ErrorLog.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

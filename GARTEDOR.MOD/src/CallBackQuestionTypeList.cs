/*
 * Keeps CallBackQuestionType items subscribed to their Changed events and turns list edits and
 * item edits into IsModified and ListChanged notifications. The insert, set and remove hooks
 * attach or detach Item_Changed and report the affected index. Item_Changed commits or rolls back
 * the item held in newItem when its edit session ends, and forwards field changes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackQuestionTypeList")]
    public class CallBackQuestionTypeList : AbstractList<CallBackQuestionType>
    {

        public CallBackQuestionTypeList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers; IsModified and ListChanged are left as they are.
            foreach (CallBackQuestionType item in this.List)
                if (item != null)
                    item.Changed -= new CallBackQuestionType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackQuestionType item = value as CallBackQuestionType;
            if (item != null)
            {
                // The remove-then-add pair leaves exactly one Item_Changed subscription per item.
                // An equal delegate built from the same method and target removes the earlier one.
                item.Changed -= new CallBackQuestionType.ChangedHandler(Item_Changed);
                item.Changed += new CallBackQuestionType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // Raises ItemAdded with the position the item went into.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CallBackQuestionType src, CallBackQuestionType.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackQuestionType.EventFlag.BeginEdit:
                    break;
                // When the item in newItem ends its edit, the reference is dropped and the item
                // stays in the list.
                case CallBackQuestionType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CallBackQuestionType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // When the item in newItem is cancelled, it is taken out of the list.
                        // OnRemoveComplete then unsubscribes it and raises ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldTypeId mark the list modified and reach OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackQuestionType item = value as CallBackQuestionType;
            if (item != null)
                item.Changed -= new CallBackQuestionType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality on object: reassigning the same instance exits here with no
            // events.
            if (oldValue == newValue)
                return;

            CallBackQuestionType oldItem = oldValue as CallBackQuestionType;
            // This local is separate from the newItem reference checked in Item_Changed, so that
            // reference is untouched here.
            CallBackQuestionType newItem = newValue as CallBackQuestionType;
            if (oldItem != null)
                oldItem.Changed -= new CallBackQuestionType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackQuestionType.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackQuestionType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // ItemChanged carries the replaced slot's index.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

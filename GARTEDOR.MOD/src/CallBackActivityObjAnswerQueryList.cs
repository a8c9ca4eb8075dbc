/*
 * Keeps a list of CallBackActivityObjAnswerQuery items wired to their Changed events, so that
 * edits on an item reach the list. Each insert or replacement attaches Item_Changed, and each
 * removal or clear detaches it. Every insert, removal and replacement sets IsModified and raises
 * OnListChanged with the matching ListChangedType and index. Item_Changed passes field changes on
 * through OnItemChange. It also uses the newItem reference to keep or discard a pending item when
 * that item's edit ends or is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackActivityObjAnswerQueryList")]
    public class CallBackActivityObjAnswerQueryList : AbstractList<CallBackActivityObjAnswerQuery>
    {

        public CallBackActivityObjAnswerQueryList()
        {
        }

        /// <summary>
        /// Only detaches handlers from every non-null item. It neither sets IsModified nor raises a
        /// list change.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CallBackActivityObjAnswerQuery item in this.List)
                if (item != null)
                    item.Changed -= new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackActivityObjAnswerQuery item = value as CallBackActivityObjAnswerQuery;
            if (item != null)
            {
                // Detaching first leaves exactly one subscription. Delegates to the same method on
                // the same target compare equal, so inserting an item that already carries the
                // handler does not make it fire twice.
                item.Changed -= new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
                item.Changed += new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit flags only settle the pending newItem. Every other flag means a field of src
        /// changed and marks the list modified.
        /// </summary>
        void Item_Changed(CallBackActivityObjAnswerQuery src, CallBackActivityObjAnswerQuery.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackActivityObjAnswerQuery.EventFlag.BeginEdit:
                    break;
                case CallBackActivityObjAnswerQuery.EventFlag.EndEdit:
                    // EndEdit on the pending item commits it: newItem is cleared and the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CallBackActivityObjAnswerQuery.EventFlag.CancelEdit:
                    // CancelEdit on the pending item undoes its addition. newItem is cleared
                    // before src is taken out of the list, while cancelling any other item leaves
                    // the list alone.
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
        /// Detaches the removed item so its later edits no longer mark this list modified.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackActivityObjAnswerQuery item = value as CallBackActivityObjAnswerQuery;
            if (item != null)
                item.Changed -= new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares the boxed references. Storing the same instance again changes no
            // subscription and raises nothing.
            if (oldValue == newValue)
                return;

            CallBackActivityObjAnswerQuery oldItem = oldValue as CallBackActivityObjAnswerQuery;
            // This local shadows the newItem reference that Item_Changed uses. Nothing in this
            // method touches the pending item.
            CallBackActivityObjAnswerQuery newItem = newValue as CallBackActivityObjAnswerQuery;
            if (oldItem != null)
                oldItem.Changed -= new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackActivityObjAnswerQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

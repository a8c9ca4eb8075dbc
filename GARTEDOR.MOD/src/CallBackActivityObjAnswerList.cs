/*
 * Keeps a list of CallBackActivityObjAnswer items subscribed to their Changed events, so a field
 * change on any item marks the list modified and reaches OnItemChange. Inserting or setting an
 * item attaches the list's handler and removing or clearing detaches it, with insert, remove and
 * set each raising the matching ListChanged event. The pending item in newItem is kept when its
 * edit ends and removed from the list when its edit is cancelled, which lets a cancelled new row
 * disappear again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackActivityObjAnswerList")]
    public class CallBackActivityObjAnswerList : AbstractList<CallBackActivityObjAnswer>
    {

        public CallBackActivityObjAnswerList()
        {
        }

        /// <summary>
        /// Detaches the handler from every item before the clear, so removed items no longer call
        /// Item_Changed; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CallBackActivityObjAnswer item in this.List)
                if (item != null)
                    item.Changed -= new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackActivityObjAnswer item = value as CallBackActivityObjAnswer;
            if (item != null)
            {
                // Removing the handler before adding it leaves a single subscription even when the
                // same instance is inserted again.
                item.Changed -= new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
                item.Changed += new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CallBackActivityObjAnswer src, CallBackActivityObjAnswer.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackActivityObjAnswer.EventFlag.BeginEdit:
                    break;
                // EndEdit on the pending item commits it: it stays in the list and newItem is
                // cleared.
                case CallBackActivityObjAnswer.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // CancelEdit on the pending item removes it from List, so a row that was added and
                // then abandoned leaves no trace; a cancel on any other item is ignored here.
                case CallBackActivityObjAnswer.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag marks the list modified and passes the changed item to
                // OnItemChange; edit flags never mark it.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackActivityObjAnswer item = value as CallBackActivityObjAnswer;
            if (item != null)
                item.Changed -= new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back into its own slot returns early
            // with no ListChanged.
            if (oldValue == newValue)
                return;

            CallBackActivityObjAnswer oldItem = oldValue as CallBackActivityObjAnswer;
            // Local that hides the newItem compared in Item_Changed; nothing here changes that
            // member.
            CallBackActivityObjAnswer newItem = newValue as CallBackActivityObjAnswer;
            if (oldItem != null)
                oldItem.Changed -= new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackActivityObjAnswer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

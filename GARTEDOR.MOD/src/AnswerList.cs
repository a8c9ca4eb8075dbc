/*
 * Tracks Answer items for binding. Placing an item in the list subscribes Item_Changed to its
 * Changed event, and removing or replacing it unsubscribes. Structural changes set IsModified and
 * raise ListChanged as ItemAdded, ItemDeleted or ItemChanged at the index. An item's field flags
 * mark the list modified and call OnItemChange, while EndEdit and CancelEdit resolve the pending
 * newItem, the latter by removing it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AnswerList")]
    public class AnswerList : AbstractList<Answer>
    {

        public AnswerList()
        {
        }

        /// <summary>
        /// Clearing only unsubscribes; IsModified and ListChanged are left untouched here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Answer item in this.List)
                if (item != null)
                    item.Changed -= new Answer.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Answer item = value as Answer;
            if (item != null)
            {
                // Detaching before attaching means a repeated insert of an already-subscribed item
                // still leaves one handler.
                item.Changed -= new Answer.ChangedHandler(Item_Changed);
                item.Changed += new Answer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Answer src, Answer.EventFlag flag)
        {
            switch (flag)
            {
                case Answer.EventFlag.BeginEdit:
                    break;
                case Answer.EventFlag.EndEdit:
                    // Compares by reference identity, since Answer.Equals matches on field values.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Answer.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling a newly added answer takes it back out of the list.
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
            Answer item = value as Answer;
            if (item != null)
                item.Changed -= new Answer.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference check on the boxed values: the same instance means no work and
            // no event.
            if (oldValue == newValue)
                return;

            Answer oldItem = oldValue as Answer;
            Answer newItem = newValue as Answer;
            if (oldItem != null)
                oldItem.Changed -= new Answer.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Answer.ChangedHandler(Item_Changed);
                newItem.Changed += new Answer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

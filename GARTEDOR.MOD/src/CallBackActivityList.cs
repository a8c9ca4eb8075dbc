/*
 * Keeps a list of CallBackActivity items subscribed to their Changed events, so a field change on
 * any item marks the list modified and is forwarded to OnItemChange. Inserting or setting an item
 * attaches the handler, removing or clearing detaches it, and insert, remove and set each raise a
 * ListChanged event of the matching type with the index. The item held in newItem is kept when its
 * edit ends and taken back out of the list when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackActivityList")]
    public class CallBackActivityList : AbstractList<CallBackActivity>
    {

        public CallBackActivityList()
        {
        }

        /// <summary>
        /// Detaches every item still in List so none of them keeps calling Item_Changed after the
        /// clear; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CallBackActivity item in this.List)
                if (item != null)
                    item.Changed -= new CallBackActivity.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackActivity item = value as CallBackActivity;
            if (item != null)
            {
                // Remove-then-add leaves one subscription per item even if the same instance is
                // inserted again, because the two delegates compare equal.
                item.Changed -= new CallBackActivity.ChangedHandler(Item_Changed);
                item.Changed += new CallBackActivity.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CallBackActivity src, CallBackActivity.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackActivity.EventFlag.BeginEdit:
                    break;
                // Ending the pending item's edit commits it: it stays in the list and newItem is
                // cleared.
                case CallBackActivity.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the pending item's edit removes it from List, undoing its insertion;
                // a cancel on any other item changes nothing here.
                case CallBackActivity.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags mark the list modified and pass the item on; BeginEdit, EndEdit and
                // CancelEdit never mark it.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackActivity item = value as CallBackActivity;
            if (item != null)
                item.Changed -= new CallBackActivity.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back in its slot does nothing and
            // raises no event.
            if (oldValue == newValue)
                return;

            CallBackActivity oldItem = oldValue as CallBackActivity;
            // This local hides the newItem used in Item_Changed and leaves that member unchanged.
            CallBackActivity newItem = newValue as CallBackActivity;
            if (oldItem != null)
                oldItem.Changed -= new CallBackActivity.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackActivity.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackActivity.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

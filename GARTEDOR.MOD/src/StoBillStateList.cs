/*
 * Typed list of bill states that keeps exactly one Item_Changed subscription on each item it
 * holds. It marks itself modified and raises ListChanged on insert, replace and remove. Item field
 * changes also mark it modified and are forwarded to OnItemChange. The item held in newItem is
 * kept on EndEdit and removed on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoBillStateList")]
    public class StoBillStateList : AbstractList<StoBillState>
    {

        public StoBillStateList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every item before the list empties; no ListChanged is raised from here.
            foreach (StoBillState item in this.List)
                if (item != null)
                    item.Changed -= new StoBillState.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoBillState item = value as StoBillState;
            if (item != null)
            {
                // The unsubscribe first keeps a single handler even when the same item is inserted
                // again.
                item.Changed -= new StoBillState.ChangedHandler(Item_Changed);
                item.Changed += new StoBillState.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoBillState src, StoBillState.EventFlag flag)
        {
            switch (flag)
            {
                case StoBillState.EventFlag.BeginEdit:
                    break;
                case StoBillState.EventFlag.EndEdit:
                    // Clears newItem only when it is this same instance.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoBillState.EventFlag.CancelEdit:
                    // Cancelling the edit of the item held in newItem removes it from List, after
                    // newItem is set to null.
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

        protected override void OnRemoveComplete(int index, object value)
        {
            StoBillState item = value as StoBillState;
            if (item != null)
                item.Changed -= new StoBillState.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // A reference-equal replacement skips all work, including the modified mark.
            if (oldValue == newValue)
                return;

            StoBillState oldItem = oldValue as StoBillState;
            // This local shadows the newItem member; the pending-item field is not changed here.
            StoBillState newItem = newValue as StoBillState;
            if (oldItem != null)
                oldItem.Changed -= new StoBillState.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoBillState.ChangedHandler(Item_Changed);
                newItem.Changed += new StoBillState.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

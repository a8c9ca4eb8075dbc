/*
 * Tracks ReceivableBillType records for the list by attaching Item_Changed to each inserted or
 * assigned item and detaching it on removal, replacement or clear. Item field changes and every
 * structural change set IsModified. Structural changes also raise ItemAdded, ItemDeleted or
 * ItemChanged with the index involved.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivableBillTypeList")]
    public class ReceivableBillTypeList : AbstractList<ReceivableBillType>
    {

        public ReceivableBillTypeList()
        {
        }

        protected override void OnClear()
        {
            // Runs over the items still present and unhooks each non-null one so it no longer
            // reports to this list.
            foreach (ReceivableBillType item in this.List)
                if (item != null)
                    item.Changed -= new ReceivableBillType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReceivableBillType item = value as ReceivableBillType;
            if (item != null)
            {
                // Detach first so an item inserted again is not subscribed twice and does not
                // report each change twice.
                item.Changed -= new ReceivableBillType.ChangedHandler(Item_Changed);
                item.Changed += new ReceivableBillType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Cancelling the edit of the pending newItem takes it back out of List, so a row that was
        /// begun and then abandoned does not remain. Ending its edit just stops tracking it. Edit
        /// steps from other items are ignored here, and only field flags count as modifications.
        /// </summary>
        void Item_Changed(ReceivableBillType src, ReceivableBillType.EventFlag flag)
        {
            switch (flag)
            {
                case ReceivableBillType.EventFlag.BeginEdit:
                    break;
                case ReceivableBillType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReceivableBillType.EventFlag.CancelEdit:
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
            ReceivableBillType item = value as ReceivableBillType;
            if (item != null)
                item.Changed -= new ReceivableBillType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: assigning the same instance to its own slot is a no-op.
            if (oldValue == newValue)
                return;

            ReceivableBillType oldItem = oldValue as ReceivableBillType;
            // Local variable, not the tracked newItem member.
            ReceivableBillType newItem = newValue as ReceivableBillType;
            if (oldItem != null)
                oldItem.Changed -= new ReceivableBillType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReceivableBillType.ChangedHandler(Item_Changed);
                newItem.Changed += new ReceivableBillType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

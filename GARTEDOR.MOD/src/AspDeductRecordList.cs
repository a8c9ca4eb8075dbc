/*
 * Maintains AspDeductRecord items, subscribing Item_Changed to each while it is held. Every
 * insert, removal or replacement sets IsModified and raises ListChanged at that index. Item field
 * flags set IsModified and are passed to OnItemChange. For the item referenced by the inherited
 * newItem, EndEdit clears the reference, and CancelEdit clears it and removes the item.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspDeductRecordList")]
    public class AspDeductRecordList : AbstractList<AspDeductRecord>
    {

        public AspDeductRecordList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes only. A clear raises no ListChanged here and leaves IsModified alone.
            foreach (AspDeductRecord item in this.List)
                if (item != null)
                    item.Changed -= new AspDeductRecord.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspDeductRecord item = value as AspDeductRecord;
            if (item != null)
            {
                // Removing the handler before adding it keeps the subscription count at one per
                // item, even for a repeat insert.
                item.Changed -= new AspDeductRecord.ChangedHandler(Item_Changed);
                item.Changed += new AspDeductRecord.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspDeductRecord src, AspDeductRecord.EventFlag flag)
        {
            switch (flag)
            {
                case AspDeductRecord.EventFlag.BeginEdit:
                    break;
                case AspDeductRecord.EventFlag.EndEdit:
                    // An EndEdit from the pending newItem keeps the record and clears the
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspDeductRecord.EventFlag.CancelEdit:
                    // A CancelEdit from the pending newItem drops the record from List. Other
                    // records' cancels change nothing.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldDetailId or FldVersion mark the list dirty.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspDeductRecord item = value as AspDeductRecord;
            if (item != null)
                item.Changed -= new AspDeductRecord.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference written back is ignored entirely.
            if (oldValue == newValue)
                return;

            AspDeductRecord oldItem = oldValue as AspDeductRecord;
            // Shadows the inherited newItem field, so a replacement never alters it.
            AspDeductRecord newItem = newValue as AspDeductRecord;
            if (oldItem != null)
                oldItem.Changed -= new AspDeductRecord.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspDeductRecord.ChangedHandler(Item_Changed);
                newItem.Changed += new AspDeductRecord.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Holds AspDeductMonth items and subscribes to each one's Changed event for as long as it is in
 * the list. Insert, remove and replace set IsModified and raise ListChanged with the matching type
 * and index. Field flags from an item mark the list modified and reach OnItemChange. Edit-cycle
 * flags from the item referenced by the inherited newItem clear that reference, and a cancel also
 * removes the item.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspDeductMonthList")]
    public class AspDeductMonthList : AbstractList<AspDeductMonth>
    {

        public AspDeductMonthList()
        {
        }

        protected override void OnClear()
        {
            // Only unsubscribes; no IsModified change or ListChanged on clear.
            foreach (AspDeductMonth item in this.List)
                if (item != null)
                    item.Changed -= new AspDeductMonth.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspDeductMonth item = value as AspDeductMonth;
            if (item != null)
            {
                // Detach first, so an item inserted again, or already attached, ends up with
                // exactly one handler.
                item.Changed -= new AspDeductMonth.ChangedHandler(Item_Changed);
                item.Changed += new AspDeductMonth.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspDeductMonth src, AspDeductMonth.EventFlag flag)
        {
            switch (flag)
            {
                case AspDeductMonth.EventFlag.BeginEdit:
                    break;
                case AspDeductMonth.EventFlag.EndEdit:
                    // Completing the edit of the pending newItem clears the reference and leaves
                    // the item in place.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspDeductMonth.EventFlag.CancelEdit:
                    // Cancelling the pending newItem undoes its addition by removing it from List.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // FldDeductMonth and any other non-edit flag count as a modification.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspDeductMonth item = value as AspDeductMonth;
            if (item != null)
                item.Changed -= new AspDeductMonth.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference assigned again triggers nothing.
            if (oldValue == newValue)
                return;

            AspDeductMonth oldItem = oldValue as AspDeductMonth;
            // This local hides the inherited newItem field, which this method leaves untouched.
            AspDeductMonth newItem = newValue as AspDeductMonth;
            if (oldItem != null)
                oldItem.Changed -= new AspDeductMonth.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspDeductMonth.ChangedHandler(Item_Changed);
                newItem.Changed += new AspDeductMonth.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

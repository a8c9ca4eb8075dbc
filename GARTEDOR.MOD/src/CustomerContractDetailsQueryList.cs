/*
 * Keeps CustomerContractDetailsQuery items and listens to each one's Changed event while it is
 * held. Insert and replace attach the list's handler to the incoming item, and remove, replace and
 * clear detach it from the outgoing one, each step except clear marking the list modified and
 * raising the matching list event at the index. The handler reacts to EndEdit and CancelEdit of
 * the item tracked in newItem, clearing that reference and, on cancel, removing the item; any
 * other flag marks the list modified and calls OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerContractDetailsQueryList")]
    public class CustomerContractDetailsQueryList : AbstractList<CustomerContractDetailsQuery>
    {

        public CustomerContractDetailsQueryList()
        {
        }

        protected override void OnClear()
        {
            // Detaches from each non-null item so that the items left over from the clear no
            // longer reach Item_Changed.
            foreach (CustomerContractDetailsQuery item in this.List)
                if (item != null)
                    item.Changed -= new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerContractDetailsQuery item = value as CustomerContractDetailsQuery;
            if (item != null)
            {
                // Detaching first prevents a duplicate subscription, which would deliver every
                // item event twice.
                item.Changed -= new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
                item.Changed += new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
            }
            // Marks the list modified before telling ListChanged listeners about the new index.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerContractDetailsQuery src, CustomerContractDetailsQuery.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerContractDetailsQuery.EventFlag.BeginEdit:
                    break;
                case CustomerContractDetailsQuery.EventFlag.EndEdit:
                    // Only the exact tracked instance counts; other items finishing an edit leave
                    // newItem alone.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerContractDetailsQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the tracked item removes it, so an added row that
                        // was abandoned does not stay in the list.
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
            CustomerContractDetailsQuery item = value as CustomerContractDetailsQuery;
            if (item != null)
                item.Changed -= new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            // Raises ItemDeleted with the index the item was removed from.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Both values are compared as object references, so writing the same instance back
            // leaves everything unchanged.
            if (oldValue == newValue)
                return;

            CustomerContractDetailsQuery oldItem = oldValue as CustomerContractDetailsQuery;
            // This local variable hides the inherited newItem field and refers only to the
            // incoming value.
            CustomerContractDetailsQuery newItem = newValue as CustomerContractDetailsQuery;
            if (oldItem != null)
                oldItem.Changed -= new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerContractDetailsQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Holds CustomerType records in a bindable list and forwards their changes. Inserting or replacing
 * an item subscribes Item_Changed to its Changed event, and removing or clearing detaches it. Each
 * structural change sets IsModified and raises ListChanged with the index. Field edits on an item
 * mark the list modified and go to OnItemChange, while edit-end events settle the pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerTypeList")]
    public class CustomerTypeList : AbstractList<CustomerType>
    {

        public CustomerTypeList()
        {
        }

        protected override void OnClear()
        {
            foreach (CustomerType item in this.List)
                if (item != null)
                    item.Changed -= new CustomerType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerType item = value as CustomerType;
            if (item != null)
            {
                item.Changed -= new CustomerType.ChangedHandler(Item_Changed);
                item.Changed += new CustomerType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerType src, CustomerType.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerType.EventFlag.BeginEdit:
                    break;
                // Committing the edit on the pending newItem only clears the field, so the item
                // stays in the list as a regular entry.
                case CustomerType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag marks the whole list modified before OnItemChange is told which
                // item changed.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CustomerType item = value as CustomerType;
            if (item != null)
                item.Changed -= new CustomerType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The operator compares references here. Putting the same instance back at an index
            // therefore raises no notification and keeps its subscription.
            if (oldValue == newValue)
                return;

            CustomerType oldItem = oldValue as CustomerType;
            // This local shadows the newItem field, so a replacement leaves the pending-item state
            // untouched.
            CustomerType newItem = newValue as CustomerType;
            if (oldItem != null)
                oldItem.Changed -= new CustomerType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerType.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

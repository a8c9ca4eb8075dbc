/*
 * Holds CustomerContact items and forwards their changes as list changes by subscribing to each
 * item's Changed event while the item is in the list. Adding or replacing an item attaches the
 * handler, and removing, replacing or clearing detaches it, so dropped contacts no longer affect
 * the list. Field changes inside a contact set IsModified and call OnItemChange, while the
 * edit-cycle flags only manage newItem, and a cancelled edit of newItem removes that contact
 * again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerContactList")]
    public class CustomerContactList : AbstractList<CustomerContact>
    {

        public CustomerContactList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each contact before the list is emptied, so a cleared contact edited later
            // cannot mark this list modified.
            foreach (CustomerContact item in this.List)
                if (item != null)
                    item.Changed -= new CustomerContact.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerContact item = value as CustomerContact;
            if (item != null)
            {
                // Unsubscribing first keeps a single subscription, even for an instance that was
                // attached before.
                item.Changed -= new CustomerContact.ChangedHandler(Item_Changed);
                item.Changed += new CustomerContact.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerContact src, CustomerContact.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerContact.EventFlag.BeginEdit:
                    break;
                case CustomerContact.EventFlag.EndEdit:
                    // Ending the edit of newItem keeps the contact in the list and only stops
                    // tracking it as the new item.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerContact.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The contact is taken out of the list, which undoes the add that started
                        // this edit.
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
            CustomerContact item = value as CustomerContact;
            if (item != null)
                item.Changed -= new CustomerContact.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is reference equality on object: writing the same instance back is a no-op.
            if (oldValue == newValue)
                return;

            CustomerContact oldItem = oldValue as CustomerContact;
            // This local variable hides the inherited newItem, so the replace path never touches
            // the tracked new item.
            CustomerContact newItem = newValue as CustomerContact;
            if (oldItem != null)
                oldItem.Changed -= new CustomerContact.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerContact.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerContact.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

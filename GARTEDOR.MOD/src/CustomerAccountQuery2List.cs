/*
 * Holds CustomerAccountQuery2 records and keeps this list subscribed to each record's Changed
 * event, so edits inside a record show up as list changes. Inserts, replacements and removals
 * rewire that subscription, set IsModified, then raise the matching ListChanged event. OnClear
 * detaches every record. Item_Changed works with the newItem member: ending that record's edit
 * keeps it in the list, while cancelling the edit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerAccountQuery2List")]
    public class CustomerAccountQuery2List : AbstractList<CustomerAccountQuery2>
    {

        public CustomerAccountQuery2List()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from every non-null record so cleared records stop notifying
            // this list; no ListChanged is raised here.
            foreach (CustomerAccountQuery2 item in this.List)
                if (item != null)
                    item.Changed -= new CustomerAccountQuery2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerAccountQuery2 item = value as CustomerAccountQuery2;
            if (item != null)
            {
                // Removing first means a record that was already attached still ends up with one
                // subscription, so each change reaches Item_Changed once.
                item.Changed -= new CustomerAccountQuery2.ChangedHandler(Item_Changed);
                item.Changed += new CustomerAccountQuery2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerAccountQuery2 src, CustomerAccountQuery2.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerAccountQuery2.EventFlag.BeginEdit:
                    break;
                case CustomerAccountQuery2.EventFlag.EndEdit:
                    // Only the record held in newItem is affected; ending an edit on any other
                    // record changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerAccountQuery2.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing the record from List drops a record whose edit was cancelled.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag is a field change, which marks the list modified and is
                    // passed on to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CustomerAccountQuery2 item = value as CustomerAccountQuery2;
            if (item != null)
                item.Changed -= new CustomerAccountQuery2.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back at its own index rewires
            // nothing and raises no event.
            if (oldValue == newValue)
                return;

            CustomerAccountQuery2 oldItem = oldValue as CustomerAccountQuery2;
            // This local newItem hides the newItem member that Item_Changed uses.
            CustomerAccountQuery2 newItem = newValue as CustomerAccountQuery2;
            if (oldItem != null)
                oldItem.Changed -= new CustomerAccountQuery2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerAccountQuery2.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerAccountQuery2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

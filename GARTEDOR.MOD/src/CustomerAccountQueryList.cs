/*
 * Keeps a list of CustomerAccountQuery records and listens to each record's Changed event, so
 * edits in a record become list changes. Adding, replacing or removing a record adjusts the
 * subscription, sets IsModified and raises ItemAdded, ItemChanged or ItemDeleted with the index.
 * Clearing unsubscribes all records. When the record held in newItem ends its edit it stays in the
 * list; when its edit is cancelled it is taken out again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerAccountQueryList")]
    public class CustomerAccountQueryList : AbstractList<CustomerAccountQuery>
    {

        public CustomerAccountQueryList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes each non-null record so records dropped by a clear no longer call back
            // into this list.
            foreach (CustomerAccountQuery item in this.List)
                if (item != null)
                    item.Changed -= new CustomerAccountQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerAccountQuery item = value as CustomerAccountQuery;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps a single handler per record, even if the
                // record was attached earlier.
                item.Changed -= new CustomerAccountQuery.ChangedHandler(Item_Changed);
                item.Changed += new CustomerAccountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerAccountQuery src, CustomerAccountQuery.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerAccountQuery.EventFlag.BeginEdit:
                    break;
                case CustomerAccountQuery.EventFlag.EndEdit:
                    // An ended edit on the record held in newItem keeps it, and newItem is
                    // cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomerAccountQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the record held in newItem takes that record out of
                        // List.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field changes from a record mark the whole list modified and go on to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CustomerAccountQuery item = value as CustomerAccountQuery;
            if (item != null)
                item.Changed -= new CustomerAccountQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance on both sides: the subscription is already right, so no event is
            // raised.
            if (oldValue == newValue)
                return;

            CustomerAccountQuery oldItem = oldValue as CustomerAccountQuery;
            // This local is separate from the newItem member read in Item_Changed.
            CustomerAccountQuery newItem = newValue as CustomerAccountQuery;
            if (oldItem != null)
                oldItem.Changed -= new CustomerAccountQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerAccountQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerAccountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

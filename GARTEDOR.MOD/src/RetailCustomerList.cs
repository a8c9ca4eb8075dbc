/*
 * Keeps a list of RetailCustomer records hooked to their Changed events and turns record edits and
 * membership changes into list notifications. Every insert, replacement and removal sets
 * IsModified and raises ListChanged with the index. Item_Changed forwards field changes through
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailCustomerList")]
    public class RetailCustomerList : AbstractList<RetailCustomer>
    {

        public RetailCustomerList()
        {
        }

        /// <summary>
        /// Walks the current items and unsubscribes each one, skipping null entries.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailCustomer item in this.List)
                if (item != null)
                    item.Changed -= new RetailCustomer.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailCustomer item = value as RetailCustomer;
            if (item != null)
            {
                // Removing the handler first keeps a single subscription for a customer that is
                // inserted twice.
                item.Changed -= new RetailCustomer.ChangedHandler(Item_Changed);
                item.Changed += new RetailCustomer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailCustomer src, RetailCustomer.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCustomer.EventFlag.BeginEdit:
                    break;
                case RetailCustomer.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailCustomer.EventFlag.CancelEdit:
                    // CancelEdit on the customer held in newItem removes it from the list.
                    // Cancelling on any other customer leaves the list unchanged, and that
                    // customer's fields have already been restored by the customer itself.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Example: setting Tel on a listed customer raises FldTel here, which marks
                    // the list modified and passes the customer to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailCustomer item = value as RetailCustomer;
            // Detaching here means a removed customer's later edits no longer mark this list
            // modified.
            if (item != null)
                item.Changed -= new RetailCustomer.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            RetailCustomer oldItem = oldValue as RetailCustomer;
            RetailCustomer newItem = newValue as RetailCustomer;
            if (oldItem != null)
                oldItem.Changed -= new RetailCustomer.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailCustomer.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailCustomer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

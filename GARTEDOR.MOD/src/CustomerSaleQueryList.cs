/*
 * Keeps a typed list of CustomerSaleQuery items and relays their Changed events into list-level
 * state. Each insert or replacement subscribes Item_Changed on the item, and each removal or clear
 * unsubscribes it. Every structural change sets IsModified and raises a ListChanged notification
 * carrying the affected index. Item edit events decide the fate of the pending newItem: EndEdit
 * keeps it and CancelEdit removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerSaleQueryList")]
    public class CustomerSaleQueryList : AbstractList<CustomerSaleQuery>
    {

        public CustomerSaleQueryList()
        {
        }

        /// <summary>
        /// Every item still in the list is detached here, so it no longer calls back into this list
        /// once the list has been cleared.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CustomerSaleQuery item in this.List)
                if (item != null)
                    item.Changed -= new CustomerSaleQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomerSaleQuery item = value as CustomerSaleQuery;
            if (item != null)
            {
                // Removing the handler first keeps one subscription per item even if the item was
                // already attached. Removing a handler that is not attached does nothing.
                item.Changed -= new CustomerSaleQuery.ChangedHandler(Item_Changed);
                item.Changed += new CustomerSaleQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomerSaleQuery src, CustomerSaleQuery.EventFlag flag)
        {
            switch (flag)
            {
                case CustomerSaleQuery.EventFlag.BeginEdit:
                    break;
                case CustomerSaleQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit on the pending newItem drops it from the list. The field is
                // cleared first, and the removal then detaches the item through OnRemoveComplete.
                case CustomerSaleQuery.EventFlag.CancelEdit:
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
            CustomerSaleQuery item = value as CustomerSaleQuery;
            if (item != null)
                item.Changed -= new CustomerSaleQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            CustomerSaleQuery oldItem = oldValue as CustomerSaleQuery;
            CustomerSaleQuery newItem = newValue as CustomerSaleQuery;
            if (oldItem != null)
                oldItem.Changed -= new CustomerSaleQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomerSaleQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomerSaleQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

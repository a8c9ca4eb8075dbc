/*
 * Maintains a list of RetailCashStatQuery objects and listens to each member's Changed event for
 * as long as that member is in the list. The insert, set and remove hooks keep that subscription
 * in step with membership. They report each change through IsModified and a ListChanged event
 * carrying the index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailCashStatQueryList")]
    public class RetailCashStatQueryList : AbstractList<RetailCashStatQuery>
    {

        public RetailCashStatQueryList()
        {
        }

        /// <summary>
        /// Leaves IsModified and ListChanged alone; only the handlers are detached.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailCashStatQuery item in this.List)
                if (item != null)
                    item.Changed -= new RetailCashStatQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailCashStatQuery item = value as RetailCashStatQuery;
            if (item != null)
            {
                // Subscribing twice would run Item_Changed twice per event, so any existing
                // subscription is dropped first.
                item.Changed -= new RetailCashStatQuery.ChangedHandler(Item_Changed);
                item.Changed += new RetailCashStatQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailCashStatQuery src, RetailCashStatQuery.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashStatQuery.EventFlag.BeginEdit:
                    break;
                case RetailCashStatQuery.EventFlag.EndEdit:
                    // When src is the item held in newItem, EndEdit clears that reference and
                    // keeps src in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailCashStatQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // CancelEdit on that same item clears newItem and then removes the item
                        // from the list; other items stay in place on CancelEdit.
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
            RetailCashStatQuery item = value as RetailCashStatQuery;
            if (item != null)
                item.Changed -= new RetailCashStatQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same object at the same index needs no resubscription and no event.
            if (oldValue == newValue)
                return;

            RetailCashStatQuery oldItem = oldValue as RetailCashStatQuery;
            // This local newItem shadows the field of the same name used in Item_Changed, so
            // assignments here do not touch that field.
            RetailCashStatQuery newItem = newValue as RetailCashStatQuery;
            if (oldItem != null)
                oldItem.Changed -= new RetailCashStatQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailCashStatQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailCashStatQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

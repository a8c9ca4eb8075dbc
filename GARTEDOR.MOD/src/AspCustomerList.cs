/*
 * Maintains a list of AspCustomer items and listens to each item's Changed event. Adding, removing
 * or replacing an entry marks the list modified and raises ListChanged with ItemAdded, ItemDeleted
 * or ItemChanged at that index. Field changes reported by an item are forwarded through
 * OnItemChange. Edit-cycle flags only update or clear the inherited newItem reference.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspCustomerList")]
    public class AspCustomerList : AbstractList<AspCustomer>
    {

        public AspCustomerList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes every non-null item; IsModified and ListChanged are left alone on
            // clear.
            foreach (AspCustomer item in this.List)
                if (item != null)
                    item.Changed -= new AspCustomer.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspCustomer item = value as AspCustomer;
            if (item != null)
            {
                // Detach-then-attach keeps one handler per item even when an already attached item
                // is inserted again. Unsubscribing a handler that isn't attached is harmless.
                item.Changed -= new AspCustomer.ChangedHandler(Item_Changed);
                item.Changed += new AspCustomer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspCustomer src, AspCustomer.EventFlag flag)
        {
            switch (flag)
            {
                case AspCustomer.EventFlag.BeginEdit:
                    break;
                case AspCustomer.EventFlag.EndEdit:
                    // EndEdit on the pending newItem commits it by clearing the reference, and the
                    // item remains in List.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspCustomer.EventFlag.CancelEdit:
                    // CancelEdit on the pending newItem discards it from List as well as clearing
                    // the reference. Cancels on other items are ignored.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every field flag marks the list modified before the change is passed on.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspCustomer item = value as AspCustomer;
            if (item != null)
                item.Changed -= new AspCustomer.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the identical reference skips all bookkeeping and raises no event.
            if (oldValue == newValue)
                return;

            AspCustomer oldItem = oldValue as AspCustomer;
            // Shadows the inherited newItem field; only the local is used here.
            AspCustomer newItem = newValue as AspCustomer;
            if (oldItem != null)
                oldItem.Changed -= new AspCustomer.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspCustomer.ChangedHandler(Item_Changed);
                newItem.Changed += new AspCustomer.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

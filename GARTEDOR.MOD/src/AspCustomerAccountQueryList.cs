/*
 * Keeps a typed list of AspCustomerAccountQuery items subscribed to their Changed events, so that
 * inserts, removals, replacements and field edits on an item all set IsModified and are reported
 * through ListChanged or OnItemChange. Each insert or replace attaches Item_Changed once, and each
 * remove, replace or clear detaches it. Item_Changed turns an item's edit-cycle flags into
 * bookkeeping on the inherited newItem reference, and turns its field flags into modification
 * notices.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspCustomerAccountQueryList")]
    public class AspCustomerAccountQueryList : AbstractList<AspCustomerAccountQuery>
    {

        public AspCustomerAccountQueryList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers from non-null items; unlike the other hooks it neither sets
            // IsModified nor raises ListChanged.
            foreach (AspCustomerAccountQuery item in this.List)
                if (item != null)
                    item.Changed -= new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspCustomerAccountQuery item = value as AspCustomerAccountQuery;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the item was
                // already attached. Removing a handler that isn't attached does nothing, and a new
                // delegate for the same method and target compares equal to the earlier one.
                item.Changed -= new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
                item.Changed += new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspCustomerAccountQuery src, AspCustomerAccountQuery.EventFlag flag)
        {
            switch (flag)
            {
                case AspCustomerAccountQuery.EventFlag.BeginEdit:
                    break;
                case AspCustomerAccountQuery.EventFlag.EndEdit:
                    // An item that finishes its edit stops being the pending newItem but stays in
                    // the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspCustomerAccountQuery.EventFlag.CancelEdit:
                    // A cancelled edit on the pending newItem clears that reference and takes the
                    // item back out of List. A cancel on any other item changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit-cycle ones counts as a field change on
                    // src.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspCustomerAccountQuery item = value as AspCustomerAccountQuery;
            if (item != null)
                item.Changed -= new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again does nothing: there is no resubscribe, IsModified
            // stays as it is, and no event is raised.
            if (oldValue == newValue)
                return;

            AspCustomerAccountQuery oldItem = oldValue as AspCustomerAccountQuery;
            // This local hides the inherited newItem field, so replacing an item never clears or
            // sets that field.
            AspCustomerAccountQuery newItem = newValue as AspCustomerAccountQuery;
            if (oldItem != null)
                oldItem.Changed -= new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new AspCustomerAccountQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Collects Supplier objects and tracks changes through each element's Changed event, in the same
 * way as the other lists in this namespace. Two extra constructors fill the list from an existing
 * sequence. Elements are subscribed to Item_Changed while they are held, and unsubscribed on
 * removal, replacement or clear. Each structural change sets IsModified and raises ListChanged
 * with the affected index, and item field changes are forwarded to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierList")]
    public class SupplierList : AbstractList<Supplier>
    {

        public SupplierList()
        {
        }

        /// <summary>
        /// Fills the list through the inherited AddRange, starting from the list's empty state.
        /// </summary>
        public SupplierList(System.Collections.Generic.IEnumerable<Supplier> list)
        {
            AddRange(list);
        }

        public SupplierList(System.Collections.IList list)
        {
            // The explicit Supplier type in foreach casts each element. A non-Supplier element
            // throws InvalidCastException, and the elements before it have already been added.
            // Null elements pass the cast and are added as null.
            foreach (Supplier item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (Supplier item in this.List)
                if (item != null)
                    item.Changed -= new Supplier.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Supplier item = value as Supplier;
            if (item != null)
            {
                // Detaching before attaching means one handler per instance, even if the same
                // Supplier is added twice.
                item.Changed -= new Supplier.ChangedHandler(Item_Changed);
                item.Changed += new Supplier.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Supplier src, Supplier.EventFlag flag)
        {
            switch (flag)
            {
                case Supplier.EventFlag.BeginEdit:
                    break;
                case Supplier.EventFlag.EndEdit:
                    // EndEdit on the pending newItem only forgets it, which keeps the added
                    // Supplier in the list. Other items' EndEdit notifications change nothing
                    // here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Supplier.EventFlag.CancelEdit:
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
            Supplier item = value as Supplier;
            if (item != null)
                item.Changed -= new Supplier.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            Supplier oldItem = oldValue as Supplier;
            Supplier newItem = newValue as Supplier;
            // The old element is detached before the new one is attached. The local newItem here
            // is the incoming Supplier, not the inherited pending item.
            if (oldItem != null)
                oldItem.Changed -= new Supplier.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Supplier.ChangedHandler(Item_Changed);
                newItem.Changed += new Supplier.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a list of SupplierAccountQuery2 items wired to their Changed events, so that edits inside
 * any element mark the list as modified and reach the base list's item-change handling. The insert
 * and set hooks attach Item_Changed to each incoming item, and the remove, set and clear hooks
 * detach it from outgoing ones, so an item is subscribed only while the list holds it. Every
 * structural change also sets IsModified and raises a ListChangedEventArgs with the matching
 * ListChangedType and the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierAccountQuery2List")]
    public class SupplierAccountQuery2List : AbstractList<SupplierAccountQuery2>
    {

        public SupplierAccountQuery2List()
        {
        }

        protected override void OnClear()
        {
            // Walks the items still held in List and detaches the handler from each one, skipping
            // null slots, so cleared items stop calling back into this list.
            foreach (SupplierAccountQuery2 item in this.List)
                if (item != null)
                    item.Changed -= new SupplierAccountQuery2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierAccountQuery2 item = value as SupplierAccountQuery2;
            if (item != null)
            {
                // The handler is removed before it is added, so exactly one subscription exists
                // even if this instance was already attached. One edit of the item therefore never
                // runs Item_Changed twice.
                item.Changed -= new SupplierAccountQuery2.ChangedHandler(Item_Changed);
                item.Changed += new SupplierAccountQuery2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Sorts an item's notifications by flag. BeginEdit is ignored. EndEdit clears the
        /// inherited newItem when src is that pending item, which keeps it in the list. CancelEdit
        /// on the pending item clears newItem and takes src out of List again. Any other flag
        /// counts as a data change.
        /// </summary>
        void Item_Changed(SupplierAccountQuery2 src, SupplierAccountQuery2.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierAccountQuery2.EventFlag.BeginEdit:
                    break;
                case SupplierAccountQuery2.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierAccountQuery2.EventFlag.CancelEdit:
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
            SupplierAccountQuery2 item = value as SupplierAccountQuery2;
            if (item != null)
                item.Changed -= new SupplierAccountQuery2.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: storing the same instance back into its own slot
            // does nothing and raises no ItemChanged.
            if (oldValue == newValue)
                return;

            SupplierAccountQuery2 oldItem = oldValue as SupplierAccountQuery2;
            SupplierAccountQuery2 newItem = newValue as SupplierAccountQuery2;
            if (oldItem != null)
                oldItem.Changed -= new SupplierAccountQuery2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierAccountQuery2.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierAccountQuery2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

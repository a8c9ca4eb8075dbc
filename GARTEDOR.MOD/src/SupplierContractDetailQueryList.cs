/*
 * Maintains a list of SupplierContractDetailQuery items and mirrors their edit notifications into
 * the list's own state. Adding or setting an element subscribes Item_Changed to its Changed event,
 * and removing, replacing or clearing it unsubscribes. Each add, delete or replace sets IsModified
 * and raises ListChanged with the index. Item_Changed also uses the inherited newItem to tell a
 * freshly added row from existing ones: ending that row's edit keeps it, and cancelling its edit
 * removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierContractDetailQueryList")]
    public class SupplierContractDetailQueryList : AbstractList<SupplierContractDetailQuery>
    {

        public SupplierContractDetailQueryList()
        {
        }

        protected override void OnClear()
        {
            // Before the list empties, every non-null element loses its subscription, so it holds
            // no reference back to this list.
            foreach (SupplierContractDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierContractDetailQuery item = value as SupplierContractDetailQuery;
            if (item != null)
            {
                // Removing and then re-adding the same delegate leaves one subscription whether or
                // not the item was already subscribed.
                item.Changed -= new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierContractDetailQuery src, SupplierContractDetailQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierContractDetailQuery.EventFlag.BeginEdit:
                    break;
                case SupplierContractDetailQuery.EventFlag.EndEdit:
                    // ReferenceEquals is used so that the match is always by instance: only the
                    // pending new row itself is released from its pending state, never another
                    // equal-looking item.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierContractDetailQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the pending row takes it out of List again, so
                        // the cancelled addition does not stay in the list.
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
            SupplierContractDetailQuery item = value as SupplierContractDetailQuery;
            if (item != null)
                item.Changed -= new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            SupplierContractDetailQuery oldItem = oldValue as SupplierContractDetailQuery;
            // This local newItem hides the inherited newItem that Item_Changed reads. Here it is
            // only the element being placed at index, and the pending-row state is left untouched.
            SupplierContractDetailQuery newItem = newValue as SupplierContractDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierContractDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

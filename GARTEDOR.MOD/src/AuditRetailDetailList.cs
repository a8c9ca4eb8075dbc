/*
 * Keeps a list of AuditRetailDetail items wired to each item's Changed event, so the list's
 * IsModified flag and its ListChanged notifications track both changes to the collection and
 * changes inside an item. The insert, set and remove hooks attach or detach Item_Changed and raise
 * ItemAdded, ItemChanged or ItemDeleted at the affected index, while OnClear only detaches.
 * Item_Changed works with the inherited newItem member: EndEdit from that item confirms it, and
 * CancelEdit takes it out of the list again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditRetailDetailList")]
    public class AuditRetailDetailList : AbstractList<AuditRetailDetail>
    {

        public AuditRetailDetailList()
        {
        }

        protected override void OnClear()
        {
            // Runs before the entries are cleared, so every subscription is dropped while the
            // items can still be reached; null entries are skipped.
            foreach (AuditRetailDetail item in this.List)
                if (item != null)
                    item.Changed -= new AuditRetailDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditRetailDetail item = value as AuditRetailDetail;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the item was
                // already attached, so one item event never reaches Item_Changed twice.
                item.Changed -= new AuditRetailDetail.ChangedHandler(Item_Changed);
                item.Changed += new AuditRetailDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditRetailDetail src, AuditRetailDetail.EventFlag flag)
        {
            switch (flag)
            {
                case AuditRetailDetail.EventFlag.BeginEdit:
                    break;
                case AuditRetailDetail.EventFlag.EndEdit:
                    // Only the item currently held in newItem is affected; EndEdit from any other
                    // item changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditRetailDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before List.Remove, and the removal then runs
                        // OnRemoveComplete, which detaches the handler and raises ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags counts as a data change inside the
                    // item and marks the whole list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditRetailDetail item = value as AuditRetailDetail;
            if (item != null)
                item.Changed -= new AuditRetailDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back into a slot leaves subscriptions, IsModified and
            // notifications untouched.
            if (oldValue == newValue)
                return;

            AuditRetailDetail oldItem = oldValue as AuditRetailDetail;
            // This local hides the list's newItem member, so replacing an entry never changes
            // which item is pending as new.
            AuditRetailDetail newItem = newValue as AuditRetailDetail;
            if (oldItem != null)
                oldItem.Changed -= new AuditRetailDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditRetailDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditRetailDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

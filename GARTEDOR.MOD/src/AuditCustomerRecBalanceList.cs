/*
 * Holds AuditCustomerRecBalance items and subscribes to each one's Changed event so item edits
 * flow up to the list. Every insert, replace and remove adjusts that subscription, sets IsModified
 * and raises a ListChanged notice of the matching kind. Item_Changed removes the pending new item
 * when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditCustomerRecBalanceList")]
    public class AuditCustomerRecBalanceList : AbstractList<AuditCustomerRecBalance>
    {

        public AuditCustomerRecBalanceList()
        {
        }

        /// <summary>
        /// Detaches Item_Changed from every item, and does nothing else here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditCustomerRecBalance item in this.List)
                if (item != null)
                    item.Changed -= new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// The unsubscribe-then-subscribe pair guarantees a single handler per item. Equal
        /// delegates built from Item_Changed on this list cancel each other.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            AuditCustomerRecBalance item = value as AuditCustomerRecBalance;
            if (item != null)
            {
                item.Changed -= new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
                item.Changed += new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Compares src with the inherited newItem field. EndEdit on that item ends its tracking.
        /// CancelEdit clears the field and removes the item from List, so a new row whose edit was
        /// cancelled disappears. Any other flag marks the list modified and forwards the item to
        /// OnItemChange.
        /// </summary>
        void Item_Changed(AuditCustomerRecBalance src, AuditCustomerRecBalance.EventFlag flag)
        {
            switch (flag)
            {
                case AuditCustomerRecBalance.EventFlag.BeginEdit:
                    break;
                case AuditCustomerRecBalance.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditCustomerRecBalance.EventFlag.CancelEdit:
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

        /// <summary>
        /// Detaches the removed item so it can no longer raise Item_Changed on this list.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            AuditCustomerRecBalance item = value as AuditCustomerRecBalance;
            if (item != null)
                item.Changed -= new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// oldValue == newValue is a reference test: re-storing the same item skips all work. The
        /// local newItem shadows the inherited field.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            AuditCustomerRecBalance oldItem = oldValue as AuditCustomerRecBalance;
            AuditCustomerRecBalance newItem = newValue as AuditCustomerRecBalance;
            if (oldItem != null)
                oldItem.Changed -= new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditCustomerRecBalance.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

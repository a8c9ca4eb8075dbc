/*
 * Keeps a list of K3VoucherTAudit items wired to their Changed events, so that an edit inside an
 * item, or an item being inserted, removed or replaced, sets IsModified and sends out a
 * notification. The handler is attached whenever an item enters the list and detached whenever it
 * leaves, which covers insert, set, remove and clear. The edit flags of the pending newItem decide
 * whether it stays: EndEdit keeps it, CancelEdit removes it, and BeginEdit is ignored.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTAuditList")]
    public class K3VoucherTAuditList : AbstractList<K3VoucherTAudit>
    {

        public K3VoucherTAuditList()
        {
        }

        /// <summary>
        /// Releases every item's handler before the clear; IsModified and ListChanged are left to
        /// other code.
        /// </summary>
        protected override void OnClear()
        {
            foreach (K3VoucherTAudit item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherTAudit.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherTAudit item = value as K3VoucherTAudit;
            if (item != null)
            {
                // Removing before adding keeps the subscription count at one if the same item is
                // attached again.
                item.Changed -= new K3VoucherTAudit.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherTAudit.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // ItemAdded reports the insertion index.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3VoucherTAudit src, K3VoucherTAudit.EventFlag flag)
        {
            switch (flag)
            {
                // Beginning an edit is not a change, so it is ignored.
                case K3VoucherTAudit.EventFlag.BeginEdit:
                    break;
                case K3VoucherTAudit.EventFlag.EndEdit:
                    // The check is by reference, and only the pending item itself stops being
                    // pending when its edit ends.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherTAudit.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing the cancelled pending item triggers OnRemoveComplete, which
                        // detaches the handler and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // A field changed inside a member, so the whole list is marked modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherTAudit item = value as K3VoucherTAudit;
            if (item != null)
                item.Changed -= new K3VoucherTAudit.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Returns early when the identical object is assigned back, so no resubscription or
            // ItemChanged takes place.
            if (oldValue == newValue)
                return;

            K3VoucherTAudit oldItem = oldValue as K3VoucherTAudit;
            K3VoucherTAudit newItem = newValue as K3VoucherTAudit;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherTAudit.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // Ensures the replacement carries one handler from this list, while the replaced
                // item's handler was removed above.
                newItem.Changed -= new K3VoucherTAudit.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherTAudit.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

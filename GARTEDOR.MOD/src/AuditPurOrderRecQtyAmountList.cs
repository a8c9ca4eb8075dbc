/*
 * Holds AuditPurOrderRecQtyAmount items and hooks the list's Item_Changed onto each item's Changed
 * event, so item-level edits reach the list. Insert, set and remove keep those hooks in step, set
 * IsModified and raise ItemAdded, ItemChanged or ItemDeleted. A cancelled edit on the pending new
 * item removes it again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditPurOrderRecQtyAmountList")]
    public class AuditPurOrderRecQtyAmountList : AbstractList<AuditPurOrderRecQtyAmount>
    {

        public AuditPurOrderRecQtyAmountList()
        {
        }

        /// <summary>
        /// Unhooks every item so items leaving through a clear stop calling into this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditPurOrderRecQtyAmount item in this.List)
                if (item != null)
                    item.Changed -= new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Detaching first makes the attach idempotent. Inserting an item that already has the
        /// handler still leaves just one subscription.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            AuditPurOrderRecQtyAmount item = value as AuditPurOrderRecQtyAmount;
            if (item != null)
            {
                item.Changed -= new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
                item.Changed += new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Tests src against the inherited newItem field by reference. EndEdit on it stops tracking
        /// it. CancelEdit clears the field, then removes the item from List, so an abandoned new
        /// row is dropped. Flags beyond the edit ones mark the list modified and call OnItemChange.
        /// </summary>
        void Item_Changed(AuditPurOrderRecQtyAmount src, AuditPurOrderRecQtyAmount.EventFlag flag)
        {
            switch (flag)
            {
                case AuditPurOrderRecQtyAmount.EventFlag.BeginEdit:
                    break;
                case AuditPurOrderRecQtyAmount.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditPurOrderRecQtyAmount.EventFlag.CancelEdit:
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
        /// Unhooks the removed item before reporting ItemDeleted at its old index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            AuditPurOrderRecQtyAmount item = value as AuditPurOrderRecQtyAmount;
            if (item != null)
                item.Changed -= new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// The object == test is by reference, so assigning an item to its own slot returns early.
        /// The local newItem hides the inherited field of the same name.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            AuditPurOrderRecQtyAmount oldItem = oldValue as AuditPurOrderRecQtyAmount;
            AuditPurOrderRecQtyAmount newItem = newValue as AuditPurOrderRecQtyAmount;
            if (oldItem != null)
                oldItem.Changed -= new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditPurOrderRecQtyAmount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

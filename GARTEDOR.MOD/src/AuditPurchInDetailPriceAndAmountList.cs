/*
 * Holds AuditPurchInDetailPriceAndAmount items and subscribes to each item's Changed event so that
 * item changes propagate to the list. Inserting, replacing and removing entries update those
 * subscriptions, set IsModified and raise ListChanged of the fitting type. Item_Changed pulls the
 * pending new item back out when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditPurchInDetailPriceAndAmountList")]
    public class AuditPurchInDetailPriceAndAmountList : AbstractList<AuditPurchInDetailPriceAndAmount>
    {

        public AuditPurchInDetailPriceAndAmountList()
        {
        }

        /// <summary>
        /// Removes this list's handler from every item, so cleared items no longer call back.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditPurchInDetailPriceAndAmount item in this.List)
                if (item != null)
                    item.Changed -= new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// The -= before += keeps a single subscription even for an item that was already attached.
        /// The two ChangedHandler instances for Item_Changed on this list compare equal.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            AuditPurchInDetailPriceAndAmount item = value as AuditPurchInDetailPriceAndAmount;
            if (item != null)
            {
                item.Changed -= new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
                item.Changed += new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// src is compared by reference with the inherited newItem field. EndEdit on the pending
        /// item only stops tracking it. CancelEdit on it clears the field and then removes the item
        /// from List, so a new row whose edit was abandoned is discarded. Any other flag marks the
        /// list modified and forwards to OnItemChange.
        /// </summary>
        void Item_Changed(AuditPurchInDetailPriceAndAmount src, AuditPurchInDetailPriceAndAmount.EventFlag flag)
        {
            switch (flag)
            {
                case AuditPurchInDetailPriceAndAmount.EventFlag.BeginEdit:
                    break;
                case AuditPurchInDetailPriceAndAmount.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditPurchInDetailPriceAndAmount.EventFlag.CancelEdit:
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
        /// Detaches the removed item before ItemDeleted is raised for its former index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            AuditPurchInDetailPriceAndAmount item = value as AuditPurchInDetailPriceAndAmount;
            if (item != null)
                item.Changed -= new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// oldValue == newValue is a reference test, so re-assigning the same item to its slot
        /// raises nothing. The local newItem hides the inherited field, so the pending item is left
        /// alone.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            AuditPurchInDetailPriceAndAmount oldItem = oldValue as AuditPurchInDetailPriceAndAmount;
            AuditPurchInDetailPriceAndAmount newItem = newValue as AuditPurchInDetailPriceAndAmount;
            if (oldItem != null)
                oldItem.Changed -= new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditPurchInDetailPriceAndAmount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

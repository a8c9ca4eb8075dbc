/*
 * Ties each audit row's Changed event to the row's membership in this list. Inserts and
 * replacements attach Item_Changed, while removals, replacements and clears detach it. Each
 * insert, removal and replacement raises ListChanged for bound grids with the affected index. A
 * member's field changes reach OnItemChange, and its edit-lifecycle flags decide whether a pending
 * newItem is kept or dropped.
 */
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// Raises ListChanged and tracks item subscriptions, but never sets IsModified and offers no
    /// verification.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.AuditSaleOrderDelivQtyAmountList")]
    public class AuditSaleOrderDelivQtyAmountList : AbstractList<AuditSaleOrderDelivQtyAmount>
    {
        protected override void OnClear()
        {
            // Only non-null entries are detached, because null entries never subscribed at insert.
            foreach (AuditSaleOrderDelivQtyAmount item in List)
            {
                if (item != null) item.Changed -= Item_Changed;
            }
        }
        protected override void OnInsertComplete(int index, object value)
        {
            AuditSaleOrderDelivQtyAmount src = value as AuditSaleOrderDelivQtyAmount;
            if (src != null)
            {
                src.Changed += Item_Changed;
            }
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }
        /// <summary>
        /// Edit-lifecycle handling matches the other lists. Field changes are forwarded to
        /// OnItemChange without marking anything modified.
        /// </summary>
        void Item_Changed(AuditSaleOrderDelivQtyAmount src, AuditSaleOrderDelivQtyAmount.EventFlag flag)
        {
            switch (flag)
            {
                case AuditSaleOrderDelivQtyAmount.EventFlag.BeginEdit:
                    break;
                case AuditSaleOrderDelivQtyAmount.EventFlag.EndEdit:
                    // Committing the pending row turns it into an ordinary member, so a later
                    // CancelEdit no longer removes it.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case AuditSaleOrderDelivQtyAmount.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The removal passes through OnRemoveComplete, which detaches the handler
                        // and raises ItemDeleted, so nothing more is needed here.
                        List.Remove(src);
                    }
                    break;
                default:
                    OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            AuditSaleOrderDelivQtyAmount src = value as AuditSaleOrderDelivQtyAmount;
            // Detaching here stops a removed row from calling into this list when its fields
            // change later.
            if (src != null) src.Changed -= Item_Changed;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so storing the same instance again raises nothing.
            if (oldValue != newValue)
            {
                AuditSaleOrderDelivQtyAmount oldSrc = oldValue as AuditSaleOrderDelivQtyAmount;
                AuditSaleOrderDelivQtyAmount newSrc = newValue as AuditSaleOrderDelivQtyAmount;
                // The outgoing row is detached before the incoming one is attached, so only the
                // row now at this index reports to the list.
                if (oldSrc != null) oldSrc.Changed -= Item_Changed;
                if (newSrc != null) newSrc.Changed += Item_Changed;
                OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}

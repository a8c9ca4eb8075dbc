/*
 * Keeps every SalePerCustomerTransaction in the list subscribed to its Changed event and raises
 * list-change notifications when items are inserted, removed or replaced. Item events are routed
 * through Item_Changed. When the item held in newItem ends its edit, it is released from newItem,
 * and when it cancels its edit, it is taken out of the list. Other flags go to the base
 * item-change handling.
 */
using System.Collections.Generic;
using System.ComponentModel;
using GARTEDOR;
using GARTEDOR.MOD;

namespace GARTEDOR.MOD
{
    [JavaClassAttribute("GARTEDOR.MOD.SalePerCustomerTransactionList")]
    public class SalePerCustomerTransactionList : AbstractList<SalePerCustomerTransaction>
    {
        public SalePerCustomerTransactionList()
        {
        }

        /// <summary>
        /// Detaches the handler from each non-null item. Unlike insert, remove and set, it raises
        /// no list-changed event here.
        /// </summary>
        protected override void OnClear()
        {
            foreach( SalePerCustomerTransaction item in this.List)
            {
                if (item != null) item.Changed -= new SalePerCustomerTransaction.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SalePerCustomerTransaction item = value as SalePerCustomerTransaction;
            if (item != null) item.Changed += new SalePerCustomerTransaction.ChangedHandler(this.Item_Changed);

            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SalePerCustomerTransaction src, SalePerCustomerTransaction.EventFlag flag)
        {
            switch (flag)
            {
                case SalePerCustomerTransaction.EventFlag.BeginEdit:
                    break;

                case SalePerCustomerTransaction.EventFlag.EndEdit:
                    // After its edit ends, the item is no longer held in newItem, so a later
                    // cancel leaves it in the list.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;

                case SalePerCustomerTransaction.EventFlag.CancelEdit:
                    // Only a cancelled edit of the item held in newItem removes it. newItem is
                    // cleared before the removal, and cancels from other items are ignored.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;

                default:
                    // Any flag other than begin, end or cancel edit is passed on to the base list.
                    base.OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SalePerCustomerTransaction item = value as SalePerCustomerTransaction;
            if (item != null) item.Changed -= new SalePerCustomerTransaction.ChangedHandler(Item_Changed);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The objects are compared by reference, so setting the same item again skips the
            // unsubscribe, resubscribe and ItemChanged event.
            if (oldValue == newValue) return;

            SalePerCustomerTransaction itemOld = oldValue as SalePerCustomerTransaction;
            SalePerCustomerTransaction itemNew = newValue as SalePerCustomerTransaction;
            if (itemOld != null) itemOld.Changed -= new SalePerCustomerTransaction.ChangedHandler(Item_Changed);
            if (itemNew != null) itemNew.Changed += new SalePerCustomerTransaction.ChangedHandler(Item_Changed);

            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

    }
}

/*
 * Keeps a list of AspPaymentBuy records subscribed to their Changed events while they are
 * elements. Field changes from a record set IsModified and go to OnItemChange. Adding, removing or
 * replacing an element sets IsModified and raises ListChanged with the kind of change and its
 * index. EndEdit and CancelEdit from the pending item held in newItem settle it: a commit stops it
 * being pending, a cancel also removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPaymentBuyList")]
    public class AspPaymentBuyList : AbstractList<AspPaymentBuy>
    {

        public AspPaymentBuyList()
        {
        }

        /// <summary>
        /// Unsubscribes from every element but leaves IsModified and ListChanged alone.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspPaymentBuy item in this.List)
                if (item != null)
                    item.Changed -= new AspPaymentBuy.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspPaymentBuy item = value as AspPaymentBuy;
            if (item != null)
            {
                // The -= before += guarantees a single subscription for the inserted record.
                item.Changed -= new AspPaymentBuy.ChangedHandler(Item_Changed);
                item.Changed += new AspPaymentBuy.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// AspPaymentBuy raises EndEdit and CancelEdit only when an edit was open, so these cases
        /// never fire for an idle record.
        /// </summary>
        void Item_Changed(AspPaymentBuy src, AspPaymentBuy.EventFlag flag)
        {
            switch (flag)
            {
                case AspPaymentBuy.EventFlag.BeginEdit:
                    break;
                case AspPaymentBuy.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspPaymentBuy.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // A cancelled pending record is forgotten, then removed, undoing its
                        // addition.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // FldBillId and FldVersion end up here, each marking the list changed.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspPaymentBuy item = value as AspPaymentBuy;
            // Unsubscribes so the removed record no longer affects this list.
            if (item != null)
                item.Changed -= new AspPaymentBuy.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance at the same index: nothing to do, no event.
            if (oldValue == newValue)
                return;

            AspPaymentBuy oldItem = oldValue as AspPaymentBuy;
            // Refers to the incoming element only; the pending-item member keeps its value.
            AspPaymentBuy newItem = newValue as AspPaymentBuy;
            if (oldItem != null)
                oldItem.Changed -= new AspPaymentBuy.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspPaymentBuy.ChangedHandler(Item_Changed);
                newItem.Changed += new AspPaymentBuy.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps Payment items wired to this list for exactly as long as they are in it: each item's
 * Changed event is hooked when the item is inserted or set into a slot, and unhooked when it is
 * removed, replaced or cleared. Every insert, removal and replacement marks the list modified and
 * raises a list-changed notification carrying the index. Field changes on an item are passed on
 * through OnItemChange. The item held in newItem stays in the list when its edit ends and is taken
 * out when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PaymentList")]
    public class PaymentList : AbstractList<Payment>
    {

        public PaymentList()
        {
        }

        /// <summary>
        /// Detaches the handler from every current item before the list empties, so cleared items
        /// no longer call back into this list. Null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Payment item in this.List)
                if (item != null)
                    item.Changed -= new Payment.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Payment item = value as Payment;
            if (item != null)
            {
                // Removing first keeps the subscription to one handler. Removing a delegate that
                // is not attached does nothing, and a new delegate for the same method on the same
                // list matches an attached one, so a re-inserted item is not hooked twice.
                item.Changed -= new Payment.ChangedHandler(Item_Changed);
                item.Changed += new Payment.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Payment src, Payment.EventFlag flag)
        {
            // Edit flags get their own cases. Any other flag is treated as a field change on the
            // item.
            switch (flag)
            {
                case Payment.EventFlag.BeginEdit:
                    break;
                case Payment.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Payment.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of the item held in newItem discards it, so an entry
                        // that was started but never committed does not stay in the list.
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
            Payment item = value as Payment;
            if (item != null)
                item.Changed -= new Payment.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison. Assigning the same instance back to its slot does no
            // re-wiring and raises no notification.
            if (oldValue == newValue)
                return;

            Payment oldItem = oldValue as Payment;
            // This local hides the inherited newItem field until the end of the method.
            Payment newItem = newValue as Payment;
            if (oldItem != null)
                oldItem.Changed -= new Payment.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Payment.ChangedHandler(Item_Changed);
                newItem.Changed += new Payment.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

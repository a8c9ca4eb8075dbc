/*
 * Keeps PaymentType items subscribed to their Changed event while they are in this list, and
 * unsubscribed once they leave it by removal, replacement or clearing. Every insert, removal and
 * replacement sets IsModified and raises a list-changed notification with the affected index. A
 * field change on an item marks the list modified and goes to OnItemChange. The item held in
 * newItem is kept when its edit ends and removed when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PaymentTypeList")]
    public class PaymentTypeList : AbstractList<PaymentType>
    {

        public PaymentTypeList()
        {
        }

        /// <summary>
        /// Unhooks every item before the list is emptied, so items taken out by a clear cannot call
        /// back here. Null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PaymentType item in this.List)
                if (item != null)
                    item.Changed -= new PaymentType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PaymentType item = value as PaymentType;
            if (item != null)
            {
                // Unhook then hook. An item that is already subscribed ends up with one handler,
                // not two, because a fresh delegate for the same method and target matches the
                // attached one.
                item.Changed -= new PaymentType.ChangedHandler(Item_Changed);
                item.Changed += new PaymentType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PaymentType src, PaymentType.EventFlag flag)
        {
            switch (flag)
            {
                case PaymentType.EventFlag.BeginEdit:
                    break;
                case PaymentType.EventFlag.EndEdit:
                    // A completed edit of the item in newItem ends the tracking, and the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PaymentType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of the item in newItem takes it back out of the list,
                        // so an uncommitted entry does not remain.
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
            PaymentType item = value as PaymentType;
            if (item != null)
                item.Changed -= new PaymentType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance in the same slot: nothing to re-wire and nothing to announce.
            if (oldValue == newValue)
                return;

            PaymentType oldItem = oldValue as PaymentType;
            // This local hides the inherited newItem field within this method.
            PaymentType newItem = newValue as PaymentType;
            if (oldItem != null)
                oldItem.Changed -= new PaymentType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PaymentType.ChangedHandler(Item_Changed);
                newItem.Changed += new PaymentType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

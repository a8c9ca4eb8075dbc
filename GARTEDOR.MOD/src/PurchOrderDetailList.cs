/*
 * Holds PurchOrderDetail items and forwards their changes into list-level notifications. Insert,
 * set and remove hooks subscribe or unsubscribe Item_Changed on each item, set IsModified and
 * raise the matching ListChanged event with the index. Item_Changed turns field changes into
 * IsModified plus OnItemChange. For the item held in newItem, an EndEdit clears newItem and a
 * CancelEdit removes the item from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchOrderDetailList")]
    public class PurchOrderDetailList : AbstractList<PurchOrderDetail>
    {

        public PurchOrderDetailList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes every item before the list empties, so cleared items no longer call
            // back into this list.
            foreach (PurchOrderDetail item in this.List)
                if (item != null)
                    item.Changed -= new PurchOrderDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurchOrderDetail item = value as PurchOrderDetail;
            if (item != null)
            {
                // Removing before adding means an item that is already subscribed ends up with
                // exactly one handler rather than two.
                item.Changed -= new PurchOrderDetail.ChangedHandler(Item_Changed);
                item.Changed += new PurchOrderDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurchOrderDetail src, PurchOrderDetail.EventFlag flag)
        {
            switch (flag)
            {
                case PurchOrderDetail.EventFlag.BeginEdit:
                    break;
                case PurchOrderDetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit on the item held in newItem removes that item from the list,
                // which in turn runs OnRemoveComplete and unsubscribes it.
                case PurchOrderDetail.EventFlag.CancelEdit:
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

        protected override void OnRemoveComplete(int index, object value)
        {
            PurchOrderDetail item = value as PurchOrderDetail;
            if (item != null)
                item.Changed -= new PurchOrderDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference put back at its index changes nothing, so no subscription change,
            // IsModified or ListChanged event occurs.
            if (oldValue == newValue)
                return;

            PurchOrderDetail oldItem = oldValue as PurchOrderDetail;
            // This local shadows the newItem member used in Item_Changed, so that member is not
            // read or changed in this method.
            PurchOrderDetail newItem = newValue as PurchOrderDetail;
            if (oldItem != null)
                oldItem.Changed -= new PurchOrderDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurchOrderDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new PurchOrderDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

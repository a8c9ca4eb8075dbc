/*
 * Typed list of RetailGsDetail items. It subscribes Item_Changed to an item's Changed event when
 * the item is inserted or set, and unsubscribes it on removal, replacement or Clear. Each of those
 * list operations sets IsModified and raises ItemAdded, ItemChanged or ItemDeleted at the index
 * involved. Field flags from a member also set IsModified and pass the item to OnItemChange.
 * EndEdit and CancelEdit act only on the item held in newItem, which is committed on EndEdit and
 * removed from the list on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailGsDetailList")]
    public class RetailGsDetailList : AbstractList<RetailGsDetail>
    {

        public RetailGsDetailList()
        {
        }

        protected override void OnClear()
        {
            // Each member must be detached here because Clear gives no per-item removal hook.
            foreach (RetailGsDetail item in this.List)
                if (item != null)
                    item.Changed -= new RetailGsDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailGsDetail item = value as RetailGsDetail;
            if (item != null)
            {
                // Detach then attach, so the handler is attached once per item however many times
                // this runs for it.
                item.Changed -= new RetailGsDetail.ChangedHandler(Item_Changed);
                item.Changed += new RetailGsDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailGsDetail src, RetailGsDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailGsDetail.EventFlag.BeginEdit:
                    break;
                case RetailGsDetail.EventFlag.EndEdit:
                    // Only the pending new entry is affected, and it is committed by dropping the
                    // newItem reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailGsDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Clearing newItem first keeps the cancelled entry from still counting as
                        // pending while List.Remove runs.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    // A RetailGsDetail field flag means the stored value actually changed, because
                    // its setters skip equal values.
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailGsDetail item = value as RetailGsDetail;
            if (item != null)
                item.Changed -= new RetailGsDetail.ChangedHandler(Item_Changed);
            // The ItemDeleted notification carries the index the item had before it was removed.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting the same reference again is ignored entirely.
            if (oldValue == newValue)
                return;

            RetailGsDetail oldItem = oldValue as RetailGsDetail;
            // This local is the element being stored at index; it shadows the list's pending
            // newItem.
            RetailGsDetail newItem = newValue as RetailGsDetail;
            if (oldItem != null)
                oldItem.Changed -= new RetailGsDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailGsDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailGsDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

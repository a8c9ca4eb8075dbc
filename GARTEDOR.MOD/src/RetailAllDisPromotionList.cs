/*
 * Keeps RetailAllDisPromotion items in a list and relays their changes. Item_Changed is attached
 * to each inserted or set item and detached on removal, replacement and clear. A field change on
 * an item marks the list modified and reaches OnItemChange. List edits mark the list modified and
 * call OnListChanged for the affected index. Cancelling the edit of the pending newItem takes it
 * back out of the list, while ending the edit keeps it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailAllDisPromotionList")]
    public class RetailAllDisPromotionList : AbstractList<RetailAllDisPromotion>
    {

        public RetailAllDisPromotionList()
        {
        }

        /// <summary>
        /// Runs before the items leave the list and only detaches handlers; it makes no
        /// OnListChanged call and does not set IsModified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailAllDisPromotion item in this.List)
                if (item != null)
                    item.Changed -= new RetailAllDisPromotion.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailAllDisPromotion item = value as RetailAllDisPromotion;
            if (item != null)
            {
                // Detaching and then attaching means an item never holds two copies of the
                // handler.
                item.Changed -= new RetailAllDisPromotion.ChangedHandler(Item_Changed);
                item.Changed += new RetailAllDisPromotion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailAllDisPromotion src, RetailAllDisPromotion.EventFlag flag)
        {
            switch (flag)
            {
                case RetailAllDisPromotion.EventFlag.BeginEdit:
                    break;
                case RetailAllDisPromotion.EventFlag.EndEdit:
                    // Ending the edit of the pending new item commits it: newItem becomes null and
                    // the item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailAllDisPromotion.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before Remove. Remove then runs OnRemoveComplete,
                        // which detaches the handler and reports ItemDeleted.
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
            RetailAllDisPromotion item = value as RetailAllDisPromotion;
            if (item != null)
                item.Changed -= new RetailAllDisPromotion.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same reference back does nothing.
            if (oldValue == newValue)
                return;

            RetailAllDisPromotion oldItem = oldValue as RetailAllDisPromotion;
            // This local hides the newItem field, so a replacement never changes the pending new
            // item.
            RetailAllDisPromotion newItem = newValue as RetailAllDisPromotion;
            if (oldItem != null)
                oldItem.Changed -= new RetailAllDisPromotion.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailAllDisPromotion.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailAllDisPromotion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

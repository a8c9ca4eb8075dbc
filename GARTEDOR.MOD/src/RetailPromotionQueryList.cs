/*
 * Tracks RetailPromotionQuery rows in a list and keeps each row subscribed to Changed only while
 * it is a member. The insert, set and remove hooks attach or detach Item_Changed, mark the list
 * modified and raise ListChanged with the index. Field changes on a row mark the list modified and
 * go to OnItemChange. The edit-lifecycle flags clear the inherited newItem reference, and a cancel
 * removes that row from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionQueryList")]
    public class RetailPromotionQueryList : AbstractList<RetailPromotionQuery>
    {

        public RetailPromotionQueryList()
        {
        }

        protected override void OnClear()
        {
            // Each row is detached before the list empties, with nulls skipped. No list
            // notification is raised from this hook.
            foreach (RetailPromotionQuery item in this.List)
                if (item != null)
                    item.Changed -= new RetailPromotionQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailPromotionQuery item = value as RetailPromotionQuery;
            if (item != null)
            {
                // Remove-then-add leaves exactly one subscription, even when the row was already
                // attached.
                item.Changed -= new RetailPromotionQuery.ChangedHandler(Item_Changed);
                item.Changed += new RetailPromotionQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailPromotionQuery src, RetailPromotionQuery.EventFlag flag)
        {
            switch (flag)
            {
                case RetailPromotionQuery.EventFlag.BeginEdit:
                    break;
                case RetailPromotionQuery.EventFlag.EndEdit:
                    // Ending the edit of the row held in newItem keeps it in the list and only
                    // clears the reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailPromotionQuery.EventFlag.CancelEdit:
                    // Cancelling the edit of the row held in newItem removes it from the list
                    // again. Other rows ignore a cancel here.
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
            RetailPromotionQuery item = value as RetailPromotionQuery;
            if (item != null)
                item.Changed -= new RetailPromotionQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance put back into its slot is ignored, with no notification.
            if (oldValue == newValue)
                return;

            RetailPromotionQuery oldItem = oldValue as RetailPromotionQuery;
            // This local shadows the inherited newItem inside this method only.
            RetailPromotionQuery newItem = newValue as RetailPromotionQuery;
            if (oldItem != null)
                oldItem.Changed -= new RetailPromotionQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailPromotionQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailPromotionQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

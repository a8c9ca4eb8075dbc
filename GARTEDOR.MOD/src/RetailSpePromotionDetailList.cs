/*
 * Keeps a list of RetailSpePromotionDetail items in step with their own Changed events and reports
 * edits as list changes. Every insert or replace subscribes Item_Changed to the item, and every
 * remove, replace or clear detaches it, so only current members report into the list. Item_Changed
 * turns field changes into IsModified and OnItemChange, and uses EndEdit and CancelEdit to settle
 * or drop the item held in newItem. Three method pairs check for duplicates on BrandId, GoodsId or
 * GoodsTypeId.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailSpePromotionDetailList")]
    public class RetailSpePromotionDetailList : AbstractList<RetailSpePromotionDetail>
    {

        public RetailSpePromotionDetailList()
        {
        }

        /// <summary>
        /// Runs the overload below and discards the matching item, for callers that only need the
        /// yes or no.
        /// </summary>
        public bool IsBrandIdDuplicate()
        {
            RetailSpePromotionDetail obj;
            return IsBrandIdDuplicate(out obj);
        }

        public bool IsBrandIdDuplicate(out RetailSpePromotionDetail obj)
        {
            // Each item's key is a one-element array holding BrandId alone, so only that field
            // decides what counts as a duplicate; the item that base.IsDuplicate reports comes
            // back through obj.
            return base.IsDuplicate(out obj, item => new object[] { item.BrandId });
        }

        public bool IsGoodsIdDuplicate()
        {
            RetailSpePromotionDetail obj;
            return IsGoodsIdDuplicate(out obj);
        }

        public bool IsGoodsIdDuplicate(out RetailSpePromotionDetail obj)
        {
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsId });
        }

        public bool IsGoodsTypeIdDuplicate()
        {
            RetailSpePromotionDetail obj;
            return IsGoodsTypeIdDuplicate(out obj);
        }

        public bool IsGoodsTypeIdDuplicate(out RetailSpePromotionDetail obj)
        {
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsTypeId });
        }

        /// <summary>
        /// Detaches from every non-null item so cleared items stop reporting into this list; unlike
        /// insert and remove, this sets no IsModified and raises no list event.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailSpePromotionDetail item in this.List)
                if (item != null)
                    item.Changed -= new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailSpePromotionDetail item = value as RetailSpePromotionDetail;
            if (item != null)
            {
                // Removing before adding keeps the handler attached at most once, even when the
                // item is already subscribed; removing a handler that was never attached does
                // nothing.
                item.Changed -= new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
                item.Changed += new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailSpePromotionDetail src, RetailSpePromotionDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailSpePromotionDetail.EventFlag.BeginEdit:
                    break;
                case RetailSpePromotionDetail.EventFlag.EndEdit:
                    // EndEdit on the item held in newItem commits it: the reference is dropped and
                    // the item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailSpePromotionDetail.EventFlag.CancelEdit:
                    // CancelEdit on that pending item takes it back out through this.List;
                    // cancelling an edit of any other item leaves the list unchanged.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every field flag ends up here, so a property change on any member marks the
                    // whole list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailSpePromotionDetail item = value as RetailSpePromotionDetail;
            if (item != null)
                item.Changed -= new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same reference back into a slot does nothing: there is no rebinding, no
            // IsModified and no ItemChanged.
            if (oldValue == newValue)
                return;

            RetailSpePromotionDetail oldItem = oldValue as RetailSpePromotionDetail;
            // This local is the incoming element, not the newItem field that Item_Changed compares
            // against.
            RetailSpePromotionDetail newItem = newValue as RetailSpePromotionDetail;
            if (oldItem != null)
                oldItem.Changed -= new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailSpePromotionDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

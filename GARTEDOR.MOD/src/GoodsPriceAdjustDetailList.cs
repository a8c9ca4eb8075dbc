/*
 * Keeps an ordered collection of GoodsPriceAdjustDetail items and relays their edits as list
 * changes. Each insert or replace subscribes Item_Changed to the item's Changed event, and each
 * remove, replace or clear unsubscribes it. Field changes and structural changes set IsModified
 * and raise a list notification. Edit events settle the item tracked in newItem: EndEdit keeps it,
 * and CancelEdit removes it from the list. Duplicate detection keys details by GoodsId.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceAdjustDetailList")]
    public class GoodsPriceAdjustDetailList : AbstractList<GoodsPriceAdjustDetail>
    {

        public GoodsPriceAdjustDetailList()
        {
        }

        /// <summary>
        /// Convenience overload for callers that need only the yes/no answer; the matching item is
        /// discarded.
        /// </summary>
        public bool IsGoodsIdDuplicate()
        {
            GoodsPriceAdjustDetail obj;
            return IsGoodsIdDuplicate(out obj);
        }

        public bool IsGoodsIdDuplicate(out GoodsPriceAdjustDetail obj)
        {
            // The key array holds GoodsId alone, so only that value decides whether two details
            // count as duplicates; obj receives whatever item IsDuplicate reports.
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsId });
        }

        protected override void OnClear()
        {
            // Detaches the handler from every current item so that cleared items stop reporting
            // into this list; nothing here sets IsModified or raises a list notification.
            foreach (GoodsPriceAdjustDetail item in this.List)
                if (item != null)
                    item.Changed -= new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsPriceAdjustDetail item = value as GoodsPriceAdjustDetail;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, even if the same item was
                // already attached.
                item.Changed -= new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
                item.Changed += new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Turns an item's own event into list state; BeginEdit needs no action because nothing is
        /// committed yet.
        /// </summary>
        void Item_Changed(GoodsPriceAdjustDetail src, GoodsPriceAdjustDetail.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsPriceAdjustDetail.EventFlag.BeginEdit:
                    break;
                case GoodsPriceAdjustDetail.EventFlag.EndEdit:
                    // A pending new item that finishes its edit is committed simply by no longer
                    // being tracked in newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsPriceAdjustDetail.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item takes it back out of the list;
                    // other items that cancel stay in place.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the list as modified and passes the item on to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // Unsubscribes the removed item so its later edits no longer reach this list.
            GoodsPriceAdjustDetail item = value as GoodsPriceAdjustDetail;
            if (item != null)
                item.Changed -= new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: storing the same instance at its own index leaves
            // subscriptions alone and raises no ItemChanged.
            if (oldValue == newValue)
                return;

            GoodsPriceAdjustDetail oldItem = oldValue as GoodsPriceAdjustDetail;
            // This local holds the incoming item; the newItem field used by Item_Changed is not
            // touched here.
            GoodsPriceAdjustDetail newItem = newValue as GoodsPriceAdjustDetail;
            if (oldItem != null)
                oldItem.Changed -= new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsPriceAdjustDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

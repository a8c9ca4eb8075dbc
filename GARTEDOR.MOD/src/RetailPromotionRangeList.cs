/*
 * Keeps a typed list of promotion ranges wired to its items. Every item inserted or set in is
 * subscribed to Item_Changed, and every item removed, replaced or cleared is unsubscribed. A field
 * change on an item marks the list modified and is passed on through OnItemChange. Insert, remove
 * and set each mark the list modified and raise ListChanged with the affected index. Edit events
 * let the pending newItem be kept on EndEdit or taken out again on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionRangeList")]
    public class RetailPromotionRangeList : AbstractList<RetailPromotionRange>
    {

        public RetailPromotionRangeList()
        {
        }

        /// <summary>
        /// Detaches the handler from each non-null item still in List. It neither sets IsModified
        /// nor raises ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailPromotionRange item in this.List)
                if (item != null)
                    item.Changed -= new RetailPromotionRange.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailPromotionRange item = value as RetailPromotionRange;
            if (item != null)
            {
                // Removing the handler before adding it leaves exactly one subscription, even when
                // an instance that is already subscribed is inserted again.
                item.Changed -= new RetailPromotionRange.ChangedHandler(Item_Changed);
                item.Changed += new RetailPromotionRange.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailPromotionRange src, RetailPromotionRange.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit leaves the list untouched.
                case RetailPromotionRange.EventFlag.BeginEdit:
                    break;
                case RetailPromotionRange.EventFlag.EndEdit:
                    // When the pending new item commits, newItem is cleared and the item stays in
                    // the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailPromotionRange.EventFlag.CancelEdit:
                    // When the pending new item is cancelled, newItem is cleared first and the
                    // item is then taken out of List.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag counts as a change to the list.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailPromotionRange item = value as RetailPromotionRange;
            if (item != null)
                item.Changed -= new RetailPromotionRange.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison. Storing the same instance again does nothing, but a distinct
            // value-equal instance is still rewired and reported as ItemChanged.
            if (oldValue == newValue)
                return;

            RetailPromotionRange oldItem = oldValue as RetailPromotionRange;
            // This local hides the newItem tested in Item_Changed, so this method never changes
            // that pending reference.
            RetailPromotionRange newItem = newValue as RetailPromotionRange;
            if (oldItem != null)
                oldItem.Changed -= new RetailPromotionRange.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailPromotionRange.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailPromotionRange.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}

/*
 * Keeps a typed list of VPubGoodsYear items, with this list's Item_Changed attached to every item
 * it holds. Inserts and replacements subscribe the new item and detach the old one. Removals and
 * clears unsubscribe. List edits set IsModified and raise ListChanged with the index. Item events
 * either settle the pending newItem inherited from the base list or, for the FldYears change, mark
 * the list modified and pass the item to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsYearList")]
    public class VPubGoodsYearList : AbstractList<VPubGoodsYear>
    {

        public VPubGoodsYearList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers from the current non-null items, so cleared items stop
            // notifying this list. Nothing here sets IsModified or raises ListChanged.
            foreach (VPubGoodsYear item in this.List)
                if (item != null)
                    item.Changed -= new VPubGoodsYear.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VPubGoodsYear item = value as VPubGoodsYear;
            if (item != null)
            {
                // Unsubscribing first keeps the count of this list's handlers on an item at one,
                // even if the item was already subscribed.
                item.Changed -= new VPubGoodsYear.ChangedHandler(Item_Changed);
                item.Changed += new VPubGoodsYear.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VPubGoodsYear src, VPubGoodsYear.EventFlag flag)
        {
            switch (flag)
            {
                case VPubGoodsYear.EventFlag.BeginEdit:
                    break;
                case VPubGoodsYear.EventFlag.EndEdit:
                    // Committing the pending new item just forgets it, so the item stays in the
                    // list at its position.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VPubGoodsYear.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Cancelling the pending new item removes it. Remove then runs
                        // OnRemoveComplete, which detaches the handler and raises ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached for FldYears, the only field flag, after the item has already set
                    // its own IsModified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VPubGoodsYear item = value as VPubGoodsYear;
            if (item != null)
                item.Changed -= new VPubGoodsYear.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Identical references mean nothing was replaced, so no subscription changes and no
            // ItemChanged is raised.
            if (oldValue == newValue)
                return;

            VPubGoodsYear oldItem = oldValue as VPubGoodsYear;
            // This local hides the newItem field, so replacing an item leaves the pending new item
            // as it was.
            VPubGoodsYear newItem = newValue as VPubGoodsYear;
            if (oldItem != null)
                oldItem.Changed -= new VPubGoodsYear.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VPubGoodsYear.ChangedHandler(Item_Changed);
                newItem.Changed += new VPubGoodsYear.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
